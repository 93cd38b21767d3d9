/*
 * Evaluates single-operand preprocessor expressions: each subclass asks its one child expression
 * for a value under a constant table, type-checks it, and returns the result as a boxed object. A
 * null child value is replaced by CompatibleUndefinedValue for bool or long, and a value of an
 * unaccepted type raises EvaluationException naming that type.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
    using System;

    public abstract class UnaryOp : Expr
    {
        private Expr _subExpr;

        public UnaryOp(Expr subExpr)
        {
            this._subExpr = subExpr;
            // Registers this node as the child's parent; a null subExpr fails here with
            // NullReferenceException.
            this._subExpr.SetParent(this);
        }

        public Expr SubExpr
        {
            get
            {
                return this._subExpr;
            }
        }

        protected internal override void Dump(int level)
        {
            Console.WriteLine(Indent(level) + this.ToString());
            // Children print one indent level deeper, so nested operators form an indented tree.
            this._subExpr.Dump(level + 1);
        }

        public class Not : UnaryOp
        {
            public Not(Expr subExpr) : base(subExpr)
            {
            }

            /// <summary>
            /// An undefined operand counts as False, so Not gives True; any non-Boolean value
            /// throws EvaluationException.
            /// </summary>
            public override object GetValue(ConstantTable table)
            {
                object value = this._subExpr.GetValue(table);
                if (value == null)
                {
                    // The substitute still goes through the bool check below, so a substitute of
                    // another type would throw as well.
                    value = CompatibleUndefinedValue(typeof(bool));
                }
                if (!(value is bool))
                {
                    throw new EvaluationException(this, value.GetType());
                }
                bool flag = (bool) value;
                return !flag;
            }
        }

        public class Minus : UnaryOp
        {
            public Minus(Expr subExpr) : base(subExpr)
            {
            }

            public override object GetValue(ConstantTable table)
            {
                object value = this._subExpr.GetValue(table);
                if (value == null)
                {
                    // Unlike Not, the substitute for an undefined operand is returned as is,
                    // without being negated or type-checked.
                    return CompatibleUndefinedValue(typeof(long));
                }
                if ((value is double) || (value is long))
                {
                    // The runtime type is kept: 2.5 becomes -2.5 as a double, and 3L becomes -3L
                    // as a long.
                    if (!(value is long))
                    {
                        double num2 = -((double) value);
                        return num2;
                    }
                    long num = -((long) value);
                    return num;
                }
                throw new EvaluationException(this, value.GetType());
            }
        }

        public class Plus : UnaryOp
        {
            public Plus(Expr subExpr) : base(subExpr)
            {
            }

            public override object GetValue(ConstantTable table)
            {
                object subExprValue = this._subExpr.GetValue(table);
                if (subExprValue == null)
                {
                    return CompatibleUndefinedValue(typeof(long));
                }
                if (!(subExprValue is double) && !(subExprValue is long))
                {
                    throw new EvaluationException(this, subExprValue.GetType());
                }
                // Identity for accepted types: the same boxed double or long comes back unchanged.
                return subExprValue;
            }
        }
    }
}

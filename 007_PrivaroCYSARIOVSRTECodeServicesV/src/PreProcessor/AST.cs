/*
 * Models preprocessor directives as a tree and applies them to source text held in a
 * StringBuilder. Expression nodes (literals, constant references and binary operators) are
 * evaluated against a ConstantTable. ConstDecl fills that table as processing walks a CondElems
 * list in order. An IfGroup tests its own condition, then each else-if in turn, then the else; the
 * first group that tests true processes its nested elements, and the text of every other group is
 * overwritten with spaces. Blanking keeps every character position and line break, so offsets
 * stored in later nodes stay valid, and Dump prints the tree to the console.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
	/// <summary>
	/// Root of every tree node. Parent stays null until an enclosing node's constructor, Add or
	/// FinishInit calls SetParent, so a node never attached to another keeps a null parent.
	/// </summary>
	public abstract class Node {
		private Node _parent = null;
		/// <summary>
		/// Each subclass prints its own line and then recurses into its children with level+1.
		/// </summary>
		protected internal abstract void Dump(int level);

		public	Node Parent { get { return _parent; } }

		internal void SetParent(Node parent) {
			_parent = parent;
		}
		public void Dump() {
			Dump(0);
		}
		/// <summary>
		/// Returns two spaces per level; for example, level 3 gives six spaces.
		/// </summary>
		protected string Indent(int level) {
			System.Text.StringBuilder indent = new System.Text.StringBuilder();
			for (int i = 0; i < level; i++) {
				indent.Append("  ");
			}
			return indent.ToString();
		}
		/// <summary>
		/// Gives the bare class name, so for a nested type such as BinaryOp.Plus this is just
		/// "Plus". Subclasses append their name or value, and exception messages embed this text.
		/// </summary>
		public override string ToString() {
			return GetType().Name;
		}
	}

	/// <summary>
	/// A node that produces a value. GetValue returns a boxed bool, long, double, string or char, a
	/// DateTime for date literals, or null for an undefined constant or a Null literal.
	/// </summary>
	public abstract class Expr: Node {
		public abstract object GetValue(ConstantTable table);
		/// <summary>
		/// Supplies the zero or empty value of a type, so an undefined (null) operand can be
		/// combined with a defined one. Types other than these five, such as DateTime, raise
		/// EvaluationException.
		/// </summary>
		protected object CompatibleUndefinedValue(System.Type type) {
			if (type == typeof(bool)) {
				return false;
			} else if (type == typeof(long)) {
				return (long)0;
			} else if (type == typeof(double)) {
				return (double)0;
			} else if (type == typeof(string)) {
				return "";
			} else if (type == typeof(char)) {
				return '\0';
			} else {
				throw new EvaluationException("Can't create undefined form for type: " + type.FullName);
			}
		}
	}

	/// <summary>
	/// Each nested operator implements all five typed ComputeValue overloads. An overload that has
	/// no meaning for that operator throws EvaluationException naming the operand type. GetValue
	/// picks the overload from the runtime types of the operands.
	/// </summary>
	public abstract class BinaryOp: Expr {
		/// <summary>
		/// Adds numbers and joins strings, so for string operands it gives the same result as
		/// Concat.
		/// </summary>
		public class Plus: BinaryOp {
			public Plus(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 + subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 + subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				return (object)(subValue1 + subValue2);
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 + subValue2);
			}
		}

		public class Minus: BinaryOp {
			public Minus(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 - subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 - subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		public class Times: BinaryOp {
			public Times(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 * subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 * subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		public class DivideRegular: BinaryOp {
			public DivideRegular(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 / subValue2);
			}
			/// <summary>
			/// With double operands, dividing by zero gives Infinity or NaN from IEEE arithmetic
			/// rather than an exception.
			/// </summary>
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 / subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// For longs, C# division truncates toward zero; for example, 7 and 2 give 3, and -7 and 2
		/// give -3.
		/// </summary>
		public class DivideInteger: BinaryOp {
			public DivideInteger(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 / subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 / subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// Uses the C# remainder, whose sign follows the left operand; for example, -7 Mod 3 gives
		/// -1.
		/// </summary>
		public class Mod: BinaryOp {
			public Mod(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 % subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 % subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		public class Exp: BinaryOp {
			public Exp(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				// Math.Pow works in double, so two long operands still yield a boxed double; for
				// example, 2 and 10 give 1024.0.
				return (object)Math.Pow(subValue1, subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)Math.Pow(subValue1, subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// This is also the result path when both operands are undefined: ComputeValue(false,
		/// false) gives true here and false in NE.
		/// </summary>
		public class EQ: BinaryOp {
			public EQ(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				return (object)(subValue1 == subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 == subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 == subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				// C# string equality is ordinal and case-sensitive, so "abc" and "ABC" are not
				// equal.
				return (object)(subValue1 == subValue2);
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 == subValue2);
			}
		}

		public class NE: BinaryOp {
			public NE(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				return (object)(subValue1 != subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 != subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 != subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				return (object)(subValue1 != subValue2);
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 != subValue2);
			}
		}

		/// <summary>
		/// Orders numbers and chars, with chars compared by their UTF-16 code values. Bools and
		/// strings are rejected; GT, LE and GE follow the same rules.
		/// </summary>
		public class LT: BinaryOp {
			public LT(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 < subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 < subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 < subValue2);
			}
		}

		public class GT: BinaryOp {
			public GT(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 > subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 > subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 > subValue2);
			}
		}

		public class LE: BinaryOp {
			public LE(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 <= subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 <= subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 <= subValue2);
			}
		}

		public class GE: BinaryOp {
			public GE(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 >= subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				return (object)(subValue1 >= subValue2);
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 >= subValue2);
			}
		}

		/// <summary>
		/// Accepts only string and char operands; numbers and bools are rejected.
		/// </summary>
		public class Concat: BinaryOp {
			public Concat(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				throw new EvaluationException(this, typeof(bool));
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				throw new EvaluationException(this, typeof(long));
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				return (object)(subValue1 + subValue2);
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				return (object)(subValue1 + subValue2);
			}
		}

		public class And: BinaryOp {
			public And(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				// On longs this is bitwise; for example, 6 And 3 gives 2. On bools it is the
				// logical And.
				return (object)(subValue1 & subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 & subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		public class Or: BinaryOp {
			public Or(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				return (object)(subValue1 | subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 | subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		public class Xor: BinaryOp {
			public Xor(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				// On longs this is bitwise; for example, 6 Xor 3 gives 5.
				return (object)(subValue1 ^ subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				return (object)(subValue1 ^ subValue2);
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// Accepts only bools. GetValue has already evaluated both operands, so an error raised
		/// inside the right side still surfaces when the left side is false.
		/// </summary>
		public class AndAlso: BinaryOp {
			public AndAlso(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				return (object)(subValue1 == false ? false : subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				throw new EvaluationException(this, typeof(long));
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// Accepts only bools. As with AndAlso, both sides are evaluated before this runs.
		/// </summary>
		public class OrElse: BinaryOp {
			public OrElse(Expr subExpr1, Expr subExpr2): base(subExpr1, subExpr2) {
			}
			protected internal override object ComputeValue(bool subValue1, bool subValue2) {
				return (object)(subValue1 == true ? true : subValue2);
			}
			protected internal override object ComputeValue(long subValue1, long subValue2) {
				throw new EvaluationException(this, typeof(long));
			}
			protected internal override object ComputeValue(double subValue1, double subValue2) {
				throw new EvaluationException(this, typeof(double));
			}
			protected internal override object ComputeValue(string subValue1, string subValue2) {
				throw new EvaluationException(this, typeof(string));
			}
			protected internal override object ComputeValue(char subValue1, char subValue2) {
				throw new EvaluationException(this, typeof(char));
			}
		}

		/// <summary>
		/// Set once in the constructor and never replaced afterwards.
		/// </summary>
		private Expr _subExpr1 = null;
		private Expr _subExpr2 = null;

		/// <summary>
		/// One overload for each operand type that GetValue dispatches to.
		/// </summary>
		protected internal abstract object ComputeValue(bool subValue1, bool subValue2);
		protected internal abstract object ComputeValue(long subValue1, long subValue2);
		protected internal abstract object ComputeValue(double subValue1, double subValue2);
		protected internal abstract object ComputeValue(string subValue1, string subValue2);
		protected internal abstract object ComputeValue(char subValue1, char subValue2);

		/// <summary>
		/// Both operands must be non-null, because SetParent is called on each without a check.
		/// </summary>
		public BinaryOp(Expr subExpr1, Expr subExpr2) {
			_subExpr1 = subExpr1;
			_subExpr1.SetParent(this);
			_subExpr2 = subExpr2;
			_subExpr2.SetParent(this);
		}
		public Expr SubExpr1 { get { return _subExpr1; } }
		public Expr SubExpr2 { get { return _subExpr2; } }
		
		/// <summary>
		/// Evaluates the left operand, then the right, then replaces undefined operands before it
		/// chooses the overload.
		/// </summary>
		public override object GetValue(ConstantTable table) {
			object subValue1 = _subExpr1.GetValue(table);
			object subValue2 = _subExpr2.GetValue(table);

			// With both sides undefined there is no type to borrow, so the bool overload decides:
			// EQ gives true, And gives false, and Plus throws.
			if (subValue1 == null && subValue2 == null) {
				return ComputeValue(false, false);
			} else if (subValue1 == null) {
				subValue1 = CompatibleUndefinedValue(subValue2.GetType());
			} else if (subValue2 == null) {
				subValue2 = CompatibleUndefinedValue(subValue1.GetType());
			}

			// Both operands must share one runtime type, and no widening is done, so a long with a
			// double, as in 1 + 1.5, reaches the final throw.
			if (subValue1 is bool && subValue2 is bool) {
				return ComputeValue((bool)subValue1, (bool)subValue2);
			} else if (subValue1 is long && subValue2 is long) {
				return ComputeValue((long)subValue1, (long)subValue2);
			} else if (subValue1 is double && subValue2 is double) {
				return ComputeValue((double)subValue1, (double)subValue2);
			} else if (subValue1 is string && subValue2 is string) {
				return ComputeValue((string)subValue1, (string)subValue2);
			} else if (subValue1 is char && subValue2 is char) {
				return ComputeValue((char)subValue1, (char)subValue2);
			} else {
				throw new EvaluationException("Can't relate types " + subValue1.GetType().FullName + " and " + subValue2.GetType().FullName + "!");
			}
		}

		/// <summary>
		/// Prints the operator, then the left and right subtrees one level deeper.
		/// </summary>
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
			_subExpr1.Dump(level+1);
			_subExpr2.Dump(level+1);
		}
	}

	/// <summary>
	/// Base for directive nodes. LineStart and LineEnd are used as character offsets into the input
	/// StringBuilder: LineEnd is the last character of the directive text. RegionStart and
	/// RegionEnd bound the body that follows, and they stay -1 until IfGroup.Process calls
	/// InitRegion.
	/// </summary>
	public abstract class CondElem: Node {
		/// <summary>
		/// Matches each single non-whitespace character, leaving spaces, tabs and line breaks as
		/// they are.
		/// </summary>
		private static readonly Regex _replacementPattern = new Regex(@"\S", RegexOptions.Multiline);
		private static readonly char _replaceWith = ' ';

		private int _lineStart = -1;
		private int _lineEnd = -1;
		private int _regionStart = -1;
		private int _regionEnd = -1;

		public CondElem(int lineStart, int lineEnd) {
			_lineStart = lineStart;
			_lineEnd = lineEnd;
		}
		public CondElem(): this(-1, -1) {
		}
		/// <summary>
		/// Called by IfGroup.Process before the region is cleared or processed. The end is
		/// exclusive.
		/// </summary>
		internal void InitRegion(int regionStart, int regionEnd) {
			_regionStart = regionStart;
			_regionEnd = regionEnd;
		}

		public int LineStart { get { return _lineStart; } }
		public int LineEnd { get { return _lineEnd; } }
		public int RegionStart { get { return _regionStart; } }
		public int RegionEnd { get { return _regionEnd; } }

		/// <summary>
		/// Blanks the characters from RegionStart up to RegionEnd. Each matched character becomes
		/// exactly one space, so cleanInput has the region's length and the copy-back loop keeps
		/// every offset and line break in place. Before InitRegion the start is -1, and Substring
		/// throws.
		/// </summary>
		public void ClearRegion(StringBuilder input) {
			string clearInput = input.ToString().Substring(RegionStart, RegionEnd-RegionStart);
			string cleanInput = _replacementPattern.Replace(clearInput, _replaceWith.ToString());
			for (int i = RegionStart; i < RegionEnd; i++) {
				input[i] = cleanInput[i-RegionStart];
			}
		}
		/// <summary>
		/// Only groups that can be selected override this. IfGroup.Process never calls it on its
		/// last element, the EndIfGroup.
		/// </summary>
		public virtual bool Test(ConstantTable table) {
			throw new ProcessingException("CondElem.Test called on invalid class!", this);
		}
		/// <summary>
		/// A subclass that does not override this, such as EndIfGroup or ElseIfGroups, throws when
		/// processed directly.
		/// </summary>
		public virtual void Process(StringBuilder input, ConstantTable table) {
			throw new ProcessingException("CondElem.Process called on invalid class!", this);
		}
	}

	/// <summary>
	/// Ordered list of sibling directives. Order matters because a ConstDecl changes the table seen
	/// by every element after it in the list.
	/// </summary>
	public class CondElems: CondElem {
		private ArrayList _elems = null;	// CondElem
		public CondElems() {
			_elems = new ArrayList();
		}
		public void Add(CondElem elem) {
			_elems.Add(elem);
			elem.SetParent(this);
		}
		/// <summary>
		/// Processes the elements one after another against the same table and the same input.
		/// </summary>
		public override void Process(StringBuilder input, ConstantTable table) {
			foreach (CondElem elem in _elems) {
				elem.Process(input, table);
			}
		}
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
			foreach (CondElem elem in _elems) {
				elem.Dump(level+1);
			}
		}
	}

	/// <summary>
	/// Reference to a named constant. A name not yet defined evaluates to null, which BinaryOp and
	/// the Test methods treat as undefined.
	/// </summary>
	public class Constant: Expr {
		private string _name;
		public Constant(string name) {
			_name = name;
		}
		public string Name { get { return _name; } }
		public override object GetValue(ConstantTable table) {
			return table.Lookup(_name);
		}
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
		}
		public override string ToString() {
			return base.ToString() + " (name: " + _name + ")";
		}
	}

	/// <summary>
	/// Maps constant names to their evaluated values. Define overwrites any earlier value for the
	/// same name, so the later declaration wins.
	/// </summary>
	public class ConstantTable {
		private Hashtable _table = null;
		public ConstantTable() {
			// StringComparer.OrdinalIgnoreCase is the key comparer for the hashtable, so "Debug"
			// and "DEBUG" share one entry.
			_table = new Hashtable(StringComparer.OrdinalIgnoreCase);
		}
		/// <summary>
		/// Names are compared ignoring case, as VB does. A null value can be
		/// stored, and Lookup returns it the same way as a missing name.
		/// </summary>
		public void Define(string name, object value) {
			_table[name] = value;
		}
		public object Lookup(string name) {
			if (_table.Contains(name)) {
				return _table[name];
			} else {
				return null;
			}
		}
	}

	/// <summary>
	/// Changes no text; it only records a value in the table. When it sits inside a group that is
	/// not selected, its Process is never called, so the constant stays undefined.
	/// </summary>
	public class ConstDecl: CondElem {
		string _name;
		Expr _value;
		public ConstDecl(string name, Expr value) {
			_name = name;
			_value = value;
			_value.SetParent(this);
		}
		public string Name { get { return _name; } }
		public Expr Value { get { return _value; } }
		/// <summary>
		/// The value is computed during processing, using the constants defined so far. An
		/// undefined result is stored as null, which Lookup cannot tell apart from a name that was
		/// never defined.
		/// </summary>
		public override void Process(StringBuilder input, ConstantTable table) {
			// Compute value
			object value = _value.GetValue(table);
			// Record it in the symbol table
			table.Define(_name, value);
		}
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
			_value.Dump(level+1);
		}
		public override string ToString() {
			return base.ToString() + " (name: " + _name + ")";
		}
	}
	/// <summary>
	/// The final fallback branch. FinishInit must set its group before Process or Dump, because
	/// both dereference it.
	/// </summary>
	public class ElseGroup : CondElem {
		private CondElems _group = null;
		public ElseGroup(int lineStart, int lineEnd)
			: base(lineStart, lineEnd) {
		}

		internal void FinishInit(CondElems group) {
			_group = group;
			_group.SetParent(this);
		}

		public CondElems Group {
			get { return _group; }
		}

		public override bool Test(ConstantTable table) {
			// Defaults to true, otherwise it is part of an if/else block that should have already tested true
			return true;
		}

		public override void Process(StringBuilder input, ConstantTable table) {
			Group.Process(input, table);
		}

		protected internal override void Dump(int level) {
			Console.WriteLine(Indent(level) + ToString());
			_group.Dump(level + 1);
		}
	}

	/// <summary>
	/// Its Test follows the same rules as IfGroup.Test: an undefined value gives false, a bool is
	/// used as it is, and any other type throws.
	/// </summary>
	public class ElseIfGroup : CondElem {
		Expr _expr = null;
		CondElems _group = null;

		public ElseIfGroup(Expr expr, int lineStart, int lineEnd)
			: base(lineStart, lineEnd) {
			_expr = expr;
			_expr.SetParent(this);
		}

		internal void FinishInit(CondElems group) {
			_group = group;
			_group.SetParent(this);
		}

		public Expr Expr {
			get { return _expr; }
		}

		public CondElems Group {
			get { return _group; }
		}

		public override bool Test(ConstantTable table) {
			object exprValue = _expr.GetValue(table);
			if (exprValue == null) {
				return false;
			} else if (exprValue is bool) {
				return (bool)exprValue;
			} else {
				throw new EvaluationException(this, exprValue.GetType());
			}
		}

		/// <summary>
		/// Called only by IfGroup.Process, once this group has tested true.
		/// </summary>
		public override void Process(StringBuilder input, ConstantTable table) {
			Group.Process(input, table);
		}

		protected internal override void Dump(int level) {
			Console.WriteLine(Indent(level) + ToString());
			_expr.Dump(level + 1);
			_group.Dump(level + 1);
		}
	}

	/// <summary>
	/// Keeps the else-if branches in source order. IfGroup reads them through GetGroups and tests
	/// each one directly, so this container itself is never processed.
	/// </summary>
	public class ElseIfGroups : CondElem {
		ArrayList _groups = null;
		public ElseIfGroups() {
			_groups = new ArrayList();
		}
		public void Add(ElseIfGroup elseIfGroup) {
			_groups.Add(elseIfGroup);
			elseIfGroup.SetParent(this);
		}
		/// <summary>
		/// Returns a new array, so callers cannot change the stored list through it.
		/// </summary>
		public ElseIfGroup[] GetGroups() {
			ElseIfGroup[] result = new ElseIfGroup[_groups.Count];
			_groups.CopyTo(result);
			return result;
		}
		protected internal override void Dump(int level) {
			Console.WriteLine(Indent(level) + ToString());
			foreach (ElseIfGroup elseIfGroup in _groups) {
				elseIfGroup.Dump(level + 1);
			}
		}
	}

	/// <summary>
	/// Marks where the block ends. Only its LineStart is used, as the exclusive end of the region
	/// of the group before it.
	/// </summary>
	public class EndIfGroup : CondElem {
		public EndIfGroup(int lineStart, int lineEnd)
			: base(lineStart, lineEnd) {
		}
		protected internal override void Dump(int level) {
			Console.WriteLine(Indent(level) + ToString());
		}
	}

	/// <summary>
	/// Raised for type errors during evaluation. For example, Plus on two bools gives "Can't
	/// process Boolean in Plus expression!".
	/// </summary>
	public class EvaluationException: System.ApplicationException {
		public EvaluationException(string message): base(message) {
		}
		public EvaluationException(Expr expr, System.Type subExprType): base("Can't process " + subExprType.Name + " in " + expr + " expression!") {
		}
		public EvaluationException(CondElem elem, System.Type subExprType): base("Can't process " + subExprType.Name + " in " + elem + " conditional element!") {
		}
	}

	/// <summary>
	/// Appends the node's ToString to the message to show which node was being processed when the
	/// failure happened.
	/// </summary>
	public class ProcessingException : System.ApplicationException {
		public ProcessingException(string message, Node node)
			: base(message + " (while processing: " + node.ToString() + ")") {
		}
	}

	/// <summary>
	/// Root of one conditional block. The constructor takes the condition, and FinishInit must then
	/// attach the body and the end-if, plus any else-if and else parts, before Process or Dump.
	/// </summary>
	public class IfGroup: CondElem {
		private Expr _expr = null;
		private CondElems _subElems = null;
		private ElseIfGroups _elseIfGroups = null;
		private ElseGroup _elseGroup = null;
		private EndIfGroup _endIfGroup = null;

		public IfGroup(Expr expr, int lineStart, int lineEnd)
			: base(lineStart, lineEnd) {
			_expr = expr;
			_expr.SetParent(this);
		}

		/// <summary>
		/// subElems and endIfGroup are required because SetParent is called on them without a null
		/// check. elseIfGroups and elseGroup may be null.
		/// </summary>
		internal void FinishInit(CondElems subElems, ElseIfGroups elseIfGroups, ElseGroup elseGroup, EndIfGroup endIfGroup) {
			// Add
			_subElems = subElems;
			_subElems.SetParent(this);
			_elseIfGroups = elseIfGroups;
			if (_elseIfGroups != null) {
				_elseIfGroups.SetParent(this);
			}
			_elseGroup = elseGroup;
			if (_elseGroup != null) {
				_elseGroup.SetParent(this);
			}
			
			_endIfGroup = endIfGroup;
			_endIfGroup.SetParent(this);
		}

		public Expr Expr { get { return _expr; } }
		public CondElems SubElems { get { return _subElems; } }
		public ElseIfGroups ElseIfGroups { get { return _elseIfGroups; } }
		public ElseGroup ElseGroup { get { return _elseGroup; } }
		public EndIfGroup EndIfGroup { get { return _endIfGroup; } }

		/// <summary>
		/// An undefined condition counts as false. A value that is not a bool, such as a long,
		/// throws rather than being treated as nonzero.
		/// </summary>
		public override bool Test(ConstantTable table) {
			object exprValue = _expr.GetValue(table);

			if (exprValue == null) {
				return false;
			} else if (exprValue is bool) {
				return (bool)exprValue;
			} else {
				throw new EvaluationException(this, exprValue.GetType());
			}
		}

		/// <summary>
		/// For example, with an If directive at offsets 0 to 9, an Else at 30 to 35 and an End If
		/// starting at 60, the If body is 10 to 29 and the Else body is 36 to 59. If the condition
		/// is false, the If body is blanked and the Else body is processed.
		/// </summary>
		public override void Process(StringBuilder input, ConstantTable table) {
			// Memorize all the conditional elements and their subelems so they comprise a single logical block
			// The first element is this if-block, then all the else-if-blocks, then the else-block, then the end-if-block
			CondElem[] localGroups = GetLocalGroups();

			// Setup the input limits for each conditional element
			for (int i = 0; i < localGroups.Length - 1; i++) {
				CondElem localGroup = localGroups[i];
				// Each body runs from just after its own directive to the start of the next
				// directive, so the directive text itself is never blanked.
				localGroup.InitRegion(localGroup.LineEnd+1, localGroups[i+1].LineStart);
			}

			// Now, start processing them in order
			CondElem selectedGroup = null;
			// Stops before the last element, so the EndIfGroup is never tested or processed.
			for (int i = 0; i < localGroups.Length-1; i++) {
				CondElem localGroup = localGroups[i];
				if (selectedGroup == null/* no group has been selected yet */) {
					// The first group whose Test is true wins. Any nested IfGroup or ConstDecl
					// inside a losing group is blanked with it and never evaluated.
					if (localGroup.Test(table)) {
						// When we find a group that tests true, we process it and then use the selectedGroup variable to
						// ensure none of the rest of the groups get processed.
						selectedGroup = localGroup;
						// Calling Process on this would re-enter this same method, so the If body
						// is processed through SubElems directly.
						if (localGroup == this) {
							// We're specially handling our own this group because the Process method does nothing for the if
							// group because it's been already processed at this point!
							SubElems.Process(input, table);
						} else {
							// Delegate processing of any other groups (elseif and else) that are selected
							selectedGroup.Process(input, table);
						}
					} else {
						// This group didn't test true, so clear its input don't bother to process its sub-element since
						// they won't be output anyway
						localGroup.ClearRegion(input);
					}	
				} else {
					// We already found a block that tests true (and presumably was processed), so just clear out all the rest
					localGroup.ClearRegion(input);
				}
			}
		}

		/// <summary>
		/// Builds the list in source order, which both the region computation and the
		/// first-true-wins selection rely on. The array always holds at least two entries: this
		/// group and the end-if.
		/// </summary>
		private CondElem[] GetLocalGroups() {
			ArrayList localGroups = new ArrayList();
			localGroups.Add(this);
			if (this.ElseIfGroups != null) {
				foreach (ElseIfGroup elseIfGroup in this.ElseIfGroups.GetGroups()) {
					localGroups.Add(elseIfGroup);
				}
			}
			if (this.ElseGroup != null) {
				localGroups.Add(this.ElseGroup);
			}
			localGroups.Add(this.EndIfGroup);

			CondElem[] result = new CondElem[localGroups.Count];
			localGroups.CopyTo(result);
			return result;
		}

		/// <summary>
		/// The optional else-if and else parts are printed only when present.
		/// </summary>
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
			_expr.Dump(level+1);
			_subElems.Dump(level+1);
			if (_elseIfGroups != null) {
				_elseIfGroups.Dump(level+1);
			}
			if (_elseGroup != null) {
				_elseGroup.Dump(level+1);
			}
			_endIfGroup.Dump(level+1);
		}
	}

	/// <summary>
	/// Constant values parsed from source text. Each Parse method falls back to a zero or empty
	/// value instead of throwing when the text cannot be read.
	/// </summary>
	public abstract class Literal: Expr {
		public class Bool: Literal {
			private bool _value;
			public Bool(bool value) {
				_value = value;
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		public class Int: Literal {
			private long _value;
			public Int(long value) {
				_value = value;
			}
			/// <summary>
			/// Int32.Parse limits decimal literals to the int range. Text outside that range, or
			/// text that is not an integer, yields 0; for example, "3000000000" gives 0.
			/// </summary>
			public static Int ParseInt(string text) {
				try {
					int value = Int32.Parse(text);
					return new Int(value);
				} catch {
					return new Int(0);
				}
			}
			/// <summary>
			/// Reads the digits after the "&amp;H" prefix, less a type suffix; text that fails to parse
			/// yields 0.
			/// </summary>
			public static Int ParseHex(string text) {
				return ParseDigits(text, 16);
			}
			/// <summary>
			/// Reads the digits after the "&amp;O" prefix, as ParseHex does.
			/// </summary>
			public static Int ParseOct(string text) {
				return ParseDigits(text, 8);
			}
			/// <summary>
			/// Drops the first two characters and any trailing type-suffix characters, then reads
			/// the rest in the given radix. For example, "&amp;HFF&amp;" gives 255 and "&amp;O17"
			/// gives 15.
			/// </summary>
			private static Int ParseDigits(string text, int radix) {
				try {
					return new Int(Convert.ToInt64(text.Substring(2).TrimEnd('S', 's', 'I', 'i', 'L', 'l', 'U', 'u', '%', '&'), radix));
				} catch {
					return new Int(0);
				}
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		public class Float: Literal {
			private double _value;
			public Float(double value) {
				_value = value;
			}
			/// <summary>
			/// Double.Parse reads the text using the current culture's number format.
			/// </summary>
			public static Float Parse(string text) {
				try {
					double value = Double.Parse(text);
					return new Float(value);
				} catch {
					return new Float(0);
				}
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		public class String: Literal {
			private string _value;
			public String(string value) {
				_value = value;
			}
			public static String Parse(string text) {
				try {
					// Strips every leading and trailing double quote, so a quoted abc gives abc.
					// Doubled quotes inside the text are kept as they are.
					string value = text.TrimStart(new char[1] {'\"'}).TrimEnd(new char[1]{'\"'});
					return new String(value);
				} catch {
					return new String("");
				}
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		public class Char: Literal {
			private char _value;
			public Char(char value) {
				_value = value;
			}
			public static Char Parse(string text) {
				try {
					// Takes the character after the opening quote, so "a"c gives 'a'. Text shorter
					// than two characters yields '\0'.
					char value = text[1];
					return new Char(value);
				} catch {
					return new Char('\0');
				}
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		public class Date: Literal {
			private System.DateTime _value;
			public Date(System.DateTime value) {
				_value = value;
			}
			/// <summary>
			/// Unreadable text gives DateTime.MinValue. BinaryOp has no ComputeValue overload for
			/// DateTime, so a date used inside a BinaryOp throws.
			/// </summary>
			public static Date Parse(string text) {
				try {
					System.DateTime value = System.DateTime.Parse(text);
					return new Date(value);
				} catch {
					return new Date(System.DateTime.MinValue);
				}
			}
			public override object GetValue(ConstantTable table) {
				return _value;
			}
			public override string ToString() {
				return base.ToString() + " (value: " + _value + ")";
			}
		}

		/// <summary>
		/// Evaluates to null, so it behaves like an undefined constant in operators and conditions.
		/// </summary>
		public class Null: Literal {
			public Null() {
			}
			public override object GetValue(ConstantTable table) {
				return null;
			}
		}

		/// <summary>
		/// Shared by every literal. It prints one line, such as "Int (value: 5)", because literals
		/// have no children.
		/// </summary>
		protected internal override void Dump(int level) {
			System.Console.WriteLine(Indent(level)+ToString());
		}
	}
}

/*
 * Wraps a sequence of conditional-compilation elements as one element: processing and dumping both
 * pass straight to that sequence, and the dump prints this node before the sequence one indent
 * level deeper.
 */
namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.Parser.PreProcessor
{
    using System;
    using System.Text;
    public class SourceFile : CondElem
    {
        private CondElems _subElems;

        public SourceFile(CondElems subElems)
        {
            this._subElems = subElems;
            // Links the child sequence back to this node as its parent.
            this._subElems.SetParent(this);
        }

        public CondElems SubElems
        {
            get
            {
                return this._subElems;
            }
        }

        public override void Process(StringBuilder input, ConstantTable table)
        {
            this._subElems.Process(input, table);
        }

        protected internal override void Dump(int level)
        {
            Console.WriteLine(Indent(level) + this.ToString());
            this._subElems.Dump(level + 1);
        }
    }
}

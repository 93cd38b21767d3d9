using System;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems
{
    /// <summary>
    /// The other half of HasTypeImpl: a type written where the code has none, and the type that
    /// a type character at the end of a name gives.
    /// </summary>
    public partial class HasTypeImpl
    {
		#region Methods

        /// <summary>
        /// A name that ends in a type character and has no As clause takes its type from the
        /// character: "count%" is the name "count" of type Integer, the character standing as the
        /// type's text. Returns false, and changes nothing, for any other name.
        /// </summary>
        public bool RefineNameAndTypeSource(ref TextInfo name, ref TextInfo type)
        {
            if (name.Name == null || (type.Name != null && type.Name != string.Empty))
            {
                return false;
            }
            string implicitType = GetImplicitType(name.Name);
            if (implicitType == null)
            {
                return false;
            }
            TextRef suffix = name.Where.End - 1;
            type = new TextInfo(implicitType, new TextRange(suffix, name.Where.End));
            name = new TextInfo(name.Name.Substring(0, name.Name.Length - 1), new TextRange(name.Where.Begin, suffix));
            return true;
        }

		#endregion

		#region Helpers

        /// <summary>
        /// Writes " As type" where the element's type goes and records both ranges.
        /// </summary>
        private void AddTypeFresh(string type)
        {
            ElementWriter writer = _owner.Writer as ElementWriter;
            // As in SetInitialValueText, the "As" range starts after the space.
            _whereAs = writer.InsertInElement(TypeBeginWhere(), " As ");
            _whereAs = new TextRange(_whereAs.Begin + 1, _whereAs.End);
            _type.Where = writer.InsertInElement(_whereAs.End, type);
        }

        /// <summary>
        /// The position after the element's type, or where the type would go when it has none.
        /// </summary>
        internal TextRef TypeEndWhere()
        {
            return _type.Where.IsNil() ? TypeBeginWhere() : _type.Where.End;
        }

		#endregion
    }
}

/*
 * Holds the declared type of a language element as a cached name, the type's source range, and the
 * range of the "As" keyword before it. Setting Type while the owner is in sync with the code edits
 * the source through the owner's TextManager. Depending on what the source already holds, it adds
 * a fresh type, erases the whole "As" clause, or replaces the type text in place. It then updates
 * the cached name in every case. GetImplicitType maps a trailing type character on a name to a
 * type name, and TypeBeginWhere picks where a new type goes by asking the owner's ElementWriter.
 */
using System;
using System.Runtime.InteropServices;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems.Writers;
using Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems;
using Privaro.CYSARIO.VSRTE.CodeServices.CLOM;

namespace Privaro.CYSARIO.VSRTE.CodeServices.VB.CodeItems
{
    [Guid("F9BE01E1-B9CE-4584-8046-11FC1DA13DDE"), ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class HasTypeImpl
    {
		#region Constructors
        readonly LangElement _owner = null;
        /// <summary>
        /// Starts as Nil. A Nil Where means the source has no type text yet, which sends the setter
        /// down the add-fresh path.
        /// </summary>
        TextInfo _type = TextInfo.Nil;
        /// <summary>
        /// Stays Nil when no "As" range is known. This decides whether a removal starts at the type
        /// or at "As", and whether a change is made in place.
        /// </summary>
        TextRange _whereAs = TextRange.Nil;

        public HasTypeImpl(LangElement owner)
        {
            _owner = owner;
        }
		#endregion

		#region Implementation

		#region Properties

        /// <summary>
        /// The getter reads the cached name only; the setter also edits the source while the
        /// element is in sync with the code.
        /// </summary>
        public string Type
        {
            get
            {
                return _type.Name;
            }
			set
			{
				// Try updating sourcefile if type has changed
				if (_owner.State == ElementState.SyncWithCode)
				{
					try
					{
						// With no type in the source, only a non-empty value adds text. An empty
						// value then changes just the cached name.
						if (_type.Where.Equals(TextRange.Nil))
						{
							if (!value.Equals(string.Empty))
							{
                                AddTypeFresh(value);
							}
						}
						else
						{
							// Remove type
							if (value.Equals(string.Empty))
							{
								// Starting at "As" when it is known removes a clause such as "As
								// Integer" as a whole, instead of leaving a bare "As" behind.
								TextRef startWhere = _whereAs.Equals(TextRange.Nil) ? 
									_type.Where.Begin : 
									_whereAs.Begin;
								TextManager.Erase(new TextRange(startWhere, _type.Where.End));
								_whereAs = TextRange.Nil;
								_type.Where = TextRange.Nil;
							}
							else
							{
								// Without a recorded "As" range the old type text is erased and
								// the new one is added as if fresh.
								if (_whereAs.Equals(TextRange.Nil))
								{
									TextManager.Erase(_type.Where);
                                    AddTypeFresh(value);
								}
								else
								{
									// With the "As" range known, only the type text is swapped.
									// Where takes the range returned by Replace so later edits hit
									// the new text.
									_type.Where = TextManager.Replace(_type.Where, value);
								}
							}
						}
					}
					catch (Exception e)
					{
						((StructuralElement)_owner).ReportBug(e);
					}
				}
				// The cached name is updated even when the element is not in sync or the source
				// edit failed.
				_type.Name = value;
			}
        }
 
        public TextInfo TypeSource
        {
            set{_type = value;}
            get{return _type;}
        }

        public TextRange WhereAs
        {
            set{_whereAs = value;}
            get{return _whereAs;}
        }

		#endregion
		#region Methods

		/// <summary>
		/// Returns null for an empty name or one without a known suffix. Only the last character is
		/// checked, so "count%" gives "Integer" and "total&amp;" gives "Long".
		/// </summary>
		public string GetImplicitType(string name)
        {
            if (name == string.Empty)
            {
                return null;
            }
            if (name.EndsWith("$"))
            {
                return "String";
            }
            if (name.EndsWith("#"))
            {
                return "Double";
            }
            if (name.EndsWith("%"))
            {
                return "Integer";
            }
            if (name.EndsWith("&"))
            {
                return "Long";
            }
            return null;
        }

		#endregion

		#region Helpers

		TextManager TextManager
		{
			// Resolved on each access by casting the owner to StructuralElement, so the owner must
			// be one for any source edit to work.
			get{return ((StructuralElement)_owner).SourceFileElement.TextManager;}
		}

        /// <summary>
        /// Return the position in the source file where the type name appears.
        /// </summary>
        private TextRef TypeBeginWhere()
        {
            ElementWriter writer = _owner.Writer as ElementWriter;
            // A Nil position from the writer falls back to the end of the element's name range, so
            // the type is placed right after the name.
            TextRef where = writer.AddTypeWhere();
            if ( where.Equals(TextRef.Nil) )
            {
                TextInfo nameInfo = writer.NameSource;
                // only Name
                TextRange range = nameInfo.Where;
                where = range.End;
            }
            return where;
        }
		#endregion
		#endregion
	}
}

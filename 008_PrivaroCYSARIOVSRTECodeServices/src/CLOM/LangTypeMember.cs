using System.Runtime.InteropServices;

namespace Privaro.CYSARIO.VSRTE.CodeServices.CLOM
{
	///<summary>Base class for all language type members, for example LangField, LangProp, LangMethod; This class has the declaring type as the parent.</summary>
	[GuidAttribute("2C5BF057-4F12-49b5-ABD3-C233957CEB23")]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public abstract class LangTypeMember : LangElement
	{
		///<summary>Returns the LangType that contains the LangTypeMember.</summary>
		public virtual LangType DeclaringType
		{
			get
			{
				// Null when the parent is not a LangType.
				return Parent as LangType;
			}
		}

		///<summary>Constructor.</summary>
		///<param name="state">Sets the state of the element being created.</param>
		protected LangTypeMember(ElementState state) : base(state)
		{
		}
	}
}

/*
 * Declares contracts for reporting names and signatures, and for reaching a parent and collecting
 * sub-objects.
 */
using System.Xml.XPath;

namespace Privaro.CYSARIO.VSRTE.TypeServices
{
	public interface IRteAccessorSupport
	{
		string GetName();
		string GetFullName();
		string GetSignature();
	}

	public interface IRteNavigatorSupport
	{
		object GetParent();
		void GetSubObjects(RTE.ICollection subObjects);
	}
}

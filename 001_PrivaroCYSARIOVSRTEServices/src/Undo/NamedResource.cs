/*
 * Pairs a resource object with a name, and both can be replaced after construction.
 */
namespace Privaro.CYSARIO.VSRTE.Services.Undo
{
	internal class NamedResource 
	{
		public NamedResource(object resource, string name) {
			mResource = resource;
			mName = name;
		}

		public object Resource
		{
			get { return mResource; }
			set { mResource = value; }
		}
		object mResource = null;

		public string Name
		{
			get { return mName; }
			set { mName = value; }
		}
		string mName = "";
	}
}

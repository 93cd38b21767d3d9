/*
 * Wraps a .NET resource manager over the ModelAssistant resource set in this assembly, so other
 * classes can fetch message strings by id through GetString.
 */
namespace Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil
{
	[System.Runtime.InteropServices.Guid("39384017-E4FA-48bb-A8A5-4009B723C840"), System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.AutoDual)]
	public class ResourceManager
	{		
		public ResourceManager()
		{
			m_Resource = new System.Resources.ResourceManager("Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistant",
				System.Reflection.Assembly.GetExecutingAssembly());
		}

		private System.Resources.ResourceManager m_Resource;

		public string GetString(string StringId)
		{
			return m_Resource.GetString(StringId);
		}
	}
}

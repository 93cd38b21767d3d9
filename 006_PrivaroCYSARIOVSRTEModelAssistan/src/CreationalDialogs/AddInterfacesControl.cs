namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System.Windows.Forms;
	using RMSLib;

	/// <summary>
	/// The list of interfaces that a new class, struct or interface implements or derives from.
	/// Its items are the interface elements.
	/// </summary>
	internal class AddInterfacesControl : UserControl
	{
		internal ListBox listBoxInterfaces;

		public AddInterfacesControl()
		{
			listBoxInterfaces = new ListBox();
			listBoxInterfaces.Dock = DockStyle.Fill;
			Controls.Add(listBoxInterfaces);
		}

		/// <summary>
		/// The interfaces in the list.
		/// </summary>
		internal RMSElements SelectedInterfaces
		{
			get
			{
				RMSElements interfaces = new RMSElementsClass();
				foreach (RMSElement element in listBoxInterfaces.Items)
				{
					interfaces.Add(element);
				}
				return interfaces;
			}
		}
	}
}

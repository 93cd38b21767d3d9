namespace Privaro.CYSARIO.VSRTE.ModelAssistant.CreationalDialogs
{
	using System;
	using System.Windows.Forms;
	using RMSLib;
	using RTE;
	using UML70INTERFACELib;

	/// <summary>
	/// The list of interfaces that a new class, struct or interface implements or derives from.
	/// Add picks an interface of the models in the type chooser of the dialog that holds the
	/// control; Remove takes the selected one off the list.
	/// </summary>
	internal class AddInterfacesControl : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ListBox listBoxInterfaces;
		private System.Windows.Forms.Button buttonAdd;
		private System.Windows.Forms.Button buttonRemove;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AddInterfacesControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			buttonRemove.Enabled = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.listBoxInterfaces = new System.Windows.Forms.ListBox();
			this.buttonAdd = new System.Windows.Forms.Button();
			this.buttonRemove = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// listBoxInterfaces
			// 
			this.listBoxInterfaces.Location = new System.Drawing.Point(0, 0);
			this.listBoxInterfaces.Name = "listBoxInterfaces";
			this.listBoxInterfaces.Size = new System.Drawing.Size(290, 95);
			this.listBoxInterfaces.TabIndex = 0;
			this.listBoxInterfaces.SelectedIndexChanged += new System.EventHandler(this.listBoxInterfaces_SelectedIndexChanged);
			// 
			// buttonAdd
			// 
			this.buttonAdd.Location = new System.Drawing.Point(298, 0);
			this.buttonAdd.Name = "buttonAdd";
			this.buttonAdd.Size = new System.Drawing.Size(75, 23);
			this.buttonAdd.TabIndex = 1;
			this.buttonAdd.Text = "A&dd...";
			this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
			// 
			// buttonRemove
			// 
			this.buttonRemove.Location = new System.Drawing.Point(298, 29);
			this.buttonRemove.Name = "buttonRemove";
			this.buttonRemove.Size = new System.Drawing.Size(75, 23);
			this.buttonRemove.TabIndex = 2;
			this.buttonRemove.Text = "&Remove";
			this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
			// 
			// AddInterfacesControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.listBoxInterfaces,
																		  this.buttonAdd,
																		  this.buttonRemove});
			this.Name = "AddInterfacesControl";
			this.Size = new System.Drawing.Size(376, 96);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// The interfaces in the list, in the order they were added.
		/// </summary>
		internal RMSElements SelectedInterfaces
		{
			get
			{
				RMSElements interfaces = new RMSElementsClass();
				foreach (InterfaceItem item in listBoxInterfaces.Items)
				{
					interfaces.Add(item.Element);
				}
				return interfaces;
			}
		}

		private void buttonAdd_Click(object sender, System.EventArgs e)
		{
			// The chooser belongs to the dialog: it knows the engine and the target element, and
			// offers interfaces only. A cancel leaves the element null.
			BaseDialog baseDialog = (BaseDialog)this.ParentForm;
			if (baseDialog == null)
			{
				return;
			}
			IUMLElement element = null;
			string strType = baseDialog.InvokeInheritableTypeChooser("", RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_INTERFACE, ref element);
			if (element is IUMLInterface)
			{
				foreach (InterfaceItem item in listBoxInterfaces.Items)
				{
					if (item.Element.Equals(element))
					{
						return;
					}
				}
				listBoxInterfaces.Items.Add(new InterfaceItem(strType, (RMSElement)element));
			}
		}

		private void buttonRemove_Click(object sender, System.EventArgs e)
		{
			if (listBoxInterfaces.SelectedItem != null)
			{
				listBoxInterfaces.Items.Remove(listBoxInterfaces.SelectedItem);
			}
			buttonRemove.Enabled = (listBoxInterfaces.SelectedItem != null);
		}

		private void listBoxInterfaces_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			buttonRemove.Enabled = (listBoxInterfaces.SelectedItem != null);
		}

		/// <summary>
		/// An interface in the list: shown by the name the chooser gave it.
		/// </summary>
		private class InterfaceItem
		{
			internal readonly string Name;
			internal readonly RMSElement Element;

			internal InterfaceItem(string name, RMSElement element)
			{
				Name = name;
				Element = element;
			}

			public override string ToString()
			{
				return Name;
			}
		}
	}
}

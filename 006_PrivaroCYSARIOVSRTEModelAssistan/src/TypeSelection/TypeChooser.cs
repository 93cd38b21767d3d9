using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;

using RMSLib;
using UML70INTERFACELib;
using RTE;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection
{
	/// <summary>
	/// Dialog that lets the user choose a type from basic types or model elements.
	/// </summary>
	[GuidAttribute("28384017-E4FA-48bb-A8A5-4009B722C840"), ClassInterface( ClassInterfaceType.AutoDual )]
	public class TypeChooser : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TreeView tvwTypePicker;		
		private System.Windows.Forms.ImageList IconList;
		private System.ComponentModel.IContainer components;
		protected ReportManager m_Reporter;
		private string m_type;
		private string[] m_fundamentalTypes;
		private Irte m_rte;
		private Button cbOk;
		private Button cbCancel;
		private IRMSSession m_session;
		private RTE_ELEMENT_KIND m_kind;
		private bool m_firstActivation = true;
		private bool m_isEvent = false;
		private bool m_disallowSealed = false;
		private bool m_classesOnly = false;
		private bool m_interfacesOnly = false;
		private IUMLElement m_target;
		private TextBox tbSelectedType;
		static private ArrayList s_treeExpansions = new ArrayList();
		private string m_predefinedTypes;
		private string m_typesFromModels;
		private TreeNode m_Root;
		private string m_language;
		private IUMLElement m_selectedElement = null;

		private enum imageIndex {
			image_csharp,
			image_vb,
			image_vc,
			image_reference,
			image_namespace,
			image_class,
			image_cysario,
			image_delegate,
			image_interface,
			image_enum,
			/// <summary>
			/// image_none lies past the end of the image list, so nodes using it are drawn with no
			/// icon.
			/// </summary>
			image_none = 1024
		};

		public TypeChooser()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			m_Reporter = new ReportManager();
			ResourceManager resyMan = new ResourceManager();
			m_predefinedTypes = resyMan.GetString("TypeChooser.strBasicTypes");
			m_typesFromModels = resyMan.GetString("TypeChooser.strTypesFromModels");
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(TypeChooser));
			this.IconList = new System.Windows.Forms.ImageList(this.components);
			this.tvwTypePicker = new System.Windows.Forms.TreeView();
			this.cbOk = new System.Windows.Forms.Button();
			this.cbCancel = new System.Windows.Forms.Button();
			this.tbSelectedType = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// IconList
			// 
			this.IconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.IconList.ImageSize = ((System.Drawing.Size)(resources.GetObject("IconList.ImageSize")));
			this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconList.ImageStream")));
			this.IconList.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tvwTypePicker
			// 
			this.tvwTypePicker.AccessibleDescription = resources.GetString("tvwTypePicker.AccessibleDescription");
			this.tvwTypePicker.AccessibleName = resources.GetString("tvwTypePicker.AccessibleName");
			this.tvwTypePicker.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvwTypePicker.Anchor")));
			this.tvwTypePicker.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwTypePicker.BackgroundImage")));
			this.tvwTypePicker.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvwTypePicker.Dock")));
			this.tvwTypePicker.Enabled = ((bool)(resources.GetObject("tvwTypePicker.Enabled")));
			this.tvwTypePicker.Font = ((System.Drawing.Font)(resources.GetObject("tvwTypePicker.Font")));
			this.tvwTypePicker.ImageIndex = ((int)(resources.GetObject("tvwTypePicker.ImageIndex")));
			this.tvwTypePicker.ImageList = this.IconList;
			this.tvwTypePicker.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvwTypePicker.ImeMode")));
			this.tvwTypePicker.Indent = ((int)(resources.GetObject("tvwTypePicker.Indent")));
			this.tvwTypePicker.ItemHeight = ((int)(resources.GetObject("tvwTypePicker.ItemHeight")));
			this.tvwTypePicker.Location = ((System.Drawing.Point)(resources.GetObject("tvwTypePicker.Location")));
			this.tvwTypePicker.Name = "tvwTypePicker";
			this.tvwTypePicker.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvwTypePicker.RightToLeft")));
			this.tvwTypePicker.SelectedImageIndex = ((int)(resources.GetObject("tvwTypePicker.SelectedImageIndex")));
			this.tvwTypePicker.Size = ((System.Drawing.Size)(resources.GetObject("tvwTypePicker.Size")));
			this.tvwTypePicker.TabIndex = ((int)(resources.GetObject("tvwTypePicker.TabIndex")));
			this.tvwTypePicker.Text = resources.GetString("tvwTypePicker.Text");
			this.tvwTypePicker.Visible = ((bool)(resources.GetObject("tvwTypePicker.Visible")));
			this.tvwTypePicker.AfterCollapse += new TreeViewEventHandler(tvwTypePicker_AfterCollapse);
			this.tvwTypePicker.DoubleClick += new System.EventHandler(this.tvwTypePicker_DoubleClick);
			this.tvwTypePicker.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwTypePicker_AfterSelect);
			this.tvwTypePicker.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwTypePicker_BeforeExpand);
			// 
			// cbOk
			// 
			this.cbOk.AccessibleDescription = resources.GetString("cbOk.AccessibleDescription");
			this.cbOk.AccessibleName = resources.GetString("cbOk.AccessibleName");
			this.cbOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbOk.Anchor")));
			this.cbOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbOk.BackgroundImage")));
			this.cbOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cbOk.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbOk.Dock")));
			this.cbOk.Enabled = ((bool)(resources.GetObject("cbOk.Enabled")));
			this.cbOk.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbOk.FlatStyle")));
			this.cbOk.Font = ((System.Drawing.Font)(resources.GetObject("cbOk.Font")));
			this.cbOk.Image = ((System.Drawing.Image)(resources.GetObject("cbOk.Image")));
			this.cbOk.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbOk.ImageAlign")));
			this.cbOk.ImageIndex = ((int)(resources.GetObject("cbOk.ImageIndex")));
			this.cbOk.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbOk.ImeMode")));
			this.cbOk.Location = ((System.Drawing.Point)(resources.GetObject("cbOk.Location")));
			this.cbOk.Name = "cbOk";
			this.cbOk.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbOk.RightToLeft")));
			this.cbOk.Size = ((System.Drawing.Size)(resources.GetObject("cbOk.Size")));
			this.cbOk.TabIndex = ((int)(resources.GetObject("cbOk.TabIndex")));
			this.cbOk.Text = resources.GetString("cbOk.Text");
			this.cbOk.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbOk.TextAlign")));
			this.cbOk.Visible = ((bool)(resources.GetObject("cbOk.Visible")));
			this.cbOk.Click += new System.EventHandler(this.cbOk_Click);
			// 
			// cbCancel
			// 
			this.cbCancel.AccessibleDescription = resources.GetString("cbCancel.AccessibleDescription");
			this.cbCancel.AccessibleName = resources.GetString("cbCancel.AccessibleName");
			this.cbCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbCancel.Anchor")));
			this.cbCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbCancel.BackgroundImage")));
			this.cbCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cbCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbCancel.Dock")));
			this.cbCancel.Enabled = ((bool)(resources.GetObject("cbCancel.Enabled")));
			this.cbCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("cbCancel.FlatStyle")));
			this.cbCancel.Font = ((System.Drawing.Font)(resources.GetObject("cbCancel.Font")));
			this.cbCancel.Image = ((System.Drawing.Image)(resources.GetObject("cbCancel.Image")));
			this.cbCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbCancel.ImageAlign")));
			this.cbCancel.ImageIndex = ((int)(resources.GetObject("cbCancel.ImageIndex")));
			this.cbCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbCancel.ImeMode")));
			this.cbCancel.Location = ((System.Drawing.Point)(resources.GetObject("cbCancel.Location")));
			this.cbCancel.Name = "cbCancel";
			this.cbCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbCancel.RightToLeft")));
			this.cbCancel.Size = ((System.Drawing.Size)(resources.GetObject("cbCancel.Size")));
			this.cbCancel.TabIndex = ((int)(resources.GetObject("cbCancel.TabIndex")));
			this.cbCancel.Text = resources.GetString("cbCancel.Text");
			this.cbCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("cbCancel.TextAlign")));
			this.cbCancel.Visible = ((bool)(resources.GetObject("cbCancel.Visible")));
			// 
			// tbSelectedType
			// 
			this.tbSelectedType.AccessibleDescription = resources.GetString("tbSelectedType.AccessibleDescription");
			this.tbSelectedType.AccessibleName = resources.GetString("tbSelectedType.AccessibleName");
			this.tbSelectedType.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbSelectedType.Anchor")));
			this.tbSelectedType.AutoSize = ((bool)(resources.GetObject("tbSelectedType.AutoSize")));
			this.tbSelectedType.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbSelectedType.BackgroundImage")));
			this.tbSelectedType.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbSelectedType.Dock")));
			this.tbSelectedType.Enabled = ((bool)(resources.GetObject("tbSelectedType.Enabled")));
			this.tbSelectedType.Font = ((System.Drawing.Font)(resources.GetObject("tbSelectedType.Font")));
			this.tbSelectedType.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbSelectedType.ImeMode")));
			this.tbSelectedType.Location = ((System.Drawing.Point)(resources.GetObject("tbSelectedType.Location")));
			this.tbSelectedType.MaxLength = ((int)(resources.GetObject("tbSelectedType.MaxLength")));
			this.tbSelectedType.Multiline = ((bool)(resources.GetObject("tbSelectedType.Multiline")));
			this.tbSelectedType.Name = "tbSelectedType";
			this.tbSelectedType.PasswordChar = ((char)(resources.GetObject("tbSelectedType.PasswordChar")));
			this.tbSelectedType.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbSelectedType.RightToLeft")));
			this.tbSelectedType.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbSelectedType.ScrollBars")));
			this.tbSelectedType.Size = ((System.Drawing.Size)(resources.GetObject("tbSelectedType.Size")));
			this.tbSelectedType.TabIndex = ((int)(resources.GetObject("tbSelectedType.TabIndex")));
			this.tbSelectedType.Text = resources.GetString("tbSelectedType.Text");
			this.tbSelectedType.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbSelectedType.TextAlign")));
			this.tbSelectedType.Visible = ((bool)(resources.GetObject("tbSelectedType.Visible")));
			this.tbSelectedType.WordWrap = ((bool)(resources.GetObject("tbSelectedType.WordWrap")));
			// 
			// TypeChooser
			// 
			this.AcceptButton = this.cbOk;
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.cbCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tbSelectedType,
																		  this.cbCancel,
																		  this.cbOk,
																		  this.tvwTypePicker});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "TypeChooser";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));

			this.Load += new EventHandler(this.TypeChooser_Load);
			this.Layout += new System.Windows.Forms.LayoutEventHandler(this.TypeChooser_Layout);
			this.Activated += new System.EventHandler(this.TypeChooser_Activated);
			this.ResumeLayout(false);
		}
		#endregion

		public string SelectedType
		{
			get { return m_type; }
		}

		/////////////////////////////////////////////////////////////////
		//  pAttributesCollection is a list of type names.  Each name
		//  becomes a tree node without an icon.
		/////////////////////////////////////////////////////////////////
		private TreeNode[] getAttributeNodes( string[] pAttributesCollection )
		{
            TreeNode[] nodes = null;
            TreeNode node;
            string type;

			if( pAttributesCollection != null )
			{
                int length = pAttributesCollection.Length;
				nodes = new TreeNode[length];
			

				// iterate through attribute list to get fundamental types
				for( int i = 0; i < length; i++ )
				{
					type = pAttributesCollection[i];
					node = new TreeNode( type, (int) imageIndex.image_none, (int) imageIndex.image_none );
					nodes[i] = node;
				}
			}

			return nodes;
		}

		/// <summary>
		/// given an element, return a string array of fundamental types
		/// </summary>
		/// <returns>fundamental typees for this element's profile</returns>
		private string[] fundamentalTypes( IUMLElement element )
		{
            IModelAction modAct = null;
            string[] fundamentalTypes = null;

			try
			{
				modAct = m_rte.Services.ModelAssistantActionManager.CreateReadAction(  );

				// get the profile of this element
				IUMLProfile getprofile = ((IUMLModel) element.GetModel()).GetProfile(".Net");
       
			    if (getprofile != null)
				{
	          	  	// get fundamental types for this element's language
					string fundTypes = "";
					// No case for "C/C++" can come from determineTargetLanguage, which only sets
					// "C#" or "Visual Basic". For any other value fundTypes stays empty and no
					// basic types are added.
					switch (m_language)
					{
						case "C#" :
							fundTypes = ((IUMLProfile) getprofile).GetTaggedValueAsString((IUMLExtensibleElement) element.GetModel(), "C#AttributeTypes");
							break;
						case "Visual Basic" :
							fundTypes = ((IUMLProfile) getprofile).GetTaggedValueAsString((IUMLExtensibleElement) element.GetModel(), "BasicAttributeTypes");
							break;
						case "C/C++" :
							fundTypes = ((IUMLProfile) getprofile).GetTaggedValueAsString((IUMLExtensibleElement) element.GetModel(), "C/C++AttributeTypes");
							break; 
					}

					if (fundTypes != null && fundTypes.Length > 0)
					{
						char[] delimiter = new char[] {' '};
						// Split() with no arguments splits on any whitespace, not only on
						// delimiter, and consecutive spaces give empty entries that turn into
						// empty tree nodes.
						fundamentalTypes = fundTypes.Split();
					}
				}
		    }
			catch( System.Exception ex )
			{
				m_Reporter.Exception( ex );
			}
			finally
			{
				if( modAct != null )
					modAct.Complete();
			}

			return fundamentalTypes;
		}
		public void Initialize( string SelectedType, Irte Rte, IUMLElement Element, RTE_ELEMENT_KIND ElementKind )
		{
			m_type = SelectedType;

			m_rte = Rte;
			m_session = (IRMSSession) m_rte.Services.RoseClient.Session;

            /* Get element info (so we can later determine the application language).*/
            m_kind = ElementKind;
            m_isEvent = ( m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_EVENT || m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_EVENT_REFERENCE );			
			m_target = Element;
		}

		public void InitializeForInheritance( string pSelectedType, Irte pRte, IUMLElement pTargetElement, RTE_ELEMENT_KIND pElementKind )
		{
			m_type = pSelectedType;
			m_isEvent = false;
			m_rte = pRte;
			m_disallowSealed = true;

			m_kind = pElementKind;
			m_classesOnly = ( m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_CLASS || m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_GENERIC_CLASS );
			m_interfacesOnly = ( ( m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_INTERFACE ) || ( m_kind == RTE_ELEMENT_KIND.RTE_ELEMENT_KIND_GENERIC_INTERFACE ) );
			m_session = (IRMSSession) pRte.Services.RoseClient.Session;
			m_target = pTargetElement;

			// Under this environment switch the text box is read-only, so a base type can only
			// come from the tree.
			if (isMcKinleyEnabled())
			{
				tbSelectedType.ReadOnly = true;
			}
		}

		/// <summary>
		/// Set the font of the dialog from the font used in the Class SD
		/// </summary>
		public void SetFont(IntPtr hFont)
		{
			Font fTempFont = Font.FromHfont(hFont);

			if (!(fTempFont == null))
			{
				Font = new Font(fTempFont.Name,fTempFont.SizeInPoints,Font.Style,Font.Unit,fTempFont.GdiCharSet,fTempFont.GdiVerticalFont);
				cbOk.Font = new Font(fTempFont.Name,fTempFont.SizeInPoints,cbOk.Font.Style,cbOk.Font.Unit,fTempFont.GdiCharSet,fTempFont.GdiVerticalFont);
				cbCancel.Font = new Font(fTempFont.Name,fTempFont.SizeInPoints,cbCancel.Font.Style,cbCancel.Font.Unit,fTempFont.GdiCharSet,fTempFont.GdiVerticalFont);
				tvwTypePicker.Font = new Font(fTempFont.Name,fTempFont.SizeInPoints,tvwTypePicker.Font.Style,tvwTypePicker.Font.Unit,fTempFont.GdiCharSet,fTempFont.GdiVerticalFont);
				// The two pixels of padding, with a floor of 16, keep the 16-pixel icons from
				// being clipped when the font is small.
				tvwTypePicker.ItemHeight = tvwTypePicker.Font.Height + 2;

				if (tvwTypePicker.ItemHeight < 16)
				{
					tvwTypePicker.ItemHeight = 16;
				}

				tbSelectedType.Font = new Font(fTempFont.Name,fTempFont.SizeInPoints,tbSelectedType.Font.Style,tbSelectedType.Font.Unit,fTempFont.GdiCharSet,fTempFont.GdiVerticalFont);
			}
		}
		/// <summary>
		///  Adds the models that match the target language under a new root node
		/// </summary>
		private void insertModelsIntoTree()
		{
			IModelAction modAct = null;
			RMSModel		rmsModel;
			IUMLModel		model;
			int count;
			int image = 0;
            
			try 
			{
				modAct = m_rte.Services.ModelActionManager.CreateReadAction();

				//add all models 
				count = m_session.Models.Count;

				System.Collections.IEnumerator referenceE = m_session.Models.GetEnumerator();
				referenceE.Reset();
				m_Root = new TreeNode(m_typesFromModels, (int) imageIndex.image_cysario, (int) imageIndex.image_cysario );

				for(int i=0; i<count; i++)
				{
					referenceE.MoveNext();
					rmsModel = (RMSModel)referenceE.Current;
					if (rmsModel.Root is UMLModel)
					{	
						model = (IUMLModel) rmsModel.Root;
						if (validModelKind(model ))
						{
							if (model.StereotypeName.Equals("C#"))
							{
								image = (int) imageIndex.image_csharp;
							}
							else if (model.StereotypeName.Equals("VB"))
							{
								image = (int) imageIndex.image_vb;
							}
							else if (model.StereotypeName.Equals("VC"))
							{
								image = (int) imageIndex.image_vc;
							}
							else if (model.StereotypeName.Equals("Assembly"))
							{
								image = (int) imageIndex.image_reference;
							}

							// A model whose stereotype matches none of these reuses the image from
							// the model before it, or image 0 for the first one.
							TreeNode modelNode = new TreeNode(model.Name, image, image); 
							m_Root.Nodes.Add(modelNode);
							modelNode.Tag = model;

							//Add a dummy node to make Tree operate as expand only mode
							TreeNode dummy = new TreeNode("Dummy");
							modelNode.Nodes.Add(dummy);
						}
					}
				}

				// Add the root to the tree and then trigger it so that the forward browsing works.
				// It does't make any sense to do this in reverse order since that's a different algorithm
				// Start at the top.

				tvwTypePicker.Nodes.Add(m_Root);
				// Expanding the root here raises BeforeExpand on it, but its Tag is null, so it is
				// not stored in s_treeExpansions; its model children still hold only their dummy
				// child at this point.
				m_Root.Expand();
			}
			catch (System.Exception ex)
			{
				string message = ex.Message;
				message += ex.StackTrace;
			}
			finally
			{
				if( modAct != null )
					modAct.Complete ();
			}
		}

		/// <summary>
		/// Called when the Attribute/Parameter/Property Edit Dialog is loaded
		/// </summary>
		private void TypeChooser_Load(object sender, System.EventArgs e)
		{
			//	Get the target element language
			determineTargetLanguage();

			// Events and base types may only be classifiers, so the basic types branch is skipped
			// for them.
			if (!m_isEvent && !m_disallowSealed)
			{
				//	Add fundamental types to the tree
				addBasicTypesToTree();
				insertModelsIntoTree();
			}
			else
			{
				insertModelsIntoTree();
			}

			//	Restore the tree with the expanded state from previous usage
			restoreSubtreeState(m_Root);
		}

		private void restoreSubtreeState(TreeNode pNode)
		{
			// Only children whose Tag was saved are expanded, and only those are descended into.
			// Expand raises BeforeExpand, which swaps the dummy node for real children first, so
			// the recursion walks the freshly built subtree.
			IEnumerator	eNodes = pNode.Nodes.GetEnumerator();
			while (eNodes.MoveNext())
			{
				TreeNode pChildNode = (TreeNode) eNodes.Current;
				if (s_treeExpansions.Contains(pChildNode.Tag))
				{
					pChildNode.Expand();
					restoreSubtreeState(pChildNode);
				}
			}
		}

		/// <summary>
		/// Determine the target application language
		/// </summary>
		private void determineTargetLanguage()
		{
			IModelAction modAct = null;
			string language = null;
			IUMLModel model = null;

			try
			{
				modAct = m_rte.Services.ModelActionManager.CreateReadAction();
				model = m_target.GetModel();
				if (model.StereotypeName.Equals("C#"))
				{
					language = "C#";
				}
				else if (model.StereotypeName.Equals("VB"))
				{
					language = "Visual Basic";
				}

				// The remembered expansions are cleared only when the target language changes from
				// a previously known one; on the first load m_language is still null, so whatever
				// was stored by earlier dialogs is kept.
				if (language != m_language && m_language != null)
				{
					s_treeExpansions.Clear();
				}

				m_language = language;
			}
			catch( System.Exception ex )
			{
				m_Reporter.Exception ( ex );
			}
			finally
			{
				// modAct is completed without a null check, so if CreateReadAction throws, this
				// line throws a NullReferenceException from inside finally.
				modAct.Complete();			
			}
		}

		/// <summary>
		/// Add fundamental types to the type browser tree
		/// </summary>
		private void addBasicTypesToTree()
		{
			//	Get the fundamental types according to target application language
			m_fundamentalTypes = fundamentalTypes( m_target );

			//	Given a string list of fundamental types, transform it into a list of tree nodes
			TreeNode[] nodes = getAttributeNodes( m_fundamentalTypes );

			if( nodes != null )
			{
				//	Add tree node and its fundamental type subnodes to the tree
				TreeNode root = new TreeNode( m_predefinedTypes, (int) imageIndex.image_cysario, (int) imageIndex.image_cysario, nodes );
      			tvwTypePicker.Nodes.Add( root );
				root.Expand();
			}			
		}

		/////////////////////////////////////////////////////////////////////
		//  Use the lazy init technique expand only mode BeforeExpand will be called when the node is expanded
		//  For the first expand, remove the "Dummy" node, reconstruct real sub trees
		/////////////////////////////////////////////////////////////////////
		private void tvwTypePicker_BeforeExpand(object sender, System.Windows.Forms.TreeViewCancelEventArgs evt)
		{
			IModelAction modAct = null;
			TreeNode treeNode, newTreeNode;
			IEnumerator treeE;		

      
			try{
				// A node with no children at all (a leaf classifier) has nothing to build or
				// remember, so it is left out of s_treeExpansions.
				if (evt.Node.Nodes.Count == 0)
				{
					// Only nodes that have children need to be expanded.
					return;
				}
				// Get the dummy node
				treeE = evt.Node.Nodes.GetEnumerator();
				treeE.Reset();
				treeE.MoveNext();
				treeNode = (TreeNode) treeE.Current;
				//	If the first node is a dummy, the children have not been initialized and the lazy inititalization should be done
				if(treeNode.Text.Equals("Dummy"))
				{
					// remove the dummy node first
					evt.Node.Nodes.Remove(treeNode);			// remove dummy node
					
					modAct = m_rte.Services.ModelActionManager.CreateReadAction();

					if ( evt.Node.Tag is UMLModel || evt.Node.Tag is UMLPackage )
					{
						IRMSElementCollection	collection;
						int	     	listCount;
						UMLPackage   pkg;
						IUMLModel	 model;
						string    stereoType;
                
						if (evt.Node.Tag is UMLModel)
						{
							model = (IUMLModel) evt.Node.Tag;
							collection = model.GetNestedPackageCollection();
						}
						else
						{
							pkg = (UMLPackage) evt.Node.Tag;
							collection = pkg.GetNestedPackageCollection();
						}
						listCount = collection.Count;
						// The RMS collections are 1-based, so the loop runs from 1 to Count
						// inclusive. The short counter wraps around if a collection holds more
						// than 32767 elements.
						for(short i = 1; i <= listCount; i++)
						{
							RMSElement elem = collection.GetElementAt(i);
							if ( elem is UMLPackage )
							{
								newTreeNode = new TreeNode("Dummy");
								pkg = (UMLPackage) elem;

								stereoType = pkg.StereotypeName;
								// Only packages with the "namespace" stereotype are shown; other
								// nested packages and everything under them are skipped.
								if (stereoType.Equals("namespace"))
								{
									TreeNode nameSpNode = new TreeNode(pkg.Name, (int) imageIndex.image_namespace, (int) imageIndex.image_namespace );

									nameSpNode.Tag = pkg;
									nameSpNode.Nodes.Add(newTreeNode);

									evt.Node.Nodes.Add(nameSpNode);
								}							
							}
						}
					}
					// This is not an else branch: a package first gets its nested namespaces and
					// then its classifiers, while a model gets only its namespaces.
					if (evt.Node.Tag is UMLPackage)
					{
						UMLPackage umlPackage;
						umlPackage = (UMLPackage) evt.Node.Tag;
						IRMSElementCollection collection = umlPackage.GetClassifierCollection();
						int listCount = collection.Count;

						for(short i = 1; i <= listCount; i++)
						{
							RMSElement elem = collection.GetElementAt(i);
							if (elem is IUMLClassifier )
							{
								IUMLClassifier umlClass = (IUMLClassifier) elem;					
								addClassifierTree(umlClass, evt.Node);
							}
						}
					}
				}

				//	This adds logic for tree state to save which nodes have been expanded.
				if (evt.Node.Tag is IUMLElement)
				{
					if (!s_treeExpansions.Contains(evt.Node.Tag))
					{
						s_treeExpansions.Add(evt.Node.Tag);
					}
				}
			}
			catch( System.Exception ex )
			{
				m_Reporter.Exception( ex );
			}
			finally
			{
				if( modAct != null )
					modAct.Complete();
			}

			return;
		}

		/// <summary>
		/// Returns true when the class, or any class nested inside it, passes isValidType; a class
		/// that fails the test is still shown as a parent of a valid nested type. Its Tag is set
		/// only when it is added, and AfterSelect checks isValidType again, so it cannot be picked.
		/// </summary>
		private bool addClassifierTree(IUMLClassifier theClass, TreeNode parentNode)
		{
			TreeNode classNode = null;
			IRMSElementCollection nestedClassifierCollection = null;
			bool isAdded = false;
			string stereotype = "";
			string className = "";

			try
			{
				stereotype = theClass.StereotypeName;
				className = theClass.Name;

				// if a valid type
				if (isValidType(theClass))
				{
					isAdded = true;
				}

				int imageIdx;
				if (theClass is IUMLEnumeration)
				{
					imageIdx = (int) imageIndex.image_enum;
				}
				else if (theClass is IUMLInterface)
				{
					imageIdx = (int) imageIndex.image_interface;
				}
				else if (stereotype.Equals("delegate"))
				{
					imageIdx = (int) imageIndex.image_delegate;
				}
				else
				{
					imageIdx = (int) imageIndex.image_class;
				}

				classNode = new TreeNode(className, imageIdx, imageIdx);

				// add any nested classes nested listed in classifier. 
				// Classifier could be a class or an interface
				if (theClass is IUMLClass)
				{

					nestedClassifierCollection = theClass.GetNestedClassifierCollection();
					int listCount = nestedClassifierCollection.Count;

					for (short j=1; j <= listCount; j++)
					{
						RMSElement elem = nestedClassifierCollection.GetElementAt(j);
						// Every nested element is cast straight to IUMLClassifier; the exception
						// from a failed cast is swallowed below, and that class then returns
						// whatever isAdded held before the failure.
						IUMLClassifier nestedType = (IUMLClassifier) elem;
						if (addClassifierTree(nestedType, classNode))
						{
							// if you have to add a nested class, it means we have to add this class
							isAdded = true;
						}
					}
				}
				if (isAdded)
				{
					classNode.Tag = theClass;
					parentNode.Nodes.Add(classNode);
				}
			}
			catch (System.Exception ex)
			{
				string message = ex.Message;
				string src = ex.Source;
			}
			return isAdded;
		}
		protected virtual void tvwTypePicker_AfterCollapse( object source, System.Windows.Forms.TreeViewEventArgs evt )
		{
			removeSubtreeFromExpansionList(evt.Node);
		}

		protected void removeSubtreeFromExpansionList(TreeNode pNode)
		{
			// Children are visited only while their parent is in the list, and the parent's entry
			// is removed first, so a collapse clears the whole remembered branch below it.
			if (s_treeExpansions.Contains(pNode.Tag))
			{
				s_treeExpansions.Remove(pNode.Tag);
				IEnumerator	eNodes = pNode.Nodes.GetEnumerator();
				while (eNodes.MoveNext())
				{
					TreeNode pChildNode = (TreeNode) eNodes.Current;
					removeSubtreeFromExpansionList(pChildNode);
				}
			}
		}
		/// <summary>
		/// Occurs when a user single clicks a tree node -- copies the qualified name
		/// of a basic type or a valid model type into the text box.
		/// </summary>
		protected virtual void tvwTypePicker_AfterSelect( object source, System.Windows.Forms.TreeViewEventArgs evt )
		{
			IModelAction modAct = null;
			IUMLElement treeElem = null;
			TreeNode parentNode = null;

			try 
			{
				if (evt.Node.Tag == null)
				{
					if (!evt.Node.Text.Equals(m_predefinedTypes) &&
						!evt.Node.Text.Equals(m_typesFromModels))
					{
						m_selectedElement = null;
						tbSelectedType.Text = evt.Node.Text;
					}
				}
				else
				{
					modAct = m_rte.Services.ModelActionManager.CreateReadAction();

					// 	Get associated IUMLElement for the clicked-on node and,
					//	if it is a valid classifier, show its qualified name.
					treeElem = (IUMLElement) evt.Node.Tag;	
					if (treeElem is IUMLClassifier && isValidType(treeElem))
					{
						m_selectedElement = treeElem;
						tbSelectedType.Text = evt.Node.Text;

						parentNode = evt.Node.Parent;
						// This climbs until the grandparent is the models root, so the model node
						// itself is left out of the qualified name. For example, a class Foo
						// inside namespace A.B of model M gives "A.B.Foo".
						while (!parentNode.Parent.Text.Equals(m_typesFromModels))
						{
							tbSelectedType.Text = parentNode.Text + "." + tbSelectedType.Text;
							parentNode = parentNode.Parent;
						} 
					}
				}
			}
			catch( System.Exception ex )
			{
				m_Reporter.Exception( ex );
			}
			finally
			{
				if( modAct != null )
					modAct.Complete();
			}
		}

		/// <summary>
		/// Copies the text box contents to the selected type whenever the Ok button is pressed.
		/// </summary>
		private void cbOk_Click(object sender, System.EventArgs e)
		{
			m_type = tbSelectedType.Text;
		}

		/// <summary>
		/// Copies selection from the tree to the text box and confirms the dialog whenever the tree is double-clicked.
		/// </summary>
		/// Intended as a convenience for the user.
		private void tvwTypePicker_DoubleClick(object sender, System.EventArgs evt)
		{
			IModelAction modAct = null;

			try 
			{
				if (sender is TreeView) 
				{
					TreeNode treeNode = tvwTypePicker.SelectedNode;
					// The two root nodes have no parent; returning here keeps the parent walk
					// below from running on them.
					if (treeNode.Parent == null) 
					{
						return;
					}
					// This is not an else branch: a basic type has a null Tag, so the classifier
					// check below never holds for it too.
					if (treeNode.Parent.Text.Equals(m_predefinedTypes))
					{
						tbSelectedType.Text = treeNode.Text;
						m_selectedElement = null;
						this.cbOk.PerformClick();
					}
					if (treeNode.Tag is IUMLClassifier && isValidType(treeNode.Tag))
					{
						tbSelectedType.Text = treeNode.Text;
						m_selectedElement = (IUMLElement) treeNode.Tag;

						TreeNode parentNode = treeNode.Parent;
						while (!parentNode.Parent.Text.Equals(m_typesFromModels))
						{
							tbSelectedType.Text = parentNode.Text + "." + tbSelectedType.Text;
							parentNode = parentNode.Parent;
						} 
						this.cbOk.PerformClick();
					}
				}
			}
			catch( System.Exception ex )
			{
				m_Reporter.Exception( ex );
			}
			finally
			{
				if( modAct != null )
					modAct.Complete();
			}
			return;
		}

		/// <summary>
		/// Returns true only if the model kind is the same as the language we are coding in
		/// </summary>
		private bool validModelKind(IUMLModel model)
		{
			bool isValid = false;
			string stereo = model.StereotypeName;
			if (stereo.Equals("Assembly"))
			{
				isValid = true;
			}
			else if (stereo.Equals("VB"))
			{
				isValid = m_language == "Visual Basic";
			}
			else if (stereo.Equals("C#"))
			{
				isValid = m_language == "C#";
			}
			else if (stereo.Equals("VC"))
			{
				isValid = m_language == "C/C++";
			}
			return isValid;
		}
		
		private void TypeChooser_Layout(object sender, System.Windows.Forms.LayoutEventArgs e)
		{
			// The 15-pixel gaps stretch the tree to fill the space between the text box and the
			// buttons whenever the layout runs.
			tvwTypePicker.Top = tbSelectedType.Bottom + 15;
			tvwTypePicker.Height = cbOk.Top - 15 - tvwTypePicker.Top;
		}

		private void TypeChooser_Activated(object sender, System.EventArgs e)
		{
			//	Focus the text box and show the initial type,
			//	but only once when dialog is initially activated.
			if (m_firstActivation)
			{
				tbSelectedType.SelectAll();
				tbSelectedType.Focus();
				m_firstActivation = false;
				tbSelectedType.Text = m_type;
			}
		}

		/// <summary>
		/// if this is an event override it to only use delegates (classifier types)
		/// </summary>
		private bool isValidType(object instance)
		{
			bool valid = false;

			if (m_isEvent)
			{
				if (instance is IUMLClass)
				{
					/////////////////////////////////////////////////////////////////////////////
					//  These are Microsoft-specific.  For Java, all delegates are also
					//  class.  The only way to identify them are to look for a specific
					//	method "Invoke".  If it is a Java model, get the methods and look
					//	for the "Invoke".
					/////////////////////////////////////////////////////////////////////////////
					ModelAction modAct = m_rte.Services.ModelActionManager.CreateReadAction();

					IUMLClass theClass = (IUMLClass) instance;
					string stereotype = theClass.StereotypeName;
					valid = stereotype.Equals("delegate");

					modAct.Complete();
				}
			}
			else if (m_disallowSealed)
			{
				if (m_interfacesOnly)
				{
					valid = instance is IUMLInterface;
				}
				else if (m_classesOnly)
				{
					/////////////////////////////////////////////////////////////////////////////
					//  These are Microsoft-specific.  For Java, all delegates are also
					//  class.  The only way to identify them are to look for a specific
					//	method "Invoke".  If it is a Java model, get the methods and look
					//	for the "Invoke".
					/////////////////////////////////////////////////////////////////////////////
					if (instance is IUMLClass)
					{
						IUMLClass theClass = (IUMLClass) instance;
						string stereotype = theClass.StereotypeName;
						string modifiers = m_rte.Profile.Mapping.get_Modifiers(instance);
						valid = (modifiers.IndexOf("sealed") == -1 && !(stereotype == "delegate"));
					}
				}
				else
				{
					valid = true;
				}
			}
			else
			{
				if (instance is IUMLClassifier)
				{
					valid = true;
				}
			}

			return valid;
		}

		// Only used in a specific scenario where the user is changing the type of an interface member.  Since interface members in C#
		// can't be sealed or have any modifiers, we need to interact with the TypeChooser dialog directly.
		public IUMLElement SelectedElement
		{
			get { return m_selectedElement; }
		}


		private bool isMcKinleyEnabled()
		{
			string exV = System.Environment.GetEnvironmentVariable("EnableModelAssistantsMcKinleyFeatures");
			// Only the value "yes", in any case and with surrounding spaces ignored, turns the
			// switch on.
			if (exV == null)
				return false;
			exV = exV.Trim().ToUpper();

			return exV.Equals("YES");
		}
	}
}

/*
 * Shows, for one UML class, a checkable tree of the interfaces it realizes and of its abstract
 * ancestors, and on OK adds implementations to the class for the members the user checked.
 * Initialize must run after construction and before the dialog is shown: it builds the root node,
 * then the interfaces folder, then the abstract-classes folder, whose ancestors can add more
 * interfaces. Each node's ImageIndex is its only state, so unchecked, checked, shaded and
 * read-only are all read back from the icon index. Building the tree also records members whose
 * names differ from the members they realize. Activated reports those names once, and Closing
 * renames them and adds the checked implementations only when DialogResult is OK.
 */
using System;
using System.Text;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Resources;

using RTE;
using UML70INTERFACELib;
using RMSLib;
using EnvDTE;
using Privaro.CYSARIO.VSRTE.Services;
using Privaro.CYSARIO.VSRTE.ModelAssistant.ModelAssistantUtil;

namespace Privaro.CYSARIO.VSRTE.ModelAssistant.TypeSelection
{
	/// <summary>
	/// Summary description for Implements Dialog.
	/// </summary>
	[ClassInterface(ClassInterfaceType.AutoDual)]	
	[GuidAttribute("8CE5BD87-EFA2-495b-BA0C-5EAA29D781F6")]
	public class ImplementsForm : Form
	{
		/// <summary>
		/// Positions of the images in IconList. Because a node's checked, shaded or read-only state
		/// is stored only as its ImageIndex, these values are both icons and state, and every
		/// comparison against ImageIndex in this class depends on them.
		/// </summary>
		enum imageIndex
		{
			folderImage = 0,
			uncheckedIntfImage = 1,
			checkedIntfImage = 2,
			shadedIntfImage = 3,
			uncheckedOpImage = 4,
			checkedOpImage = 5,
			classImage = 6,
			shadedFolderImage = 7,
			checkedFolderImage = 8,
			readOnlyOpImage = 9,
			uncheckedClassImage = 10,
			checkedClassImage = 11,
			shadedClassImage = 12,
			uncheckedPropertyImage = 13,
			checkedPropertyImage = 14,
			readOnlyPropertyImage = 15,
			uncheckedEventImage = 16,
			checkedEventImage = 17,
			readOnlyEventImage = 18,	
		}

// NOTE: The machine generated Static Identifier Contex Id String for this dialog is: %%%Implements_Dialog_Box		
		private const string strContextId = "%%%Implements_Dialog_Box";
		private System.Windows.Forms.Button cbOk;
		private System.Windows.Forms.Button cbCancel;
		private System.Windows.Forms.TreeView tvwAncestors;
		/// <summary>
		/// The class that gets the new implementations and renames. Initialize sets it; every
		/// tree-building and Closing step reads it.
		/// </summary>
		private IUMLClass m_implementor;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ImageList IconList;
        private RTE.Irte m_rte;
        /// <summary>
        /// Set once in the constructor from the designer sizes. ImplementsForm_SizeChanged
        /// subtracts it from the form size, so the tree keeps fixed margins to the right and bottom
        /// edges.
        /// </summary>
        private System.Drawing.Size m_difference;
        private System.Drawing.Point m_cancelLocation;
        private System.Drawing.Point m_okayLocation;
        private System.Drawing.Point m_helpLocation;
        private System.Windows.Forms.Button buttonHelp;
		private ArrayList m_interfaceList;		// Keeps track of what interfaces have been added so that we don't duplicate an 
		// interface in the view.
		private TreeNode m_root;				// The very top most node in the tree.  This node represents the implementor.
		private TreeNode m_interfaces;			// a folder that contains all the interfaces (whether they are directly implemented or 
		// inherited and all the parent effects.
		private TreeNode m_abstractClasses;		// This node in the tree contains any parent abstract classes and their children.
		private string m_interfacesText;
		private string m_abstractClassText;
		private string m_noRealizationsText;
		/// <summary>
		/// Comma-separated names of implementing members that validateMemberName queued for
		/// renaming, in the order they were found. warnAboutNameUpdates shows the list.
		/// </summary>
		private string m_OperationNames;
		private InterfaceUtilities m_intfUtil;
		private ModelUtilities m_modelUtil;
		private AbstractClassUtilities m_abstractClassUtil;
		/// <summary>
		/// Maps an implementing member to the base member name it takes on OK. Hashtable.Add throws
		/// on a key that is already present; that exception ends the collect method that called
		/// validateMemberName, which then returns null.
		/// </summary>
		private Hashtable m_memberNamesToUpdate;
		/// <summary>
		/// Maps a base member, which is the Tag of a read-only tree node, to the member of the
		/// implementor that realizes it. Closing uses this to find which renames to apply.
		/// </summary>
		private Hashtable m_baseToImplementorMap;
		protected ReportManager m_Reporter;
		/// <summary>
		/// Set by the constructor and cleared after the first Activated, so the rename warning
		/// appears only once per dialog.
		/// </summary>
		private	bool	m_firstActivation;

		/// <summary>
		/// Creates the dialog with its utilities and the folder captions; Initialize fills it.
		/// </summary>
		public ImplementsForm()
		{
			// Must come before the offset fields are computed, since they read the designer sizes
			// and positions of the controls.
			InitializeComponent();
			m_intfUtil = new InterfaceUtilities();
			m_modelUtil = new ModelUtilities();
			m_abstractClassUtil = new AbstractClassUtilities();
			m_Reporter = new ReportManager();
			m_interfaceList = new ArrayList();
			m_memberNamesToUpdate = new Hashtable();
			m_baseToImplementorMap = new Hashtable();
			m_firstActivation = true;

			// Captions for the two folder nodes and the no-realizations text come from the
			// assistant's own string resources, not from the form's designer resources.
			ModelAssistantUtil.ResourceManager strings = new ModelAssistantUtil.ResourceManager();
			m_interfacesText = strings.GetString("ImplementationForm.strInterfaces");
			m_abstractClassText = strings.GetString("ImplementationForm.strAbstractClasses");
			m_noRealizationsText = strings.GetString("ImplementationForm.strNoRealizations");

			// The distances from the form's right and bottom edges that ImplementsForm_SizeChanged keeps.
			m_difference = this.Size - tvwAncestors.Size;
			m_okayLocation = new Point(this.Width - cbOk.Left, this.Height - cbOk.Top);
			m_cancelLocation = new Point(this.Width - cbCancel.Left, this.Height - cbCancel.Top);
			m_helpLocation = new Point(this.Width - buttonHelp.Left, this.Height - buttonHelp.Top);
		}

		/// <summary>
		/// Initializes the implements dialog box.
		/// </summary>
		/// <param name="implementor">The class being implemented.</param>
		public void Initialize (IUMLClass implementor, Irte rte)
		{
			// Set before the utilities and tree are built, because every helper below reads
			// m_implementor and, through the utilities, the rte.
			m_implementor = implementor;
            m_rte = rte;
            m_intfUtil.Initialize(rte);
            m_modelUtil.Initialize(rte);
            m_abstractClassUtil.Initialize(rte);
			try
			{
				// The root node only carries the class name and has no Tag. Member and classifier
				// nodes carry model elements as their Tag, so the mouse handler treats the root
				// like a folder.
				string rmsName = m_modelUtil.GetRMSName((RMSElement)m_implementor);
				m_root = new TreeNode (rmsName, (int)imageIndex.classImage, (int)imageIndex.classImage);
				tvwAncestors.Nodes.Add (m_root);
				// The realized interfaces, then the abstract ancestors with the interfaces they
				// realize.
				addRealizationsToTree();
				// Needs m_interfaces, which addRealizationsToTree creates, because ancestors add
				// their interfaces to that folder and both folders are re-evaluated there.
				addGeneralizationsToTree();
			}
			catch (Exception e)
			{
				// A failure here leaves whatever part of the tree was already built; each add
				// method also reports and stops on its own errors.
				m_Reporter.Exception(e);
			}
		}

		/// <summary>
		/// Reports the no-realizations message through the reporter; the caller decides when that
		/// case applies.
		/// </summary>
		public void WarnOfNoRealizations()
		{
			m_Reporter.Information ("ImplementationForm.strNoRealizations");
		}

        /// <summary>
        /// Loads the layout and captions from the form's resources and wires the tree's MouseDown,
        /// the OK and Help clicks, and the form's KeyDown, Closing, SizeChanged and Activated
        /// events. KeyPreview lets F1 reach the form while the tree has focus. Cancel carries
        /// DialogResult.Cancel, so closing through it skips every change in Closing.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ImplementsForm));
            this.tvwAncestors = new System.Windows.Forms.TreeView();
            this.IconList = new System.Windows.Forms.ImageList(this.components);
            this.cbOk = new System.Windows.Forms.Button();
            this.cbCancel = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvwAncestors
            // 
            this.tvwAncestors.AccessibleDescription = ((string)(resources.GetObject("tvwAncestors.AccessibleDescription")));
            this.tvwAncestors.AccessibleName = ((string)(resources.GetObject("tvwAncestors.AccessibleName")));
            this.tvwAncestors.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tvwAncestors.Anchor")));
            this.tvwAncestors.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tvwAncestors.BackgroundImage")));
            this.tvwAncestors.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tvwAncestors.Dock")));
            this.tvwAncestors.Enabled = ((bool)(resources.GetObject("tvwAncestors.Enabled")));
            this.tvwAncestors.Font = ((System.Drawing.Font)(resources.GetObject("tvwAncestors.Font")));
            this.tvwAncestors.ImageIndex = ((int)(resources.GetObject("tvwAncestors.ImageIndex")));
            this.tvwAncestors.ImageList = this.IconList;
            this.tvwAncestors.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tvwAncestors.ImeMode")));
            this.tvwAncestors.Indent = ((int)(resources.GetObject("tvwAncestors.Indent")));
            this.tvwAncestors.ItemHeight = ((int)(resources.GetObject("tvwAncestors.ItemHeight")));
            this.tvwAncestors.Location = ((System.Drawing.Point)(resources.GetObject("tvwAncestors.Location")));
            this.tvwAncestors.Name = "tvwAncestors";
            this.tvwAncestors.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tvwAncestors.RightToLeft")));
            this.tvwAncestors.SelectedImageIndex = ((int)(resources.GetObject("tvwAncestors.SelectedImageIndex")));
            this.tvwAncestors.ShowRootLines = false;
            this.tvwAncestors.Size = ((System.Drawing.Size)(resources.GetObject("tvwAncestors.Size")));
            this.tvwAncestors.TabIndex = ((int)(resources.GetObject("tvwAncestors.TabIndex")));
            this.tvwAncestors.Text = resources.GetString("tvwAncestors.Text");
            this.tvwAncestors.Visible = ((bool)(resources.GetObject("tvwAncestors.Visible")));
            this.tvwAncestors.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvwAncestors_mouseDown);
            // 
            // IconList
            // 
            this.IconList.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.IconList.ImageSize = ((System.Drawing.Size)(resources.GetObject("IconList.ImageSize")));
            this.IconList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("IconList.ImageStream")));
            this.IconList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // cbOk
            // 
            this.cbOk.AccessibleDescription = ((string)(resources.GetObject("cbOk.AccessibleDescription")));
            this.cbOk.AccessibleName = ((string)(resources.GetObject("cbOk.AccessibleName")));
            this.cbOk.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbOk.Anchor")));
            this.cbOk.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbOk.BackgroundImage")));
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
            this.cbCancel.AccessibleDescription = ((string)(resources.GetObject("cbCancel.AccessibleDescription")));
            this.cbCancel.AccessibleName = ((string)(resources.GetObject("cbCancel.AccessibleName")));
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
            // buttonHelp
            // 
            this.buttonHelp.AccessibleDescription = ((string)(resources.GetObject("buttonHelp.AccessibleDescription")));
            this.buttonHelp.AccessibleName = ((string)(resources.GetObject("buttonHelp.AccessibleName")));
            this.buttonHelp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonHelp.Anchor")));
            this.buttonHelp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonHelp.BackgroundImage")));
            this.buttonHelp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonHelp.Dock")));
            this.buttonHelp.Enabled = ((bool)(resources.GetObject("buttonHelp.Enabled")));
            this.buttonHelp.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonHelp.FlatStyle")));
            this.buttonHelp.Font = ((System.Drawing.Font)(resources.GetObject("buttonHelp.Font")));
            this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
            this.buttonHelp.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonHelp.ImageAlign")));
            this.buttonHelp.ImageIndex = ((int)(resources.GetObject("buttonHelp.ImageIndex")));
            this.buttonHelp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonHelp.ImeMode")));
            this.buttonHelp.Location = ((System.Drawing.Point)(resources.GetObject("buttonHelp.Location")));
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonHelp.RightToLeft")));
            this.buttonHelp.Size = ((System.Drawing.Size)(resources.GetObject("buttonHelp.Size")));
            this.buttonHelp.TabIndex = ((int)(resources.GetObject("buttonHelp.TabIndex")));
            this.buttonHelp.Text = resources.GetString("buttonHelp.Text");
            this.buttonHelp.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonHelp.TextAlign")));
            this.buttonHelp.Visible = ((bool)(resources.GetObject("buttonHelp.Visible")));
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // ImplementsForm
            // 
            this.AcceptButton = this.cbOk;
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.CancelButton = this.cbCancel;
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
                                                                          this.buttonHelp,
                                                                          this.cbCancel,
                                                                          this.cbOk,
                                                                          this.tvwAncestors});
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.KeyPreview = true;
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "ImplementsForm";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.ShowInTaskbar = false;
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.Text = resources.GetString("$this.Text");
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ImplementationForm_KeyDown);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ImplementationForm_Closing);
            this.SizeChanged += new System.EventHandler(this.ImplementsForm_SizeChanged);
            this.Activated += new System.EventHandler(this.ImplementsForm_Activated);
            this.ResumeLayout(false);

        }

		/// <summary>
		/// Disposes the designer container, which owns IconList, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

        /// <summary>
        /// Keeps the tree's margins and each button's distance from the bottom-right corner. For
        /// example, if the form was 400 wide and cbOk.Left was 300, m_okayLocation.X is 100;
        /// widening the form to 500 moves cbOk.Left to 400.
        /// </summary>
        protected void ImplementsForm_SizeChanged(object sender, System.EventArgs e)
        {
            // Adjust the control dims
            tvwAncestors.Width = this.Width - m_difference.Width;
            tvwAncestors.Height = this.Height - m_difference.Height;
            cbOk.Left = this.Width - m_okayLocation.X;
            cbOk.Top = this.Height - m_okayLocation.Y;
            cbCancel.Left = this.Width - m_cancelLocation.X;
            cbCancel.Top = this.Height - m_cancelLocation.Y;
            buttonHelp.Left = this.Width - m_helpLocation.X;
            buttonHelp.Top = this.Height - m_helpLocation.Y;
        }

		/// <summary>
		/// Adds the list of generalizations to the tree.
		/// </summary>
		private void addGeneralizationsToTree ()
		{
			try
			{
				// The abstract-classes folder is added under the root after the interfaces folder,
				// so Closing visits interfaces first.
				m_abstractClasses = new TreeNode (m_abstractClassText, (int)imageIndex.folderImage, (int)imageIndex.folderImage);
				m_root.Nodes.Add (m_abstractClasses);
				RMSElements generalizations = m_abstractClassUtil.GetAbstractAncestorsOfClass (m_implementor);
				int genCount = generalizations.Count;
				foreach (IUMLClass generalization in generalizations)
				{
					TreeNode[] children = collectAbstractOperations (generalization);
					string rmsName = m_modelUtil.GetRMSName ((RMSElement)generalization);
					TreeNode newRoot = null;
					// collectAbstractOperations returns null when the ancestor has no abstract
					// members or fails, so the class node is built without children in that case.
					if (children == null)
					{
						newRoot = new TreeNode (rmsName, (int)imageIndex.checkedClassImage, (int)imageIndex.checkedClassImage);
					}
					else
					{
						newRoot = new TreeNode (rmsName, (int)imageIndex.checkedClassImage, (int)imageIndex.checkedClassImage, children);
					}
					m_abstractClasses.Nodes.Add (newRoot);
					// The Tag must be set before determineOperationsState, which chooses the
					// shaded class image from it and whose markNode call picks class images for
					// it.
					newRoot.Tag = generalization;
					determineOperationsState (newRoot);

					// Interfaces realized by an ancestor join the same interfaces folder as the
					// directly realized ones; m_interfaceList keeps an interface already shown
					// from appearing twice.
					RMSElements interfaces = m_intfUtil.GetInterfacesImplementedInClass (generalization);
					foreach (IUMLInterface intf in interfaces)
					{
						if (!m_interfaceList.Contains (intf))
						{
							addInterfaceToTree (intf);
							m_interfaceList.Add (intf);
						}
					}
				}
				// Both folders are re-evaluated because this loop may have added interface nodes
				// after addRealizationsToTree last set the interfaces folder state.
				determineSecondTierState (m_abstractClasses);
				determineSecondTierState (m_interfaces);
				m_abstractClasses.Expand();
				m_root.Expand();
			}
			catch (Exception eG)
			{
				m_Reporter.Exception(eG);
			}
		}
		/// <summary>
		/// This is where the adding an interface to the tree begins.  Methods called by this one contain
		/// the call to add parent interfaces.
		/// </summary>
		/// <param name="pIntf">The interface that is being added to the tree.</param>
		private void addInterfaceToTree(IUMLInterface pIntf)
		{
			// children is null only when collectInterfaceOperations caught an exception; an
			// interface with no members yields an empty array instead.
			TreeNode[] children = collectInterfaceOperations (pIntf);
			string rmsName = m_modelUtil.GetRMSName ((RMSElement)pIntf);
			TreeNode newRoot = (children == null) ? new TreeNode (rmsName, (int)imageIndex.checkedIntfImage, (int)imageIndex.checkedIntfImage) : new TreeNode (rmsName, (int)imageIndex.checkedIntfImage, (int)imageIndex.checkedIntfImage, children);
			// Set before determineOperationsState, which uses the Tag to pick the interface
			// images.
			newRoot.Tag = pIntf;
			m_interfaces.Nodes.Add (newRoot);
			determineOperationsState (newRoot);
		} 


		/// <summary>
		/// Adds the inplemented interfaces (not parent ones for already-implemented interfaces) to the tree.
		/// </summary>
		private void addRealizationsToTree()
		{
			try
			{
				// Creates m_interfaces, which addInterfaceToTree and addGeneralizationsToTree both
				// add to, so this must run first.
				m_interfaces = new TreeNode (m_interfacesText, (int)imageIndex.folderImage, (int)imageIndex.folderImage);
				m_root.Nodes.Add (m_interfaces);
				RMSElements realizations = m_intfUtil.GetInterfacesImplementedInClass (m_implementor);
				int count = realizations.Count;
				foreach (IUMLInterface intf in realizations)
				{
					// Interfaces added here are recorded first, so an ancestor that realizes the
					// same interface later does not add it again.
					if (!m_interfaceList.Contains (intf))
					{
						addInterfaceToTree (intf);
						m_interfaceList.Add (intf);
					}
				}
				determineSecondTierState (m_interfaces);
				m_interfaces.Expand();
				m_root.Expand();
			}
			catch (Exception eR)
			{
				m_Reporter.Exception(eR);
			}
		}

		/// <summary>
		/// Collects all the Operations that belong to an implemented interface.
		/// </summary>
		/// <param name="intf">The interface to retrieve the members of.</param>
		/// <returns>An array of TreeNodes that represent the operations/attributes on the interface.</returns>
		private TreeNode[] collectInterfaceOperations (IUMLInterface intf)
		{
			try
			{
				int itemsToCollect = 0;
				int repIndex;
				RMSElements operations = m_intfUtil.GetInterfaceMembers (intf);
				int opCount = operations.Count;
				// Every member gets a node, so the array is sized to the member count and never
				// trimmed.
				TreeNode[] retVal = new TreeNode[opCount];
				foreach (RMSElement op in operations)
				{
					string rmsName = m_modelUtil.GetRMSName (op);
					RMSElement implementation = m_intfUtil.GetMemberImplementionInClass (m_implementor, op);
					// Without an implementation the member starts unchecked. With one, a "VB"
					// model shows it read-only directly, while other models show it read-only only
					// when validateMemberName accepts the names; when it refuses, the relationship
					// has been removed and the member starts unchecked again.
					if (implementation != null)
					{
						IUMLModel model = m_modelUtil.GetContainingModel (m_implementor);
						string stereotype = m_modelUtil.GetModelStereotype (model);
						if (!stereotype.Equals ("VB"))
						{
							if (!validateMemberName (implementation, rmsName, op))
							{
								repIndex = (int)getUncheckedImageIndex (op);
							}
							else
							{
								repIndex = (int)getReadOnlyImageIndex (op);
							}
						}
						else
						{
							repIndex = (int)getReadOnlyImageIndex (op);
						}
					}
					else
					{
						repIndex = (int)getUncheckedImageIndex (op);
					}
					retVal[itemsToCollect] = new TreeNode (rmsName, repIndex, repIndex);
					// Read-only nodes are greyed; the mouse handler and Closing never check them,
					// and Closing only reads them to apply queued renames.
					if (isReadOnlyNode (retVal[itemsToCollect]))
					{
						retVal[itemsToCollect].ForeColor = Color.Gray;
					}
					// The Tag is the base member, not its implementation; markNode, the state
					// checks and Closing all read it.
					retVal[itemsToCollect].Tag = op;
					itemsToCollect++;
				}
				return retVal;
			}
			catch (Exception eR)
			{
				// On failure the interface node is shown without members.
				m_Reporter.Exception(eR);
				return null;
			}
		}

		private TreeNode[] collectAbstractOperations (IUMLClass pClass)
		{
			try
			{
				int itemsFilled = 0;
				RMSElements mems = m_abstractClassUtil.GetAbstractMembersOfClass (pClass);
				int count = mems.Count, imageIndex;
				// Returning null instead of an empty array is what makes addGeneralizationsToTree
				// build a childless class node.
				if (count == 0)
				{
					return null;
				}
				TreeNode[] retVal = new TreeNode[count];
				foreach (RMSElement op in mems)
				{
					// Only operations and attributes get nodes; any other kind of member is
					// skipped.
					if ((op is IUMLOperation) || (op is IUMLAttribute))
					{
						string rmsName = m_modelUtil.GetRMSName (op);
						RMSElement impl = m_abstractClassUtil.GetMemberImplementionInClass (m_implementor, op);
						if (impl != null)
						{
							// Unlike interface members, abstract members get the name check in
							// every model, including "VB" ones.
							if (validateMemberName (impl, rmsName, op))
							{
								imageIndex = (int)getReadOnlyImageIndex (op);
							}
							else
							{
								// When the name check fails the unchecked icon is taken from the
								// implementing member's kind.
								imageIndex = (int)getUncheckedImageIndex (impl);
							}
						}
						else
						{
							imageIndex = (int)getUncheckedImageIndex (op);
						}
						retVal[itemsFilled] = new TreeNode (rmsName, imageIndex, imageIndex);
						if (isReadOnlyNode (retVal[itemsFilled]))
						{
							retVal[itemsFilled].ForeColor = Color.Gray;
						}
						retVal[itemsFilled].Tag = op;
						itemsFilled++;
					}
				}
				// Trims the array when members were skipped. For example, 5 abstract members of
				// which 1 is neither an operation nor an attribute give itemsFilled 4, and a
				// 4-element copy is returned.
				if (itemsFilled < count)
				{
					TreeNode[] filled = new TreeNode[itemsFilled];
					Array.Copy (retVal, filled, itemsFilled);
					retVal = filled;
				}
				return retVal;
			}
			catch (Exception eG)
			{
				m_Reporter.Exception(eG);
				return null;
			}
		}

		/// <summary>
		/// Walks through the children of the node passed in and determines if the parent node should
		/// be checked, partially checked, or unchecked.
		/// </summary>
		/// <param name="parent">The parent node that needs to be updated.</param>
		private void determineOperationsState (TreeNode parent)
		{
			// mark stays true only if no child shows its unchecked icon, and partialMark becomes
			// true as soon as one child does not. Read-only children count as not unchecked, so a
			// node whose members are all read-only or checked becomes checked. With no children
			// mark stays true and the node is checked. For example, children unchecked, read-only
			// and checked give mark false and partialMark true, so the node is shaded.
			bool mark = true, partialMark = false;
			foreach (TreeNode node in parent.Nodes)
			{
				if (node.ImageIndex == (int)getUncheckedImageIndex ((RMSElement)node.Tag))
				{
					mark = false;
				}
				else
				{
					partialMark = true;
				}
			}
			if (mark)
			{
				markNode (parent, true, false);
			}
			else
			{
				if (partialMark)
				{
					// The shaded image is set only for interface or class tags; a node with any
					// other tag keeps its current image.
					if (parent.Tag is IUMLInterface)
					{
						parent.ImageIndex = (int)imageIndex.shadedIntfImage;
						parent.SelectedImageIndex = (int)imageIndex.shadedIntfImage;
					}
					else if (parent.Tag is IUMLClass)
					{
						parent.ImageIndex = (int)imageIndex.shadedClassImage;
						parent.SelectedImageIndex = (int)imageIndex.shadedClassImage;
					}
				}
				else
				{
					markNode (parent, false, false);
				}
			}
		}

		/// <summary>
		/// Determines the state of the second tier (the interfaces and abstract class folders) based
		/// on the state of its children.
		/// </summary>
		/// <param name="pNode">The folder to update.</param>
		private void determineSecondTierState (TreeNode pNode)
		{
			// Guards against a folder that was never created because an earlier add method failed.
			if (pNode == null)
			{
				return;
			}
			try
			{
				bool partialCheck = false, mark = true;
				// An empty folder is neither checked nor shaded and shows the plain folder icon.
				if (pNode.Nodes.Count == 0)
				{
					mark = false;
				}
				foreach (TreeNode node in pNode.Nodes)
				{
					// Any child that is not unchecked, including a shaded one, makes the folder at
					// least shaded; only children that are all fully checked make it checked. For
					// example, one checked and one shaded interface give a shaded folder.
					if ((node.ImageIndex != (int)imageIndex.uncheckedIntfImage) && 
						(node.ImageIndex != (int)imageIndex.uncheckedClassImage))
					{
						partialCheck = true;
					}
					if ((node.ImageIndex != (int)imageIndex.checkedIntfImage) &&
						(node.ImageIndex != (int)imageIndex.checkedClassImage))
					{
						mark = false;
					}
				}
				if (mark)
				{
					pNode.ImageIndex = (int)imageIndex.checkedFolderImage;
					pNode.SelectedImageIndex = (int)imageIndex.checkedFolderImage;
				}
				else if (partialCheck)
				{
					pNode.ImageIndex = (int)imageIndex.shadedFolderImage;
					pNode.SelectedImageIndex = (int)imageIndex.shadedFolderImage;
				}
				else
				{
					pNode.ImageIndex = (int)imageIndex.folderImage;
					pNode.SelectedImageIndex = (int)imageIndex.folderImage;
				}
			}
			catch (Exception eG)
			{
				m_Reporter.Exception(eG);
			}
		}

		/// <summary>
		/// Operations map to the operation icon and attributes with the "property" stereotype to
		/// the property icon. Every other attribute and any other element, such as an association,
		/// maps to the event icon. getUncheckedImageIndex and getReadOnlyImageIndex follow the same
		/// rules.
		/// </summary>
		private imageIndex getCheckedImageIndex (RMSElement pElement)
		{
			if (pElement is IUMLOperation)
			{
				return imageIndex.checkedOpImage;
			}
			if (pElement is IUMLAttribute)
			{
				string stereotype = m_modelUtil.GetStereotype (pElement);
				if (stereotype == "property")
				{
					return imageIndex.checkedPropertyImage;
				}
				else
				{
					return imageIndex.checkedEventImage;
				}
			}
			return imageIndex.checkedEventImage;
		}

		private imageIndex getUncheckedImageIndex (RMSElement pElement)
		{
			if (pElement is IUMLOperation)
			{
				return imageIndex.uncheckedOpImage;
			}
			if (pElement is IUMLAttribute)
			{
				string stereotype = m_modelUtil.GetStereotype (pElement);
				if (stereotype == "property")
				{
					return imageIndex.uncheckedPropertyImage;
				}
				else
				{
					return imageIndex.uncheckedEventImage;
				}
			}
			return imageIndex.uncheckedEventImage;
		}

		private imageIndex getReadOnlyImageIndex (RMSElement pElement)
		{
			if (pElement is IUMLOperation)
			{
				return imageIndex.readOnlyOpImage;
			}
			if (pElement is IUMLAttribute)
			{
				string stereotype = m_modelUtil.GetStereotype (pElement);
				if (stereotype == "property")
				{
					return imageIndex.readOnlyPropertyImage;
				}
				else
				{
					return imageIndex.readOnlyEventImage;
				}
			}
			return imageIndex.readOnlyEventImage;
		}

		/// <summary>
		/// Determines if a node is set to read only status or not.
		/// </summary>
		/// <param name="pNode">The node to check</param>
		/// <returns>True if the node is read only, false if not.</returns>
		private bool isReadOnlyNode (TreeNode pNode)
		{
			// 18, 9 and 15 are the readOnlyEventImage, readOnlyOpImage and readOnlyPropertyImage
			// values of the enum.
			bool retVal = ((pNode.ImageIndex == 18) || (pNode.ImageIndex == 9)|| 
				(pNode.ImageIndex == 15));
			return retVal;
		}


		private void markNode (TreeNode nodeToCheck, bool checkIt, bool isOp)
		{
			try
			{
				int checkImage, uncheckImage;
				// Member tags use the icon for their kind, interface tags the interface icons, and
				// any other tag, including a class or none, the class icons.
				if ((nodeToCheck.Tag is IUMLOperation) ||
					(nodeToCheck.Tag is IUMLAttribute) ||
					(nodeToCheck.Tag is IUMLAssociation))
				{
					checkImage = (int)getCheckedImageIndex ((RMSElement)nodeToCheck.Tag);
					uncheckImage = (int)getUncheckedImageIndex ((RMSElement)nodeToCheck.Tag);
				} 
				else if (nodeToCheck.Tag is IUMLInterface)
				{
					checkImage = (int)imageIndex.checkedIntfImage;
					uncheckImage = (int)imageIndex.uncheckedIntfImage;
				}
				else 
				{
					checkImage = (int)imageIndex.checkedClassImage;
					uncheckImage = (int)imageIndex.uncheckedClassImage;
				}
				if (checkIt)
				{
					nodeToCheck.ImageIndex = checkImage;
					nodeToCheck.SelectedImageIndex = checkImage;
				}
				else
				{
					nodeToCheck.ImageIndex = uncheckImage;
					nodeToCheck.SelectedImageIndex = uncheckImage;
				}
			}
			catch (Exception eM)
			{
				m_Reporter.Exception(eM);
			}
		}

		/// <summary>
		/// Constructs the canonical name of a member in case (only for VB implementors) an adjusted name is needed.
		/// </summary>
		/// <param name="pIntf">The interface being implemented.</param>
		/// <param name="pOperation">The operation that the implementor is trying to implement.</param>
		/// <returns>The canonical name of the operation.</returns>
		private string constructCanonicalName (RMSElement pIntf, RMSElement pOperation)
		{
			// Joins the two names with an underscore; for example interface "IShape" and operation
			// "Draw" give "IShape_Draw". Returns null if reading a name fails.
			string retVal = null;
			try
			{
				string intfName = m_modelUtil.GetRMSName (pIntf);
				string opName = m_modelUtil.GetRMSName (pOperation);
				retVal = intfName + "_" + opName;
			}
			catch (Exception eM)
			{
				m_Reporter.Exception(eM);
			}
			return retVal;
		}

		private bool validateMemberName (RMSElement pImplementingMember, string pBaseName,
			RMSElement pBaseMember)
		{
			// Returns true when the names already match or when the difference is queued for
			// renaming. It returns false, after removing the relationship between the base and
			// implementing members, only when the implementation realizes more than one member and
			// one of them already has the implementation's own name. For example, implementor
			// "Paint" realizing only "Draw" is queued so that OK renames it to "Draw", and "Paint"
			// is added to m_OperationNames.
			bool retVal = true;
			string implName = m_modelUtil.GetRMSName (pImplementingMember);
			if (!implName.Equals (pBaseName))
			{
				RMSElements reals = m_intfUtil.GetMembersRealizedByImplementation (pImplementingMember);
				if (reals.Count > 1)
				{
					foreach (IUMLOperation op in reals)
					{
						string repName = m_modelUtil.GetRMSName (op);
						if (repName == implName)
						{
							retVal = false;
							m_modelUtil.RemoveRelationship (pBaseMember, (IUMLNamedModelElement)pImplementingMember);
							return retVal;
						}
					}
				}
				m_baseToImplementorMap.Add (pBaseMember, pImplementingMember);
				m_memberNamesToUpdate.Add (pImplementingMember, pBaseName);
				if (m_OperationNames == null)
				{
					m_OperationNames = implName;
				}
				else
				{
					m_OperationNames = m_OperationNames + ", " + implName;
				}
			}
			return retVal;
		}

		protected void ShowHelp(string pStrContextId)
		{
			try
			{
				// Help goes through the model assistant manager from the rte passed to Initialize;
				// failures are reported, not thrown.
				IModelAssistantManager modelAssistantManager = m_rte.Services.ModelAssistantManager;
				modelAssistantManager.DisplayHelp(pStrContextId);
			}
			catch (Exception e)
			{
                m_Reporter.Exception(e);
			}
		}

		/// <summary>
		/// Warns the user that attributes and operations with different names than the members on the
		/// interfaces just realized will have their names updated.
		/// </summary>
		protected void warnAboutNameUpdates()
		{
			// Zero queued renames shows nothing; one uses the singular message and more use the
			// plural one, each with the comma-separated names.
			int memberCount = m_memberNamesToUpdate.Count;
			if (memberCount == 0)
			{
				return;
			}
			else if (memberCount == 1)
			{
				m_Reporter.Information ("ImplementationForm.strMethodNameUpdate", m_OperationNames);
			}
			else
			{
				m_Reporter.Information ("ImplementationForm.strMethodNameUpdatePlural", m_OperationNames);
			}
		}

		private bool promptUserAboutOperationNameMatch (string pIntfMember, string pClassMember)
		{
			DialogResult res = m_Reporter.Question ("ImplementationForm.strNameCollision", pIntfMember, pClassMember);
			// Only a No answer refuses; any other result counts as agreement.
			if (res == DialogResult.No)
			{
				return false;
			}
			else
			{
				return true;
			}
		}

		/// <summary>
		/// Returns the first class member that clashes with the member to add, or null. Members of
		/// the same kind are compared by the interface utility, with the proposed canonical name in
		/// "VB" models. Members of different kinds clash only on plain name equality with the
		/// proposed name, which in "VB" models is the canonical name. For example, adding
		/// IShape.Draw in a "VB" model proposes "IShape_Draw", so a class attribute named
		/// "IShape_Draw" collides.
		/// </summary>
		private RMSElement getNameCollidingMember (RMSElements pMembersInClass, RMSElement pMemberToAdd, bool isVB, string pProposedName)
		{
			RMSElement collidee = null;
			IUMLModel model = m_modelUtil.GetContainingModel (m_implementor);
			foreach (RMSElement member in pMembersInClass)
			{
				string memberName = m_modelUtil.GetRMSName (member);
				string proposedName = m_modelUtil.GetRMSName (pMemberToAdd);
				if (isVB)
				{
					proposedName = pProposedName;
				}
				if (((member is IUMLAttribute) && (pMemberToAdd is IUMLAttribute)) || ((member is IUMLOperation) && (pMemberToAdd is IUMLOperation) || ((member is IUMLAssociation) && (pMemberToAdd is IUMLAssociation))))
				{
					if (isVB)
					{
						if (m_intfUtil.DoMembersCollideWithNameChange (pMemberToAdd, pProposedName, member))
						{
							collidee = member;
							break;
						}
					}
					else if (m_intfUtil.DoMemberNamesCollide (member, pMemberToAdd))
					{
						collidee = member;
						break;
					}
				}
				else if (proposedName == memberName)
				{
					collidee = member;
					break;
				}
			}
			return collidee;
		}

		private void illegalNameCollision (string pName1, string pName2)
		{
			// Reported as an error; the caller then cancels the close.
			m_Reporter.ErrorMessage ("ImplementationForm.strIllegalNameCollision", pName1, pName2);
		}

		/// <summary>
		/// Updates the implementation based on what the user has selected.  This means auto-adding implementations
		/// and updating the names of members whose names differ from the realized members.
		/// </summary>
		private void ImplementationForm_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
				// Cancel and any other close leave the model untouched.
				if (this.DialogResult == System.Windows.Forms.DialogResult.OK)
				{
					IUMLModel model = m_modelUtil.GetContainingModel (m_implementor);
					string stereotype = m_modelUtil.GetModelStereotype (model);
					ArrayList checkedOps = new ArrayList();
					ArrayList nodesToModify = new ArrayList();
					// Read once, before any implementation is added, so collisions are checked
					// only against members the class had when OK was pressed.
					RMSElements members = m_modelUtil.GetNonimplementingClassMembers (m_implementor);
					bool isVB = stereotype == "VB";	
					// Iterate the top level folders (the implementing class in the case of an outright implementation
					// is just a node
					foreach (TreeNode node in m_root.Nodes)
					{
						// Now we have folder level
						foreach (TreeNode parent in node.Nodes)
						{
							// the interface or folder level
							if (parent.Tag is IUMLClassifier)
							{
								IUMLClassifier intf = (IUMLClassifier)parent.Tag;
								foreach (TreeNode nChild in parent.Nodes)
								{
									// Checked state is read back from the icon that
									// getCheckedImageIndex gives for the member's kind.
									if (nChild.ImageIndex == (int)getCheckedImageIndex ((RMSElement)nChild.Tag))
									{
										string canonicalName = "";
										if (isVB)
										{
											canonicalName = constructCanonicalName ((RMSElement)intf, (RMSElement)nChild.Tag);
										}
										RMSElement collidee = getNameCollidingMember (members, (RMSElement)nChild.Tag, isVB, canonicalName);
										if (collidee != null)
										{
											string roleAName = m_modelUtil.GetRMSName ((RMSElement)intf) + "." + m_modelUtil.GetRMSName ((RMSElement)nChild.Tag);
											// A same-kind clash can proceed with the user's
											// consent, except attributes whose stereotypes differ.
											// A clash with a different kind is always an error.
											// Setting e.Cancel keeps the dialog open with the tree
											// unchanged.
											if (((collidee is IUMLOperation) && (nChild.Tag is IUMLOperation)) ||
												((collidee is IUMLAttribute) && (nChild.Tag is IUMLAttribute)) ||
												((collidee is IUMLAssociation) && (nChild.Tag is IUMLAssociation)))
											{
												if (collidee is IUMLAttribute)
												{
													IUMLAttribute memberAttr = (IUMLAttribute)collidee;
													IUMLAttribute nodeAttr = (IUMLAttribute)nChild.Tag;
													if (m_modelUtil.GetStereotype ((RMSElement)nodeAttr) != 
														m_modelUtil.GetStereotype ((RMSElement)memberAttr))
													{
														string memberName = m_modelUtil.GetRMSName (collidee);
														illegalNameCollision (memberName, roleAName);
														e.Cancel = true;
														return;
													}
												}
												string roleBName = m_modelUtil.GetRMSName ((RMSElement)m_implementor)
													+ "." + m_modelUtil.GetRMSName (collidee);
												if (!promptUserAboutOperationNameMatch (roleAName, roleBName))
												{
													e.Cancel = true;
													return;
												}
											}
											else
											{
												string collideeName = m_modelUtil.GetRMSName (collidee);
												illegalNameCollision (collideeName, roleAName);
												e.Cancel = true;
												return;
											}
										}
										checkedOps.Add (nChild);
									}
									else if (isReadOnlyNode (nChild))
									{
										// baseOp holds the implementing member mapped from this
										// read-only base member; it is queued only when a rename
										// was recorded for it.
										object baseOp = m_baseToImplementorMap[nChild.Tag];
										if (baseOp != null)
										{
											object replaced = m_memberNamesToUpdate[baseOp];
											if (replaced != null)
											{
												nodesToModify.Add (baseOp);
											}
										}
									}
								}
							}
						}
						// Runs once per folder, so if the scan of a later folder cancels the
						// close, implementations from the earlier folder have already been added.
						foreach (TreeNode nIm in checkedOps)
						{
							RMSElement tIm = (RMSElement)nIm.Tag;
							// Members under an interface node use the interface utility and, in
							// "VB" models, the canonical name. Members under an abstract class
							// node use the abstract class utility.
							if (nIm.Parent.Tag is IUMLInterface)
							{
								IUMLInterface intf = (IUMLInterface)nIm.Parent.Tag;
								if (stereotype.Equals ("VB"))
								{
									// The canonical name is the name that would need to be used if a member
									// was already in place with the soon to be assigned name.
									string canonicalName = constructCanonicalName ((RMSElement)intf, tIm);
									bool isAttr = tIm is IUMLAttribute;
									m_intfUtil.AddImplementationInClass (m_implementor, tIm, canonicalName, isAttr);
								}
								else
								{
									m_intfUtil.AddImplementationInClass (m_implementor, tIm, true);
								}
							}
							else
							{
								m_abstractClassUtil.AddImplementationInClass (m_implementor, tIm, true);
							}
						}
						// Cleared so the next folder does not add the same members again.
						checkedOps.Clear();
					}
					// Renames run only after every folder passed its checks, since each cancel
					// path returns before this loop.
					foreach (RMSElement element in nodesToModify)
					{
						string name = (string)m_memberNamesToUpdate[element];
						m_modelUtil.SetRMSName(element, name);
					}
				}
			}
			catch (Exception eP)
			{
				// An exception is reported and the close still proceeds, since Cancel is not set.
				m_Reporter.Exception(eP);
			}
		}

		protected void tvwAncestors_mouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// GetNodeAt returns null for clicks on empty space, which are ignored.
			TreeNode clickedNode = tvwAncestors.GetNodeAt(e.X, e.Y);
			if (clickedNode != null)
			{
				Rectangle rectNodeBounds = clickedNode.Bounds;
				if ((clickedNode.Tag is IUMLOperation) || (clickedNode.Tag is IUMLInterface) ||
					(clickedNode.Tag is IUMLClass) || (clickedNode.Tag is IUMLAttribute) ||
					(clickedNode.Tag is IUMLAssociation))
				{
					// Treats a click 25 to 39 pixels left of the label's bounds as a click on the
					// state icon. For example, Bounds.X 60 and a click at x 30 give 30, which
					// toggles; a click at x 50 gives 10, which does nothing.
					if (((rectNodeBounds.X - e.X) > 24) && ((rectNodeBounds.X - e.X) < 40))
					{
						if ((clickedNode.Tag is IUMLInterface) || (clickedNode.Tag is IUMLClass))
						{
							// A shaded or unchecked classifier becomes fully checked, and a
							// checked one becomes unchecked; read-only members keep their state.
							bool mark = !((clickedNode.ImageIndex == (int)imageIndex.checkedIntfImage) || 
								(clickedNode.ImageIndex == (int)imageIndex.checkedClassImage));
							foreach (TreeNode child in clickedNode.Nodes)
							{
								if (!isReadOnlyNode (child))
								{
									markNode (child, mark, true);
								}
							}
							determineOperationsState (clickedNode);
						}
						else if (!isReadOnlyNode (clickedNode))
						{
							bool mark = !(clickedNode.ImageIndex == (int)getCheckedImageIndex ((RMSElement)(clickedNode.Tag)));
							markNode (clickedNode, mark, true);
							determineOperationsState (clickedNode.Parent);
						}
						// Both folders are recomputed after any toggle because a member change can
						// alter either folder's icon.
						determineSecondTierState (m_interfaces);
						determineSecondTierState (m_abstractClasses);
						return;
					}
				}
				else if (((rectNodeBounds.X - e.X) > 24) && ((rectNodeBounds.X - e.X) < 40))
				{
					// For nodes without a model Tag, such as the folders, every non-read-only
					// grandchild gets the same new state and each child and the clicked node are
					// recomputed.
					bool mark = !(clickedNode.ImageIndex == (int)imageIndex.checkedFolderImage);
					foreach (TreeNode child in clickedNode.Nodes)
					{
						foreach (TreeNode subChild in child.Nodes)
						{
							if (!isReadOnlyNode (subChild))
							{
								markNode (subChild, mark, true);
							}
						}
						determineOperationsState (child);
					}
					determineSecondTierState (clickedNode);				
				}
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			// Both the Help button and F1 open help for the same context id.
			ShowHelp (strContextId);
		}

        private void ImplementationForm_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Reaches the form even when the tree has focus because KeyPreview is set.
            if (e.KeyCode == System.Windows.Forms.Keys.F1)
            {
                ShowHelp(strContextId);
            }
        }

		private void ImplementsForm_Activated(object sender, System.EventArgs e)
		{
			if (m_firstActivation)
			{
				// Runs on the first activation only, after Initialize has collected the names to
				// update.
				warnAboutNameUpdates();
				m_firstActivation = false;
			}
		}

		private void cbOk_Click(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog and makes Closing apply the changes.
			this.DialogResult = System.Windows.Forms.DialogResult.OK;
		}
	}
}

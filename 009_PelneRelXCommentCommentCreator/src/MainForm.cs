/*
 * Hosts the main MDI window of the comment editor: a menu bar, a toolbar rebuilt for the selected
 * tree node, an XTreeView docked on the left, and at most one ItemViewer child window per
 * qualified name. Tree clicks and selections go through XNodeView_NodeMouseClick or
 * XNodeView_AfterSelect into FocustoNode, which fills the toolbar with buttons that call back into
 * XNodeView.OnMenuItemDown with an operation code. openForms maps qualified names to open viewers
 * and is kept in step with the Windows menu by OpenForView, OnChildFormClose and the
 * XInstanceManager watcher callbacks. The repository path is stored in the Tag of
 * tsmiCurrentRepositoryFile, and together with autoSave it decides whether saving, toggling
 * auto-save and closing the form write the repository or first ask the user.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using PelneRel.XComment.CommentCreator.Specialized;

namespace PelneRel.XComment.CommentCreator
{
		public class MainForm : System.Windows.Forms.Form, PelneRel.XComment.Core.IXItemWatcher
		{
				#region Variables
				/// <summary>
				/// Open viewers keyed by the item's qualified name; OpenForView adds entries, and
				/// OnChildFormClose, OnRemoveItem and OnRenameItem remove them, so a key is present
				/// only while its window is open.
				/// </summary>
				private Dictionary<String, ItemViewer> openForms = new Dictionary<string, ItemViewer>();
				/// <summary>
				/// Required designer variable.
				/// </summary>
				private System.ComponentModel.IContainer components;
				private System.Windows.Forms.MenuStrip _msMenu;
				private System.Windows.Forms.ToolStripMenuItem tsmiFunctionQNCalculation;
				private ToolStripMenuItem tsmiExit;
				private ToolStripMenuItem tsmiObjects;
				private ToolStripMenuItem tsmiRootNamespace;
				private ToolStripMenuItem tsmiNewNamespace;
				private ToolStripMenuItem tsmiNewClass;
				private ToolStripMenuItem tsmiNewFunction;
				private ToolStripMenuItem tsmiNewDataMember;
				private ToolStripMenuItem tsmiFile;
				private ToolStripMenuItem tsmiDocumentation;
				private ToolStripMenuItem tsmiCreateHelpPages;
				private ToolStripMenuItem tsmiAbout;
				private ToolStripMenuItem tsmiLoadRepository;
				private ToolStripMenuItem tsmiHash;
				private ToolStripMenuItem tsmiRepository;
				private ToolStripMenuItem tsmiCurrentRepositoryFile;
				private ToolStripMenuItem tsmiAutoSave;
				private ToolStripMenuItem tsmiSaveAll;
				private ToolStripMenuItem tsmiImportSolution;
				private ToolStripMenuItem tsmiCopyItemHash;
				private ToolStripMenuItem tsmiCopyItemQualifiedName;
				private ToolStripMenuItem tsmiWindows;
				private ToolStripMenuItem tsmiCloseAll;
				private ToolStripMenuItem tsmiPreviewXSL;
				private ToolStripSeparator toolStripSeparator2;
				private ToolStripSeparator toolStripSeparator1;
				private ToolStripSeparator toolStripSeparator3;
				private ToolStripSeparator toolStripSeparator5;
				private ToolStripSeparator toolStripSeparator4;
				private ToolStripSeparator toolStripSeparator6;
				private XTreeView XNodeView;
				private ToolStrip tsToolbar;
				/// <summary>
				/// When true, viewers opened by OpenForView get the repository path, and closing
				/// the form saves the repository; SetAutoExport turns it on whenever a repository
				/// file is chosen.
				/// </summary>
				private bool autoSave = false;
				/// <summary>
				/// The read-only qualified-name box currently at the end of the toolbar, kept so
				/// tsToolbar_SizeChanged can stretch it; set to null whenever the toolbar is
				/// cleared so a stale box is never resized.
				/// </summary>
				private ToolStripTextBox tsTextBox;
				/// <summary>
				/// Created once in the constructor as an MDI child and reused; FocustoNode feeds it
				/// the selected item, and the selection handlers reset it to null.
				/// </summary>
				private XSLTransformPreviewForm previewForm;
				/// <summary>
				/// Created once in the constructor and only exposed through
				/// UpdateQualifiedNameForm; unlike previewForm it is not given this form as MDI
				/// parent.
				/// </summary>
				private UpdateQNForm updateQNForm;
				#endregion
				#region Properties
				/// <summary>
				/// Setting this updates the tick image as well as the flag, unlike ToggleAutoSave,
				/// which also refuses to change anything while no repository file is set.
				/// </summary>
				public bool AutoSave
				{
						get { return autoSave; }
						set
						{
								autoSave = value;
								if (autoSave)
								{
										tsmiAutoSave.Image = Images.TickOK;
								}
								else
								{
										tsmiAutoSave.Image = Images.TickCancel;
								}
						}
				}
				/// <summary>
				/// Exposes the single UpdateQNForm instance made in the constructor, so callers
				/// share one window instead of creating their own.
				/// </summary>
				public UpdateQNForm UpdateQualifiedNameForm
				{
						get { return updateQNForm; }
				}
				public XSLTransformPreviewForm PreviewForm
				{
						get { return previewForm; }
				}
				#endregion
				#region Constructors
				#region MainForm
				/// <summary>
				/// Builds the designer layout first, because every step below uses controls and
				/// XNodeView that InitializeComponent creates.
				/// </summary>
				public MainForm()
				{
						//
						// Required for Windows Form Designer support
						//
						InitializeComponent();

						// Registers this form with the shared instance manager so the
						// IXItemWatcher callbacks at the end of the class fire when items are
						// removed or renamed.
						PelneRel.XComment.Core.XInstanceManager.Instance.RegisterWatcher(this);
						// The editors' shared menu is made now, so its object links follow every item added or loaded.
						GlobalContextMenuStrip editorMenu = GlobalContextMenuStrip.Instance;

						// The preview window is made once and hidden until PreviewXSL shows it, so
						// its state survives between uses.
						previewForm = new XSLTransformPreviewForm();
						previewForm.MdiParent = this;
						previewForm.Icon = Icon.FromHandle(AppImages.Preview.GetHicon());

						updateQNForm = new UpdateQNForm();
						updateQNForm.Icon = Icon.FromHandle(AppImages.Edit.GetHicon());

						// With nothing selected yet, the toolbar starts with only the Add Root
						// Namespace button, the same state the selection handlers restore when no
						// node is given.
						tsToolbar.Items.Add(NewToolbarItem("Add Root Namespace", Images.Namespace, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RootNamespace));

						tsmiNewNamespace.Image = Images.Namespace;
						tsmiNewNamespace.ImageTransparentColor = Color.Magenta;
						tsmiRootNamespace.Image = Images.Namespace;
						tsmiRootNamespace.ImageTransparentColor = Color.Magenta;
						tsmiNewFunction.Image = Images.PublicFunction;
						tsmiNewFunction.ImageTransparentColor = Color.Magenta;
						tsmiNewDataMember.Image = Images.PublicDataMember;
						tsmiNewDataMember.ImageTransparentColor = Color.Magenta;
						tsmiNewClass.Image = Images.PublicClass;
						tsmiNewClass.ImageTransparentColor = Color.Magenta;
						tsmiImportSolution.Image = Images.VSSolution.ToBitmap();
						tsmiHash.Image = Images.Calculate;
						tsmiCreateHelpPages.Image = Images.Book;
						tsmiLoadRepository.Image = Images.MultiTable;
						tsmiCurrentRepositoryFile.Image = Images.Export;
						tsmiAutoSave.Image = Images.TickCancel;
						tsmiExit.Image = Images.Cancel;

						// The tree raises OpenForView to open an item's viewer and NodeRemoved to
						// reset the toolbar after a node is deleted.
						XNodeView.OpenForView += new OpenForViewDelegate(OpenForView);
						XNodeView.NodeRemoved += new NodeRemovedDelegate(NodeRemoved);
				}
				#endregion
				#endregion
				#region Methods
				#region Dispose
				/// <summary>
				/// Clean up any resources being used.
				/// </summary>
				protected override void Dispose(bool disposing)
				{
						// Components are only disposed on an explicit Dispose call; from a
						// finalizer only the base class runs.
						if (disposing)
						{
								if (components != null)
								{
										components.Dispose();
								}
						}
						base.Dispose(disposing);
				}
				#endregion
				#region InitializeComponent
				/// <summary>
				/// Required method for Designer support - do not modify
				/// the contents of this method with the code editor.
				/// </summary>
				private void InitializeComponent()
				{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this._msMenu = new System.Windows.Forms.MenuStrip();
            this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLoadRepository = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiImportSolution = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiRepository = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCurrentRepositoryFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAutoSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSaveAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiObjects = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiRootNamespace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewNamespace = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewClass = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewFunction = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewDataMember = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDocumentation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCreateHelpPages = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiHash = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyItemHash = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiCopyItemQualifiedName = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiFunctionQNCalculation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPreviewXSL = new System.Windows.Forms.ToolStripMenuItem();
            this.tsToolbar = new System.Windows.Forms.ToolStrip();
            this.XNodeView = new PelneRel.XComment.CommentCreator.Specialized.XTreeView(this);
            this.tsmiCloseAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this._msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // _msMenu
            // 
            this._msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiObjects,
            this.tsmiDocumentation,
            this.tsmiWindows,
            this.tsmiAbout});
            this._msMenu.Location = new System.Drawing.Point(0, 0);
            this._msMenu.Name = "_msMenu";
            this._msMenu.Size = new System.Drawing.Size(1200, 24);
            this._msMenu.TabIndex = 1;
            this._msMenu.Text = "menuStrip1";
            // 
            // tsmiFile
            // 
            this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiLoadRepository,
            this.toolStripSeparator1,
            this.tsmiImportSolution,
            this.toolStripSeparator5,
            this.tsmiRepository,
            this.toolStripSeparator3,
            this.tsmiExit});
            this.tsmiFile.Name = "tsmiFile";
            this.tsmiFile.Size = new System.Drawing.Size(35, 20);
            this.tsmiFile.Text = "&File";
            // 
            // tsmiLoadRepository
            // 
            this.tsmiLoadRepository.Name = "tsmiLoadRepository";
            this.tsmiLoadRepository.Size = new System.Drawing.Size(192, 22);
            this.tsmiLoadRepository.Text = "&Load Repository";
            this.tsmiLoadRepository.Click += new System.EventHandler(this.MenuItemClick);
            this.tsmiLoadRepository.ShortcutKeys = Keys.Alt | Keys.L;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(189, 6);
            // 
            // tsmiImportSolution
            // 
            this.tsmiImportSolution.Name = "tsmiImportSolution";
            this.tsmiImportSolution.Size = new System.Drawing.Size(192, 22);
            this.tsmiImportSolution.Text = "Import &Solution";
            this.tsmiImportSolution.Click += new System.EventHandler(this.MenuItemClick);
            this.tsmiImportSolution.ShortcutKeys = Keys.Alt | Keys.I;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(189, 6);
            // 
            // tsmiRepository
            // 
            this.tsmiRepository.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCurrentRepositoryFile,
            this.tsmiAutoSave,
            this.tsmiSaveAll});
            this.tsmiRepository.Name = "tsmiRepository";
            this.tsmiRepository.Size = new System.Drawing.Size(192, 22);
            this.tsmiRepository.Text = "&Repository";
            // 
            // tsmiCurrentRepositoryFile
            // 
            this.tsmiCurrentRepositoryFile.Name = "tsmiCurrentRepositoryFile";
            this.tsmiCurrentRepositoryFile.Size = new System.Drawing.Size(184, 22);
            this.tsmiCurrentRepositoryFile.Text = "&Current Repository: ";
            this.tsmiCurrentRepositoryFile.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiAutoSave
            // 
            this.tsmiAutoSave.Name = "tsmiAutoSave";
            this.tsmiAutoSave.Size = new System.Drawing.Size(184, 22);
            this.tsmiAutoSave.Text = "&Auto Save";
            this.tsmiAutoSave.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiSaveAll
            // 
            this.tsmiSaveAll.Name = "tsmiSaveAll";
            this.tsmiSaveAll.Size = new System.Drawing.Size(184, 22);
            this.tsmiSaveAll.Text = "&Save All";
            this.tsmiSaveAll.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(189, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(192, 22);
            this.tsmiExit.Text = "&Exit";
            this.tsmiExit.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiObjects
            // 
            this.tsmiObjects.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRootNamespace,
            this.tsmiNewNamespace,
            this.tsmiNewClass,
            this.tsmiNewFunction,
            this.tsmiNewDataMember});
            this.tsmiObjects.Name = "tsmiObjects";
            this.tsmiObjects.Size = new System.Drawing.Size(102, 20);
            this.tsmiObjects.Text = "Add &New Objects";
            // 
            // tsmiRootNamespace
            // 
            this.tsmiRootNamespace.Name = "tsmiRootNamespace";
            this.tsmiRootNamespace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
            this.tsmiRootNamespace.Size = new System.Drawing.Size(235, 22);
            this.tsmiRootNamespace.Text = "Add Root Namespace";
            this.tsmiRootNamespace.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiNewNamespace
            // 
            this.tsmiNewNamespace.Name = "tsmiNewNamespace";
            this.tsmiNewNamespace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F2)));
            this.tsmiNewNamespace.Size = new System.Drawing.Size(235, 22);
            this.tsmiNewNamespace.Text = "Add New Namespace";
            this.tsmiNewNamespace.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiNewClass
            // 
            this.tsmiNewClass.Name = "tsmiNewClass";
            this.tsmiNewClass.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
            this.tsmiNewClass.Size = new System.Drawing.Size(235, 22);
            this.tsmiNewClass.Text = "Add New Class";
            this.tsmiNewClass.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiNewFunction
            // 
            this.tsmiNewFunction.Name = "tsmiNewFunction";
            this.tsmiNewFunction.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.tsmiNewFunction.Size = new System.Drawing.Size(235, 22);
            this.tsmiNewFunction.Text = "Add New Function";
            this.tsmiNewFunction.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiNewDataMember
            // 
            this.tsmiNewDataMember.Name = "tsmiNewDataMember";
            this.tsmiNewDataMember.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F5)));
            this.tsmiNewDataMember.Size = new System.Drawing.Size(235, 22);
            this.tsmiNewDataMember.Text = "Add New Data Member";
            this.tsmiNewDataMember.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiDocumentation
            // 
            this.tsmiDocumentation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCreateHelpPages,
            this.toolStripSeparator2,
            this.tsmiCopyItemHash,
            this.tsmiCopyItemQualifiedName,
            this.toolStripSeparator6,
            this.tsmiHash,
            this.tsmiFunctionQNCalculation,
            this.tsmiPreviewXSL});
            this.tsmiDocumentation.Name = "tsmiDocumentation";
            this.tsmiDocumentation.Size = new System.Drawing.Size(91, 20);
            this.tsmiDocumentation.Text = "&Documentation";
            // 
            // tsmiCreateHelpPages
            // 
            this.tsmiCreateHelpPages.Name = "tsmiCreateHelpPages";
            this.tsmiCreateHelpPages.Size = new System.Drawing.Size(246, 22);
            this.tsmiCreateHelpPages.Text = "&Create Help Pages";
            this.tsmiCreateHelpPages.Click += new System.EventHandler(this.MenuItemClick);
            this.tsmiCreateHelpPages.ShortcutKeys = Keys.Alt | Keys.Space;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(243, 6);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(243, 6);
            // 
            // tsmiHash
            // 
            this.tsmiHash.Name = "tsmiHash";
            this.tsmiHash.Size = new System.Drawing.Size(246, 22);
            this.tsmiHash.Text = "&Hash";
            this.tsmiHash.Click += new System.EventHandler(this.MenuItemClick);
            this.tsmiHash.ShortcutKeys = Keys.Alt | Keys.H;
            // 
            // tsmiCopyItemHash
            // 
            this.tsmiCopyItemHash.Name = "tsmiCopyItemHash";
            this.tsmiCopyItemHash.ShortcutKeys = Keys.Alt | Keys.W;
            this.tsmiCopyItemHash.Size = new System.Drawing.Size(246, 22);
            this.tsmiCopyItemHash.Text = "Copy &Item Hash";
            this.tsmiCopyItemHash.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiCopyItemQualifiedName
            // 
            this.tsmiCopyItemQualifiedName.Name = "tsmiCopyItemQualifiedName";
            this.tsmiCopyItemQualifiedName.ShortcutKeys = Keys.Alt | Keys.Q;
            this.tsmiCopyItemQualifiedName.Size = new System.Drawing.Size(246, 22);
            this.tsmiCopyItemQualifiedName.Text = "Copy Item Qualified Name";
            this.tsmiCopyItemQualifiedName.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiFunctionQNCalculation
            // 
            this.tsmiFunctionQNCalculation.Name = "tsmiFunctionQNCalculation";
            this.tsmiFunctionQNCalculation.ShortcutKeys = Keys.Alt | Keys.F;
            this.tsmiFunctionQNCalculation.Size = new System.Drawing.Size(246, 22);
            this.tsmiFunctionQNCalculation.Text = "Calculate Function Qualified Name";
            this.tsmiFunctionQNCalculation.Click += new System.EventHandler(this.MenuItemClick);
            this.tsmiFunctionQNCalculation.ShortcutKeys = Keys.Alt | Keys.F;
            // 
            // tsmiPreviewXSL
            // 
            this.tsmiPreviewXSL.Name = "tsmiPreviewXSL";
            this.tsmiPreviewXSL.ShortcutKeys = Keys.Alt | Keys.P;
            this.tsmiPreviewXSL.Size = new System.Drawing.Size(246, 22);
            this.tsmiPreviewXSL.Text = "&Preview XSL and Result";
            this.tsmiPreviewXSL.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsmiWindows
            // 
            this.tsmiWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiCloseAll,
            this.toolStripSeparator4});
            this.tsmiWindows.Name = "tsmiWindows";
            this.tsmiWindows.Size = new System.Drawing.Size(62, 20);
            this.tsmiWindows.Text = "&Windows";
            // 
            // tsmiAbout
            // 
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Size = new System.Drawing.Size(48, 20);
            this.tsmiAbout.Text = "&About";
            this.tsmiAbout.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // tsToolbar
            // 
            this.tsToolbar.AllowMerge = false;
            this.tsToolbar.AutoSize = false;
            this.tsToolbar.CanOverflow = false;
            this.tsToolbar.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsToolbar.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsToolbar.Location = new System.Drawing.Point(0, 24);
            this.tsToolbar.Name = "tsToolbar";
            this.tsToolbar.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsToolbar.Size = new System.Drawing.Size(1200, 25);
            this.tsToolbar.TabIndex = 3;
            this.tsToolbar.Dock = System.Windows.Forms.DockStyle.Top;
            this.tsToolbar.SizeChanged += new System.EventHandler(this.tsToolbar_SizeChanged);
            // 
            // XNodeView
            // 
            this.XNodeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.XNodeView.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.XNodeView.ImageIndex = 0;
            this.XNodeView.LineColor = System.Drawing.Color.Empty;
            this.XNodeView.Location = new System.Drawing.Point(0, 24);
            this.XNodeView.Name = "XNodeView";
            this.XNodeView.SelectedImageIndex = 0;
            this.XNodeView.Size = new System.Drawing.Size(320, 608);
            this.XNodeView.Sorted = true;
            this.XNodeView.TabIndex = 1;
            this.XNodeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.XNodeView_NodeMouseClick);
            this.XNodeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.XNodeView_AfterSelect);
            // 
            // tsmiCloseAll
            // 
            this.tsmiCloseAll.Name = "tsmiCloseAll";
            this.tsmiCloseAll.Size = new System.Drawing.Size(152, 22);
            this.tsmiCloseAll.Text = "&Close All";
            this.tsmiCloseAll.Click += new System.EventHandler(this.MenuItemClick);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(149, 6);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 632);
            this.Controls.Add(this.XNodeView);
            this.Controls.Add(this.tsToolbar);
            this.Controls.Add(this._msMenu);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this._msMenu;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Name = "MainForm";
            this.Text = "X Comment Creator";
            this._msMenu.ResumeLayout(false);
            this._msMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

				}
				#endregion
				#region NewToolbarItem
				/// <summary>
				/// Builds an image-only toolbar button that passes the given operation code along
				/// with the click to eventHandler; the name doubles as tooltip, and magenta pixels
				/// in the image are drawn transparent.
				/// </summary>
				private ToolStripItem NewToolbarItem(string name, Image image, EventHandler eventHandler, XTreeViewOperationCodes code)
				{
						XToolStripButton<XTreeViewOperationCodes> item = new XToolStripButton<XTreeViewOperationCodes>(name, image, eventHandler, code);
						item.ImageTransparentColor = Color.Magenta;
						item.DisplayStyle = ToolStripItemDisplayStyle.Image;
						item.ToolTipText = name;
						return item;
				}
				#endregion
				#region NewToolbarTextItem
				/// <summary>
				/// Makes the read-only text box that shows the selected item's qualified name and
				/// records it in tsTextBox for later resizing.
				/// </summary>
				private ToolStripItem NewToolbarTextItem(string text)
				{
						ToolStripTextBox tstb = new ToolStripTextBox();
						tstb.Text = text;
						tstb.ReadOnly = true;
						tstb.BorderStyle = System.Windows.Forms.BorderStyle.None;
						tstb.Font = new Font("Verdana", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
						// Width is the toolbar width minus 23 per item already on the toolbar
						// beyond the first, minus 30; with a toolbar 1200 wide holding 12 items
						// this gives 1200 - (23 * 11 + 30) = 917.
						int newWidth = (tsToolbar.Size.Width - (23 * (tsToolbar.Items.Count - 1) + 30));
						tstb.Size = new Size(newWidth, 24);
						tstb.TextBoxTextAlign = HorizontalAlignment.Left;
						tstb.Margin = new Padding(9, 4, 0, 00);
						// The assignment both stores the box in tsTextBox and returns it to the
						// caller, which adds it as the last toolbar item.
						return tsTextBox = tstb;
				}
				#endregion
				#region InitializeCopyOptions
				/// <summary>
				/// Adds a Copy To split button whose dropdown items each call
				/// XNodeView.CopyProperty with one CopyOptions value, so CopyProperty decides from
				/// that value which part of the selected item to copy.
				/// </summary>
				private void InitializeCopyOptions()
				{
						// The Tag carries the CopyProperty operation code, marking the button
						// itself, while its dropdown items carry their own CopyOptions values.
						ToolStripSplitButton sb = new ToolStripSplitButton("Copy To", Images.Copy);
						sb.Tag = XTreeViewOperationCodes.CopyProperty;
						sb.ToolTipText = "Copy To";
						sb.DisplayStyle = ToolStripItemDisplayStyle.Image;
						tsToolbar.Items.Add(sb);

						// All comes first and is set apart by a separator from the grouped options
						// that follow.
						ToolStripItem tsmi = new XToolStripMenuItem<CopyOptions>("All", new EventHandler(XNodeView.CopyProperty), CopyOptions.All);
						tsmi.ToolTipText = "All";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						// Separators only group entries visually and have no handler: common
						// values, then name and metadata fields, then description and signature
						// fields.
						tsmi = new ToolStripSeparator();
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Common Values", new EventHandler(XNodeView.CopyProperty), CopyOptions.CommonValues);
						tsmi.ToolTipText = "Common Values";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Optional Values", new EventHandler(XNodeView.CopyProperty), CopyOptions.OptionalValues);
						tsmi.ToolTipText = "Optional Values";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new ToolStripSeparator();
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Name", new EventHandler(XNodeView.CopyProperty), CopyOptions.Name);
						tsmi.ToolTipText = "Name";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Long Name", new EventHandler(XNodeView.CopyProperty), CopyOptions.LongName);
						tsmi.ToolTipText = "Long Name";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Assembly", new EventHandler(XNodeView.CopyProperty), CopyOptions.Assembly);
						tsmi.ToolTipText = "Assembly";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Version", new EventHandler(XNodeView.CopyProperty), CopyOptions.Version);
						tsmi.ToolTipText = "Version";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Access", new EventHandler(XNodeView.CopyProperty), CopyOptions.Access);
						tsmi.ToolTipText = "Access";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Attributes", new EventHandler(XNodeView.CopyProperty), CopyOptions.Attributes);
						tsmi.ToolTipText = "Attributes";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new ToolStripSeparator();
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Short Description", new EventHandler(XNodeView.CopyProperty), CopyOptions.ShortDescription);
						tsmi.ToolTipText = "Short Description";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Long Description", new EventHandler(XNodeView.CopyProperty), CopyOptions.LongDescription);
						tsmi.ToolTipText = "Long Description";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Remarks", new EventHandler(XNodeView.CopyProperty), CopyOptions.Remarks);
						tsmi.ToolTipText = "Remarks";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Syntax", new EventHandler(XNodeView.CopyProperty), CopyOptions.Syntax);
						tsmi.ToolTipText = "Syntax";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Input Parameters", new EventHandler(XNodeView.CopyProperty), CopyOptions.InputParameters);
						tsmi.ToolTipText = "Input Parameters";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Return Parameter", new EventHandler(XNodeView.CopyProperty), CopyOptions.ReturnParameter);
						tsmi.ToolTipText = "Return Parameter";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Exceptions", new EventHandler(XNodeView.CopyProperty), CopyOptions.Exceptions);
						tsmi.ToolTipText = "Exceptions";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("See Also Links", new EventHandler(XNodeView.CopyProperty), CopyOptions.SeeAlsoLinks);
						tsmi.ToolTipText = "See Also Links";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Overriden Function", new EventHandler(XNodeView.CopyProperty), CopyOptions.OverridenFunction);
						tsmi.ToolTipText = "Overriden Function";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);

						tsmi = new XToolStripMenuItem<CopyOptions>("Template Parameters", new EventHandler(XNodeView.CopyProperty), CopyOptions.TemplateParameters);
						tsmi.ToolTipText = "Template Parameters";
						tsmi.DisplayStyle = ToolStripItemDisplayStyle.Text;
						sb.DropDownItems.Add(tsmi);
				}
				#endregion
				#region NodeRemoved
				/// <summary>
				/// After a node is deleted, whatever was selected may be gone, so the toolbar is
				/// emptied and then rebuilt to the no-selection state.
				/// </summary>
				private void NodeRemoved(TreeNode node)
				{
						tsToolbar.Items.Clear();
						tsTextBox = null;
						// Passing null arguments makes the click handler take its empty-selection
						// path, which leaves only the Add Root Namespace button.
						XNodeView_NodeMouseClick(null, null);
				}
				#endregion
				#region CreateHelpPages
				/// <summary>
				/// Opens the help page generator as a modal dialog, but only when the repository
				/// holds at least one item.
				/// </summary>
				private void CreateHelpPages()
				{
						// A repository with no nodes produces an error message and no dialog.
						if (PelneRel.XComment.Core.XInstanceManager.Instance.Nodes.Count == 0)
						{
								MessageBox.Show(this, "There is no item in repository to generate documentation!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return;
						}
						HelpPageGeneratorForm form = new HelpPageGeneratorForm();
						form.ShowDialog(this);
				}
				#endregion
				#region LoadRepositoryFromFile
				/// <summary>
				/// Lets the user pick a repository XML file and loads it through
				/// InitializeFromFile; success is reported only if a file was picked and loading
				/// returned true.
				/// </summary>
				private void LoadRepositoryFromFile()
				{
						OpenFileDialog fd = new OpenFileDialog();
						fd.AddExtension = false;
						fd.CheckFileExists = true;
						fd.CheckPathExists = true;
						fd.Multiselect = false;
						fd.Title = "Select file that contain documentation info file list...";
						fd.ValidateNames = true;
						fd.SupportMultiDottedExtensions = true;
						// Failures while reading the configured default folder are swallowed, so
						// the dialog still opens, starting from its own default location.
						try
						{
								if (ConfigurationReader.DefaultFolder != null)
								{
										fd.InitialDirectory = ConfigurationReader.DefaultFolder;
								}
						}
						catch { }
						// The && short-circuits, so InitializeFromFile runs only after the user
						// confirms the dialog with OK.
						if (fd.ShowDialog(this) == DialogResult.OK && InitializeFromFile(fd.FileName))
						{
								MessageBox.Show(this, "Items loaded from file successfully!", "Success!",
										MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
				}
				#endregion
				#region Hash
				private void Hash()
				{
						HashForm form = new HashForm();
						form.ShowDialog(this);
				}
				#endregion
				#region AddItemToContent
				/// <summary>
				/// Appends, depth first, two lines per item to content: a comment line with the
				/// qualified name, then the export path of the item's XML file; container nodes
				/// recurse into each child.
				/// </summary>
				private void AddItemToContent(ref string content, PelneRel.XComment.Core.IXBasicInfo node, string currentExportFolder)
				{
						if (node == null)
								return;
						string nodePrefixName = PelneRel.XComment.Core.EnumerationConverter.GetFileNamePrefixName(node.Type);
						// The file path is folder + type prefix + hash + ".xml"; for folder
						// "docs\", prefix "P" and hash "H" the second line reads docs\PH.xml.
						content += string.Format("// item: {0}\n{1}{2}{3}.xml\n", node.QualifiedName, currentExportFolder, nodePrefixName, node.Hash);
						// Only container nodes have children to walk; leaf items stop the
						// recursion after their own two lines.
						if (node is PelneRel.XComment.Core.IXContainerNode)
						{
								PelneRel.XComment.Core.IXContainerNode containerNode = node as PelneRel.XComment.Core.IXContainerNode;
								foreach (PelneRel.XComment.Core.IXBasicInfo item in containerNode.Children.Values)
								{
										AddItemToContent(ref content, item, currentExportFolder);
								}
						}
				}
				#endregion
				#region ChangeCurrentRepositoryFile
				/// <summary>
				/// Chooses where the repository is saved and records it through SetAutoExport,
				/// which also turns auto-save on; no file is written here.
				/// </summary>
				private void ChangeCurrentRepositoryFile()
				{
						SaveFileDialog sfd = new SaveFileDialog();
						sfd.AddExtension = false;
						sfd.CheckPathExists = true;
						sfd.CreatePrompt = false;
						// No overwrite prompt is shown, so an existing file can be picked as the
						// target without confirmation.
						sfd.OverwritePrompt = false;
						sfd.SupportMultiDottedExtensions = true;
						sfd.Title = "Select repository file...";
						sfd.ValidateNames = true;

						if (sfd.ShowDialog(this) == DialogResult.OK)
						{
								SetAutoExport(sfd.FileName);
						}
				}
				#endregion
				#region ToggleAutoSave
				/// <summary>
				/// Flips auto-save and its tick image, but does nothing while no repository file is
				/// set, so auto-save cannot be turned on without a path.
				/// </summary>
				internal void ToggleAutoSave()
				{
						if (tsmiCurrentRepositoryFile.Tag == null || string.IsNullOrEmpty(tsmiCurrentRepositoryFile.Tag.ToString()))
						{
								return;
						}

						// The image is set for the new state before the flag flips: currently on
						// shows the cancel tick, currently off shows the OK tick.
						if (autoSave)
						{
								tsmiAutoSave.Image = Images.TickCancel;
						}
						else
						{
								tsmiAutoSave.Image = Images.TickOK;
						}
						autoSave = !autoSave;
				}
				#endregion
				#region SaveAllItems
				/// <summary>
				/// Writes the whole repository to the current repository file; without a file it
				/// returns silently, and save errors are shown in a message box rather than thrown.
				/// </summary>
				internal void SaveAllItems()
				{
						try
						{
								// The Tag, not the menu text, holds the repository path; it is set
								// only by SetAutoExport.
								if (tsmiCurrentRepositoryFile.Tag == null || string.IsNullOrEmpty(tsmiCurrentRepositoryFile.Tag.ToString()))
								{
										return;
								}
								PelneRel.XComment.Core.XInstanceManager.Instance.SaveRepository(tsmiCurrentRepositoryFile.Tag as string);
						}
						catch (Exception ex)
						{
								MessageBox.Show(this, "Error Occured : " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
				}
				#endregion
				#region OpenForView
				/// <summary>
				/// Opens an item in an MDI child viewer, reusing the open window if one already
				/// exists for the item's qualified name, and lists it in the Windows menu.
				/// </summary>
				private void OpenForView(System.Windows.Forms.TreeNode node, PelneRel.XComment.Core.IXBasicInfo obj, FunctionSignatureChangeDelegate onFuncSigChange)
				{
						ItemViewer view = null;
						// Only one viewer is kept per qualified name. Opening the same item again
						// just activates the existing window.
						if (openForms.ContainsKey(obj.QualifiedName))
						{
								view = openForms[obj.QualifiedName];
								view.Activate();
								return;
						}
						// The signature-change callback from the tree is attached to the viewer so
						// edits to a function signature can be reported back to the tree.
						view = new ItemViewer(OpenMode.View, obj);
						view.OnFunctionSignatureChange(onFuncSigChange);
						view.FormClosing += new FormClosingEventHandler(OnChildFormClose);
						view.Icon = Icon;
						// The repository path is given to the viewer only while auto-save is on.
						if (autoSave)
						{
								view.CurrentRepository = tsmiCurrentRepositoryFile.Tag.ToString();
						}
						view.MdiParent = this;
						// Registered under the same qualified name the Windows menu entry stores
						// in its Tag, so OnChildFormClose and WindowSwitchClick can find both by
						// that key.
						openForms.Add(obj.QualifiedName, view);
						// The menu text shows the short name followed by the qualified name in
						// braces, for example Foo { A.B.Foo }.
						ToolStripMenuItem mi = new ToolStripMenuItem(obj.Name + " { " + obj.QualifiedName + " }");
						mi.Click += new EventHandler(WindowSwitchClick);
						mi.Tag = obj.QualifiedName;
						tsmiWindows.DropDownItems.Add(mi);
						view.Show();
				}
				#endregion
				#region CloseAll
				/// <summary>
				/// Closes every open viewer and, through OnChildFormClose, empties openForms and
				/// the Windows menu entries.
				/// </summary>
				private void CloseAll()
				{
						// The viewers are copied into an array first, because each Close runs
						// OnChildFormClose, which removes from openForms; enumerating the
						// dictionary directly while it changes would throw.
						PelneRel.XComment.CommentCreator.ItemViewer[] ivList = new ItemViewer[openForms.Count];
						openForms.Values.CopyTo(ivList, 0);
						foreach (PelneRel.XComment.CommentCreator.ItemViewer item in ivList)
						{
								item.Close();
						}
				}
				#endregion
				#region FunctionQNCalculator
				/// <summary>
				/// Opens the function qualified-name calculator as a modal dialog owned by this
				/// form.
				/// </summary>
				private void FunctionQNCalculator()
				{
						FunctionQNCalculationForm form = new FunctionQNCalculationForm();
						form.ShowDialog(this);
				}
				#endregion
				#region PreviewXSL
				/// <summary>
				/// Shows the single preview window made in the constructor; it keeps the item last
				/// given to it by FocustoNode.
				/// </summary>
				private void PreviewXSL()
				{
						previewForm.Show();
				}
				#endregion
				#region FocustoNode
				/// <summary>
				/// Rebuilds the toolbar for the node's item, choosing the buttons by item type, and
				/// points the preview window at that item; callers clear the toolbar before
				/// calling.
				/// </summary>
				private void FocustoNode(TreeNode node)
				{
						PelneRel.XComment.Core.IXBasicInfo item = node.Tag as PelneRel.XComment.Core.IXBasicInfo;
						// The preview window follows the selection, so opening it shows the
						// currently focused item.
						previewForm.SelectedItem = item;
						// Namespaces can add namespaces and classes, classes can add nested
						// classes, functions and data members, and functions and data members add
						// no children; any other type leaves the toolbar empty.
						switch (item.Type)
						{
								case PelneRel.XComment.Core.ObjectType.Namespace:
										tsToolbar.Items.Add(NewToolbarItem("View", Images.NewDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.View));
										tsToolbar.Items.Add(NewToolbarItem("Add as See Also Link", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasSeeAlsoLink));
										InitializeCopyOptions();
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Add Root Namespace", Images.Namespace, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RootNamespace));
										tsToolbar.Items.Add(NewToolbarItem("Add New Namespace", Images.Namespace, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.NewNamespace));
										tsToolbar.Items.Add(NewToolbarItem("Add New Class", Images.PublicClass, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.NewClass));
										tsToolbar.Items.Add(NewToolbarItem("Remove Selected", Images.DeleteDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveSelected));
										tsToolbar.Items.Add(NewToolbarItem("Remove Children", Images.ParamDelete, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveChildren));
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Generate Document", Images.Book, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.GenerateHelp));
										// The qualified-name box is added last so its width,
										// computed from the item count at that moment, fills the
										// rest of the toolbar.
										tsToolbar.Items.Add(NewToolbarTextItem(item.QualifiedName));
										break;

								case PelneRel.XComment.Core.ObjectType.Class:
										tsToolbar.Items.Add(NewToolbarItem("View", Images.NewDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.View));
										ToolStripItem trb;
										// The Specialize button is kept in trb so it can be
										// disabled below for classes that are not templates.
										tsToolbar.Items.Add(trb = NewToolbarItem("Specialize", Images.Template, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.SpecializeTemplateClass));
										// A class counts as a template only if the Template flag
										// is set in its attributes; for attributes without that
										// flag the AND yields zero, which differs from Template,
										// so the button is disabled.
										if ((((item as PelneRel.XComment.Core.XClass).Attributes) & PelneRel.XComment.Core.ClassAttributes.Template) != PelneRel.XComment.Core.ClassAttributes.Template)
										{
												trb.Enabled = false;
										}
										tsToolbar.Items.Add(NewToolbarItem("Add as See Also Link", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasSeeAlsoLink));
										tsToolbar.Items.Add(NewToolbarItem("Add as Exception", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasException));
										InitializeCopyOptions();
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Add New Nested Class", Images.PublicClass, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.NewClass));
										tsToolbar.Items.Add(NewToolbarItem("Add New Function", Images.PublicFunction, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.NewFunction));
										tsToolbar.Items.Add(NewToolbarItem("Add New Data Member", Images.PublicDataMember, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.NewDataMember));
										tsToolbar.Items.Add(NewToolbarItem("Remove Selected", Images.DeleteDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveSelected));
										tsToolbar.Items.Add(NewToolbarItem("Remove Children", Images.ParamDelete, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveChildren));
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Generate Document", Images.Book, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.GenerateHelp));
										tsToolbar.Items.Add(NewToolbarTextItem(item.QualifiedName));
										break;

								// Functions also get a button that adds the function's overload as
								// a see-also link, and no buttons that add children.
								case PelneRel.XComment.Core.ObjectType.Function:
										tsToolbar.Items.Add(NewToolbarItem("View", Images.NewDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.View));
										tsToolbar.Items.Add(NewToolbarItem("Add as See Also Link", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasSeeAlsoLink));
										tsToolbar.Items.Add(NewToolbarItem("Add Function Overload as See Also Link", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasFOSeeAlsoLink));
										InitializeCopyOptions();
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Remove Selected", Images.DeleteDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveSelected));
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Generate Document", Images.Book, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.GenerateHelp));
										tsToolbar.Items.Add(NewToolbarTextItem(item.QualifiedName));
										break;
								case PelneRel.XComment.Core.ObjectType.DataMember:
										tsToolbar.Items.Add(NewToolbarItem("View", Images.NewDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.View));
										tsToolbar.Items.Add(NewToolbarItem("Add as See Also Link", Images.Link, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.AddasSeeAlsoLink));
										InitializeCopyOptions();
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Remove Selected", Images.DeleteDoc, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RemoveSelected));
										tsToolbar.Items.Add(new ToolStripSeparator());
										tsToolbar.Items.Add(NewToolbarItem("Generate Document", Images.Book, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.GenerateHelp));
										tsToolbar.Items.Add(NewToolbarTextItem(item.QualifiedName));
										break;
						}
				}
				#endregion
				#region InitializeFromFile
				/// <summary>
				/// Loads every /root/object element of the file into the shared instance manager
				/// and returns true; any exception is shown to the user and returns false, and
				/// items added before the failure stay loaded.
				/// </summary>
				public bool InitializeFromFile(string objectsFile)
				{					
						try
						{
								bool alreadyExists = false;
								XmlDocument doc = new XmlDocument();
								// With no resolver set, the document loads without resolving
								// external resources such as DTDs.
								doc.XmlResolver = null;
								doc.Load(objectsFile);

								// Only object elements directly under a root element named root
								// are read; other elements are ignored.
								XmlNodeList nodeList = doc.SelectNodes("/root/object");
								foreach (XmlNode item in nodeList)
								{
										// Each element is handed over as its outer XML string, and
										// the instance manager builds the item from it.
										PelneRel.XComment.Core.XInstanceManager.Instance.AddNewItem(item.OuterXml, out alreadyExists);
								}
								// When no repository file is set yet, the user is offered the
								// loaded file as the repository, which also turns on auto-save.
								if (tsmiCurrentRepositoryFile.Tag == null || string.IsNullOrEmpty(tsmiCurrentRepositoryFile.Tag.ToString()))
								{
										if (MessageBox.Show(this, "No file is set as repository file. Do you want to set this file as repository file?", "Question?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
										{
												SetAutoExport(objectsFile);
										}
								}
								return true;
						}
						catch (Exception ex)
						{
								// Errors from loading, parsing or adding an item all end here, so
								// the caller only sees false.
								MessageBox.Show(this, "Error Occured! : " + ex.Message, "error", MessageBoxButtons.OK, MessageBoxIcon.Error);
								return false;
						}
				}
				#endregion
				#region SetAutoExport
				/// <summary>
				/// Makes file the repository: the menu text shows the path, the Tag stores it for
				/// all later save checks, and auto-save is switched on with its tick image.
				/// </summary>
				public void SetAutoExport(string file)
				{
						tsmiCurrentRepositoryFile.Text = "Current Repository File: " + file;
						tsmiCurrentRepositoryFile.Tag = file;
						autoSave = true;
						tsmiAutoSave.Image = Images.TickOK;
				}
				#endregion
				#endregion
				#region Events
				#region MenuItems
				/// <summary>
				/// Single click handler for every menu item; it dispatches by comparing sender with
				/// each item reference, and a sender that matches none does nothing.
				/// </summary>
				private void MenuItemClick(object sender, EventArgs e)
				{
						if (sender == null)
								return;

						// The Add New commands other than Add Root Namespace run only when the
						// selected node's Tag fits: namespaces under a namespace, classes under a
						// namespace or class, functions and data members under a class; otherwise
						// the click is ignored.
						if (sender == tsmiRootNamespace)
						{
								XNodeView.NewNamespace(true);
						}
						else if (sender == tsmiNewNamespace && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo) && (XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).Type == PelneRel.XComment.Core.ObjectType.Namespace)
						{
								XNodeView.NewNamespace(false);
						}
						else if (sender == tsmiNewClass && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo) && ((XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).Type == PelneRel.XComment.Core.ObjectType.Namespace ||
								(XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).Type == PelneRel.XComment.Core.ObjectType.Class))
						{
								XNodeView.NewClass();
						}
						else if (sender == tsmiNewFunction && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo) && (XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).Type == PelneRel.XComment.Core.ObjectType.Class)
						{
								XNodeView.NewFunction();
						}
						else if (sender == tsmiNewDataMember && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo) && (XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).Type == PelneRel.XComment.Core.ObjectType.Class)
						{
								XNodeView.NewDataMember();
						}
						else if (sender == tsmiCopyItemHash && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo))
						{
								// The copied value is a hash generated from the qualified name by
								// XInstanceManager.GenerateHash.
								Clipboard.SetText(PelneRel.XComment.Core.XInstanceManager.GenerateHash((XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).QualifiedName));
						}
						else if (sender == tsmiCopyItemQualifiedName && XNodeView.SelectedNode != null && (XNodeView.SelectedNode.Tag is PelneRel.XComment.Core.IXBasicInfo))
						{
								Clipboard.SetText((XNodeView.SelectedNode.Tag as PelneRel.XComment.Core.IXBasicInfo).QualifiedName);
						}
						else if (sender == tsmiExit)
						{
								Close();
						}
						else if (sender == tsmiAbout)
						{
								AboutForm form = new AboutForm();
								form.ShowDialog(this);
						}
						else if (sender == tsmiCreateHelpPages)
						{
								CreateHelpPages();
						}
						else if (sender == tsmiLoadRepository)
						{
								LoadRepositoryFromFile();
						}
						else if (sender == tsmiHash)
						{
								Hash();
						}
						else if (sender == tsmiAutoSave)
						{
								ToggleAutoSave();
						}
						else if (sender == tsmiSaveAll)
						{
								SaveAllItems();
						}
						else if (sender == tsmiImportSolution)
						{
								SolutionImportForm form = new SolutionImportForm();
								form.ShowDialog(this);
						}
						else if (sender == tsmiCloseAll)
						{
								CloseAll();
						}
						else if (sender == tsmiFunctionQNCalculation)
						{
								FunctionQNCalculator();
						}
						else if (sender == tsmiCurrentRepositoryFile)
						{
								ChangeCurrentRepositoryFile();
						}
						else if (sender == tsmiPreviewXSL)
						{
								PreviewXSL();
						}
				}
				#endregion
				#region MainForm
				#region tsToolbar_SizeChanged
				/// <summary>
				/// Keeps the qualified-name box filling the rest of the toolbar when the toolbar is
				/// resized, using the same width formula as NewToolbarTextItem.
				/// </summary>
				private void tsToolbar_SizeChanged(object sender, EventArgs e)
				{
						if (tsTextBox != null)
						{
								// Here Items.Count includes the text box itself; at width 1000
								// with 12 items the box becomes 1000 - (23 * 11 + 30) = 717 wide.
								int newWidth = (tsToolbar.Size.Width - (23 * (tsToolbar.Items.Count - 1) + 30));
								tsTextBox.Size = new Size(newWidth, 24);
						}
				}
				#endregion
				#region XNodeView_AfterSelect
				/// <summary>
				/// Resets the toolbar and preview selection on every selection change, then
				/// rebuilds it only for selections made by keyboard or mouse.
				/// </summary>
				private void XNodeView_AfterSelect(object sender, TreeViewEventArgs e)
				{
						tsToolbar.Items.Clear();
						tsTextBox = null;
						previewForm.SelectedItem = null;

						// With no node, the toolbar returns to its start state of a single Add
						// Root Namespace button.
						if (e == null || e.Node == null)
						{
								tsToolbar.Items.Add(NewToolbarItem("Add Root Namespace", Images.Namespace, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RootNamespace));
								return;
						}
						// Selections made in code report a different action and leave the toolbar
						// cleared; NodeMouseClick builds the toolbar itself after selecting in
						// code.
						if (e.Action == TreeViewAction.ByKeyboard || e.Action == TreeViewAction.ByMouse)
						{
								FocustoNode(e.Node);
						}
				}
				#endregion
				#region XNodeView_NodeMouseClick
				/// <summary>
				/// Handles clicks on a node, including clicks on the node that is already selected,
				/// by selecting it and rebuilding the toolbar; NodeRemoved also calls it with nulls
				/// to reset the toolbar.
				/// </summary>
				private void XNodeView_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
				{
						tsToolbar.Items.Clear();
						tsTextBox = null;
						previewForm.SelectedItem = null;

						if (e == null || e.Node == null)
						{
								tsToolbar.Items.Add(NewToolbarItem("Add Root Namespace", Images.Namespace, new EventHandler(XNodeView.OnMenuItemDown), XTreeViewOperationCodes.RootNamespace));
								return;
						}
						// Selecting before FocustoNode means an AfterSelect raised by this
						// assignment, which clears the toolbar, runs before the buttons are added
						// rather than after.
						XNodeView.SelectedNode = e.Node;
						FocustoNode(e.Node);
				}
				#endregion

				#region MainForm_FormClosing
				/// <summary>
				/// Guards closing: with no repository file the user must confirm losing changes,
				/// and with auto-save on the repository is saved first; a save failure keeps the
				/// form open.
				/// </summary>
				private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
				{
						// The dialog defaults to No, and answering No cancels the close.
						if (tsmiCurrentRepositoryFile.Tag == null || string.IsNullOrEmpty(tsmiCurrentRepositoryFile.Tag.ToString()))
						{
								e.Cancel = (MessageBox.Show(this, "Repository is not saved yet because no repository file is set! You will lose all changes if you exit. Are you sure to exit?", "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) == DialogResult.No);
								return;
						}


						try
						{
								// With a repository file set but auto-save off, the form closes
								// without saving.
								if (autoSave)
								{
										PelneRel.XComment.Core.XInstanceManager.Instance.SaveRepository(tsmiCurrentRepositoryFile.Tag as string);
								}
						}
						catch (Exception ex)
						{
								MessageBox.Show(this, "Repository file couldnot be saved!\nError: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
								// Cancelling keeps the form open so the user can still save
								// elsewhere or fix the problem.
								e.Cancel = true;
						}
				}
				#endregion
				#endregion
				#region ChildForm
				/// <summary>
				/// Keeps openForms and the Windows menu in step when a viewer closes, removing both
				/// entries for the viewer's qualified name.
				/// </summary>
				private void OnChildFormClose(object o, FormClosingEventArgs e)
				{
						if (!(o is PelneRel.XComment.CommentCreator.ItemViewer))
								return;
						ItemViewer form = o as ItemViewer;
						string key = form.Item.QualifiedName;
						// Removing an absent key just returns false, so a key already removed by
						// the watcher callbacks does no harm.
						openForms.Remove(key);
						// Menu entries are matched by the qualified name stored in their Tag,
						// which OpenForView sets.
						foreach (ToolStripItem item in tsmiWindows.DropDownItems)
						{
								if ((item.Tag != null) && (item.Tag.ToString().Equals(key)))
								{
										tsmiWindows.DropDownItems.Remove(item);
										// The loop stops right after removing, because going on
										// after changing DropDownItems would throw.
										break;
								}
						}
				}
				#endregion
				#region Windows Tabs
				/// <summary>
				/// Brings the viewer named by the clicked Windows menu entry to the front; it
				/// relies on the entry being removed together with its viewer in OnChildFormClose.
				/// </summary>
				private void WindowSwitchClick(object sender, EventArgs e)
				{
						if (sender == null || !(sender is ToolStripMenuItem) || ((sender as ToolStripMenuItem).Tag == null))
								return;
						string key = (sender as ToolStripMenuItem).Tag.ToString();
						// The dictionary indexer throws if the key is missing, so a menu entry
						// must never outlive its openForms entry.
						ItemViewer view = openForms[key];
						view.Activate();
				}
				#endregion
				#endregion
				#region IXItemWatcher Members
				/// <summary>
				/// Watcher callbacks with empty bodies are required by IXItemWatcher but change
				/// nothing in this form.
				/// </summary>
				void PelneRel.XComment.Core.IXItemWatcher.OnNewFunctionOverloadAdd(string functionOverloadQualifedName, string functionOverloadName, string masterQualifiedName)
				{
				}

				void PelneRel.XComment.Core.IXItemWatcher.OnNewItemAdd(PelneRel.XComment.Core.IXBasicInfo item)
				{
				}

				void PelneRel.XComment.Core.IXItemWatcher.OnRemoveFunctionOverload(string functionOverloadQualifiedName)
				{
				}

				/// <summary>
				/// A viewer for a deleted item is closed; its own close handler also removes the
				/// entry, and the explicit Remove afterwards finds nothing left to remove.
				/// </summary>
				void PelneRel.XComment.Core.IXItemWatcher.OnRemoveItem(PelneRel.XComment.Core.IXBasicInfo item)
				{
						//Item is removed. Close Open Views.
						if (openForms.ContainsKey(item.QualifiedName))
						{
								openForms[item.QualifiedName].Close();
								openForms.Remove(item.QualifiedName);
						}
				}

				/// <summary>
				/// Viewers are keyed by qualified name, so a renamed item's viewer, still stored
				/// under the old name, is closed instead of being rekeyed.
				/// </summary>
				void PelneRel.XComment.Core.IXItemWatcher.OnRenameItem(PelneRel.XComment.Core.IXBasicInfo item, string oldQualifiedName, string newQualifiedName)
				{
						if (openForms.ContainsKey(oldQualifiedName))
						{
								openForms[oldQualifiedName].Close();
								openForms.Remove(oldQualifiedName);
						}
				}

				void PelneRel.XComment.Core.IXItemWatcher.OnNameChanged(PelneRel.XComment.Core.IXBasicInfo item, string newName)
				{
				}
				#endregion
		}
}

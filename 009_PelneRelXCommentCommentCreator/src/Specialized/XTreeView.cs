/*
 * A Windows Forms tree shows a hierarchy of namespaces, classes, functions and data members, and
 * keeps itself in step with a shared item manager. The constructor registers the tree as a watcher
 * on XInstanceManager.Instance, and the manager's add, remove, rename and name-change callbacks
 * then create, delete or rekey tree nodes through a map from qualified names to nodes. Right-click
 * menus differ by node kind and send an operation code to one dispatcher. That dispatcher either
 * opens ItemViewer windows under the MDI parent form or hands the selected item to the active
 * viewer when it is in edit mode. Removals go to the manager rather than straight to the tree, so
 * nodes leave the tree only when the manager reports back.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

using PelneRel.XComment.Core;
using PelneRel.XComment.Document;
using PelneRel.XComment.HelpResources;


namespace PelneRel.XComment.CommentCreator.Specialized
{
    /// <summary>
    /// Acts as the tree control, as its own node sorter through IComparer, and as a manager watcher
    /// through IXItemWatcher, so all three roles share the objectList map and the context-menu
    /// fields.
    /// </summary>
    public class XTreeView : TreeView, IComparer, IXItemWatcher
    {
        /// <summary>
        /// Menu for the empty tree area. Each of the four menus below is given to every node of one
        /// object kind when AddNewItem creates that node.
        /// </summary>
        ContextMenuStrip defContext;
        ContextMenuStrip forNamespace;
        ContextMenuStrip forClass;
        ContextMenuStrip forFunction;
        ContextMenuStrip forDataMember;
        // This has to be equal with the main application above-parent form.
        Form mdiParent;

        /// <summary>
        /// Maps an item's QualifiedName to its tree node. Entries are added only in
        /// AddNewItemInvoker, are rekeyed in OnRenameItem and are dropped in RemoveItemInvoker.
        /// Every lookup by name depends on this map holding the current qualified names.
        /// </summary>
        Dictionary<string, TreeNode> objectList = new Dictionary<string, TreeNode>();

        /// <summary>
        /// mdiParent becomes the owner of every ItemViewer this tree opens, and the edit-forwarding
        /// methods look for the active viewer through it.
        /// </summary>
        public XTreeView(Form mdiParent)
        {
            // Must run before defContext is assigned as the control's menu a few lines below;
            // otherwise that field would still be null.
            this.InitializeContextMenus();

            this.mdiParent = mdiParent;
            // From here on the TreeView orders sibling nodes with the Compare method of this
            // class.
            this.TreeViewNodeSorter = this;

            this.ContextMenuStrip = this.defContext;

            // The node casts of XTreeViewImageIndexes in AddNewItem choose images by their
            // position in this list, so the order of these ten adds must stay the same. Magenta
            // pixels in each bitmap are drawn as transparent.
            ImageList  iList = new ImageList();
            iList.Images.Add(CodeImages.Namespace, Color.Magenta);
            iList.Images.Add(CodeImages.PublicClass, Color.Magenta);
            iList.Images.Add(CodeImages.PublicDataMember, Color.Magenta);
            iList.Images.Add(CodeImages.PublicFunction, Color.Magenta);
            iList.Images.Add(CodeImages.ProtectedClass, Color.Magenta);
            iList.Images.Add(CodeImages.ProtectedDataMember, Color.Magenta);
            iList.Images.Add(CodeImages.ProtectedFunction, Color.Magenta);
            iList.Images.Add(CodeImages.PrivateClass, Color.Magenta);
            iList.Images.Add(CodeImages.PrivateDataMember, Color.Magenta);
            iList.Images.Add(CodeImages.PrivateFunction, Color.Magenta);
            this.ImageList = iList;

            // Registration comes last, so a callback from the manager can only arrive once the
            // menus and images exist.
            XInstanceManager.Instance.RegisterWatcher(this);
        }

        /// <summary>
        /// Raised by the View command with the node, its item and a callback the viewer can call
        /// when a function's signature changes.
        /// </summary>
        public event OpenForViewDelegate OpenForView;
        /// <summary>
        /// Raised by RemoveSelected before the manager is asked to remove the item.
        /// </summary>
        public event NodeRemovedDelegate NodeRemoved;

        #region Menu Initializations

        /// <summary>
        /// Fills one "Copy To" submenu with a fixed set of entries. Each entry holds a CopyOptions
        /// key and shares the CopyProperty handler, which reads the key from the clicked item.
        /// Separators split whole groups, identity fields and text sections. The method is called
        /// once for each of the four node menus, and each call builds new items, because a
        /// ToolStripItem can belong to only one owner.
        /// </summary>
        private void InitializeCopyOptionsMenu(ToolStripMenuItem copyProperty)
        {
            ToolStripItem item;

            EventHandler handler = new EventHandler(this.CopyProperty);

            item = new XToolStripMenuItem<CopyOptions>("All", handler, CopyOptions.All);
            copyProperty.DropDownItems.Add(item);

            item = new ToolStripSeparator();
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Common Values", handler, CopyOptions.CommonValues);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Optional Values", handler, CopyOptions.OptionalValues);
            copyProperty.DropDownItems.Add(item);

            item = new ToolStripSeparator();
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Name", handler, CopyOptions.Name);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Long Name", handler, CopyOptions.LongName);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Assembly", handler, CopyOptions.Assembly);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Version", handler, CopyOptions.Version);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Access", handler, CopyOptions.Access);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Attributes", handler, CopyOptions.Attributes);
            copyProperty.DropDownItems.Add(item);

            item = new ToolStripSeparator();
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Short Description", handler, CopyOptions.ShortDescription);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Long Description", handler, CopyOptions.LongDescription);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Remarks", handler, CopyOptions.Remarks);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Syntax", handler, CopyOptions.Syntax);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Input Parameters", handler, CopyOptions.InputParameters);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Return Parameter", handler, CopyOptions.ReturnParameter);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Exceptions", handler, CopyOptions.Exceptions);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("See Also Links", handler, CopyOptions.SeeAlsoLinks);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Overriden Function", handler, CopyOptions.OverridenFunction);
            copyProperty.DropDownItems.Add(item);

            item = new XToolStripMenuItem<CopyOptions>("Template Parameters", handler, CopyOptions.TemplateParameters);
            copyProperty.DropDownItems.Add(item);
        }

        /// <summary>
        /// Builds five context menus. The default one appears in empty space, and there is one for
        /// each node kind, offering only the actions that make sense for it. Every command item
        /// carries an XTreeViewOperationCodes key and goes to OnMenuItemDown.
        /// </summary>
        private void InitializeContextMenus()
        {
            // Default Context Menu that will appear when user right clicks nothing but item
            this.defContext = new ContextMenuStrip();
            ToolStripMenuItem item;
            //Adding Namespace
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add Root Namespace", Images.Namespace, this.OnMenuItemDown, XTreeViewOperationCodes.RootNamespace);
            this.defContext.Items.Add(item);
            //Removing Selected
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Selected", Images.Delete, this.OnMenuItemDown, XTreeViewOperationCodes.RemoveSelected);
            this.defContext.Items.Add(item);

            // Context Menu For Namespace
            this.forNamespace = new ContextMenuStrip();
            //Viewing
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("View", Images.NewDoc, this.OnMenuItemDown, XTreeViewOperationCodes.View);
            this.forNamespace.Items.Add(item);
            //Add as see also link
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add as See Also Link", Images.Link, this.OnMenuItemDown, XTreeViewOperationCodes.AddasSeeAlsoLink);
            this.forNamespace.Items.Add(item);
            //Copying properties
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Copy To", Images.Copy, XTreeViewOperationCodes.CopyProperty);
            this.forNamespace.Items.Add(item);
            this.InitializeCopyOptionsMenu(item);

            ToolStripSeparator sep;
            sep = new ToolStripSeparator();
            this.forNamespace.Items.Add(sep);
            //Adding Namespace
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add Root Namespace", Images.Namespace, this.OnMenuItemDown, XTreeViewOperationCodes.RootNamespace);
            this.forNamespace.Items.Add(item);
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add New Namespace", Images.Namespace, this.OnMenuItemDown, XTreeViewOperationCodes.NewNamespace);
            this.forNamespace.Items.Add(item);
            //Adding Class
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add New Class", Images.PublicClass, this.OnMenuItemDown, XTreeViewOperationCodes.NewClass);
            // The class, function and data member icons use magenta as their transparent colour,
            // like the tree's own image list.
            item.ImageTransparentColor = Color.Magenta;
            this.forNamespace.Items.Add(item);
            //Removing Selected
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Selected", Images.Delete, this.OnMenuItemDown, XTreeViewOperationCodes.RemoveSelected);
            this.forNamespace.Items.Add(item);
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Children", this.OnMenuItemDown, XTreeViewOperationCodes.RemoveChildren);
            this.forNamespace.Items.Add(item);
            sep = new ToolStripSeparator();
            this.forNamespace.Items.Add(sep);

            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Generate Document", Images.Book, this.OnMenuItemDown, XTreeViewOperationCodes.GenerateHelp);
            this.forNamespace.Items.Add(item);

            //Context Menu For Class
            this.forClass = new ContextMenuStrip();
            //Viewing
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("View", Images.NewDoc, this.OnMenuItemDown, XTreeViewOperationCodes.View);
            this.forClass.Items.Add(item);
            //Specializing a Template Class
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Specialize", Images.Template, this.OnMenuItemDown, XTreeViewOperationCodes.SpecializeTemplateClass);
            this.forClass.Items.Add(item);
            //Add as see also link
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add as See Also Link", Images.Link, this.OnMenuItemDown, XTreeViewOperationCodes.AddasSeeAlsoLink);
            this.forClass.Items.Add(item);
            //Add as exception
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add as Exception", Images.Exceptions, this.OnMenuItemDown, XTreeViewOperationCodes.AddasException);
            this.forClass.Items.Add(item);
            //Copying properties
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Copy To", Images.Copy, XTreeViewOperationCodes.CopyProperty);
            this.forClass.Items.Add(item);
            this.InitializeCopyOptionsMenu(item);

            sep = new ToolStripSeparator();
            this.forClass.Items.Add(sep);
            //Adding Nested Class
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add Nested Class", Images.PublicClass, this.OnMenuItemDown, XTreeViewOperationCodes.NewClass);
            item.ImageTransparentColor = Color.Magenta;
            this.forClass.Items.Add(item);
            //Adding Func
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add New Function", Images.PublicFunction, this.OnMenuItemDown, XTreeViewOperationCodes.NewFunction);
            item.ImageTransparentColor = Color.Magenta;
            this.forClass.Items.Add(item);
            //Adding Data Member
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add New Data Member", Images.PublicDataMember, this.OnMenuItemDown, XTreeViewOperationCodes.NewDataMember);
            item.ImageTransparentColor = Color.Magenta;
            this.forClass.Items.Add(item);
            //Removing Remove Selected
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Selected", Images.Delete, this.OnMenuItemDown, XTreeViewOperationCodes.RemoveSelected);
            this.forClass.Items.Add(item);
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Children", this.OnMenuItemDown, XTreeViewOperationCodes.RemoveChildren);
            this.forClass.Items.Add(item);
            sep = new ToolStripSeparator();
            this.forClass.Items.Add(sep);

            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Generate Document", Images.Book, this.OnMenuItemDown, XTreeViewOperationCodes.GenerateHelp);
            this.forClass.Items.Add(item);

            //Context Menu For Function
            this.forFunction = new ContextMenuStrip();
            //Viewing
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("View", Images.NewDoc, this.OnMenuItemDown, XTreeViewOperationCodes.View);
            this.forFunction.Items.Add(item);
            //Add as see also link
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add as See Also Link", Images.Link, this.OnMenuItemDown, XTreeViewOperationCodes.AddasSeeAlsoLink);
            this.forFunction.Items.Add(item);
            //Add as overloaded see also link
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add Function Overload as See Also Link", Images.Link, this.OnMenuItemDown, XTreeViewOperationCodes.AddasFOSeeAlsoLink);
            this.forFunction.Items.Add(item);
            //Add as overridden function
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Set Function as Overriden Function", Images.ProtectedFunction, this.OnMenuItemDown, XTreeViewOperationCodes.SetFunctionAsOverridenFunction);
            item.ImageTransparentColor = Color.Magenta;
            this.forFunction.Items.Add(item);
            //Copying properties
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Copy To", Images.Copy, XTreeViewOperationCodes.CopyProperty);
            this.forFunction.Items.Add(item);
            this.InitializeCopyOptionsMenu(item);

            sep = new ToolStripSeparator();
            this.forFunction.Items.Add(sep);
            //Removing Remove Selected
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Selected", Images.Delete, this.OnMenuItemDown, XTreeViewOperationCodes.RemoveSelected);
            this.forFunction.Items.Add(item);
            sep = new ToolStripSeparator();
            this.forFunction.Items.Add(sep);


            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Generate Document", Images.Book, this.OnMenuItemDown, XTreeViewOperationCodes.GenerateHelp);
            this.forFunction.Items.Add(item);

            //Context Menu For Data Member
            this.forDataMember = new ContextMenuStrip();
            //Viewing
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("View", Images.NewDoc, this.OnMenuItemDown, XTreeViewOperationCodes.View);
            this.forDataMember.Items.Add(item);
            //Add as see also link
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Add as See Also Link", Images.Link, this.OnMenuItemDown, XTreeViewOperationCodes.AddasSeeAlsoLink);
            this.forDataMember.Items.Add(item);
            //Copying properties
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Copy To", Images.Copy, XTreeViewOperationCodes.CopyProperty);
            this.forDataMember.Items.Add(item);
            this.InitializeCopyOptionsMenu(item);

            sep = new ToolStripSeparator();
            this.forDataMember.Items.Add(sep);
            //Removing Remove Selected
            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Remove Selected", Images.Delete, this.OnMenuItemDown, XTreeViewOperationCodes.RemoveSelected);
            this.forDataMember.Items.Add(item);
            sep = new ToolStripSeparator();
            this.forDataMember.Items.Add(sep);

            item = new XToolStripMenuItem<XTreeViewOperationCodes>("Generate Document", Images.Book, this.OnMenuItemDown, XTreeViewOperationCodes.GenerateHelp);
            this.forDataMember.Items.Add(item);
        }
        #endregion

        #region Menu Driven Operations

        // Launch a Data Member Creation window, each new created member comes as a child node of the parent node selected!
        public void NewDataMember()
        {
            // The selected node's item is passed as the parent of the new member. The viewer opens
            // without a modal wait, and the tree gains the node later, when the manager reports
            // the new item.
            ItemViewer view = new ItemViewer(ObjectType.DataMember, this.SelectedNode.Tag as IXBasicInfo);
            view.Icon = this.mdiParent.Icon;
            view.MdiParent = this.mdiParent;
            view.Show();
        }

        // Launch a new function creation window, each new created function comes as a child node of the parent node selected!
        public void NewFunction()
        {
            // Works the same way as NewDataMember, with the selected node's item as parent of the
            // new function.
            ItemViewer view = new ItemViewer(ObjectType.Function, this.SelectedNode.Tag as IXBasicInfo);
            view.Icon = this.mdiParent.Icon;
            view.MdiParent = this.mdiParent;
            view.Show();
        }

        // Launch a new class creation window, each new created class comes as a child node of the parent node selected!
        public void NewClass()
        {
            // Used both for "Add New Class" under a namespace and for "Add Nested Class" under a
            // class, and the selected item is the parent either way.
            ItemViewer view = new ItemViewer(ObjectType.Class, this.SelectedNode.Tag as IXBasicInfo);
            view.Icon = this.mdiParent.Icon;
            view.MdiParent = this.mdiParent;
            view.Show();
        }

        // Launch a new namespace creation window, each new created namespace comes as a child node of the parent node selected!
        public void NewNamespace(bool root)
        {
            ItemViewer view = null;
            if (root)
            {
                // A null parent makes the namespace top-level. AddNewItemInvoker later puts such
                // items directly into this.Nodes.
                view = new ItemViewer(ObjectType.Namespace, null);
            }
            else
            {
                view = new ItemViewer(ObjectType.Namespace, this.SelectedNode.Tag as IXBasicInfo);
            }
            view.Icon = this.mdiParent.Icon;
            view.MdiParent = this.mdiParent;
            view.Show();
        }

        /// <summary>
        /// Generates the help document of the selected item.
        /// folder is where the resultant files shall be written into; the user is asked for it when null.
        /// xslStyleSheetFile is the XSL style sheet; when null the user may pick a file, otherwise the default is used.
        /// </summary>
        public void GenerateHelpDocument(string folder, string xslStyleSheetFile)
        {
            // Does nothing unless a node is selected and its Tag holds an IXBasicInfo.
            if (this.SelectedNode == null || this.SelectedNode.Tag == null || !(this.SelectedNode.Tag is IXBasicInfo)) return;

            string writingFolder = folder;
            if (folder == null)
            {
                FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
                folderBrowser.ShowNewFolderButton = true;
                // If the folder dialog is cancelled, no document is generated.
                if (folderBrowser.ShowDialog(this) == DialogResult.OK)
                {
                    writingFolder = folderBrowser.SelectedPath;
                    // Adds a trailing separator so that file names can be joined straight onto the
                    // chosen folder. A folder passed in by the caller is used exactly as given.
                    if (!writingFolder.EndsWith(Path.DirectorySeparatorChar.ToString())) writingFolder += Path.DirectorySeparatorChar;
                }
                else
                {
                    return;
                }
            }

            string styleSheet = xslStyleSheetFile;
            // When the user picks a file, styleSheet ends up holding that file's text. When the
            // user cancels, it holds the built-in XSL resource. A non-null argument reaches the
            // generator unchanged.
            if (styleSheet == null)
            {
                OpenFileDialog styleSheetFileDialog = new OpenFileDialog();
                styleSheetFileDialog.CheckFileExists = true;
                styleSheetFileDialog.CheckPathExists = true;
                styleSheetFileDialog.Multiselect = false;
                styleSheetFileDialog.SupportMultiDottedExtensions = true;
                styleSheetFileDialog.ValidateNames = true;
                styleSheetFileDialog.Title = "Select custom XSL style sheet file or default file shall be used if click cancel...";
                if (styleSheetFileDialog.ShowDialog(this.Parent) == DialogResult.OK)
                {
                    styleSheet = styleSheetFileDialog.FileName;
                    try
                    {
                        styleSheet = File.ReadAllText(styleSheet);
                    }
                    catch (Exception e)
                    {
                        // A read failure stops generation after the message; the default style
                        // sheet is not used in its place.
                        MessageBox.Show(this.Parent, "Error occured while reading XSL style sheet file : " + e.Message,
                           "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    styleSheet = HelpResources.HelpResources.XSL_NoWhitespace;
                }
            }

            IXBasicInfo node = this.SelectedNode.Tag as IXBasicInfo;
            try
            {
                // Any exception from generation is shown in a message box instead of propagating
                // to the menu click.
                DocumentGenerator.GenerateHelpDocument(node, writingFolder, styleSheet);
            }
            catch (Exception e)
            {
                MessageBox.Show(this.Parent, "Error occured while generating help document : " + e.Message,
                       "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Node & Item Create & Remove Operations

        /// <summary>
        /// Creates one tree node for an item and attaches it at the top level when master is null,
        /// otherwise under master. Functions are labelled with FunctionWholeName. Other items use
        /// Name, or show the qualified name in brackets when Name is empty; for example, an empty
        /// name with QualifiedName "A.B" gives the label "[A.B]". The same index is used for the
        /// normal and the selected image, so the icon does not change on selection.
        /// </summary>
        private TreeNode AddNewItem(IXBasicInfo node, TreeNode master, XTreeViewImageIndexes index, ContextMenuStrip contextMenu)
        {
            TreeNode newnode = null;
            if (node.Type == ObjectType.Function)
            {
                newnode = new TreeNode((node as XFunction).FunctionWholeName, (int)index, (int)index);
            }
            else if (node.Name == "")
            {
                newnode = new TreeNode("[" + node.QualifiedName + "]", (int)index, (int)index);
            }
            else
            {
                newnode = new TreeNode(node.Name, (int)index, (int)index);
            }
            newnode.Tag = node;
            // The menu goes on the node itself, so right-clicking a node shows its kind's menu and
            // not defContext.
            newnode.ContextMenuStrip = contextMenu;

            if(master==null)
            {
                this.Nodes.Add(newnode);
            }
            else
            {
                master.Nodes.Add(newnode);
            }
            return newnode;
        }

        /// <summary>
        /// Recursively adds an item and, for containers, all of its children below the node just
        /// created. Items of any other type are skipped along with their subtrees. This path
        /// creates tree nodes only and writes nothing to objectList.
        /// </summary>
        private void LoadNode(IXBasicInfo node, TreeNode master)
        {
            if (node == null) return;
            TreeNode newnode = null;
            switch (node.Type)
            {
                case (ObjectType.Class):
                    {
                        newnode = AddNewItem(node, master, XTreeViewImageIndexes.Class, this.forClass);
                        break;
                    }
                case (ObjectType.DataMember):
                    {
                        newnode = AddNewItem(node, master, XTreeViewImageIndexes.DataMember, this.forDataMember);
                        break;
                    }
                case (ObjectType.Function):
                    {
                        newnode = AddNewItem(node, master, XTreeViewImageIndexes.Function, this.forFunction);
                        break;
                    }
                case (ObjectType.Namespace):
                    {
                        newnode = AddNewItem(node, master, XTreeViewImageIndexes.Namespace, this.forNamespace);
                        break;
                    }
                default: return;
            }
            if (node is IXContainerNode)
            {
                foreach (IXBasicInfo obj in (node as IXContainerNode).Children.Values)
                {
                    this.LoadNode(obj, newnode);
                }
            }
        }

        /// <summary>
        /// Shared click handler for menu items and toolbar buttons. It accepts only senders of the
        /// two generic XToolStrip types keyed by XTreeViewOperationCodes, reads the key and
        /// dispatches on it. Codes with no case, such as CopyProperty, do nothing here.
        /// </summary>
        public virtual void OnMenuItemDown(object sender, EventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            XTreeViewOperationCodes code;
            if (sender is XToolStripMenuItem<XTreeViewOperationCodes>)
            {
                code = (sender as XToolStripMenuItem<XTreeViewOperationCodes>).Key;
            }
            else if (sender is XToolStripButton<XTreeViewOperationCodes>)
            {
                code = (sender as XToolStripButton<XTreeViewOperationCodes>).Key;
            }
            else
            {
                return;
            }

            switch (code)
            {
                case XTreeViewOperationCodes.NewClass:
                    {
                        this.NewClass();
                        break;
                    }
                case XTreeViewOperationCodes.NewDataMember:
                    {
                        this.NewDataMember();
                        break;
                    }
                case XTreeViewOperationCodes.NewFunction:
                    {
                        this.NewFunction();
                        break;
                    }
                case XTreeViewOperationCodes.NewNamespace:
                    {
                        this.NewNamespace(false);
                        break;
                    }
                case XTreeViewOperationCodes.RemoveChildren:
                    {
                        // The commands act on SelectedNode. The callee methods return early when
                        // it is null.
                        this.RemoveChildren(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.RemoveSelected:
                    {
                        this.RemoveSelected(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.RootNamespace:
                    {
                        this.NewNamespace(true);
                        break;
                    }
                case XTreeViewOperationCodes.GenerateHelp:
                    {
                        // Null arguments make GenerateHelpDocument ask the user for the folder and
                        // the style sheet.
                        this.GenerateHelpDocument(null, null);
                        break;
                    }
                case XTreeViewOperationCodes.View:
                    {
                        if (this.OpenForView != null && this.SelectedNode.Tag is IXBasicInfo)
                        {
                            // OnFunctionSignatureChange goes to the viewer, so edits to a
                            // function's signature there can relabel this node.
                            this.OpenForView(this.SelectedNode, this.SelectedNode.Tag as IXBasicInfo, new FunctionSignatureChangeDelegate(this.OnFunctionSignatureChange));
                        }
                        break;
                    }
                case XTreeViewOperationCodes.AddasSeeAlsoLink:
                    {
                        this.AddasSeeAlsoLink(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.AddasFOSeeAlsoLink:
                    {
                        this.AddFunctionOverloadasSeeAlsoLink(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.AddasException:
                    {
                        this.AddasException(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.SetFunctionAsOverridenFunction:
                    {
                        this.SetFunctionAsOverridenFunction(this.SelectedNode);
                        break;
                    }
                case XTreeViewOperationCodes.SpecializeTemplateClass:
                    {
                        this.SpecializeTemplateClass(this.SelectedNode);
                        break;
                    }
            }
        }

        /// <summary>
        /// Only classes flagged with ClassAttributes.Template can be specialized. The cast to XClass
        /// assumes that any node reaching this point holds a class.
        /// </summary>
        private void SpecializeTemplateClass(TreeNode tnode)
        {
            if (tnode == null) return;
            if (tnode.Tag == null || !(tnode.Tag is IXBasicInfo)) return;
            MainForm mainForm = this.mdiParent as MainForm;
            XClass tclass = tnode.Tag as XClass;
            // Classes without the Template flag are ignored without any message.
            if ((tclass.Attributes & ClassAttributes.Template) != ClassAttributes.Template)
            {
                return;
            }

            if (tclass.TemplateParameters.Count == 0)
            {
                // information message, no need for details yet!
                MessageBox.Show(this.Parent, "The selected class doesnot have any template parameter defined. Please define at least 1 template parameter!",
                 "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Stops at the first parameter that already has a TypeName and asks once. Yes
            // continues to the dialog and No abandons the operation. For parameters T with an
            // empty type and U with type "int", the question is asked at U, the second parameter.
            for (int i = 0; i < tclass.TemplateParameters.Count; i++)
            {
                XTemplateParameter tp = tclass.TemplateParameters[i];
                if (!String.IsNullOrEmpty(tp.TypeName))
                {
                    if (MessageBox.Show(this.Parent, "The selected class is already a specialized template class. Are you sure to continue?",
                        "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        break;
                    }
                    return;
                }
            }

            TemplateClassSpecializerForm frm = new TemplateClassSpecializerForm();
            frm.TemplateClass = tclass;
            frm.ShowDialog(mainForm);
            // A dialog shown with ShowDialog is not disposed by closing it; left to the finalizer,
            // Mono lays out its owner from the finalizer thread and the program fails.
            frm.Dispose();
        }

        /// <summary>
        /// Like the other Add/Set commands below, it forwards the tree item to the active MDI child
        /// only when that child is an ItemViewer in Edit mode. Otherwise the command does nothing
        /// and shows no message.
        /// </summary>
        private void SetFunctionAsOverridenFunction(TreeNode tnode)
        {
            if (tnode == null) return;
            if (tnode.Tag == null || !(tnode.Tag is IXBasicInfo)) return;

            MainForm mainForm = this.mdiParent as MainForm;
            if (mainForm != null && mainForm.ActiveMdiChild != null && mainForm.ActiveMdiChild is ItemViewer)
            {
                ItemViewer view = mainForm.ActiveMdiChild as ItemViewer;
                if (view.Mode == OpenMode.Edit)
                {
                    view.SetFunctionAsOverridenFunction(tnode.Tag as IXBasicInfo);
                }
            }
        }

        /// <summary>
        /// Only notifies and delegates. The tree node is taken out in RemoveItemInvoker, which runs
        /// when the manager calls OnRemoveItem. NodeRemoved is raised first, so handlers still see
        /// the node in the tree.
        /// </summary>
        public void RemoveSelected(TreeNode tnode)
        {
            if (tnode == null) return;
            if (tnode.Tag == null || (tnode.Tag != null && !(tnode.Tag is IXBasicInfo))) return;

            if (this.NodeRemoved != null)
            {
                this.NodeRemoved(tnode);
            }
            IXBasicInfo node = tnode.Tag as IXBasicInfo;
            XInstanceManager.Instance.RemoveNode(node);
        }

        /// <summary>
        /// Removes every direct child through RemoveSelected. The selected node itself stays.
        /// </summary>
        public void RemoveChildren(TreeNode tnode)
        {
            if (tnode == null) return;
            if (tnode.Tag == null || (tnode.Tag != null && !(tnode.Tag is IXBasicInfo))) return;

            // The manager removes each child's tree node through the watcher callback at once, so
            // the nodes are copied out before the loop.
            TreeNode[] nodes = new TreeNode[tnode.Nodes.Count];
            tnode.Nodes.CopyTo(nodes, 0);
            foreach (TreeNode node in nodes)
            {
                this.RemoveSelected(node);
            }
        }

        /// <summary>
        /// The clicked item becomes a see-also link in the item being edited in the active viewer.
        /// </summary>
        public void AddasSeeAlsoLink(TreeNode tnode)
        {
            if (tnode.Tag == null || !(tnode.Tag is IXBasicInfo)) return;

            MainForm mainForm = this.mdiParent as MainForm;
            if (mainForm != null && mainForm.ActiveMdiChild != null && mainForm.ActiveMdiChild is ItemViewer)
            {
                ItemViewer view = mainForm.ActiveMdiChild as ItemViewer;
                if (view.Mode == OpenMode.Edit)
                {
                    view.AddasSeeAlsoLink(tnode.Tag as IXBasicInfo);
                }
            }
        }

        /// <summary>
        /// Passes a class node's item to the edited item's exception list. The menu entry exists
        /// only on class nodes.
        /// </summary>
        public void AddasException(TreeNode tnode)
        {
            if (tnode.Tag == null || !(tnode.Tag is IXBasicInfo)) return;

            MainForm mainForm = this.mdiParent as MainForm;
            if (mainForm != null && mainForm.ActiveMdiChild != null && mainForm.ActiveMdiChild is ItemViewer)
            {
                ItemViewer view = mainForm.ActiveMdiChild as ItemViewer;
                if (view.Mode == OpenMode.Edit)
                {
                    view.AddasException(tnode.Tag as IXBasicInfo);
                }
            }
        }

        /// <summary>
        /// Rejects anything that is not a function before looking for a viewer.
        /// </summary>
        public void AddFunctionOverloadasSeeAlsoLink(TreeNode tnode)
        {
            if (tnode.Tag == null || !(tnode.Tag is IXBasicInfo)) return;
            if ((tnode.Tag as IXBasicInfo).Type != ObjectType.Function) return;

            MainForm mainForm = this.mdiParent as MainForm;
            if (mainForm != null && mainForm.ActiveMdiChild != null && mainForm.ActiveMdiChild is ItemViewer)
            {
                ItemViewer view = mainForm.ActiveMdiChild as ItemViewer;
                if (view.Mode == OpenMode.Edit)
                {
                    view.AddFunctionOverloadasSeeAlsoLink(tnode.Tag as IXBasicInfo);
                }
            }
        }

        /// <summary>
        /// Handler for every "Copy To" submenu entry. The source is the selected node's item and
        /// the target is the active viewer's item, and the clicked entry's CopyOptions key selects
        /// which fields are copied.
        /// </summary>
        public void CopyProperty(Object sender, EventArgs e)
        {
            TreeNode tnode = this.SelectedNode;
            if (tnode == null) return;
            XToolStripMenuItem<CopyOptions> copyItemMenu = sender as XToolStripMenuItem<CopyOptions>;
            if (copyItemMenu == null) return;

            CopyOptions option = copyItemMenu.Key;

            MainForm mainForm = this.mdiParent as MainForm;
            if (mainForm != null && mainForm.ActiveMdiChild != null && mainForm.ActiveMdiChild is ItemViewer)
            {
                ItemViewer view = mainForm.ActiveMdiChild as ItemViewer;
                if (view.Mode == OpenMode.Edit)
                {
                    view.CopyProperty(tnode.Tag as IXBasicInfo, option);
                }
            }
        }

        /// <summary>
        /// Called when the signature of a function changes in an item viewer; updates the text of
        /// the tree node of that function if it exists in this tree.
        /// </summary>
        private void OnFunctionSignatureChange(XFunction func)
        {
            if (func == null) return;

            if (this.objectList.ContainsKey(func.QualifiedName))
            {
                this.objectList[func.QualifiedName].Text = func.FunctionWholeName;
            }
        }
        #endregion 

        #region XInstanceManager Event Handlers

        /// <summary>
        /// Signature used to send RemoveItemInvoker back to the UI thread.
        /// </summary>
        delegate void RemoveNodeDelegate(IXBasicInfo item);
        /// <summary>
        /// Manager callbacks may come from another thread. Invoke runs this same method
        /// synchronously on the control's thread, where the tree can be changed.
        /// </summary>
        private void RemoveItemInvoker(IXBasicInfo item)
        {
            if (this.InvokeRequired)
            {
                RemoveNodeDelegate rnd = new RemoveNodeDelegate(this.RemoveItemInvoker);
                this.Invoke(rnd, item);
            }
            else
            {
                try
                {
                    // Takes the node out of the tree and then out of the map. A name that is not
                    // in the map throws before either step, and the empty catch turns that into a
                    // silent no-op.
                    TreeNode remnode = this.objectList[item.QualifiedName];
                    remnode.Remove();
                    this.objectList.Remove(item.QualifiedName);
                }
                catch (Exception) { }
            }
        }
            
        delegate void AddNewItemDelegate(IXBasicInfo item);
        /// <summary>
        /// Creates the tree node for an item the manager has just added, on the UI thread as in
        /// RemoveItemInvoker. Top-level items (Parent null) go to the root; the others are looked
        /// up by their parent's qualified name, so a parent must be registered before its children.
        /// An item of an unlisted type gets no node, and its name is mapped to null.
        /// </summary>
        private void AddNewItemInvoker(IXBasicInfo item)
        {
            if (this.InvokeRequired)
            {
                AddNewItemDelegate addi = new AddNewItemDelegate(this.AddNewItemInvoker);
                this.Invoke(addi, item);
            }
            else
            {
                TreeNode parentnode = null;
                TreeNode newnode = null;

                if (item.Parent == null)
                {
                    switch (item.Type)
                    {
                        case ObjectType.Namespace:
                            {
                                newnode = this.AddNewItem(item, null, XTreeViewImageIndexes.Namespace, this.forNamespace);
                                break;
                            }
                        case ObjectType.Class:
                            {
                                newnode = this.AddNewItem(item, null, XTreeViewImageIndexes.Class, this.forClass);
                                break;
                            }
                        case ObjectType.DataMember:
                            {
                                newnode = this.AddNewItem(item, null, XTreeViewImageIndexes.DataMember, this.forDataMember);
                                break;
                            }
                        case ObjectType.Function:
                            {
                                newnode = this.AddNewItem(item, null, XTreeViewImageIndexes.Function, this.forFunction);
                                break;
                            }
                        default: break;
                    }
                    // Dictionary.Add throws on a duplicate qualified name, after the node has
                    // already been attached to the tree.
                    this.objectList.Add(item.QualifiedName, newnode);
                    return;
                }

                // The indexer throws KeyNotFoundException if the parent was never added through
                // this path.
                parentnode = this.objectList[item.Parent.QualifiedName];

                switch (item.Type)
                {
                    case ObjectType.Namespace:
                        {
                            newnode = this.AddNewItem(item, parentnode, XTreeViewImageIndexes.Namespace, this.forNamespace);
                            break;
                        }
                    case ObjectType.Class:
                        {
                            newnode = this.AddNewItem(item, parentnode, XTreeViewImageIndexes.Class, this.forClass);
                            break;
                        }
                    case ObjectType.DataMember:
                        {
                            newnode = this.AddNewItem(item, parentnode, XTreeViewImageIndexes.DataMember, this.forDataMember);
                            break;
                        }
                    case ObjectType.Function:
                        {
                            newnode = this.AddNewItem(item, parentnode, XTreeViewImageIndexes.Function, this.forFunction);
                            break;
                        }
                    default: break;
                }
                this.objectList.Add(item.QualifiedName, newnode);
            }
        }
        #endregion

        #region IComparer Members

        /// <summary>
        /// Orders sibling nodes first by image index and then by label. With equal indexes, "Alpha"
        /// sorts before "Beta". Nodes without a Tag, or arguments that are not TreeNodes, compare
        /// as equal.
        /// </summary>
        public int Compare(object x, object y)
        {
            if (x == null || !(x is TreeNode) || y == null || !(y is TreeNode)) return 0;
            if (((x as TreeNode).Tag == null || (y as TreeNode).Tag == null)) return 0;

            TreeNode node1 = x as TreeNode;
            TreeNode node2 = y as TreeNode;

            if (node1.ImageIndex < node2.ImageIndex)
                return -1;
            else if (node1.ImageIndex > node2.ImageIndex)
                return 1;
            else
                return node1.Text.CompareTo(node2.Text);
        }

        #endregion

        #region IXItemWatcher Members
            
        /// <summary>
        /// This view does nothing when a function overload is added.
        /// </summary>
        void IXItemWatcher.OnNewFunctionOverloadAdd(string functionOverloadQualifedName, string functionOverloadName, string masterQualifiedName)
        {
        }

        void IXItemWatcher.OnNewItemAdd(IXBasicInfo item)
        {
            this.AddNewItemInvoker(item);
        }

        /// <summary>
        /// As with additions, removing an overload is ignored here.
        /// </summary>
        void IXItemWatcher.OnRemoveFunctionOverload(string functionOverloadQualifiedName)
        {
        }

        void IXItemWatcher.OnRemoveItem(IXBasicInfo item)
        {
            this.RemoveItemInvoker(item);
        }

        /// <summary>
        /// Rekeys the node from the old qualified name to the new one but leaves its label alone.
        /// Label changes arrive through OnNameChanged or OnFunctionSignatureChange. An unknown old
        /// name throws instead of being ignored.
        /// </summary>
        void IXItemWatcher.OnRenameItem(IXBasicInfo item, String oldQualifiedName, string newQualifiedName)
        {
            if (item == null) return; 
            if (!this.objectList.ContainsKey(oldQualifiedName))
            {
                throw new Exception("Corresponding tree node item couldnot be found!");
            }

            TreeNode tnode = this.objectList[oldQualifiedName];
            this.objectList.Remove(oldQualifiedName);
            // Add throws if newQualifiedName is already mapped, and by then the old key has
            // already been removed.
            this.objectList.Add(newQualifiedName, tnode);
        }

        void IXItemWatcher.OnNameChanged(IXBasicInfo item, string newName)
        {
            // Function labels are the whole signature. They are updated by
            // OnFunctionSignatureChange and not by a plain name.
            if (item.Type == ObjectType.Function)return;

            // The lookup uses item.QualifiedName, so the map must already hold that name, or the
            // indexer throws.
            TreeNode tnode = this.objectList[item.QualifiedName];
            tnode.Text = newName;
        }

        #endregion
    }
}

/*
 * Drives the program's main window as a user would: tests add items through the Add New Objects
 * menu, act on them through the tree's context menus and item viewers, then check both the tree
 * and the process-wide XInstanceManager repository. Items are found by qualified names such as
 * "class#N::C" through the Lookup helpers. Modal dialogs block the code that opens them, so
 * Dialogs and MessageBoxes answer them from a WinForms timer, whose ticks still run inside the
 * dialog's message loop. The constructor resets shared state before showing a fresh MainForm, and
 * Dispose redirects auto-export to a temporary file before closing it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;
using Xunit;
using static PelneRel.XComment.Tests.Lookup;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The program's jobs driven through its main window, menus, tree and item viewers (needs a display).
    /// </summary>
    public class AppJobsTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance of the class for each test, so each test gets its own window.
        /// </summary>
        private readonly MainForm main;

        public AppJobsTests()
        {
            // Reset comes before the window is made, so items left by an earlier test are gone
            // when it starts.
            CleanState.Reset();
            main = new MainForm();
            main.Show();
        }

        public void Dispose()
        {
            // The auto-export target becomes a fresh temporary file before Close, so anything the
            // window writes while closing lands there and is deleted, not in a file another test
            // reads.
            string file = Path.GetTempFileName();
            main.SetAutoExport(file);
            main.Close();
            main.Dispose();
            File.Delete(file);
            CleanState.Reset();
        }

        /// <summary>
        /// Walks the main menu one level per path element, matching each item's text by prefix with
        /// the &amp; markers removed; ("File", "Repository", "Save All") picks File, then
        /// Repository in its drop-down, then Save All. First throws when a level has no match.
        /// </summary>
        private ToolStripMenuItem Menu(params string[] path)
        {
            ToolStripItemCollection items = main.MainMenuStrip.Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text.Replace("&", "").StartsWith(text));
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>
        /// Looked up on each use among the form's direct controls only; indexing [0] throws if no
        /// control has that name.
        /// </summary>
        private TreeView Tree { get { return (TreeView)main.Controls.Find("XNodeView", false)[0]; } }

        /// <summary>Selects the item's node as a click would, then fills (with a short description, if given) and saves a new item from the menu.</summary>
        private ItemViewer AddNew(string[] menu, string parentQN, string name, string qualifiedNamePart = null, string description = null)
        {
            // A null parent is passed only for root namespaces; otherwise the parent's node is
            // selected so the menu entry adds under it.
            if (parentQN != null)
                Tree.SelectedNode = FindNode(Tree.Nodes, parentQN);
            Menu(menu).PerformClick();
            // The newest MDI child is taken to be the viewer the menu entry just opened.
            ItemViewer viewer = (ItemViewer)main.MdiChildren.Last();
            Assert.Equal(OpenMode.New, viewer.Mode);
            Find<TextBox>(viewer, "txbName").Text = name;
            // Functions pass their signature as the part, e.g. "f( void )", which makes the key
            // "function#N::C::f( void )"; other items reuse the name.
            Find<TextBox>(viewer, "txbQualifiedName").Text = qualifiedNamePart ?? name;
            if (description != null)
            {
                // In New mode every description editor found must be editable before the text is
                // typed.
                foreach (string editor in new[] { "txbShortDescription", "txbLongDescription", "txbRemarks", "txbSyntax" })
                    Assert.All(viewer.Controls.Find(editor, true), e => Assert.False(((XTextEditor)e).ReadOnly));
                Find<XTextEditor>(viewer, "txbShortDescription").Text = description;
            }
            // The viewer is returned even when saving is refused; it then stays in New mode, as
            // the duplicate-class check shows.
            Find<Button>(viewer, "btnSave").PerformClick();
            return viewer;
        }

        /// <summary>Runs the action; each modal dialog it opens is handed to answer (which closes it) once per showing.</summary>
        private static void Dialogs(Action action, Action<Form> answer)
        {
            // Its ticks run on the UI thread while a modal dialog's loop blocks action, which is
            // how the dialogs get answered at all.
            Timer timer = new Timer();
            timer.Interval = 100;
            // Holds each dialog already handed over while it is visible, so one that is still
            // closing gets no second call; a hidden one is dropped, so the same form shown again
            // is answered again.
            var answered = new System.Collections.Generic.HashSet<Form>();
            timer.Tick += delegate
            {
                answered.RemoveWhere(f => !f.Visible);
                // ToList takes a snapshot because answer closes forms and so changes
                // Application.OpenForms; answered.Add returns false for a dialog already handed
                // over.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && answered.Add(f)).ToList())
                    answer(f);
            };
            timer.Start();
            // The timer stops even when action or an assertion throws, so no tick reaches a later
            // test.
            try { action(); } finally { timer.Stop(); }
        }

        /// <summary>Runs the action, closing each message box it shows; returns their captions.</summary>
        private static string MessageBoxes(Action action)
        {
            // Each caption is followed by ";", so one error box gives "Error!;" and no dialog
            // gives the empty string.
            string captions = "";
            Dialogs(action, f => { captions += f.Text + ";"; f.Close(); });
            return captions;
        }

        /// <summary>Clicks an entry of the item's context menu in the tree, with its node selected.</summary>
        private void ContextMenu(string qualifiedName, string entry)
        {
            // The node is selected first so the entry's handler acts on it; the entry must match
            // its text exactly, or First throws.
            TreeNode node = FindNode(Tree.Nodes, qualifiedName);
            Tree.SelectedNode = node;
            node.ContextMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == entry).PerformClick();
        }

        /// <summary>A namespace N with a class C holding function f and data member d.</summary>
        private void AddSample()
        {
            AddNew(new[] { "Add New Objects", "Add Root Namespace" }, null, "N");
            AddNew(new[] { "Add New Objects", "Add New Class" }, "namespace#N", "C");
            AddNew(new[] { "Add New Objects", "Add New Function" }, "class#N::C", "f", "f( void )");
            AddNew(new[] { "Add New Objects", "Add New Data Member" }, "class#N::C", "d");
            // Closes the viewers AddNew left open, so tests that count or pick MDI children start
            // with none.
            foreach (Form f in main.MdiChildren.OfType<ItemViewer>()) f.Close();
        }

        [Fact]
        public void StartShowsMenuToolbarAndTree()
        {
            Assert.Equal(new[] { "File", "Add New Objects", "Documentation", "Windows", "About" },
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")));
            Assert.NotNull(Tree);
            Assert.NotNull(main.Icon);
            // Single fails unless the toolbar holds exactly one item.
            Assert.Equal("Add Root Namespace", Find<ToolStrip>(main, "tsToolbar").Items.Cast<ToolStripItem>().Single().ToolTipText);
        }

        [Fact]
        public void AddNewObjectsGoIntoTreeUnderTheirParents()
        {
            AddNew(new[] { "Add New Objects", "Add Root Namespace" }, null, "N");
            AddNew(new[] { "Add New Objects", "Add New Namespace" }, "namespace#N", "M");
            AddNew(new[] { "Add New Objects", "Add New Class" }, "namespace#N::M", "C");
            // Only the function gets a short description, typed into its editor before saving.
            ItemViewer function = AddNew(new[] { "Add New Objects", "Add New Function" }, "class#N::M::C", "f", "f( void )", "counts");
            AddNew(new[] { "Add New Objects", "Add New Data Member" }, "class#N::M::C", "d");

            TreeNode c = FindNode(Tree.Nodes, "class#N::M::C");
            Assert.Same(FindNode(Tree.Nodes, "namespace#N::M"), c.Parent);
            // Both sides are sorted, so the order of the children in the tree does not matter.
            Assert.Equal(new[] { "function#N::M::C::f( void )", "datamember#N::M::C::d" }.OrderBy(q => q),
                c.Nodes.Cast<TreeNode>().Select(n => ((IXBasicInfo)n.Tag).QualifiedName).OrderBy(q => q));
            Assert.Equal(OpenMode.Edit, function.Mode);
            Assert.Equal("counts", ((XFunction)XInstanceManager.Instance.Nodes["function#N::M::C::f( void )"]).ShortDescription);
            Assert.Equal(7, Find<TabControl>(function, "tcSpecials").TabCount);

            // a second class of the same qualified name is refused
            string shown = MessageBoxes(() => AddNew(new[] { "Add New Objects", "Add New Class" }, "namespace#N::M", "C"));
            // Exactly one dialog, captioned "Error!", appears; the refused viewer stays last among
            // the MDI children and in New mode.
            Assert.Equal("Error!;", shown);
            Assert.Equal(OpenMode.New, ((ItemViewer)main.MdiChildren.Last()).Mode);
            // M still holds only the first C.
            Assert.Single(FindNode(Tree.Nodes, "namespace#N::M").Nodes.Cast<TreeNode>());
        }
    
        [Fact]
        public void ViewEditReloadSaveAndRemove()
        {
            AddSample();
            ContextMenu("class#N::C", "View");
            ItemViewer viewer = (ItemViewer)main.MdiChildren.OfType<ItemViewer>().Single();
            Assert.Equal(OpenMode.View, viewer.Mode);
            Assert.Equal("C", Find<TextBox>(viewer, "txbName").Text);
            Button editReload = Find<Button>(viewer, "btnEditReload");

            // The button toggles: this click enters Edit, the next one reloads the saved item and
            // discards "Changed", as the following assertion checks.
            editReload.PerformClick();
            Find<TextBox>(viewer, "txbName").Text = "Changed";
            editReload.PerformClick();
            Assert.Equal("C", Find<TextBox>(viewer, "txbName").Text);

            // A third click enters Edit again; Save then stores name and short description and
            // returns the viewer to View.
            editReload.PerformClick();
            Find<TextBox>(viewer, "txbName").Text = "D";
            Find<Control>(viewer, "txbShortDescription").Text = "short";
            Find<Button>(viewer, "btnSave").PerformClick();
            XClass c = (XClass)XInstanceManager.Instance.Nodes["class#N::C"];
            Assert.Equal("D", c.Name);
            Assert.Equal("short", c.ShortDescription);
            // The tree node's text follows the new name while the key stays "class#N::C", since
            // the qualified name was not changed.
            Assert.Equal("D", FindNode(Tree.Nodes, "class#N::C").Text);
            Assert.Equal(OpenMode.View, viewer.Mode);

            ContextMenu("datamember#N::C::d", "Remove Selected");
            Assert.Null(FindNode(Tree.Nodes, "datamember#N::C::d"));
            Assert.False(XInstanceManager.Instance.Nodes.ContainsKey("datamember#N::C::d"));

            AddNew(new[] { "Add New Objects", "Add New Data Member" }, "class#N::C", "e");
            // Remove Children empties C's node and drops e from the repository while C itself
            // stays, leaving only C and N.
            ContextMenu("class#N::C", "Remove Children");
            Assert.Empty(FindNode(Tree.Nodes, "class#N::C").Nodes);
            Assert.Equal(new[] { "class#N::C", "namespace#N" }, XInstanceManager.Instance.Nodes.Keys.OrderBy(k => k));
        }
    
        [Fact]
        public void RepositoryIsWrittenAndLoadedBack()
        {
            string file = Path.GetTempFileName();
            AddSample();
            main.SetAutoExport(file);
            Menu("File", "Repository", "Save All").PerformClick();
            // Splitting on "<object " gives one piece more than its occurrences, so 4 means one
            // object each for N, C, f and d.
            Assert.Equal(4, File.ReadAllText(file).Split(new[] { "<object " }, StringSplitOptions.None).Length - 1);

            // Removing the root namespace takes its descendants with it, emptying the tree.
            ContextMenu("namespace#N", "Remove Selected");
            Assert.Empty(Tree.Nodes);
            // The four items come back from the file with the same keys, and f's node shows its
            // signature.
            Assert.True(main.InitializeFromFile(file));
            Assert.Equal("f( void )", FindNode(Tree.Nodes, "function#N::C::f( void )").Text);
            Assert.Equal(4, XInstanceManager.Instance.Nodes.Count);

            // The first click turns Auto Save off and the second turns it back on, so Exit then
            // writes the new data member e into the file.
            Menu("File", "Repository", "Auto Save").PerformClick();
            Assert.False(main.AutoSave);
            Menu("File", "Repository", "Auto Save").PerformClick();
            AddNew(new[] { "Add New Objects", "Add New Data Member" }, "class#N::C", "e");
            Menu("File", "Exit").PerformClick();
            Assert.True(main.IsDisposed);
            Assert.Contains("datamember#N::C::e", File.ReadAllText(file));
            File.Delete(file);
        }
    
        [Fact]
        public void HashCopyAndFunctionQualifiedName()
        {
            AddSample();
            string hash = null;
            // The Hash dialog is modal, so it is filled and calculated inside the answer; its
            // result must equal the repository's own Hash for C.
            Dialogs(() => Menu("Documentation", "Hash").PerformClick(), f =>
            {
                ((HashForm)f).QualifiedName = "class#N::C";
                Find<Button>(f, "btnCalculate").PerformClick();
                hash = ((HashForm)f).Hash;
                f.Close();
            });
            Assert.Equal(XInstanceManager.Instance.Nodes["class#N::C"].Hash, hash);

            // The copy commands act on the tree's selected node and put their text on the
            // clipboard.
            Tree.SelectedNode = FindNode(Tree.Nodes, "class#N::C");
            Menu("Documentation", "Copy Item Hash").PerformClick();
            Assert.Equal(hash, Clipboard.GetText());
            Menu("Documentation", "Copy Item Qualified Name").PerformClick();
            Assert.Equal("class#N::C", Clipboard.GetText());

            string qualifiedName = null;
            Dialogs(() => Menu("Documentation", "Calculate Function Qualified Name").PerformClick(), f =>
            {
                FunctionQNCalculationForm form = (FunctionQNCalculationForm)f;
                form.OwnerName = "N::C";
                form.FunctionName = "g";
                // Parameters go one per line; the result joins them with ", ", keeps the default
                // "= 0" and, with IsConstant, ends in " const", as the expected string shows.
                form.Parameters = "int" + Environment.NewLine + "const char* = 0";
                form.IsConstant = true;
                Find<Button>(f, "btnCalculate").PerformClick();
                qualifiedName = form.QualifiedName;
                f.Close();
            });
            Assert.Equal("function#N::C::g( int, const char* = 0 ) const", qualifiedName);
        }
    
        /// <summary>Double-clicks the Qualified Name label of the item's viewer and renames it in the dialog.</summary>
        private string Rename(string qualifiedName, string newQualifiedName)
        {
            ContextMenu(qualifiedName, "View");
            Label label = Find<Label>(main.MdiChildren.Last(), "lblQualifiedName");
            string shown = "";
            // OnDoubleClick is protected, so it is invoked through reflection to raise the label's
            // DoubleClick as a user's double-click would.
            Dialogs(() => typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(label, new object[] { EventArgs.Empty }), f =>
            {
                // Only the first UpdateQNForm is filled; any other dialog, or any once something
                // is recorded, is closed with its caption recorded. For a refused rename that
                // gives "Error!;Update Qualified Name;": the error box is closed, then the rename
                // dialog, met again, is closed instead of filled.
                if (!(f is UpdateQNForm) || shown != "") { shown += f.Text + ";"; f.Close(); return; }
                ((UpdateQNForm)f).NewQualifiedName = newQualifiedName;
                Find<Button>(f, "btnOK").PerformClick();
            });
            return shown;
        }

        [Fact]
        public void RenameMovesItemAndChildren()
        {
            AddSample();
            // An empty result means no dialog but the rename form appeared.
            Assert.Equal("", Rename("class#N::C", "class#N::K"));
            Assert.Equal(new[] { "class#N::K", "datamember#N::K::d", "function#N::K::f( void )", "namespace#N" },
                XInstanceManager.Instance.Nodes.Keys.OrderBy(k => k));
            TreeNode k = FindNode(Tree.Nodes, "class#N::K");
            Assert.Equal(new[] { "datamember#N::K::d", "function#N::K::f( void )" },
                k.Nodes.Cast<TreeNode>().Select(n => ((IXBasicInfo)n.Tag).QualifiedName).OrderBy(q => q));
            // No viewer is left open after the rename.
            Assert.Empty(main.MdiChildren.OfType<ItemViewer>());
        }
    
        [Fact]
        public void RenameToAnExistingQualifiedNameIsRefused()
        {
            AddSample();
            AddNew(new[] { "Add New Objects", "Add New Class" }, "namespace#N", "K");
            Assert.Equal("Error!;Update Qualified Name;", Rename("class#N::C", "class#N::K"));
            // C keeps its key and both children after the refusal.
            Assert.Equal("class#N::C", ((IXBasicInfo)FindNode(Tree.Nodes, "class#N::C").Tag).QualifiedName);
            Assert.Equal(2, FindNode(Tree.Nodes, "class#N::C").Nodes.Count);
        }
    
        [Fact]
        public void WindowsMenuAndAbout()
        {
            AddSample();
            ContextMenu("class#N::C", "View");
            ContextMenu("datamember#N::C::d", "View");
            ContextMenu("namespace#N", "View");
            // Viewing C a second time activates its open viewer, so the Windows list still holds
            // three entries and C is active.
            ContextMenu("class#N::C", "View");
            Assert.Equal("C", main.ActiveMdiChild.Controls.Find("txbName", true)[0].Text);
            // The menu's first entry is skipped; after Close All it is the only one left. Viewer
            // entries read as "name { qualified name }".
            Assert.Equal(new[] { "C { class#N::C }", "d { datamember#N::C::d }", "N { namespace#N }" },
                Menu("Windows").DropDownItems.OfType<ToolStripMenuItem>().Skip(1).Select(i => i.Text));
            Menu("Windows", "d { datamember#N::C::d }").PerformClick();
            Assert.Equal("d", main.ActiveMdiChild.Controls.Find("txbName", true)[0].Text);
            Menu("Windows", "Close All").PerformClick();
            Assert.Empty(main.MdiChildren.OfType<ItemViewer>());
            Assert.Single(Menu("Windows").DropDownItems.OfType<ToolStripMenuItem>());

            string about = null;
            Dialogs(() => Menu("About").PerformClick(), f => { about = f.Text; f.Close(); });
            Assert.Equal("About", about);
        }
    
        [Fact]
        public void ParameterDescriptionEditedInItsDialogReachesTheFunction()
        {
            AddSample();
            ContextMenu("function#N::C::f( void )", "View");
            ItemViewer viewer = (ItemViewer)main.MdiChildren.OfType<ItemViewer>().Single();
            Find<Button>(viewer, "btnEditReload").PerformClick();
            SourceGrid.Grid grid = Find<SourceGrid.Grid>(viewer, "grInputParameters");
            // The grid's first context-menu entry adds a parameter row, which becomes row 0 for
            // the clicks below.
            grid.ContextMenuStrip.Items[0].PerformClick();
            DataGridView cells = grid.Controls.OfType<DataGridView>().Single();
            // Raises DataGridView's protected mouse handlers through reflection: one click makes
            // the cell current, a double click starts editing, and EditingControl then takes the
            // typed text.
            Action<int, int> click = (col, clicks) =>
            {
                cells.CurrentCell = cells[col, 0];
                typeof(DataGridView).GetMethod(clicks == 1 ? "OnCellMouseClick" : "OnCellMouseDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(cells,
                    new object[] { new DataGridViewCellMouseEventArgs(col, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, clicks, 1, 1, 0)) });
            };
            // Column 0 gets the name "count", column 1 the type "int".
            foreach (int col in new[] { 0, 1 })
            {
                click(col, 1);
                click(col, 2);
                cells.EditingControl.Text = col == 0 ? "count" : "int";
                cells.EndEdit();
            }
            // A click on column 2 opens a modal description dialog, answered with "how many".
            Dialogs(() => click(2, 1), f =>
            {
                Find<Control>(f, "txbDescription").Text = "how many";
                Find<Button>(f, "btnOK").PerformClick();
            });
            Find<Button>(viewer, "btnSave").PerformClick();
            XFunction function = (XFunction)XInstanceManager.Instance.Nodes["function#N::C::f( void )"];
            Assert.Equal("how many", function.Parameters[0].Description);
            // The node's text follows the new signature "f( int )" while the key keeps "f( void
            // )".
            Assert.Equal("f( int )", FindNode(Tree.Nodes, "function#N::C::f( void )").Text);
        }
    }
}

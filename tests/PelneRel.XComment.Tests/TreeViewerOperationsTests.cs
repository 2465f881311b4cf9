/*
 * Drives MainForm through its tree's context menus, its toolbar and the item viewers, then checks
 * what lands in XInstanceManager's nodes. The constructor resets shared state, shows the window
 * and adds a small fixture: namespace N, class E, template class C with members f, g and d, and
 * class D deriving from C. Dispose closes the window and resets again, so each test starts from
 * the same items. Most tests open one item in Edit mode, click menu entries on other nodes, press
 * Save and only then read the stored item. Specialize answers the modal specializer form and its
 * message boxes from a timer, because the menu click blocks until they close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.Core;
using Xunit;
using static PelneRel.XComment.Tests.Lookup;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The tree's operations on the item viewer open in Edit mode, and template class specialization,
    /// driven through the main window, its tree and the viewers (needs a display).
    /// </summary>
    public class TreeViewerOperationsTests : IDisposable
    {
        private readonly MainForm main;
        /// <summary>
        /// Holds the last specializer form the timer saw, so a test can inspect it after the modal
        /// call has returned.
        /// </summary>
        private Form specializer;

        public TreeViewerOperationsTests()
        {
            // Runs before the window is built and again in Dispose, so no items carry over between
            // tests.
            CleanState.Reset();
            main = new MainForm();
            main.Show();
            // namespace N { class E; template<class T> class C { T f( void ); virtual void g( int ); int d; }; class D : C { void g( int ); } }
            Add(XNamespace.Create(), "namespace#N");
            // E only serves as an exception and link target for the other items.
            XClass e = (XClass)Add(XClass.Create(), "class#N::E");
            e.ShortDescription = "thrown";
            XClass c = (XClass)Add(XClass.Create(), "class#N::C");
            c.Attributes = ClassAttributes.Template;
            // C gets one template parameter, T, which Specialize and CopyTo rely on.
            XTemplateParameter t = c.TemplateParameters.AddNew();
            t.Name = "T";
            t.IsSpecifierTypeName = false;
            // Every value set on f here is later expected on g after CopyTo's "All" entry.
            XFunction f = (XFunction)Add(XFunction.Create(), "function#N::C::f( void )");
            f.ShortDescription = "short f";
            f.Remarks = "remarks f";
            f.Parameters.AddNew().Name = "x";
            f.Exceptions.AddNew().Link = "class#N::E";
            f.Syntax = "T f( void );";
            f.VersionName = "1.0";
            f.Access = AccessModifier.Protected;
            f.ReturnParameterCollection.AddNew().Type = "T";
            XFunction g = (XFunction)Add(XFunction.Create(), "function#N::C::g( int )");
            g.Attributes = FunctionAttributes.Virtual;
            Add(XDataMember.Create(), "datamember#N::C::d");
            ((XClass)Add(XClass.Create(), "class#N::D")).BaseClasses.AddNew().Link = "class#N::C";
            Add(XFunction.Create(), "function#N::D::g( int )");
        }

        public void Dispose()
        {
            // Hands the window a fresh temporary file for its auto export before Close.
            main.SetAutoExport(System.IO.Path.GetTempFileName());
            main.Close();
            main.Dispose();
            CleanState.Reset();
        }

        /// <summary>
        /// Sets the qualified name, takes the short name from its last piece and registers the
        /// item, returning what the manager returns. For "function#N::C::f( void )", splitting at
        /// '(' gives "function#N::C::f", and splitting that at ':' and '#' leaves "f" last.
        /// </summary>
        private static IXBasicInfo Add(IXBasicInfo item, string qualifiedName)
        {
            bool exists;
            item.QualifiedName = qualifiedName;
            item.Name = qualifiedName.Split('(')[0].Split(':', '#').Last().Trim();
            return XInstanceManager.Instance.AddNewItem(item, out exists);
        }

        /// <summary>
        /// Only the window's direct children are searched, as the tree sits on MainForm itself.
        /// </summary>
        private TreeView Tree { get { return (TreeView)main.Controls.Find("XNodeView", false)[0]; } }

        /// <summary>Selects the item's node and returns the entry of its context menu (a path into sub menus).</summary>
        private ToolStripMenuItem ContextMenu(string qualifiedName, params string[] path)
        {
            TreeNode node = FindNode(Tree.Nodes, qualifiedName);
            // Selecting the node makes it the tree's current node when the returned entry is
            // clicked.
            Tree.SelectedNode = node;
            ToolStripItemCollection items = node.ContextMenuStrip.Items;
            ToolStripMenuItem item = null;
            // Each text picks a menu entry at the current level and descends into its drop-down,
            // so ("Copy To", "Template Parameters") returns the sub entry; First throws if a text
            // matches nothing.
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        /// <summary>Opens the item from its View menu entry and switches the viewer to Edit mode.</summary>
        private ItemViewer OpenForEdit(string qualifiedName)
        {
            ContextMenu(qualifiedName, "View").PerformClick();
            // The View entry opens the viewer as the newest MDI child.
            ItemViewer viewer = (ItemViewer)main.MdiChildren.Last();
            // The Edit/Reload button switches the viewer from viewing to Edit mode, which the
            // asserts below confirm.
            Find<Button>(viewer, "btnEditReload").PerformClick();
            Assert.Equal(OpenMode.Edit, viewer.Mode);
            Assert.Same(viewer, main.ActiveMdiChild);
            return viewer;
        }

        private static void Save(ItemViewer viewer)
        {
            Find<Button>(viewer, "btnSave").PerformClick();
        }

        private static SourceGrid.Grid Grid(ItemViewer viewer, string name)
        {
            return Find<SourceGrid.Grid>(viewer, name);
        }

        [Fact]
        public void AddAsSeeAlsoLinkAndOverloadLink()
        {
            ItemViewer viewer = OpenForEdit("datamember#N::C::d");
            ContextMenu("class#N::E", "Add as See Also Link").PerformClick();
            ContextMenu("function#N::C::g( int )", "Add Function Overload as See Also Link").PerformClick();
            SourceGrid.Grid grid = Grid(viewer, "grSeeAlsoLinks");
            // Two links were added; the grid counts one row more than its entries, as grExceptions
            // shows 2 rows for one exception.
            Assert.Equal(3, grid.RowsCount);
            Save(viewer);
            // Read from the manager only after Save, so this checks the stored item and not the
            // viewer's grid.
            XCollection<XSeeAlsoLink> links = XInstanceManager.Instance.Nodes["datamember#N::C::d"].SeeAlsoLinks;
            Assert.Equal("class#N::E", links[0].Link);
            Assert.Equal("E Class", links[0].Text);
            // The overload link points at the generated overload name, not at g's own qualified
            // name.
            Assert.Equal(XInstanceManager.GenerateFunctionOverloadQualifiedName("function#N::C::g( int )"), links[1].Link);
            Assert.Equal("C.g function overloads", links[1].Text);
        }

        [Fact]
        public void AddAsException()
        {
            ItemViewer viewer = OpenForEdit("function#N::C::g( int )");
            ContextMenu("class#N::E", "Add as Exception").PerformClick();
            Assert.Equal(2, Grid(viewer, "grExceptions").RowsCount);
            Save(viewer);
            XSeeAlsoLink exception = ((XFunction)XInstanceManager.Instance.Nodes["function#N::C::g( int )"]).Exceptions[0];
            Assert.Equal("E", exception.Text);
            Assert.Equal("class#N::E", exception.Link);
        }

        [Fact]
        public void SetAsOverridenFunction()
        {
            ItemViewer viewer = OpenForEdit("function#N::D::g( int )");
            ContextMenu("function#N::C::g( int )", "Set Function as Overriden Function").PerformClick();
            Assert.Equal("function#N::C::g( int )", Find<TextBox>(viewer, "txbOverridenFunction").Text);
            Save(viewer);
            Assert.Equal("function#N::C::g( int )", ((XFunction)XInstanceManager.Instance.Nodes["function#N::D::g( int )"]).OverridenFunction);
        }

        [Fact]
        public void CopyTo()
        {
            ItemViewer viewer = OpenForEdit("function#N::C::g( int )");
            TreeNode source = FindNode(Tree.Nodes, "function#N::C::f( void )");
            // a click on f's node fills MainForm's toolbar for it; its Copy To button copies all of f
            typeof(TreeView).GetMethod("OnNodeMouseClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                .Invoke(Tree, new object[] { new TreeNodeMouseClickEventArgs(source, MouseButtons.Left, 1, 0, 0) });
            // The toolbar is expected to hold exactly one split button, the Copy To button; Single
            // throws otherwise.
            ToolStripSplitButton copyTo = Find<ToolStrip>(main, "tsToolbar").Items.OfType<ToolStripSplitButton>().Single();
            copyTo.DropDownItems.OfType<ToolStripMenuItem>().First(i => i.Text == "All").PerformClick();
            // The viewer's field shows f's name before Save, so "All" fills the open viewer rather
            // than the stored item.
            Assert.Equal("f", Find<TextBox>(viewer, "txbName").Text);
            // one value from class C's context menu
            ContextMenu("class#N::C", "Copy To", "Template Parameters").PerformClick();
            Save(viewer);
            XFunction g = (XFunction)XInstanceManager.Instance.Nodes["function#N::C::g( int )"];
            // All but the last value came from f through "All"; the final T came from C's
            // "Template Parameters" entry.
            Assert.Equal(new[] { "f", "1.0", "short f", "remarks f", "T f( void );", "x", "T", "class#N::E", "T" },
                new[] { g.Name, g.VersionName, g.ShortDescription, g.Remarks, g.Syntax, g.Parameters[0].Name, g.ReturnParameter.Type, g.Exceptions[0].Link, g.TemplateParameters[0].Name });
            Assert.Equal(AccessModifier.Protected, g.Access);
            // g's own Virtual attribute is gone after the copy from f, whose attributes were never
            // set.
            Assert.Equal(FunctionAttributes.Void, g.Attributes);
        }

        /// <summary>Runs Specialize on class C, its form answered with the new qualified name and T's specialized value; returns the message box captions.</summary>
        private string Specialize(string newQualifiedName, string valueOfT)
        {
            string captions = "";
            // A Windows Forms timer ticks on the UI thread even inside the modal loops of the form
            // and the message boxes, which lets the test answer them while PerformClick is
            // blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Message boxes are expected among the open modal forms; every visible modal form
                // other than the specializer is treated as one.
                List<Form> open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList();
                TemplateClassSpecializerForm form = open.OfType<TemplateClassSpecializerForm>().SingleOrDefault();
                // Keeps the form after it has closed, when SingleOrDefault returns null on later
                // ticks.
                specializer = form ?? specializer;
                // For example, the specializer plus one box gives a count of 2, more than 1, so
                // the box is closed and its caption recorded.
                if (open.Count > (form == null ? 0 : 1))
                {
                    // message boxes first: the form is answered only after its load warning has been closed
                    foreach (Form box in open.Where(f => f != form)) { captions += box.Text + ";"; box.Close(); }
                }
                else if (form != null && captions.EndsWith("Error!;")) form.Close();
                else if (form != null && Find<TextBox>(form, "txbNewClassQN").Text != newQualifiedName)
                {
                    Find<TextBox>(form, "txbNewClassQN").Text = newQualifiedName;
                    // typed into the Specialized Value cell of T's row
                    Find<SourceGrid.Grid>(form, "grTemplateParameters").Controls.OfType<DataGridView>().Single()[3, 0].Value = valueOfT;
                    // BeginInvoke lets this tick return before Generate is clicked, so the boxes
                    // it raises are handled by later ticks.
                    form.BeginInvoke((MethodInvoker)delegate { Find<Button>(form, "btnGenerate").PerformClick(); });
                }
            };
            timer.Start();
            // The finally block stops the timer even if the click throws; PerformClick returns
            // only after the specializer has closed.
            try { ContextMenu("class#N::C", "Specialize").PerformClick(); } finally { timer.Stop(); }
            return captions;
        }

        [Fact]
        public void SpecializeTemplateClass()
        {
            // The warning box comes when the form loads, and the success box after Generate.
            Assert.Equal("Serious Warning!;Success!;", Specialize("class#N::C<int>", "int"));
            // disposed at once: under Mono its finalizer would lay out the main window from another thread
            Assert.True(specializer.IsDisposed);
            XClass specialized = (XClass)XInstanceManager.Instance.Nodes["class#N::C<int>"];
            // The copy's T carries the value typed into the Specialized Value cell as its type
            // name.
            Assert.Equal("int", specialized.TemplateParameters[0].TypeName);
            TreeNode node = FindNode(Tree.Nodes, "class#N::C<int>");
            // The specialized class sits under namespace N, like C.
            Assert.Same(FindNode(Tree.Nodes, "namespace#N"), node.Parent);
            // C's members are copied with C replaced by C<int> in their qualified names.
            Assert.Equal(new[] { "datamember#N::C<int>::d", "function#N::C<int>::f( void )", "function#N::C<int>::g( int )" },
                node.Nodes.Cast<TreeNode>().Select(n => ((IXBasicInfo)n.Tag).QualifiedName).OrderBy(q => q));
            Assert.Equal("short f", ((XFunction)XInstanceManager.Instance.Nodes["function#N::C<int>::f( void )"]).ShortDescription);
        }

        [Fact]
        public void SpecializeRefusesAnExistingNameAndNoChange()
        {
            // Refused attempts: an existing class's name, C's own name, a name unchanged from T,
            // and an empty value.
            int count = XInstanceManager.Instance.Nodes.Count;
            Assert.Equal("Serious Warning!;Error!;", Specialize("class#N::E", "int"));
            Assert.Equal("Serious Warning!;Error!;", Specialize("class#N::C", "int"));
            Assert.Equal("Serious Warning!;Error!;", Specialize("class#N::C<T>", "T"));
            Assert.Equal("Serious Warning!;Error!;", Specialize("class#N::C<T>", ""));
            // None of the refused attempts may leave a new node behind.
            Assert.Equal(count, XInstanceManager.Instance.Nodes.Count);
        }

        [Fact]
        public void OverridenFunctionIsTheFirstVirtualOfTheSameNameInTheBaseClasses()
        {
            ItemViewer viewer = OpenForEdit("function#N::D::g( int )");
            // Button.PerformClick does nothing for a button that can't be selected, so this tab is
            // shown first to make the update button clickable.
            Find<TabControl>(viewer, "tcSpecials").SelectedTab = (TabPage)Find<Control>(viewer, "tpParameters");
            Find<Button>(viewer, "btnUpdateOverridenFunction").PerformClick();
            Assert.Equal("function#N::C::g( int )", Find<TextBox>(viewer, "txbOverridenFunction").Text);

            XClass c = (XClass)XInstanceManager.Instance.Nodes["class#N::C"];
            // Only the name g is matched, since the parameter list differs; with the flag false
            // nothing is found, C having no base class.
            Assert.Same(XInstanceManager.Instance.Nodes["function#N::C::g( int )"], c.FindVirtualOverridenFunction("g( void )", true));
            Assert.Null(c.FindVirtualOverridenFunction("g( void )", false));
            ((XFunction)XInstanceManager.Instance.Nodes["function#N::C::g( int )"]).Attributes = FunctionAttributes.Void;
            Find<Button>(viewer, "btnUpdateOverridenFunction").PerformClick();
            Assert.Equal("", Find<TextBox>(viewer, "txbOverridenFunction").Text);
        }

        [Fact]
        public void SpecializeClassNamesTheCopyAndSetsItsParameterTypes()
        {
            XClass c = (XClass)XInstanceManager.Instance.Nodes["class#N::C"];
            // Giving the original a default type shows that the copy starts with an empty default
            // while the original keeps "char".
            c.TemplateParameters[0].DefaultTypeName = "char";
            // Calls the manager directly, without the form or its message boxes.
            XInstanceManager.Instance.SpecializeClass(c, new Dictionary<string, string> { { "T", "long" } }, "class#N::C<long>");
            XClass specialized = (XClass)XInstanceManager.Instance.Nodes["class#N::C<long>"];
            Assert.Equal("C", specialized.Name);
            Assert.Same(XInstanceManager.Instance.Nodes["namespace#N"], specialized.Parent);
            Assert.Equal(new[] { "T", "long", "" }, new[] { specialized.TemplateParameters[0].Name, specialized.TemplateParameters[0].TypeName, specialized.TemplateParameters[0].DefaultTypeName });
            Assert.Equal("char", c.TemplateParameters[0].DefaultTypeName);

            // Assert.Throws requires exactly Exception: here for C's own name, which already
            // exists, and next for E, which has no template parameters.
            Assert.Throws<Exception>(() => XInstanceManager.Instance.SpecializeClass(c, new Dictionary<string, string> { { "T", "int" } }, "class#N::C"));
            Assert.Throws<Exception>(() => XInstanceManager.Instance.SpecializeClass((XClass)XInstanceManager.Instance.Nodes["class#N::E"], new Dictionary<string, string>(), "class#N::E<int>"));
        }
    }
}

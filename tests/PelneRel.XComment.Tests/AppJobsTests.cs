using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.Core;
using Xunit;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The program's jobs driven through its main window, menus, tree and item viewers (needs a display).
    /// </summary>
    public class AppJobsTests : IDisposable
    {
        private readonly MainForm main;

        public AppJobsTests()
        {
            XInstanceManager.Instance.Initialize();
            main = new MainForm();
            main.Show();
        }

        public void Dispose()
        {
            main.SetAutoExport(Path.GetTempFileName());
            main.Close();
            main.Dispose();
            XInstanceManager.Instance.Initialize();
        }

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

        private TreeView Tree { get { return (TreeView)main.Controls.Find("XNodeView", false)[0]; } }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>Selects the item's node as a click would, then fills and saves a new item from the menu.</summary>
        private ItemViewer AddNew(string[] menu, string parentQN, string name)
        {
            if (parentQN != null)
                Tree.SelectedNode = FindNode(Tree.Nodes, parentQN);
            int before = main.MdiChildren.Length;
            Menu(menu).PerformClick();
            ItemViewer viewer = (ItemViewer)main.MdiChildren.Last();
            Assert.Equal(OpenMode.New, viewer.Mode);
            Find<TextBox>(viewer, "txbName").Text = name;
            Find<TextBox>(viewer, "txbQualifiedName").Text = name;
            Find<Button>(viewer, "btnSave").PerformClick();
            return viewer;
        }

        private static TreeNode FindNode(TreeNodeCollection nodes, string qualifiedName)
        {
            foreach (TreeNode node in nodes)
            {
                if (((IXBasicInfo)node.Tag).QualifiedName == qualifiedName) return node;
                TreeNode found = FindNode(node.Nodes, qualifiedName);
                if (found != null) return found;
            }
            return null;
        }

        [Fact]
        public void StartShowsMenuToolbarAndTree()
        {
            Assert.Equal(new[] { "File", "Add New Objects", "Documentation", "Windows", "About" },
                main.MainMenuStrip.Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")));
            Assert.NotNull(Tree);
            Assert.NotNull(main.Icon);
        }

        [Fact]
        public void AddNewObjectsGoIntoTreeUnderTheirParents()
        {
            AddNew(new[] { "Add New Objects", "Add Root Namespace" }, null, "N");
            Assert.NotNull(FindNode(Tree.Nodes, "namespace#N"));
        }
    }
}

/*
 * Searches a form's controls by name and a TreeView's nodes by the qualified name each node's Tag
 * holds.
 */
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.Tests
{
    /// <summary>Finds the program's controls and tree nodes, as the tests reach into its forms.</summary>
    internal static class Lookup
    {
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The search covers all descendants, and indexing the result throws when no control
            // has the name, so a missing control fails the test at once.
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static TreeNode FindNode(TreeNodeCollection nodes, string qualifiedName)
        {
            foreach (TreeNode node in nodes)
            {
                if (((IXBasicInfo)node.Tag).QualifiedName == qualifiedName) return node;
                TreeNode found = FindNode(node.Nodes, qualifiedName);
                if (found != null) return found;
            }
            return null;
        }
    }
}

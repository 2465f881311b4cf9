using System.Windows.Forms;
using PelneRel.XComment.Core;
using PelneRel.XComment.SolutionImport;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate bool ImportObjectsDelegate();

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void SetLabelText(Label l, string text);

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void SetProgressBarValues(ProgressBar p, int value, int max);

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void AddNodesDelegate(ICodeObject node, TreeNode master);
}

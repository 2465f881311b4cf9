using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public interface IXInfoEditorInterface
    {
        /// <summary>
        /// isReadOnly selects whether the loaded item opens for viewing or for editing.
        /// </summary>
        void LoadItem(bool isReadOnly);

        void SaveItem();

        void ReadOnly();

        void Edit();

        /// <summary>
        /// The type decides which kind of blank item the editor prepares.
        /// </summary>
        void New(ObjectType type);

        void Clear();

        bool IsEditable { get; }

        /// <summary>
        /// The object the editor loads from and saves into.
        /// </summary>
        IXBasicInfo Item { get; set;}
    }

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void CloseFormDelegate(Form f);

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void HideFormDelegate(Form f);

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void EnableUIObjectsDelegate(Control c, bool enabled);

    /// <summary>
    /// Wrapper delegate for cross-threads.
    /// </summary>
    internal delegate void CrossThreadMessageBoxShowDelegate(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

    /// <summary>
    /// Wrapper delegate for signature changes in a function (might change when its editor is cancelled or changed into edit mode)
    /// </summary>
    public delegate void FunctionSignatureChangeDelegate(XFunction function);

    /// <summary>
    /// Wrapper delegate for spceializing templates
    /// </summary>
    internal delegate Exception SpecializeTemplateClassDelegate(XClass sourceItem, Dictionary<string, string> specializedParameters, string newQualifiedName);

    /// <summary>
    ///  Wrapper delegate for cross-threads
    /// </summary>
    public delegate void MessageLoggerDelegate(string message);

    /// <summary>
    /// Wrapper delegate for updating xcomment objects. (renaming, cutting, pasting, etc) on a recursive method
    /// </summary>
    internal delegate Exception RenameRecursiveDelegate(IXBasicInfo item, string oldQN, string newQN);

    /// <summary>
    /// Delegate for the adding/pasting new items to the tree.
    /// </summary>
    public delegate void AddNewItemDelegate(IXBasicInfo item);

    /// <summary>
    /// Delegate for removing a node from the tree
    /// </summary>
    public delegate void RemoveNodeDelegate(IXBasicInfo item);

    /// <summary>
    /// Delegate for node removal
    /// </summary>
    public delegate void NodeRemovedDelegate(TreeNode node);

    /// <summary>
    /// Delegate for opening the properties pane
    /// </summary>
    public delegate void OpenForViewDelegate(TreeNode node, IXBasicInfo obj, FunctionSignatureChangeDelegate funcEvent);

    /// <summary>
    /// Interface for the events to be fired in editors of the forms (info, code, settings, etc)
    /// </summary>
    internal interface ControlEditorInterface
    {
        void ReadOnly();
        void Edit();
        void Clear();
    }
}

using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Base of the item viewer pages that load, show, edit and save one part of an item.
    /// </summary>
    public abstract class BasePage : UserControl, IXInfoEditorInterface
    {
        protected bool isEditable;

        #region IXInfoEditorInterface Members
        public abstract void LoadItem(bool isReadOnly);

        public abstract void SaveItem();

        public abstract void ReadOnly();

        public abstract void Edit();

        public abstract void New(ObjectType type);

        public abstract void Clear();

        public abstract bool IsEditable { get; }

        public abstract IXBasicInfo Item { get; set; }
        #endregion
    }
}

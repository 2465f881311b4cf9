using System.ComponentModel;

using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Displays and edits the syntax of a class; the editor and its modes are SyntaxPage's.
    /// </summary>
    public class ClassSyntaxPage : SyntaxPage
    {
        private IXBasicInfo item;

        #region IXBasicInfoControl Members
        /// <summary>
        /// Gets or sets a IXBasicInfo type tagged as property, must be a Class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get { return item; }
            set { item = (value != null && value.Type == ObjectType.Class) ? value : null; }
        }

        public override void LoadItem(bool isReadOnly)
        {
            if (item == null) return;

            Syntax = (item as XClass).Syntax;

            if (isReadOnly)
                ReadOnly();
            else
                Edit();
        }

        public override void SaveItem()
        {
            if (item == null) return;

            (item as XClass).Syntax = Syntax;
        }
        #endregion
    }
}

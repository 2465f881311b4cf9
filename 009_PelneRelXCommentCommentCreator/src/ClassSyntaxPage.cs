using System.ComponentModel;
using System.Windows.Forms;

using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Displays and edits the syntax of a class.
    /// </summary>
    public class ClassSyntaxPage : BasePage
    {
        private XTextEditor txbSyntax;

        private IXBasicInfo item;

        public ClassSyntaxPage()
        {
            this.txbSyntax = new XTextEditor();
            this.SuspendLayout();
            this.txbSyntax.BorderStyle = BorderStyle.FixedSingle;
            this.txbSyntax.Dock = DockStyle.Fill;
            this.txbSyntax.Name = "txbSyntax";
            this.txbSyntax.PreFormatted = true;
            this.txbSyntax.ReadOnly = true;
            this.txbSyntax.WordWrap = false;
            this.Controls.Add(this.txbSyntax);
            this.Name = "ClassSyntaxPage";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets or sets the Syntax property of the given class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Syntax
        {
            get { return this.txbSyntax.Text; }
            set { this.txbSyntax.Text = value; }
        }

        #region IXBasicInfoControl Members
        public override void Clear()
        {
            txbSyntax.Text = string.Empty;
        }

        public override void New(ObjectType type)
        {
            isEditable = true;
            txbSyntax.Text = string.Empty;
        }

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

            txbSyntax.Text = (item as XClass).Syntax;

            if (isReadOnly)
                ReadOnly();
            else
                Edit();
        }

        public override void SaveItem()
        {
            if (item == null) return;

            (item as XClass).Syntax = txbSyntax.Text;
        }

        public override void ReadOnly()
        {
            isEditable = false;
            txbSyntax.ReadOnly = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get { return isEditable; }
        }

        public override void Edit()
        {
            isEditable = true;
            txbSyntax.ReadOnly = false;
        }

        #endregion
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Dialog for changing the qualified name of a saved item. The item and its children are
    /// renamed through the instance manager, which refuses names that already exist.
    /// </summary>
    public class UpdateQNForm : Form
    {
        private Label lblOldQualifiedName;
        private Label lblNewQualifiedName;
        private TextBox txbOldQualifiedName;
        private TextBox txbNewQualifiedName;
        private Button btnOK;
        private Button btnCancel;
        private IXBasicInfo item;

        public UpdateQNForm()
        {
            this.lblOldQualifiedName = new Label();
            this.lblNewQualifiedName = new Label();
            this.txbOldQualifiedName = new TextBox();
            this.txbNewQualifiedName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblOldQualifiedName.Location = new Point(12, 12);
            this.lblOldQualifiedName.Size = new Size(150, 20);
            this.lblOldQualifiedName.Text = "Qualified Name:";
            this.txbOldQualifiedName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txbOldQualifiedName.Location = new Point(168, 12);
            this.txbOldQualifiedName.Size = new Size(400, 20);
            this.txbOldQualifiedName.ReadOnly = true;
            this.lblNewQualifiedName.Location = new Point(12, 40);
            this.lblNewQualifiedName.Size = new Size(150, 20);
            this.lblNewQualifiedName.Text = "New Qualified Name:";
            this.txbNewQualifiedName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txbNewQualifiedName.Location = new Point(168, 40);
            this.txbNewQualifiedName.Size = new Size(400, 20);
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new Point(402, 72);
            this.btnOK.Size = new Size(80, 24);
            this.btnOK.Text = "&OK";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(488, 72);
            this.btnCancel.Size = new Size(80, 24);
            this.btnCancel.Text = "&Cancel";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(580, 108);
            this.Controls.AddRange(new Control[] { lblOldQualifiedName, txbOldQualifiedName, lblNewQualifiedName, txbNewQualifiedName, btnOK, btnCancel });
            this.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.MinimizeBox = this.MaximizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Update Qualified Name";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The item to rename; setting it shows its qualified name in both boxes.
        /// </summary>
        public IXBasicInfo Item
        {
            get { return item; }
            set
            {
                item = value;
                txbOldQualifiedName.Text = txbNewQualifiedName.Text = (item == null) ? "" : item.QualifiedName;
            }
        }

        public string NewQualifiedName
        {
            get { return txbNewQualifiedName.Text; }
            set { txbNewQualifiedName.Text = value; }
        }

        /// <summary>
        /// Renames the item, then each child with the item's part of its name replaced, so the
        /// parent already carries its new name when the children are renamed.
        /// Returns the exception that stopped the rename, or null.
        /// </summary>
        internal Exception RenameRecursive(IXBasicInfo node, string oldQN, string newQN)
        {
            try
            {
                XInstanceManager.Instance.RenameItem(node, oldQN, newQN);
            }
            catch (Exception exc)
            {
                return exc;
            }

            if (!(node is IXContainerNode)) return null;

            string oldPart = oldQN.Substring(oldQN.IndexOf("#") + 1);
            string newPart = newQN.Substring(newQN.IndexOf("#") + 1);
            foreach (IXBasicInfo child in new List<IXBasicInfo>((node as IXContainerNode).Children.Values))
            {
                string childQN = child.QualifiedName;
                int start = childQN.IndexOf("#") + 1;
                Exception exc = RenameRecursive(child, childQN, childQN.Substring(0, start) + newPart + childQN.Substring(start + oldPart.Length));
                if (exc != null) return exc;
            }
            return null;
        }

        /// <summary>
        /// Shows the dialog and renames the item once it is closed with OK, so that the viewers the
        /// rename closes are no longer behind a modal dialog. A refused name is reported and the
        /// dialog opens again.
        /// </summary>
        public new DialogResult ShowDialog(IWin32Window owner)
        {
            this.DialogResult = DialogResult.None;
            while (base.ShowDialog(owner) == DialogResult.OK && item != null && NewQualifiedName != item.QualifiedName)
            {
                Exception exc = RenameRecursive(item, item.QualifiedName, NewQualifiedName);
                if (exc == null) return DialogResult.OK;
                MessageBox.Show(owner, exc.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.DialogResult = DialogResult.None;
            }
            return DialogResult.Cancel;
        }
    }
}

/*
 * Lets the user type a qualified name and, on Calculate or Enter, fills a read-only box with the
 * hash that XInstanceManager.GenerateHash returns for it. QualifiedName can be set before the
 * dialog is shown to prefill the input. Hash gives the last computed value once the dialog closes,
 * and Close or Esc return DialogResult.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Calculates the hash of a typed qualified name, as the repository links use it.
    /// </summary>
    public class HashForm : Form
    {
        private Label lblQualifiedName;
        private Label lblHash;
        private TextBox txbQualifiedName;
        private TextBox txbHash;
        private Button btnCalculate;
        private Button btnClose;

        public HashForm()
        {
            this.lblQualifiedName = new Label();
            this.lblHash = new Label();
            this.txbQualifiedName = new TextBox();
            this.txbHash = new TextBox();
            this.btnCalculate = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            this.lblQualifiedName.Location = new Point(12, 12);
            this.lblQualifiedName.Size = new Size(120, 20);
            this.lblQualifiedName.Text = "Qualified Name:";
            this.txbQualifiedName.Location = new Point(138, 12);
            this.txbQualifiedName.Size = new Size(330, 20);
            this.lblHash.Location = new Point(12, 40);
            this.lblHash.Size = new Size(120, 20);
            this.lblHash.Text = "Hash:";
            this.txbHash.Location = new Point(138, 40);
            this.txbHash.Size = new Size(330, 20);
            // Read-only so the hash only comes from Calculate, while the user can still select and
            // copy it.
            this.txbHash.ReadOnly = true;
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Location = new Point(302, 72);
            this.btnCalculate.Size = new Size(80, 24);
            this.btnCalculate.Text = "C&alculate";
            this.btnCalculate.Image = Images.Calculate;
            this.btnCalculate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCalculate.Click += new EventHandler(btnCalculate_Click);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(388, 72);
            this.btnClose.Size = new Size(80, 24);
            this.btnClose.Text = "&Close";
            this.btnClose.Image = Images.Cancel;
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            // Enter runs the calculation and leaves the dialog open; Esc presses Close.
            this.AcceptButton = this.btnCalculate;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(480, 108);
            this.Controls.AddRange(new Control[] { lblQualifiedName, txbQualifiedName, lblHash, txbHash, btnCalculate, btnClose });
            this.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Hash";
            this.ResumeLayout(false);
        }

        public string QualifiedName
        {
            get { return txbQualifiedName.Text; }
            // Setting the name neither computes nor clears the hash.
            set { txbQualifiedName.Text = value; }
        }

        public string Hash
        {
            // Holds the result of the last Calculate, or empty text if it was never pressed.
            // Editing the name afterwards leaves it unchanged, so it may belong to an earlier
            // name.
            get { return txbHash.Text; }
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            // The text is passed as typed, with no trimming here, so leading or trailing spaces
            // are part of the hashed input.
            txbHash.Text = XInstanceManager.GenerateHash(txbQualifiedName.Text);
        }
    }
}

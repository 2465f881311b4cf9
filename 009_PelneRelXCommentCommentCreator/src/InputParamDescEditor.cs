/*
 * Shows a resizable dialog holding an XTextEditor preloaded with the given description, plus OK
 * and Cancel buttons whose DialogResult values close it. Anchoring keeps the editor filling the
 * window and the buttons at the bottom right when the user resizes it. The caller gets the text
 * back through Description and uses the dialog result to decide whether to keep it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator.Specialized;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Dialog for editing the description of a function or template parameter.
    /// </summary>
    public class InputParamDescEditor : Form
    {
        private XTextEditor txbDescription;
        private Button btnOK;
        private Button btnCancel;

        public InputParamDescEditor(string description)
        {
            this.txbDescription = new XTextEditor();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            // Layout stays suspended until ResumeLayout, so the anchors, positions and sizes set
            // below are applied in one pass.
            this.SuspendLayout();
            // 
            // txbDescription
            // 
            this.txbDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txbDescription.BorderStyle = BorderStyle.FixedSingle;
            this.txbDescription.Name = "txbDescription";
            this.txbDescription.Location = new Point(12, 12);
            this.txbDescription.Size = new Size(460, 200);
            // Set explicitly so this editor accepts input whatever XTextEditor starts with.
            this.txbDescription.ReadOnly = false;
            // The caller's string only seeds the editor, and edits change the editor's text, not
            // the string passed in. Description returns the edited text even after Cancel.
            this.txbDescription.Text = description;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Name = "btnOK";
            this.btnOK.Location = new Point(306, 220);
            this.btnOK.Size = new Size(80, 24);
            this.btnOK.Text = "&OK";
            this.btnOK.Image = Images.TickOK;
            this.btnOK.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(392, 220);
            this.btnCancel.Size = new Size(80, 24);
            this.btnCancel.Text = "&Cancel";
            this.btnCancel.Image = Images.Cancel;
            this.btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
            // 
            // InputParamDescEditor
            // 
            this.AcceptButton = this.btnOK;
            // Esc acts like the Cancel button and closes with DialogResult.Cancel.
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(484, 256);
            this.Controls.Add(this.txbDescription);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            // FormBorderStyle is left at its default, Sizable, which is why the controls above are
            // anchored.
            this.MinimizeBox = this.MaximizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Parameter Description";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Gets the edited description; read it after the dialog returns OK.
        /// </summary>
        public string Description
        {
            get { return this.txbDescription.Text; }
        }
    }
}

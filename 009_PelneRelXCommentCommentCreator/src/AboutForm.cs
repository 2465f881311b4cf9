/*
 * Builds a small fixed-size dialog with a three-line label and a single OK button that closes it.
 * The middle line of the label shows the version of the running assembly.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public class AboutForm : Form
    {
        private Label lblAbout;
        private Button btnOK;

        public AboutForm()
        {
            this.lblAbout = new Label();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblAbout.Location = new Point(12, 12);
            this.lblAbout.Size = new Size(320, 60);
            // The version is the executing assembly's AssemblyName.Version, so it follows whatever
            // the build stamps. The two newline characters split the text into three lines inside
            // the 60-pixel-high label.
            this.lblAbout.Text = "XComment Comment Creator\nVersion " + Assembly.GetExecutingAssembly().GetName().Version +
                "\nDocumentation of C++ code";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(252, 80);
            this.btnOK.Size = new Size(80, 24);
            this.btnOK.Text = "&OK";
            // One button serves as both AcceptButton and CancelButton, so Enter and Esc both close
            // the dialog with DialogResult.OK.
            this.AcceptButton = this.CancelButton = this.btnOK;
            this.ClientSize = new Size(344, 116);
            this.Controls.Add(this.lblAbout);
            this.Controls.Add(this.btnOK);
            this.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}

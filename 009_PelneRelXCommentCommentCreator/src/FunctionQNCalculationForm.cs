/*
 * Collects a function's owner, name, parameters, template parameters and constness in a fixed
 * two-column dialog. On Calculate it turns them into a qualified name shown in a read-only box.
 * The click handler parses the inputs into what XFunction.GenerateFunctionWholeName takes: a list
 * of per-parameter string arrays and a list of template parameter names. It then prepends the
 * function prefix from EnumerationConverter and the owner followed by "::". The public properties
 * let a caller prefill the inputs before showing the dialog and read QualifiedName afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Builds the qualified name of a function from its owner (e.g. N::C), name, parameters (one
    /// per line, "type" or "type = default"), template parameters (comma separated) and
    /// constness, the way the repository names functions.
    /// </summary>
    public class FunctionQNCalculationForm : Form
    {
        private Label lblOwner;
        private Label lblName;
        private Label lblParameters;
        private Label lblTemplateParameters;
        private Label lblQualifiedName;
        private TextBox txbOwner;
        private TextBox txbName;
        private TextBox txbParameters;
        private TextBox txbTemplateParameters;
        private TextBox txbQualifiedName;
        private CheckBox chbConstant;
        private Button btnCalculate;
        private Button btnClose;

        /// <summary>
        /// Labels sit in a left column at x=12 and inputs in a right column at x=208. Rows start
        /// every 28 pixels (12, 40, 68), and the 80-pixel parameters box pushes the template row
        /// down to 156, which is 68 + 80 + 8.
        /// </summary>
        public FunctionQNCalculationForm()
        {
            this.SuspendLayout();
            this.lblOwner = NewLabel("Owner:", 12);
            this.txbOwner = NewTextBox(12, 20);
            this.lblName = NewLabel("Function Name:", 40);
            this.txbName = NewTextBox(40, 20);
            this.lblParameters = NewLabel("Parameters:", 68);
            this.txbParameters = NewTextBox(68, 80);
            // AcceptsReturn makes Enter insert a new line here rather than press the Calculate
            // button, which is how several parameters are typed one per line.
            this.txbParameters.Multiline = true;
            this.txbParameters.AcceptsReturn = true;
            this.lblTemplateParameters = NewLabel("Template Parameters:", 156);
            this.txbTemplateParameters = NewTextBox(156, 20);
            this.chbConstant = new CheckBox();
            this.chbConstant.Location = new Point(208, 184);
            this.chbConstant.Size = new Size(100, 20);
            this.chbConstant.Text = "Constant";
            this.lblQualifiedName = NewLabel("Qualified Name:", 212);
            this.txbQualifiedName = NewTextBox(212, 20);
            this.txbQualifiedName.ReadOnly = true;
            this.btnCalculate = new Button();
            this.btnCalculate.Name = "btnCalculate";
            this.btnCalculate.Location = new Point(442, 244);
            this.btnCalculate.Size = new Size(80, 24);
            this.btnCalculate.Text = "C&alculate";
            this.btnCalculate.Image = Images.Calculate;
            this.btnCalculate.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCalculate.Click += new EventHandler(btnCalculate_Click);
            this.btnClose = new Button();
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(528, 244);
            this.btnClose.Size = new Size(80, 24);
            this.btnClose.Text = "&Close";
            this.btnClose.Image = Images.Cancel;
            this.btnClose.TextImageRelation = TextImageRelation.ImageBeforeText;
            // Enter in the single-line boxes runs Calculate, and Close or Esc ends the dialog with
            // DialogResult.Cancel. No button returns OK, so a caller reads QualifiedName after the
            // dialog closes rather than checking the result.
            this.AcceptButton = this.btnCalculate;
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(620, 280);
            this.Controls.AddRange(new Control[] { lblOwner, txbOwner, lblName, txbName, lblParameters, txbParameters,
                lblTemplateParameters, txbTemplateParameters, chbConstant, lblQualifiedName, txbQualifiedName, btnCalculate, btnClose });
            this.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MinimizeBox = this.MaximizeBox = this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Calculate Function Qualified Name";
            this.ResumeLayout(false);
        }

        private Label NewLabel(string text, int top)
        {
            Label label = new Label();
            label.Location = new Point(12, top);
            label.Size = new Size(190, 20);
            label.Text = text;
            return label;
        }

        /// <summary>
        /// Height only takes effect for the multiline parameters box; a single-line TextBox keeps
        /// the height its font sets.
        /// </summary>
        private TextBox NewTextBox(int top, int height)
        {
            TextBox textBox = new TextBox();
            textBox.Location = new Point(208, top);
            textBox.Size = new Size(400, height);
            return textBox;
        }

        public string OwnerName { get { return txbOwner.Text; } set { txbOwner.Text = value; } }
        public string FunctionName { get { return txbName.Text; } set { txbName.Text = value; } }
        public string Parameters { get { return txbParameters.Text; } set { txbParameters.Text = value; } }
        public string TemplateParameters { get { return txbTemplateParameters.Text; } set { txbTemplateParameters.Text = value; } }
        public bool IsConstant { get { return chbConstant.Checked; } set { chbConstant.Checked = value; } }
        /// <summary>
        /// Empty until Calculate has been pressed, and not refreshed when the inputs change
        /// afterwards.
        /// </summary>
        public string QualifiedName { get { return txbQualifiedName.Text; } }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            List<string[]> parameters = new List<string[]>();
            foreach (string line in txbParameters.Lines)
            {
                // Blank or whitespace-only lines are skipped, so empty lines between parameters
                // add nothing.
                if (line.Trim().Length == 0) continue;
                string[] parameter = new string[XFunction.ParameterValueLength];
                // Only the first '=' splits a line. "int x = 5" gives type "int x" and default
                // "5", and "a = b = c" gives "a" and "b = c". A line with no '=' keeps its whole
                // trimmed text as the type and a null default.
                int eq = line.IndexOf('=');
                parameter[XFunction.ParameterType] = (eq < 0 ? line : line.Substring(0, eq)).Trim();
                parameter[XFunction.ParameterDefault] = eq < 0 ? null : line.Substring(eq + 1).Trim();
                parameters.Add(parameter);
            }

            List<string> templateParameters = new List<string>();
            foreach (string templateParameter in txbTemplateParameters.Text.Split(','))
            {
                // Commas separate the names and empty pieces are dropped, so "T, U,," yields T and
                // U, and an empty box yields an empty list.
                if (templateParameter.Trim().Length > 0) templateParameters.Add(templateParameter.Trim());
            }

            string owner = txbOwner.Text.Trim();
            // An empty owner adds no "::". With owner "N::C" and name "f", the result is the
            // function prefix, then "N::C::", then the whole name built from f, its parameters,
            // its template parameters and the Constant check box.
            txbQualifiedName.Text = EnumerationConverter.GetPrefixName(ObjectType.Function) + (owner.Length > 0 ? owner + "::" : "") +
                XFunction.GenerateFunctionWholeName(txbName.Text.Trim(), parameters, templateParameters, chbConstant.Checked);
        }
    }
}

namespace PelneRel.XComment.CommentCreator
{
    partial class OptionalValues
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.tcSpecials = new System.Windows.Forms.TabControl();
            this.tpDescriptions = new System.Windows.Forms.TabPage();
            this.Descriptions = new DescriptionPage();
            this.tpRemarks = new System.Windows.Forms.TabPage();
            this.Remarks = new RemarksPage();
            this.tpClassSyntax = new System.Windows.Forms.TabPage();
            this.ClassSyntax = new ClassSyntaxPage();
            this.tpSyntax = new System.Windows.Forms.TabPage();
            this.Syntax = new SyntaxPage();
            this.tpParameters = new System.Windows.Forms.TabPage();
            this.Parameters = new FunctionParametersPage();
            this.tpExceptions = new System.Windows.Forms.TabPage();
            this.Exceptions = new ExceptionPage();
            this.tpSeeAlsoLinks = new System.Windows.Forms.TabPage();
            this.SeeAlsoLinks = new SeeAlsoLinksPage();
            this.tsmiAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tpTemplateParameters = new System.Windows.Forms.TabPage();
            this.TemplateParameters = new TemplateParametersPage();
            this.tcSpecials.SuspendLayout();
            this.tpDescriptions.SuspendLayout();
            this.tpRemarks.SuspendLayout();
            this.tpClassSyntax.SuspendLayout();
            this.tpSyntax.SuspendLayout();
            this.tpParameters.SuspendLayout();
            this.tpExceptions.SuspendLayout();
            this.tpSeeAlsoLinks.SuspendLayout();
            this.tpTemplateParameters.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcSpecials
            // 
            this.tcSpecials.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tcSpecials.Controls.Add(this.tpDescriptions);
            this.tcSpecials.Controls.Add(this.tpRemarks);
            this.tcSpecials.Controls.Add(this.tpClassSyntax);
            this.tcSpecials.Controls.Add(this.tpTemplateParameters);
            this.tcSpecials.Controls.Add(this.tpSyntax);
            this.tcSpecials.Controls.Add(this.tpParameters);
            this.tcSpecials.Controls.Add(this.tpExceptions);
            this.tcSpecials.Controls.Add(this.tpSeeAlsoLinks);
            this.tcSpecials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcSpecials.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tcSpecials.ItemSize = new System.Drawing.Size(160, 24);
            this.tcSpecials.Location = new System.Drawing.Point(0, 0);
            this.tcSpecials.Name = "tcSpecials";
            this.tcSpecials.SelectedIndex = 0;
            this.tcSpecials.Size = new System.Drawing.Size(1020, 286);
            this.tcSpecials.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcSpecials.TabIndex = 1;
            // 
            // tpDescriptions
            // 
            this.tpDescriptions.AutoScroll = true;
            this.tpDescriptions.Controls.Add(this.Descriptions);
            this.tpDescriptions.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tpDescriptions.Location = new System.Drawing.Point(4, 28);
            this.tpDescriptions.Margin = new System.Windows.Forms.Padding(0);
            this.tpDescriptions.Name = "tpDescriptions";
            this.tpDescriptions.Size = new System.Drawing.Size(1012, 254);
            this.tpDescriptions.TabIndex = 0;
            this.tpDescriptions.Text = "Descriptions";
            this.tpDescriptions.UseVisualStyleBackColor = true;
            // 
            // Descriptions
            // 
            this.Descriptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Descriptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Descriptions.Item = null;
            this.Descriptions.Location = new System.Drawing.Point(0, 0);
            this.Descriptions.Name = "Descriptions";
            this.Descriptions.Padding = new System.Windows.Forms.Padding(3);
            this.Descriptions.Size = new System.Drawing.Size(1012, 254);
            this.Descriptions.TabIndex = 0;
            // 
            // tpRemarks
            // 
            this.tpRemarks.Controls.Add(this.Remarks);
            this.tpRemarks.Location = new System.Drawing.Point(4, 28);
            this.tpRemarks.Name = "tpRemarks";
            this.tpRemarks.Size = new System.Drawing.Size(1012, 254);
            this.tpRemarks.TabIndex = 1;
            this.tpRemarks.Text = "Remarks";
            this.tpRemarks.UseVisualStyleBackColor = true;
            // 
            // Remarks
            // 
            this.Remarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Remarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Remarks.Item = null;
            this.Remarks.Location = new System.Drawing.Point(0, 0);
            this.Remarks.Name = "Remarks";
            this.Remarks.Padding = new System.Windows.Forms.Padding(3);
            this.Remarks.Size = new System.Drawing.Size(1012, 254);
            this.Remarks.TabIndex = 0;
            // 
            // tpClassSyntax
            // 
            this.tpClassSyntax.AutoScroll = true;
            this.tpClassSyntax.Controls.Add(this.ClassSyntax);
            this.tpClassSyntax.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tpClassSyntax.Location = new System.Drawing.Point(4, 28);
            this.tpClassSyntax.Margin = new System.Windows.Forms.Padding(0);
            this.tpClassSyntax.Name = "tpClassSyntax";
            this.tpClassSyntax.Size = new System.Drawing.Size(1012, 254);
            this.tpClassSyntax.TabIndex = 7;
            this.tpClassSyntax.Text = "Class Syntax";
            this.tpClassSyntax.UseVisualStyleBackColor = true;
            // 
            // ClassSyntax
            // 
            this.ClassSyntax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ClassSyntax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ClassSyntax.Item = null;
            this.ClassSyntax.Location = new System.Drawing.Point(0, 0);
            this.ClassSyntax.Name = "ClassSyntax";
            this.ClassSyntax.Padding = new System.Windows.Forms.Padding(3);
            this.ClassSyntax.Size = new System.Drawing.Size(1012, 254);
            this.ClassSyntax.TabIndex = 0;
            // 
            // tpSyntax
            // 
            this.tpSyntax.Controls.Add(this.Syntax);
            this.tpSyntax.Location = new System.Drawing.Point(4, 28);
            this.tpSyntax.Name = "tpSyntax";
            this.tpSyntax.Size = new System.Drawing.Size(1012, 254);
            this.tpSyntax.TabIndex = 2;
            this.tpSyntax.Text = "Syntax";
            this.tpSyntax.UseVisualStyleBackColor = true;
            // 
            // Syntax
            // 
            this.Syntax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Syntax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Syntax.Item = null;
            this.Syntax.Location = new System.Drawing.Point(0, 0);
            this.Syntax.Name = "Syntax";
            this.Syntax.Padding = new System.Windows.Forms.Padding(3);
            this.Syntax.Size = new System.Drawing.Size(1012, 254);
            this.Syntax.TabIndex = 0;
            // 
            // tpParameters
            // 
            this.tpParameters.AutoScroll = true;
            this.tpParameters.Controls.Add(this.Parameters);
            this.tpParameters.Location = new System.Drawing.Point(4, 28);
            this.tpParameters.Name = "tpParameters";
            this.tpParameters.Size = new System.Drawing.Size(1012, 254);
            this.tpParameters.TabIndex = 4;
            this.tpParameters.Text = "Parameters";
            this.tpParameters.UseVisualStyleBackColor = true;
            // 
            // Parameters
            // 
            this.Parameters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Parameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Parameters.Item = null;
            this.Parameters.Location = new System.Drawing.Point(0, 0);
            this.Parameters.Name = "Parameters";
            this.Parameters.Padding = new System.Windows.Forms.Padding(3);
            this.Parameters.Size = new System.Drawing.Size(1012, 254);
            this.Parameters.TabIndex = 0;
            // 
            // tpExceptions
            // 
            this.tpExceptions.Controls.Add(this.Exceptions);
            this.tpExceptions.Location = new System.Drawing.Point(4, 28);
            this.tpExceptions.Name = "tpExceptions";
            this.tpExceptions.Size = new System.Drawing.Size(1012, 254);
            this.tpExceptions.TabIndex = 5;
            this.tpExceptions.Text = "Exceptions";
            this.tpExceptions.UseVisualStyleBackColor = true;
            // 
            // Exceptions
            // 
            this.Exceptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Exceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Exceptions.Item = null;
            this.Exceptions.Location = new System.Drawing.Point(0, 0);
            this.Exceptions.Name = "Exceptions";
            this.Exceptions.Padding = new System.Windows.Forms.Padding(3);
            this.Exceptions.Size = new System.Drawing.Size(1012, 254);
            this.Exceptions.TabIndex = 9;
            // 
            // tpSeeAlsoLinks
            // 
            this.tpSeeAlsoLinks.AutoScroll = true;
            this.tpSeeAlsoLinks.Controls.Add(this.SeeAlsoLinks);
            this.tpSeeAlsoLinks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tpSeeAlsoLinks.Location = new System.Drawing.Point(4, 28);
            this.tpSeeAlsoLinks.Margin = new System.Windows.Forms.Padding(0);
            this.tpSeeAlsoLinks.Name = "tpSeeAlsoLinks";
            this.tpSeeAlsoLinks.Size = new System.Drawing.Size(1012, 254);
            this.tpSeeAlsoLinks.TabIndex = 3;
            this.tpSeeAlsoLinks.Text = "See Also Links";
            this.tpSeeAlsoLinks.UseVisualStyleBackColor = true;
            // 
            // SeeAlsoLinks
            // 
            this.SeeAlsoLinks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SeeAlsoLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SeeAlsoLinks.Item = null;
            this.SeeAlsoLinks.Location = new System.Drawing.Point(0, 0);
            this.SeeAlsoLinks.Name = "SeeAlsoLinks";
            this.SeeAlsoLinks.Padding = new System.Windows.Forms.Padding(3);
            this.SeeAlsoLinks.Size = new System.Drawing.Size(1012, 254);
            this.SeeAlsoLinks.TabIndex = 10;
            // 
            // tsmiAddNew
            // 
            this.tsmiAddNew.Image = AppImages.ParamAdd;
            this.tsmiAddNew.Name = "tsmiAddNew";
            this.tsmiAddNew.Size = new System.Drawing.Size(98, 22);
            this.tsmiAddNew.Text = "New";
            // 
            // tpTemplateParameters
            // 
            this.tpTemplateParameters.Controls.Add(this.TemplateParameters);
            this.tpTemplateParameters.Location = new System.Drawing.Point(4, 28);
            this.tpTemplateParameters.Name = "tpTemplateParameters";
            this.tpTemplateParameters.Size = new System.Drawing.Size(1012, 254);
            this.tpTemplateParameters.TabIndex = 8;
            this.tpTemplateParameters.Text = "Template Parameters";
            this.tpTemplateParameters.UseVisualStyleBackColor = true;
            // 
            // TemplateParameters
            // 
            this.TemplateParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TemplateParameters.Item = null;
            this.TemplateParameters.Location = new System.Drawing.Point(0, 0);
            this.TemplateParameters.Name = "TemplateParameters";
            this.TemplateParameters.Padding = new System.Windows.Forms.Padding(3);
            this.TemplateParameters.Size = new System.Drawing.Size(1012, 254);
            this.TemplateParameters.TabIndex = 0;
            // 
            // OptionalValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tcSpecials);
            this.Name = "OptionalValues";
            this.Size = new System.Drawing.Size(1020, 286);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Cycle);
            this.tcSpecials.ResumeLayout(false);
            this.tpDescriptions.ResumeLayout(false);
            this.tpRemarks.ResumeLayout(false);
            this.tpClassSyntax.ResumeLayout(false);
            this.tpSyntax.ResumeLayout(false);
            this.tpParameters.ResumeLayout(false);
            this.tpExceptions.ResumeLayout(false);
            this.tpSeeAlsoLinks.ResumeLayout(false);
            this.tpTemplateParameters.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SeeAlsoLinksPage SeeAlsoLinks;
        private ExceptionPage Exceptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNew;
        private System.Windows.Forms.TabControl tcSpecials;
        private System.Windows.Forms.TabPage tpRemarks;
        private System.Windows.Forms.TabPage tpDescriptions;
        private System.Windows.Forms.TabPage tpSyntax;
        private System.Windows.Forms.TabPage tpSeeAlsoLinks;
        private System.Windows.Forms.TabPage tpParameters;
        private System.Windows.Forms.TabPage tpExceptions;
        private System.Windows.Forms.TabPage tpClassSyntax;
        private DescriptionPage Descriptions;
        private RemarksPage Remarks;
        private SyntaxPage Syntax;
        private ClassSyntaxPage ClassSyntax;
        private FunctionParametersPage Parameters;
        private System.Windows.Forms.TabPage tpTemplateParameters;
        private TemplateParametersPage TemplateParameters;
    }
}

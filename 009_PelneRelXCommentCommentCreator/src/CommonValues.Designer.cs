namespace PelneRel.XComment.CommentCreator
{
    partial class CommonValues
    {
        private System.ComponentModel.IContainer components = null;
        private AccessEditor ACCControl;
        private System.Windows.Forms.TextBox txbVersion;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.TextBox txbAssembly;
        private System.Windows.Forms.Label lblAssembly;
        private System.Windows.Forms.TextBox txbQualifiedName;
        private System.Windows.Forms.Label lblQualifiedName;
        private System.Windows.Forms.TextBox txbLongName;
        private System.Windows.Forms.Label lblLongName;
        private System.Windows.Forms.TextBox txbName;
        private System.Windows.Forms.Label lblName;
        private PelneRel.XComment.CommentCreator.Specialized.ClassAttributeEditor AttrEditorClass;
        private PelneRel.XComment.CommentCreator.Specialized.DataMemberAttributeEditor AttrEditorDataMember;
        private PelneRel.XComment.CommentCreator.Specialized.FunctionAttributeEditor AttrEditorFunction;
        private System.Windows.Forms.TextBox txbQualifiedNamePrefix;
        private PelneRel.XComment.Core.IXBasicInfo item;
        private bool isEditable;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.txbVersion = new System.Windows.Forms.TextBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.txbAssembly = new System.Windows.Forms.TextBox();
            this.lblAssembly = new System.Windows.Forms.Label();
            this.txbQualifiedName = new System.Windows.Forms.TextBox();
            this.lblQualifiedName = new System.Windows.Forms.Label();
            this.txbLongName = new System.Windows.Forms.TextBox();
            this.lblLongName = new System.Windows.Forms.Label();
            this.txbName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.AttrEditorFunction = new PelneRel.XComment.CommentCreator.Specialized.FunctionAttributeEditor();
            this.AttrEditorDataMember = new PelneRel.XComment.CommentCreator.Specialized.DataMemberAttributeEditor();
            this.AttrEditorClass = new PelneRel.XComment.CommentCreator.Specialized.ClassAttributeEditor();
            this.ACCControl = new AccessEditor();
            this.txbQualifiedNamePrefix = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txbVersion
            // 
            this.txbVersion.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbVersion.Location = new System.Drawing.Point(129, 86);
            this.txbVersion.Name = "txbVersion";
            this.txbVersion.Size = new System.Drawing.Size(120, 21);
            this.txbVersion.TabIndex = 5;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblVersion.Location = new System.Drawing.Point(3, 85);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(120, 20);
            this.lblVersion.TabIndex = 19;
            this.lblVersion.Text = "Version: ";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbAssembly
            // 
            this.txbAssembly.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbAssembly.Location = new System.Drawing.Point(129, 59);
            this.txbAssembly.Name = "txbAssembly";
            this.txbAssembly.Size = new System.Drawing.Size(120, 21);
            this.txbAssembly.TabIndex = 4;
            // 
            // lblAssembly
            // 
            this.lblAssembly.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAssembly.Location = new System.Drawing.Point(3, 58);
            this.lblAssembly.Name = "lblAssembly";
            this.lblAssembly.Size = new System.Drawing.Size(120, 20);
            this.lblAssembly.TabIndex = 18;
            this.lblAssembly.Text = "Assembly: ";
            this.lblAssembly.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbQualifiedName
            // 
            this.txbQualifiedName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbQualifiedName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbQualifiedName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbQualifiedName.Location = new System.Drawing.Point(286, 9);
            this.txbQualifiedName.Name = "txbQualifiedName";
            this.txbQualifiedName.Size = new System.Drawing.Size(346, 14);
            this.txbQualifiedName.TabIndex = 1;
            // 
            // lblQualifiedName
            // 
            this.lblQualifiedName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblQualifiedName.Location = new System.Drawing.Point(3, 5);
            this.lblQualifiedName.Name = "lblQualifiedName";
            this.lblQualifiedName.Size = new System.Drawing.Size(120, 20);
            this.lblQualifiedName.TabIndex = 14;
            this.lblQualifiedName.Text = "Qualified Name: ";
            this.lblQualifiedName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblQualifiedName.DoubleClick += new System.EventHandler(this.lblQualifiedName_DoubleClick);
            // 
            // txbLongName
            // 
            this.txbLongName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbLongName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbLongName.Location = new System.Drawing.Point(379, 32);
            this.txbLongName.Name = "txbLongName";
            this.txbLongName.Size = new System.Drawing.Size(254, 21);
            this.txbLongName.TabIndex = 3;
            // 
            // lblLongName
            // 
            this.lblLongName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLongName.Location = new System.Drawing.Point(255, 31);
            this.lblLongName.Name = "lblLongName";
            this.lblLongName.Size = new System.Drawing.Size(120, 20);
            this.lblLongName.TabIndex = 12;
            this.lblLongName.Text = "Long Name: ";
            this.lblLongName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbName
            // 
            this.txbName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbName.Location = new System.Drawing.Point(129, 32);
            this.txbName.Name = "txbName";
            this.txbName.Size = new System.Drawing.Size(120, 21);
            this.txbName.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblName.Location = new System.Drawing.Point(3, 31);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 20);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Name: ";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AttrEditorFunction
            // 
            this.AttrEditorFunction.Location = new System.Drawing.Point(251, 58);
            this.AttrEditorFunction.Name = "AttrEditorFunction";
            this.AttrEditorFunction.Size = new System.Drawing.Size(379, 92);
            this.AttrEditorFunction.TabIndex = 7;
            this.AttrEditorFunction.Value = default(PelneRel.XComment.Core.FunctionAttributes);
            this.AttrEditorFunction.Visible = false;
            // 
            // AttrEditorDataMember
            // 
            this.AttrEditorDataMember.Location = new System.Drawing.Point(251, 58);
            this.AttrEditorDataMember.Name = "AttrEditorDataMember";
            this.AttrEditorDataMember.Size = new System.Drawing.Size(379, 92);
            this.AttrEditorDataMember.TabIndex = 7;
            this.AttrEditorDataMember.Value = default(PelneRel.XComment.Core.DataMemberAttributes);
            this.AttrEditorDataMember.Visible = false;
            // 
            // AttrEditorClass
            // 
            this.AttrEditorClass.Location = new System.Drawing.Point(251, 58);
            this.AttrEditorClass.Name = "AttrEditorClass";
            this.AttrEditorClass.Size = new System.Drawing.Size(379, 92);
            this.AttrEditorClass.TabIndex = 7;
            this.AttrEditorClass.Value = default(PelneRel.XComment.Core.ClassAttributes);
            this.AttrEditorClass.Visible = false;
            // 
            // ACCControl
            // 
            this.ACCControl.Location = new System.Drawing.Point(0, 112);
            this.ACCControl.Name = "ACCControl";
            this.ACCControl.Size = new System.Drawing.Size(249, 22);
            this.ACCControl.TabIndex = 6;
            this.ACCControl.Value = default(PelneRel.XComment.Core.AccessModifier);
            // 
            // txbQualifiedNamePrefix
            // 
            this.txbQualifiedNamePrefix.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txbQualifiedNamePrefix.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbQualifiedNamePrefix.Location = new System.Drawing.Point(129, 9);
            this.txbQualifiedNamePrefix.Name = "txbQualifiedNamePrefix";
            this.txbQualifiedNamePrefix.ReadOnly = true;
            this.txbQualifiedNamePrefix.Size = new System.Drawing.Size(154, 14);
            this.txbQualifiedNamePrefix.TabIndex = 0;
            this.txbQualifiedNamePrefix.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // CommonValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbQualifiedNamePrefix);
            this.Controls.Add(this.ACCControl);
            this.Controls.Add(this.txbVersion);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.txbAssembly);
            this.Controls.Add(this.lblAssembly);
            this.Controls.Add(this.txbQualifiedName);
            this.Controls.Add(this.lblQualifiedName);
            this.Controls.Add(this.txbLongName);
            this.Controls.Add(this.lblLongName);
            this.Controls.Add(this.txbName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.AttrEditorFunction);
            this.Controls.Add(this.AttrEditorDataMember);
            this.Controls.Add(this.AttrEditorClass);
            this.MinimumSize = new System.Drawing.Size(633, 144);
            this.Name = "CommonValues";
            this.Size = new System.Drawing.Size(633, 152);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace PelneRel.XComment.CommentCreator
{
    partial class AccessEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lblAccess = new System.Windows.Forms.Label();
            this.cmbAccess = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // lblAccess
            // 
            this.lblAccess.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblAccess.Location = new System.Drawing.Point(3, 0);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(120, 20);
            this.lblAccess.TabIndex = 0;
            this.lblAccess.Text = "Access:";
            this.lblAccess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbAccess
            // 
            this.cmbAccess.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAccess.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbAccess.FormattingEnabled = true;
            this.cmbAccess.Location = new System.Drawing.Point(129, 0);
            this.cmbAccess.Name = "cmbAccess";
            this.cmbAccess.Size = new System.Drawing.Size(120, 21);
            this.cmbAccess.TabIndex = 1;
            // 
            // AccessEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmbAccess);
            this.Controls.Add(this.lblAccess);
            this.Name = "AccessEditor";
            this.Size = new System.Drawing.Size(254, 23);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.ComboBox cmbAccess;
    }
}

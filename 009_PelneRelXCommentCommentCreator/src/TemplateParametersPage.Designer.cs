namespace PelneRel.XComment.CommentCreator
{
    public partial class TemplateParametersPage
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

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grTemplateParameters = new SourceGrid.Grid();
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grTemplateParameters
            // 
            this.grTemplateParameters.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grTemplateParameters.Enabled = false;
            this.grTemplateParameters.Location = new System.Drawing.Point(0, 0);
            this.grTemplateParameters.Name = "grTemplateParameters";
            this.grTemplateParameters.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grTemplateParameters.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grTemplateParameters.Size = new System.Drawing.Size(824, 311);
            this.grTemplateParameters.TabIndex = 1;
            this.grTemplateParameters.TabStop = true;
            this.grTemplateParameters.ContextMenuStrip = this.gridMenu;
            // 
            // gridMenu
            // 
            this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddNew});
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new System.Drawing.Size(153, 48);
            // 
            // tsmiAddNew
            // 
            this.tsmiAddNew.Image = global::PelneRel.XComment.CommentCreator.AppImages.ParamAdd;
            this.tsmiAddNew.Name = "tsmiAddNew";
            this.tsmiAddNew.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddNew.Text = "New";
            this.tsmiAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // TemplateParametersPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grTemplateParameters);
            this.Name = "TemplateParametersPage";
            this.Size = new System.Drawing.Size(824, 311);
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SourceGrid.Grid grTemplateParameters;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNew;
    }
}

using System.Windows.Forms;

namespace PelneRel.XComment.CommentCreator
{
    partial class SeeAlsoLinksPage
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
            this.grSeeAlsoLinks = new SourceGrid.Grid();
            this.gridMenu = new ContextMenuStrip(this.components);
            this.tsmiAddMaster = new ToolStripMenuItem();
            this.tsmiAddOverloads = new ToolStripMenuItem();
            this.tsmiAddNew = new ToolStripMenuItem();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grSeeAlsoLinks
            // 
            this.grSeeAlsoLinks.ContextMenuStrip = this.gridMenu;
            this.grSeeAlsoLinks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grSeeAlsoLinks.Enabled = false;
            this.grSeeAlsoLinks.Location = new System.Drawing.Point(0, 0);
            this.grSeeAlsoLinks.Name = "grSeeAlsoLinks";
            this.grSeeAlsoLinks.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grSeeAlsoLinks.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grSeeAlsoLinks.Size = new System.Drawing.Size(504, 234);
            this.grSeeAlsoLinks.TabIndex = 0;
            this.grSeeAlsoLinks.TabStop = true;
            this.grSeeAlsoLinks.ToolTipText = "";
            // 
            // gridMenu
            // 
            this.gridMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddNew,
            this.tsmiAddMaster,
            this.tsmiAddOverloads});
            this.gridMenu.Name = "gridMenu";
            this.gridMenu.Size = new System.Drawing.Size(153, 48);
            // 
            // tsmiAddNew
            // 
            this.tsmiAddNew.Image = AppImages.LinkAdd;
            this.tsmiAddNew.Name = "tsmiAddNew";
            this.tsmiAddNew.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddNew.Text = "New";
            this.tsmiAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // tsmiAddMaster
            // 
            this.tsmiAddMaster.Name = "tsmiAddMaster";
            this.tsmiAddMaster.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddMaster.Text = "Add Master";
            this.tsmiAddMaster.Click += new System.EventHandler(this.btnAddMaster_Click);
            // 
            // tsmiAddOverloads
            // 
            this.tsmiAddOverloads.Name = "tsmiAddOverloads";
            this.tsmiAddOverloads.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddOverloads.Text = "Add Overloads";
            this.tsmiAddOverloads.Click += new System.EventHandler(this.btnAddOverloads_Click);
            // 
            // SeeAlsoLinksEditor
            // 
            this.Controls.Add(this.grSeeAlsoLinks);
            this.Name = "SeeAlsoLinksEditor";
            this.Size = new System.Drawing.Size(840, 320);
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private SourceGrid.Grid grSeeAlsoLinks;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNew;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddMaster;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddOverloads;
    }
}

using PelneRel.XComment.CommentCreator.Specialized;

namespace PelneRel.XComment.CommentCreator
{
    partial class FunctionParametersPage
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
            this.txbReturnParDescription = new XTextEditor();
            this.txbOverridenFunction = new System.Windows.Forms.TextBox();
            this.grInputParameters = new SourceGrid.Grid();
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.lblReturnType = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblParameters = new System.Windows.Forms.Label();
            this.txbReturnParType = new System.Windows.Forms.TextBox();
            this.btnUpdateOverridenFunction = new System.Windows.Forms.Button();
            this.btnClearOverridenFunction = new System.Windows.Forms.Button();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // txbReturnParDescription
            // 
            this.txbReturnParDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.txbReturnParDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbReturnParDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbReturnParDescription.Location = new System.Drawing.Point(3, 204);
            this.txbReturnParDescription.Name = "txbReturnParDescription";
            this.txbReturnParDescription.Size = new System.Drawing.Size(785, 90);
            this.txbReturnParDescription.TabIndex = 66;
            // 
            // txbOverridenFunction
            // 
            this.txbOverridenFunction.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbOverridenFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbOverridenFunction.Location = new System.Drawing.Point(177, 3);
            this.txbOverridenFunction.Name = "txbOverridenFunction";
            this.txbOverridenFunction.ReadOnly = true;
            this.txbOverridenFunction.Size = new System.Drawing.Size(611, 20);
            this.txbOverridenFunction.TabIndex = 72;
            // 
            // grInputParameters
            // 
            this.grInputParameters.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grInputParameters.ContextMenuStrip = this.gridMenu;
            this.grInputParameters.Enabled = false;
            this.grInputParameters.Location = new System.Drawing.Point(3, 48);
            this.grInputParameters.Name = "grInputParameters";
            this.grInputParameters.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grInputParameters.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grInputParameters.Size = new System.Drawing.Size(783, 103);
            this.grInputParameters.TabIndex = 67;
            this.grInputParameters.TabStop = true;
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
            this.tsmiAddNew.Click += new System.EventHandler(this.AddNewInputParameter);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(6, 176);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(190, 20);
            this.label2.TabIndex = 68;
            this.label2.Text = "Return Parameter Description:  ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblReturnType
            // 
            this.lblReturnType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblReturnType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblReturnType.Location = new System.Drawing.Point(6, 152);
            this.lblReturnType.Name = "lblReturnType";
            this.lblReturnType.Size = new System.Drawing.Size(156, 20);
            this.lblReturnType.TabIndex = 71;
            this.lblReturnType.Text = "Return Parameter Type:  ";
            this.lblReturnType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(6, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 69;
            this.label1.Text = "Overriden Function: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblParameters
            // 
            this.lblParameters.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblParameters.Location = new System.Drawing.Point(6, 25);
            this.lblParameters.Name = "lblParameters";
            this.lblParameters.Size = new System.Drawing.Size(120, 20);
            this.lblParameters.TabIndex = 70;
            this.lblParameters.Text = "Input Parameters: ";
            this.lblParameters.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbReturnParType
            // 
            this.txbReturnParType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbReturnParType.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbReturnParType.Location = new System.Drawing.Point(168, 153);
            this.txbReturnParType.Name = "txbReturnParType";
            this.txbReturnParType.Size = new System.Drawing.Size(619, 21);
            this.txbReturnParType.TabIndex = 65;
            // 
            // btnUpdateOverridenFunction
            // 
            this.btnUpdateOverridenFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdateOverridenFunction.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnUpdateOverridenFunction.Location = new System.Drawing.Point(132, 3);
            this.btnUpdateOverridenFunction.Name = "btnUpdateOverridenFunction";
            this.btnUpdateOverridenFunction.Size = new System.Drawing.Size(20, 21);
            this.btnUpdateOverridenFunction.TabIndex = 73;
            this.btnUpdateOverridenFunction.Text = ">";
            this.btnUpdateOverridenFunction.Click += new System.EventHandler(this.btnUpdateOverridenFunction_Click);
            // 
            // btnClearOverridenFunction
            // 
            this.btnClearOverridenFunction.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearOverridenFunction.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClearOverridenFunction.Location = new System.Drawing.Point(154, 3);
            this.btnClearOverridenFunction.Name = "btnClearOverridenFunction";
            this.btnClearOverridenFunction.Size = new System.Drawing.Size(20, 21);
            this.btnClearOverridenFunction.TabIndex = 74;
            this.btnClearOverridenFunction.Text = "...";
            this.btnClearOverridenFunction.Click += new System.EventHandler(this.btnClearOverridenFunction_Click);
            // 
            // FunctionParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbReturnParDescription);
            this.Controls.Add(this.txbOverridenFunction);
            this.Controls.Add(this.grInputParameters);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblReturnType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblParameters);
            this.Controls.Add(this.txbReturnParType);
            this.Controls.Add(this.btnUpdateOverridenFunction);
            this.Controls.Add(this.btnClearOverridenFunction);
            this.Name = "FunctionParameters";
            this.Size = new System.Drawing.Size(921, 297);
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private XTextEditor txbReturnParDescription;
        private System.Windows.Forms.TextBox txbOverridenFunction;
        private SourceGrid.Grid grInputParameters;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblReturnType;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblParameters;
        private System.Windows.Forms.TextBox txbReturnParType;
        private System.Windows.Forms.Button btnUpdateOverridenFunction;
        private System.Windows.Forms.Button btnClearOverridenFunction;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNew;
    }
}

using System.IO;

namespace PelneRel.XComment.CommentCreator.Specialized
{
    partial class XTextEditor
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( this.components != null ) )
            {
                this.components.Dispose();
            }

            if ( File.Exists( this.tempCssFile ) )
            {
                File.Delete( this.tempCssFile );
            }

            if ( File.Exists( this.tempWebFile ) )
            {
                File.Delete( this.tempWebFile );
            }

            base.Dispose( disposing );
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.rtbText = new System.Windows.Forms.RichTextBox();
            this.webPreview = new System.Windows.Forms.WebBrowser();
            this.btnEdit = new System.Windows.Forms.RadioButton();
            this.btnPreview = new System.Windows.Forms.RadioButton();
            this.btnConvert = new System.Windows.Forms.Button();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // rtbText
            // 
            this.rtbText.BackColor = System.Drawing.SystemColors.Control;
            this.rtbText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbText.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbText.Font = new System.Drawing.Font( "Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0 );
            this.rtbText.Location = new System.Drawing.Point( 0, 0 );
            this.rtbText.Name = "rtbText";
            this.rtbText.ReadOnly = true;
            this.rtbText.Size = new System.Drawing.Size( 305, 266 );
            this.rtbText.TabIndex = 0;
            this.rtbText.WordWrap = false;
            this.rtbText.KeyDown += new System.Windows.Forms.KeyEventHandler( this.rtbText_KeyDown );
            this.rtbText.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            // 
            // webPreview
            // 
            this.webPreview.AllowNavigation = false;
            this.webPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webPreview.Location = new System.Drawing.Point( 0, 0 );
            this.webPreview.MinimumSize = new System.Drawing.Size( 20, 20 );
            this.webPreview.Name = "webPreview";
            this.webPreview.Size = new System.Drawing.Size( 305, 266 );
            this.webPreview.TabIndex = 1;
            this.webPreview.Visible = false;
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnEdit.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnEdit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = AppImages.TextEdit;
            this.btnEdit.Location = new System.Drawing.Point( 0, 0 );
            this.btnEdit.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size( 20, 20 );
            this.btnEdit.TabIndex = 2;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.CheckedChanged += new System.EventHandler( this.OnChangeMode );
            // 
            // btnPreview
            // 
            this.btnPreview.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnPreview.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnPreview.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Image = AppImages.Preview;
            this.btnPreview.Location = new System.Drawing.Point( 0, 20 );
            this.btnPreview.Margin = new System.Windows.Forms.Padding( 0 );
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size( 20, 20 );
            this.btnPreview.TabIndex = 2;
            this.btnPreview.UseVisualStyleBackColor = true;
            this.btnPreview.CheckedChanged += new System.EventHandler( this.OnChangeMode );
            // 
            // btnConvert
            // 
            this.btnConvert.FlatAppearance.BorderSize = 0;
            this.btnConvert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConvert.Image = AppImages.Start;
            this.btnConvert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnConvert.Location = new System.Drawing.Point( 0, 40 );
            this.btnConvert.Name = "btnConvert";
            this.btnConvert.Size = new System.Drawing.Size( 20, 20 );
            this.btnConvert.TabIndex = 3;
            this.btnConvert.TabStop = false;
            this.btnConvert.UseVisualStyleBackColor = true;
            this.btnConvert.Visible = false;
            this.btnConvert.Click += new System.EventHandler( this.ConvertLinks );
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point( 0, 0 );
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add( this.btnConvert );
            this.splitContainer1.Panel1.Controls.Add( this.btnEdit );
            this.splitContainer1.Panel1.Controls.Add( this.btnPreview );
            this.splitContainer1.Panel2.Controls.Add( this.webPreview );
            this.splitContainer1.Panel2.Controls.Add( this.rtbText );
            this.splitContainer1.Size = new System.Drawing.Size( 334, 266 );
            this.splitContainer1.SplitterDistance = 25;
            this.splitContainer1.TabIndex = 4;
            // 
            // XTextEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add( this.splitContainer1 );
            this.Name = "XTextEditor";
            this.Size = new System.Drawing.Size( 334, 266 );
            this.splitContainer1.Panel1.ResumeLayout( false );
            this.splitContainer1.Panel2.ResumeLayout( false );
            this.splitContainer1.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private System.Windows.Forms.RichTextBox rtbText;
        private System.Windows.Forms.WebBrowser webPreview;
        private System.Windows.Forms.RadioButton btnPreview;
        private System.Windows.Forms.RadioButton btnEdit;
        private System.Windows.Forms.Button btnConvert;
        private System.Windows.Forms.SplitContainer splitContainer1;
    }
}

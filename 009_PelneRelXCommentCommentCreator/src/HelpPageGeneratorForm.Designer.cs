namespace PelneRel.XComment.CommentCreator
{
    partial class HelpPageGeneratorForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTargetFolder = new System.Windows.Forms.Label();
            this.txbTargetFolder = new System.Windows.Forms.TextBox();
            this.txbXslStyleSheetFile = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnGenerate = new System.Windows.Forms.Button();
            this.chbGenerateIndex = new System.Windows.Forms.CheckBox();
            this.btnSelectTargetFolder = new System.Windows.Forms.PictureBox();
            this.btnSelectXslStyleSheetFile = new System.Windows.Forms.PictureBox();
            this.pbGeneration = new System.Windows.Forms.ProgressBar();
            this.txbHHCPath = new System.Windows.Forms.TextBox();
            this.lbHHCPath = new System.Windows.Forms.Label();
            this.btnSelectHHCFile = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txbOutputCHMFile = new System.Windows.Forms.TextBox();
            this.btnSelectOutputCHMFile = new System.Windows.Forms.PictureBox();
            this.rdbCreateCHM = new System.Windows.Forms.RadioButton();
            this.rdbCreateCHMHTML = new System.Windows.Forms.RadioButton();
            this.rdbCreateHTML = new System.Windows.Forms.RadioButton();
            this.gbxCHMFile = new System.Windows.Forms.GroupBox();
            this.txbCHMTitle = new System.Windows.Forms.TextBox();
            this.chbCHMSaveTOCProjFiles = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbxOutputFiles = new System.Windows.Forms.GroupBox();
            this.gbxInputFiles = new System.Windows.Forms.GroupBox();
            this.rdbCustomXSLSheet = new System.Windows.Forms.RadioButton();
            this.rdbDefaultXSLSheetResource = new System.Windows.Forms.RadioButton();
            this.gbxHTMLFiles = new System.Windows.Forms.GroupBox();
            this.gbxResults = new System.Windows.Forms.GroupBox();
            this.txbLog = new System.Windows.Forms.RichTextBox();
            this.lbGeneration = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTargetFolder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectXslStyleSheetFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectHHCFile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectOutputCHMFile)).BeginInit();
            this.gbxCHMFile.SuspendLayout();
            this.gbxOutputFiles.SuspendLayout();
            this.gbxInputFiles.SuspendLayout();
            this.gbxHTMLFiles.SuspendLayout();
            this.gbxResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTargetFolder
            // 
            this.lblTargetFolder.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblTargetFolder.Location = new System.Drawing.Point(2, 16);
            this.lblTargetFolder.Name = "lblTargetFolder";
            this.lblTargetFolder.Size = new System.Drawing.Size(140, 20);
            this.lblTargetFolder.TabIndex = 0;
            this.lblTargetFolder.Text = "Target Folder: ";
            this.lblTargetFolder.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbTargetFolder
            // 
            this.txbTargetFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbTargetFolder.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbTargetFolder.Location = new System.Drawing.Point(146, 19);
            this.txbTargetFolder.Name = "txbTargetFolder";
            this.txbTargetFolder.ReadOnly = true;
            this.txbTargetFolder.Size = new System.Drawing.Size(634, 20);
            this.txbTargetFolder.TabIndex = 31;
            // 
            // txbXslStyleSheetFile
            // 
            this.txbXslStyleSheetFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbXslStyleSheetFile.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbXslStyleSheetFile.Location = new System.Drawing.Point(206, 50);
            this.txbXslStyleSheetFile.Name = "txbXslStyleSheetFile";
            this.txbXslStyleSheetFile.ReadOnly = true;
            this.txbXslStyleSheetFile.Size = new System.Drawing.Size(574, 20);
            this.txbXslStyleSheetFile.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnCancel.Location = new System.Drawing.Point(739, 604);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 24);
            this.btnCancel.TabIndex = 51;
            this.btnCancel.Text = "&Close";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnGenerate
            // 
            this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGenerate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnGenerate.Location = new System.Drawing.Point(548, 604);
            this.btnGenerate.Name = "btnGenerate";
            this.btnGenerate.Size = new System.Drawing.Size(185, 24);
            this.btnGenerate.TabIndex = 50;
            this.btnGenerate.Text = "&Generate Help Documents";
            this.btnGenerate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGenerate.UseVisualStyleBackColor = true;
            this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
            // 
            // chbGenerateIndex
            // 
            this.chbGenerateIndex.BackColor = System.Drawing.SystemColors.Control;
            this.chbGenerateIndex.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbGenerateIndex.Location = new System.Drawing.Point(6, 45);
            this.chbGenerateIndex.Name = "chbGenerateIndex";
            this.chbGenerateIndex.Size = new System.Drawing.Size(185, 20);
            this.chbGenerateIndex.TabIndex = 32;
            this.chbGenerateIndex.Text = "Generate Index Web Page";
            this.chbGenerateIndex.UseVisualStyleBackColor = false;
            // 
            // btnSelectTargetFolder
            // 
            this.btnSelectTargetFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectTargetFolder.Location = new System.Drawing.Point(780, 19);
            this.btnSelectTargetFolder.Name = "btnSelectTargetFolder";
            this.btnSelectTargetFolder.Size = new System.Drawing.Size(20, 20);
            this.btnSelectTargetFolder.TabIndex = 12;
            this.btnSelectTargetFolder.TabStop = false;
            this.btnSelectTargetFolder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectTargetFolder.Click += new System.EventHandler(this.SelectTargetFolder);
            // 
            // btnSelectXslStyleSheetFile
            // 
            this.btnSelectXslStyleSheetFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectXslStyleSheetFile.Enabled = false;
            this.btnSelectXslStyleSheetFile.Location = new System.Drawing.Point(780, 50);
            this.btnSelectXslStyleSheetFile.Name = "btnSelectXslStyleSheetFile";
            this.btnSelectXslStyleSheetFile.Size = new System.Drawing.Size(20, 20);
            this.btnSelectXslStyleSheetFile.TabIndex = 12;
            this.btnSelectXslStyleSheetFile.TabStop = false;
            this.btnSelectXslStyleSheetFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectXslStyleSheetFile.Click += new System.EventHandler(this.SelectXslStyleSheetFile);
            // 
            // pbGeneration
            // 
            this.pbGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pbGeneration.ForeColor = System.Drawing.Color.Lime;
            this.pbGeneration.Location = new System.Drawing.Point(5, 166);
            this.pbGeneration.Name = "pbGeneration";
            this.pbGeneration.Size = new System.Drawing.Size(669, 20);
            this.pbGeneration.TabIndex = 13;
            // 
            // txbHHCPath
            // 
            this.txbHHCPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbHHCPath.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbHHCPath.Location = new System.Drawing.Point(146, 19);
            this.txbHHCPath.Name = "txbHHCPath";
            this.txbHHCPath.ReadOnly = true;
            this.txbHHCPath.Size = new System.Drawing.Size(634, 20);
            this.txbHHCPath.TabIndex = 21;
            // 
            // lbHHCPath
            // 
            this.lbHHCPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbHHCPath.Location = new System.Drawing.Point(2, 19);
            this.lbHHCPath.Name = "lbHHCPath";
            this.lbHHCPath.Size = new System.Drawing.Size(133, 20);
            this.lbHHCPath.TabIndex = 15;
            this.lbHHCPath.Text = "HHC Path";
            this.lbHHCPath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSelectHHCFile
            // 
            this.btnSelectHHCFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectHHCFile.Location = new System.Drawing.Point(780, 19);
            this.btnSelectHHCFile.Name = "btnSelectHHCFile";
            this.btnSelectHHCFile.Size = new System.Drawing.Size(20, 20);
            this.btnSelectHHCFile.TabIndex = 16;
            this.btnSelectHHCFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectHHCFile.TabStop = false;
            this.btnSelectHHCFile.Click += new System.EventHandler(this.SelectHHCFile);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(2, 46);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 20);
            this.label1.TabIndex = 17;
            this.label1.Text = "Target CHM Path";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbOutputCHMFile
            // 
            this.txbOutputCHMFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbOutputCHMFile.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbOutputCHMFile.Location = new System.Drawing.Point(146, 46);
            this.txbOutputCHMFile.Name = "txbOutputCHMFile";
            this.txbOutputCHMFile.ReadOnly = true;
            this.txbOutputCHMFile.Size = new System.Drawing.Size(634, 20);
            this.txbOutputCHMFile.TabIndex = 22;
            // 
            // btnSelectOutputCHMFile
            // 
            this.btnSelectOutputCHMFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectOutputCHMFile.Location = new System.Drawing.Point(780, 46);
            this.btnSelectOutputCHMFile.Name = "btnSelectOutputCHMFile";
            this.btnSelectOutputCHMFile.Size = new System.Drawing.Size(20, 20);
            this.btnSelectOutputCHMFile.TabIndex = 19;
            this.btnSelectOutputCHMFile.TabStop = false;
            this.btnSelectOutputCHMFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectOutputCHMFile.Click += new System.EventHandler(this.SelectCHMPath);
            // 
            // rdbCreateCHM
            // 
            this.rdbCreateCHM.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCreateCHM.Location = new System.Drawing.Point(6, 19);
            this.rdbCreateCHM.Name = "rdbCreateCHM";
            this.rdbCreateCHM.Size = new System.Drawing.Size(213, 20);
            this.rdbCreateCHM.TabIndex = 11;
            this.rdbCreateCHM.Text = "Create Only CHM File";
            this.rdbCreateCHM.UseVisualStyleBackColor = true;
            this.rdbCreateCHM.CheckedChanged += new System.EventHandler(this.OutputTypeChanged);
            // 
            // rdbCreateCHMHTML
            // 
            this.rdbCreateCHMHTML.Checked = true;
            this.rdbCreateCHMHTML.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCreateCHMHTML.Location = new System.Drawing.Point(6, 45);
            this.rdbCreateCHMHTML.Name = "rdbCreateCHMHTML";
            this.rdbCreateCHMHTML.Size = new System.Drawing.Size(213, 20);
            this.rdbCreateCHMHTML.TabIndex = 12;
            this.rdbCreateCHMHTML.TabStop = true;
            this.rdbCreateCHMHTML.Text = "Create CHM File and HTML Files";
            this.rdbCreateCHMHTML.UseVisualStyleBackColor = true;
            this.rdbCreateCHMHTML.CheckedChanged += new System.EventHandler(this.OutputTypeChanged);
            // 
            // rdbCreateHTML
            // 
            this.rdbCreateHTML.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdbCreateHTML.Location = new System.Drawing.Point(6, 71);
            this.rdbCreateHTML.Name = "rdbCreateHTML";
            this.rdbCreateHTML.Size = new System.Drawing.Size(213, 20);
            this.rdbCreateHTML.TabIndex = 13;
            this.rdbCreateHTML.Text = "Create HTML Files Only";
            this.rdbCreateHTML.UseVisualStyleBackColor = true;
            this.rdbCreateHTML.CheckedChanged += new System.EventHandler(this.OutputTypeChanged);
            // 
            // gbxCHMFile
            // 
            this.gbxCHMFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxCHMFile.Controls.Add(this.txbCHMTitle);
            this.gbxCHMFile.Controls.Add(this.chbCHMSaveTOCProjFiles);
            this.gbxCHMFile.Controls.Add(this.btnSelectHHCFile);
            this.gbxCHMFile.Controls.Add(this.txbHHCPath);
            this.gbxCHMFile.Controls.Add(this.lbHHCPath);
            this.gbxCHMFile.Controls.Add(this.label2);
            this.gbxCHMFile.Controls.Add(this.label1);
            this.gbxCHMFile.Controls.Add(this.btnSelectOutputCHMFile);
            this.gbxCHMFile.Controls.Add(this.txbOutputCHMFile);
            this.gbxCHMFile.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxCHMFile.Location = new System.Drawing.Point(12, 206);
            this.gbxCHMFile.Name = "gbxCHMFile";
            this.gbxCHMFile.Size = new System.Drawing.Size(807, 118);
            this.gbxCHMFile.TabIndex = 20;
            this.gbxCHMFile.TabStop = false;
            this.gbxCHMFile.Text = "CHM File Parameters";
            // 
            // txbCHMTitle
            // 
            this.txbCHMTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbCHMTitle.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txbCHMTitle.Location = new System.Drawing.Point(146, 72);
            this.txbCHMTitle.Name = "txbCHMTitle";
            this.txbCHMTitle.Size = new System.Drawing.Size(654, 20);
            this.txbCHMTitle.TabIndex = 23;
            // 
            // chbCHMSaveTOCProjFiles
            // 
            this.chbCHMSaveTOCProjFiles.BackColor = System.Drawing.SystemColors.Control;
            this.chbCHMSaveTOCProjFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbCHMSaveTOCProjFiles.Location = new System.Drawing.Point(5, 95);
            this.chbCHMSaveTOCProjFiles.Name = "chbCHMSaveTOCProjFiles";
            this.chbCHMSaveTOCProjFiles.Size = new System.Drawing.Size(381, 20);
            this.chbCHMSaveTOCProjFiles.TabIndex = 24;
            this.chbCHMSaveTOCProjFiles.Text = "Provide Project and Table of Contents Files for customization";
            this.chbCHMSaveTOCProjFiles.UseVisualStyleBackColor = false;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(3, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(127, 20);
            this.label2.TabIndex = 17;
            this.label2.Text = "CHM Title";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gbxOutputFiles
            // 
            this.gbxOutputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxOutputFiles.Controls.Add(this.rdbCreateHTML);
            this.gbxOutputFiles.Controls.Add(this.rdbCreateCHM);
            this.gbxOutputFiles.Controls.Add(this.rdbCreateCHMHTML);
            this.gbxOutputFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxOutputFiles.Location = new System.Drawing.Point(12, 98);
            this.gbxOutputFiles.Name = "gbxOutputFiles";
            this.gbxOutputFiles.Size = new System.Drawing.Size(807, 102);
            this.gbxOutputFiles.TabIndex = 10;
            this.gbxOutputFiles.TabStop = false;
            this.gbxOutputFiles.Text = "Select Output Files";
            // 
            // gbxInputFiles
            // 
            this.gbxInputFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxInputFiles.Controls.Add(this.rdbCustomXSLSheet);
            this.gbxInputFiles.Controls.Add(this.rdbDefaultXSLSheetResource);
            this.gbxInputFiles.Controls.Add(this.btnSelectXslStyleSheetFile);
            this.gbxInputFiles.Controls.Add(this.txbXslStyleSheetFile);
            this.gbxInputFiles.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxInputFiles.Location = new System.Drawing.Point(12, 12);
            this.gbxInputFiles.Name = "gbxInputFiles";
            this.gbxInputFiles.Size = new System.Drawing.Size(807, 80);
            this.gbxInputFiles.TabIndex = 0;
            this.gbxInputFiles.TabStop = false;
            this.gbxInputFiles.Text = "Select Input XSL Template";
            // 
            // rdbCustomXSLSheet
            // 
            this.rdbCustomXSLSheet.Location = new System.Drawing.Point(5, 46);
            this.rdbCustomXSLSheet.Name = "rdbCustomXSLSheet";
            this.rdbCustomXSLSheet.Size = new System.Drawing.Size(195, 26);
            this.rdbCustomXSLSheet.TabIndex = 14;
            this.rdbCustomXSLSheet.Text = "Use Custom XSL Style Sheet";
            this.rdbCustomXSLSheet.UseVisualStyleBackColor = true;
            this.rdbCustomXSLSheet.CheckedChanged += new System.EventHandler(this.XSLSourceChanged);
            // 
            // rdbDefaultXSLSheetResource
            // 
            this.rdbDefaultXSLSheetResource.Checked = true;
            this.rdbDefaultXSLSheetResource.Location = new System.Drawing.Point(6, 20);
            this.rdbDefaultXSLSheetResource.Name = "rdbDefaultXSLSheetResource";
            this.rdbDefaultXSLSheetResource.Size = new System.Drawing.Size(314, 20);
            this.rdbDefaultXSLSheetResource.TabIndex = 13;
            this.rdbDefaultXSLSheetResource.TabStop = true;
            this.rdbDefaultXSLSheetResource.Text = "Use Default XSL Style Sheet defined in resources";
            this.rdbDefaultXSLSheetResource.UseVisualStyleBackColor = true;
            this.rdbDefaultXSLSheetResource.CheckedChanged += new System.EventHandler(this.XSLSourceChanged);
            // 
            // gbxHTMLFiles
            // 
            this.gbxHTMLFiles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxHTMLFiles.Controls.Add(this.btnSelectTargetFolder);
            this.gbxHTMLFiles.Controls.Add(this.lblTargetFolder);
            this.gbxHTMLFiles.Controls.Add(this.txbTargetFolder);
            this.gbxHTMLFiles.Controls.Add(this.chbGenerateIndex);
            this.gbxHTMLFiles.Font = new System.Drawing.Font("Verdana", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxHTMLFiles.Location = new System.Drawing.Point(12, 330);
            this.gbxHTMLFiles.Name = "gbxHTMLFiles";
            this.gbxHTMLFiles.Size = new System.Drawing.Size(807, 70);
            this.gbxHTMLFiles.TabIndex = 30;
            this.gbxHTMLFiles.TabStop = false;
            this.gbxHTMLFiles.Text = "Output HTML Files";
            // 
            // gbxResults
            // 
            this.gbxResults.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxResults.Controls.Add(this.txbLog);
            this.gbxResults.Controls.Add(this.pbGeneration);
            this.gbxResults.Controls.Add(this.lbGeneration);
            this.gbxResults.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxResults.Location = new System.Drawing.Point(12, 406);
            this.gbxResults.Name = "gbxResults";
            this.gbxResults.Size = new System.Drawing.Size(807, 192);
            this.gbxResults.TabIndex = 40;
            this.gbxResults.TabStop = false;
            this.gbxResults.Text = "Results";
            // 
            // txbLog
            // 
            this.txbLog.AcceptsTab = true;
            this.txbLog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbLog.Location = new System.Drawing.Point(5, 20);
            this.txbLog.Name = "txbLog";
            this.txbLog.ReadOnly = true;
            this.txbLog.Size = new System.Drawing.Size(795, 140);
            this.txbLog.TabIndex = 14;
            this.txbLog.Text = "";
            // 
            // lbGeneration
            // 
            this.lbGeneration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbGeneration.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbGeneration.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbGeneration.Location = new System.Drawing.Point(680, 166);
            this.lbGeneration.Name = "lbGeneration";
            this.lbGeneration.Size = new System.Drawing.Size(120, 20);
            this.lbGeneration.TabIndex = 17;
            this.lbGeneration.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // HelpPageGeneratorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(831, 640);
            this.Controls.Add(this.gbxResults);
            this.Controls.Add(this.gbxHTMLFiles);
            this.Controls.Add(this.gbxInputFiles);
            this.Controls.Add(this.gbxOutputFiles);
            this.Controls.Add(this.gbxCHMFile);
            this.Controls.Add(this.btnGenerate);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HelpPageGeneratorForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Generate Help Documents";
            this.Load += new System.EventHandler(this.HelpPageGeneratorForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HelpPageGeneratorForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectTargetFolder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectXslStyleSheetFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectHHCFile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectOutputCHMFile)).EndInit();
            this.gbxCHMFile.ResumeLayout(false);
            this.gbxCHMFile.PerformLayout();
            this.gbxOutputFiles.ResumeLayout(false);
            this.gbxInputFiles.ResumeLayout(false);
            this.gbxInputFiles.PerformLayout();
            this.gbxHTMLFiles.ResumeLayout(false);
            this.gbxHTMLFiles.PerformLayout();
            this.gbxResults.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTargetFolder;
        private System.Windows.Forms.TextBox txbTargetFolder;
        private System.Windows.Forms.TextBox txbXslStyleSheetFile;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnGenerate;
        private System.Windows.Forms.CheckBox chbGenerateIndex;
        private System.Windows.Forms.PictureBox btnSelectTargetFolder;
        private System.Windows.Forms.PictureBox btnSelectXslStyleSheetFile;
        private System.Windows.Forms.ProgressBar pbGeneration;
        private System.Windows.Forms.TextBox txbHHCPath;
        private System.Windows.Forms.Label lbHHCPath;
        private System.Windows.Forms.PictureBox btnSelectHHCFile;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbOutputCHMFile;
        private System.Windows.Forms.PictureBox btnSelectOutputCHMFile;
        private System.Windows.Forms.RadioButton rdbCreateHTML;
        private System.Windows.Forms.RadioButton rdbCreateCHM;
        private System.Windows.Forms.RadioButton rdbCreateCHMHTML;
        private System.Windows.Forms.GroupBox gbxCHMFile;
        private System.Windows.Forms.GroupBox gbxOutputFiles;
        private System.Windows.Forms.GroupBox gbxInputFiles;
        private System.Windows.Forms.GroupBox gbxHTMLFiles;
        private System.Windows.Forms.GroupBox gbxResults;
        private System.Windows.Forms.CheckBox chbCHMSaveTOCProjFiles;
        private System.Windows.Forms.RadioButton rdbCustomXSLSheet;
        private System.Windows.Forms.RadioButton rdbDefaultXSLSheetResource;
        private System.Windows.Forms.RichTextBox txbLog;
        private System.Windows.Forms.TextBox txbCHMTitle;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbGeneration;

    }
}

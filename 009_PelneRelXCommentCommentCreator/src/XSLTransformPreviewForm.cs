/*
 * Previews the HTML help page for one documented item across three tabs. The first tab is
 * read-only and shows the item's prepared XML. The second holds an XSL sheet, loaded from a
 * built-in one or edited by hand, and the third renders the page. The constructor creates a
 * private folder under the system temp path and extracts help resources there. Choosing the
 * preview tab generates the item's page into that folder with the current XSL and loads it in the
 * browser. A user close only hides the form, and Dispose deletes the folder.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;
using PelneRel.XComment.Document;
using PelneRel.XComment.HelpResources;

namespace PelneRel.XComment.CommentCreator
{
    public class XSLTransformPreviewForm : Form
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tcEditors;
        private System.Windows.Forms.TabPage tpObjectXML;
        private System.Windows.Forms.TabPage tpXSL;
        private System.Windows.Forms.TabPage tpPreview;
        private System.Windows.Forms.ComboBox cmbXSLStyleSheetSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.WebBrowser wbPreview;
        private System.Windows.Forms.Button btnExport;
        private PelneRel.XComment.CommentCreator.Specialized.XmlEditor rtbObjectXML;
        private PelneRel.XComment.CommentCreator.Specialized.XmlEditor rtbXSLSheet;
        /// <summary>
        /// The item shown. It may be null, and the preview tab then shows the error page.
        /// </summary>
        private IXBasicInfo selectedItem;
        /// <summary>
        /// Either a folder path ending with a separator, or empty when the folder could not be
        /// created.
        /// </summary>
        private string tempFolder;

        /// <summary>
        /// Deletes the temp folder and all its contents. Any failure is ignored so disposal
        /// continues, and an empty path skips the delete.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (!string.IsNullOrEmpty(tempFolder))
                {
                    System.IO.Directory.Delete(tempFolder, true);
                }
            }
            catch { }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcEditors = new System.Windows.Forms.TabControl();
            this.tpObjectXML = new System.Windows.Forms.TabPage();
            this.rtbObjectXML = new PelneRel.XComment.CommentCreator.Specialized.XmlEditor();
            this.tpXSL = new System.Windows.Forms.TabPage();
            this.rtbXSLSheet = new PelneRel.XComment.CommentCreator.Specialized.XmlEditor();
            this.btnExport = new System.Windows.Forms.Button();
            this.cmbXSLStyleSheetSource = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpPreview = new System.Windows.Forms.TabPage();
            this.wbPreview = new System.Windows.Forms.WebBrowser();
            this.tcEditors.SuspendLayout();
            this.tpObjectXML.SuspendLayout();
            this.tpXSL.SuspendLayout();
            this.tpPreview.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcEditors
            // 
            this.tcEditors.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcEditors.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tcEditors.Controls.Add(this.tpObjectXML);
            this.tcEditors.Controls.Add(this.tpXSL);
            this.tcEditors.Controls.Add(this.tpPreview);
            this.tcEditors.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tcEditors.ItemSize = new System.Drawing.Size(120, 21);
            this.tcEditors.Location = new System.Drawing.Point(12, 3);
            this.tcEditors.Name = "tcEditors";
            this.tcEditors.SelectedIndex = 0;
            this.tcEditors.Size = new System.Drawing.Size(947, 386);
            this.tcEditors.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcEditors.TabIndex = 0;
            this.tcEditors.SelectedIndexChanged += new System.EventHandler(this.tcEditors_TabIndexChanged);
            // 
            // tpObjectXML
            // 
            this.tpObjectXML.Controls.Add(this.rtbObjectXML);
            this.tpObjectXML.Location = new System.Drawing.Point(4, 25);
            this.tpObjectXML.Name = "tpObjectXML";
            this.tpObjectXML.Size = new System.Drawing.Size(939, 357);
            this.tpObjectXML.TabIndex = 0;
            this.tpObjectXML.Text = "Object XML";
            this.tpObjectXML.UseVisualStyleBackColor = true;
            // 
            // rtbObjectXML
            // 
            this.rtbObjectXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbObjectXML.Location = new System.Drawing.Point(0, 0);
            this.rtbObjectXML.Name = "rtbObjectXML";
            this.rtbObjectXML.Size = new System.Drawing.Size(939, 357);
            this.rtbObjectXML.TabIndex = 0;
            this.rtbObjectXML.ReadOnly = true;
            this.rtbObjectXML.BackColor = System.Drawing.SystemColors.Window;
            // 
            // tpXSL
            // 
            this.tpXSL.Controls.Add(this.rtbXSLSheet);
            this.tpXSL.Controls.Add(this.btnExport);
            this.tpXSL.Controls.Add(this.cmbXSLStyleSheetSource);
            this.tpXSL.Controls.Add(this.label1);
            this.tpXSL.Location = new System.Drawing.Point(4, 25);
            this.tpXSL.Name = "tpXSL";
            this.tpXSL.Size = new System.Drawing.Size(939, 357);
            this.tpXSL.TabIndex = 1;
            this.tpXSL.Text = "XSL Style Sheet";
            this.tpXSL.UseVisualStyleBackColor = true;
            // 
            // rtbXSLSheet
            // 
            this.rtbXSLSheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbXSLSheet.Location = new System.Drawing.Point(3, 34);
            this.rtbXSLSheet.Name = "rtbXSLSheet";
            this.rtbXSLSheet.Size = new System.Drawing.Size(933, 320);
            this.rtbXSLSheet.TabIndex = 4;
            // 
            // btnExport
            // 
            this.btnExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExport.Image = global::PelneRel.XComment.CommentCreator.AppImages.Save;
            this.btnExport.Location = new System.Drawing.Point(831, 4);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(100, 24);
            this.btnExport.TabIndex = 3;
            this.btnExport.Text = "  &Export";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // cmbXSLStyleSheetSource
            // 
            this.cmbXSLStyleSheetSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXSLStyleSheetSource.FormattingEnabled = true;
            this.cmbXSLStyleSheetSource.Items.AddRange(new object[] {
            "Default",
            "Default - No Whitespace",
            "Custom"});
            this.cmbXSLStyleSheetSource.Location = new System.Drawing.Point(196, 6);
            this.cmbXSLStyleSheetSource.Name = "cmbXSLStyleSheetSource";
            this.cmbXSLStyleSheetSource.Size = new System.Drawing.Size(191, 21);
            this.cmbXSLStyleSheetSource.TabIndex = 1;
            this.cmbXSLStyleSheetSource.SelectedIndexChanged += new System.EventHandler(this.cmbXSLStyleSheetSource_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(187, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "XSL Style Sheet Source: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tpPreview
            // 
            this.tpPreview.Controls.Add(this.wbPreview);
            this.tpPreview.Location = new System.Drawing.Point(4, 25);
            this.tpPreview.Name = "tpPreview";
            this.tpPreview.Size = new System.Drawing.Size(939, 357);
            this.tpPreview.TabIndex = 2;
            this.tpPreview.Text = "Preview";
            this.tpPreview.UseVisualStyleBackColor = true;
            // 
            // wbPreview
            // 
            this.wbPreview.AllowNavigation = false;
            this.wbPreview.AllowWebBrowserDrop = false;
            this.wbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbPreview.Location = new System.Drawing.Point(0, 0);
            this.wbPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbPreview.Name = "wbPreview";
            this.wbPreview.ScriptErrorsSuppressed = true;
            this.wbPreview.Size = new System.Drawing.Size(939, 357);
            this.wbPreview.TabIndex = 0;
            // 
            // XSLTransformPreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 401);
            this.Controls.Add(this.tcEditors);
            this.Name = "XSLTransformPreviewForm";
            this.ShowInTaskbar = false;
            this.Text = "HTML Preview Form";
            this.Activated += new System.EventHandler(this.XSLTransformPreviewForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XSLTransformPreviewForm_FormClosing);
            this.tcEditors.ResumeLayout(false);
            this.tpObjectXML.ResumeLayout(false);
            this.tpXSL.ResumeLayout(false);
            this.tpPreview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        public XSLTransformPreviewForm()
        {
            InitializeComponent();
            // Mono binds a web browser to its engine when it is first asked something, and turns the
            // engine off whenever any web browser is disposed; the hidden preview's browser would then
            // fail as a dialog disables this form. Asking it now binds it while the engine is on.
            _ = wbPreview.CanGoBack;

            rtbXSLSheet.ColorizeEnabled = false;

            // A trailing separator is added because later paths are built by plain concatenation.
            tempFolder = Path.GetTempPath();
            if (!tempFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                tempFolder += Path.DirectorySeparatorChar;
            }
            try
            {
                // Draws new GUIDs until one names no existing folder, so each form instance gets a
                // folder of its own.
                Guid g;
                do
                {
                    g = Guid.NewGuid();
                } while (Directory.Exists(tempFolder + g.ToString()));
                tempFolder = tempFolder + g.ToString() + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(tempFolder);
                // The resources are placed in the same folder that the preview pages are written
                // to.
                HelpResources.HelpResources.ExtractResources(tempFolder);
            }
            catch
            {
                // After any failure in creating the folder or extracting resources, Dispose skips
                // deletion and the preview's absolute URI cannot be built, which leads to the
                // error page.
                tempFolder = string.Empty;
            }
        }

        private void tcEditors_TabIndexChanged(object sender, EventArgs e)
        {
            // Update the preview.
            if (tcEditors.SelectedIndex == 2)
            {
                Uri uri = null;
                try
                {
                    if (selectedItem == null)
                    {
                        throw new Exception("No selected item!");
                    }
                    DocumentGenerator.GenerateHelpDocument(selectedItem, tempFolder, rtbXSLSheet.Text);

                    // The page is looked up by the item's Hash, for example <folder><hash>.html,
                    // so this name has to match the file GenerateHelpDocument writes.
                    string path = string.Format( "{0}{1}.html", tempFolder, selectedItem.Hash );

                    // With an empty tempFolder the path is relative, so this constructor throws
                    // and control passes to the error page.
                    uri = new Uri(path, UriKind.Absolute);
                }
                catch ( Exception ex )
                {
                    // Writing the error page can fail too. The URI is still built (without a temp
                    // folder, in the working folder), so the browser may show a missing-file page.
                    try                                                      
                    {                                                        
                        System.IO.File.WriteAllText(tempFolder + "PreviewFailed.html", string.Format( PelneRel.XComment.Document.HTMLResources.NoPreview, ex.Message));
                    }                                                        
                    catch { }
                    uri = new Uri(Path.GetFullPath(tempFolder + "PreviewFailed.html"), UriKind.Absolute);
                }
                // Navigation is allowed only for this programmatic load, so links clicked inside
                // the page stay blocked.
                wbPreview.AllowNavigation = true;
                wbPreview.Navigate(uri);
                // Pumps messages until the page loads. This keeps the UI alive but allows other
                // events to run re-entrantly meanwhile. A browser without an engine (Mono) stays
                // Uninitialized and loads nothing; the page written is the result.
                while (wbPreview.ReadyState != WebBrowserReadyState.Complete && wbPreview.ReadyState != WebBrowserReadyState.Uninitialized)
                {
                    Application.DoEvents();
                }
                // Forces a full reload, so a page rewritten at the same path is read again instead
                // of being shown from cache.
                wbPreview.Refresh( WebBrowserRefreshOption.Completely );
                wbPreview.AllowNavigation = false;
            }
        }

        private void cmbXSLStyleSheetSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 and 1 replace the sheet with a built-in one. Custom (index 2) keeps
            // whatever the editor already holds so it can be edited.
            if (cmbXSLStyleSheetSource.SelectedIndex == 0)
            {
                rtbXSLSheet.Text = PelneRel.XComment.HelpResources.HelpResources.XSL;
            }
            else if (cmbXSLStyleSheetSource.SelectedIndex == 1)
            {
                rtbXSLSheet.Text = PelneRel.XComment.HelpResources.HelpResources.XSL_NoWhitespace;
            }
            rtbXSLSheet.Colorize();
        }

        private void XSLTransformPreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The user's own close only hides the form, so it is reused and the temp folder lives
            // until the form is disposed. The main form's close goes through.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            e.Cancel = true;
            this.Hide();
        }

        /// <summary>
        /// Returning to the first tab means that choosing the preview again raises the tab change
        /// and regenerates the page. Reassigning the item rebuilds the XML, because the setter
        /// renders only while the form is visible.
        /// </summary>
        private void XSLTransformPreviewForm_Activated(object sender, EventArgs e)
        {
            tcEditors.SelectedIndex = 0;
            SelectedItem = selectedItem;
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            SaveFileDialog s = new SaveFileDialog();
            s.AddExtension = true;
            s.CheckPathExists = true;
            s.DefaultExt = "xsl";
            s.OverwritePrompt = false;
            s.SupportMultiDottedExtensions = true;
            s.ValidateNames = true;
            s.Title = "Select path to export XSL content...";
            s.Filter = "XSL Files (*.xsl)|*.xsl|All Files (*.*)|*.*";

            if (s.ShowDialog(this) != DialogResult.OK)
                return;

            try
            {
                // OverwritePrompt is off, so an existing file at the chosen path is replaced
                // without asking. Errors from the delete or the write are shown in a message box
                // rather than thrown.
                if (System.IO.File.Exists(s.FileName))
                {
                    System.IO.File.Delete(s.FileName);
                }
                System.IO.File.WriteAllText(s.FileName, rtbXSLSheet.Text);
                MessageBox.Show(this, "XSL content exported successfully!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Error occured while saving the XSL content: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public IXBasicInfo SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                selectedItem = value;

                // When the item is null or the form is hidden, the XML tab is emptied; Activated
                // fills it later.
                if (value != null && this.Visible)
                {
                    System.Xml.XmlDocument doc = selectedItem.Prepare();
                    System.IO.StringWriter stringWriter = new System.IO.StringWriter();
                    System.Xml.XmlTextWriter writer = new System.Xml.XmlTextWriter( stringWriter );
                    // The XML is indented four spaces per level.
                    writer.Indentation = 4;
                    writer.IndentChar = ' ';
                    writer.Formatting = System.Xml.Formatting.Indented;
                    doc.Save(writer);
                    rtbObjectXML.Text = stringWriter.ToString();
                }
                else
                {
                    rtbObjectXML.Text = string.Empty;
                }
            }
        }
    }
}

/*
 * Drives a dialog that reads a Visual Studio solution file, parses one chosen project through a
 * parser assembly loaded at run time, shows the parsed namespaces, classes, functions and data
 * members as a checkable tree, and copies the checked items into the XInstanceManager repository.
 * Selecting a solution reads its format version, maps it to a configuration key that names the
 * parser assembly, and fills the project list. Parsing then runs inside the SolutionImporter,
 * which reports back through events for progress, errors and completion. Import runs on a
 * thread-pool thread through an asynchronous delegate call and walks the tree four times: counting
 * checked nodes, creating repository items, linking base classes and linking overridden functions.
 * Parser events and the import run off the UI thread, so control updates go through the Invoker
 * helpers, while value, maxValue, solImporter, importer and cancelImportProgress are shared
 * between those threads and the close handler.
 */
#region USINGS

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Runtime.Remoting;
using System.Threading;
using System.Windows.Forms;

using PelneRel.XComment.Core;
using PelneRel.XComment.SolutionImport;

#endregion

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Solution import form to import a code model into repository
    /// </summary>
    public class SolutionImportForm : Form
    {
        #region PRIVATE FIELDS

        /// <summary>
        /// Current progress position; reset to 0 at the start of each import pass and raised by one
        /// per processed node through SetValue.
        /// </summary>
        private int value;
        /// <summary>
        /// Progress maximum; set to 0 and then raised once per checked node in the counting pass,
        /// so every later pass is measured against that count.
        /// </summary>
        private int maxValue;
        /// <summary>
        /// Handle of the running import started by OnImportProject; non-null means an import is in
        /// progress, and both OnImportProjectEnd and the close handler set it back to null.
        /// </summary>
        private IAsyncResult importer;
        /// <summary>
        /// Set by the close handler to make the recursive import passes return early;
        /// OnImportProject clears it before each run.
        /// </summary>
        private bool cancelImportProgress = false;

        /// <summary>
        /// Parser for the current solution, created by GetSolutionImporter with its events bound to
        /// this form; OnParseSolutionEnd disposes and clears it after a completed parse.
        /// </summary>
        private SolutionImporter solImporter;

        #endregion

        #region COMPONENT DESIGNER FIELDS

        /// <summary>
        /// Container that owns the image list, so Dispose releases it together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txbSolutionPath;
        private System.Windows.Forms.Button btnImportProject;        
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbProjects;
        private System.Windows.Forms.PictureBox btnSelectSolution;
        private System.Windows.Forms.TreeView tvObjects;
        private System.Windows.Forms.Button btnParseProject;
        private System.Windows.Forms.ImageList ilImages;
        private System.Windows.Forms.GroupBox gbxProjectItems;
        private System.Windows.Forms.Panel pnlProjectItems;
        private System.Windows.Forms.ProgressBar pbProgress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbProgress;
        private System.Windows.Forms.Label lbProcess;
        private Label label2;

        #endregion

        #region CLEAN UP

        /// <summary>
        /// Releases the designer container only on an explicit dispose; the base call then disposes
        /// the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region DESIGNER GENERATED METHOD

        /// <summary>
        /// Designer-built layout. The path box is read-only, so a solution can only come from the
        /// file dialog, and the project combo is a sorted drop-down list. The Import button and the
        /// tree start disabled, and OnParseSolutionEnd enables them. The image list keys are stored
        /// in the order namespace, class, function, data member, which matches the image indexes 0
        /// to 3 used by AddNodeInvoker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SolutionImportForm));
            this.label1 = new System.Windows.Forms.Label();
            this.txbSolutionPath = new System.Windows.Forms.TextBox();
            this.btnImportProject = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbProjects = new System.Windows.Forms.ComboBox();
            this.btnSelectSolution = new System.Windows.Forms.PictureBox();
            this.tvObjects = new System.Windows.Forms.TreeView();
            this.ilImages = new System.Windows.Forms.ImageList(this.components);
            this.btnParseProject = new System.Windows.Forms.Button();
            this.gbxProjectItems = new System.Windows.Forms.GroupBox();
            this.pnlProjectItems = new System.Windows.Forms.Panel();
            this.pbProgress = new System.Windows.Forms.ProgressBar();
            this.lbProgress = new System.Windows.Forms.Label();
            this.lbProcess = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSolution)).BeginInit();
            this.gbxProjectItems.SuspendLayout();
            this.pnlProjectItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(3, 5);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "Solution: ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txbSolutionPath
            // 
            this.txbSolutionPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txbSolutionPath.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbSolutionPath.Location = new System.Drawing.Point(83, 5);
            this.txbSolutionPath.Name = "txbSolutionPath";
            this.txbSolutionPath.ReadOnly = true;
            this.txbSolutionPath.Size = new System.Drawing.Size(498, 21);
            this.txbSolutionPath.TabIndex = 1;
            // 
            // btnImportProject
            // 
            this.btnImportProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnImportProject.Enabled = false;
            this.btnImportProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnImportProject.Location = new System.Drawing.Point(672, 307);
            this.btnImportProject.Name = "btnImportProject";
            this.btnImportProject.Size = new System.Drawing.Size(80, 24);
            this.btnImportProject.TabIndex = 10;
            this.btnImportProject.Text = "&Import";
            this.btnImportProject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnImportProject.UseVisualStyleBackColor = true;
            this.btnImportProject.Click += new System.EventHandler(this.OnImportProject);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnClose.Location = new System.Drawing.Point(758, 307);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 13;
            this.btnClose.Text = "&Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(613, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 20);
            this.label3.TabIndex = 1;
            this.label3.Text = "Project:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbProjects
            // 
            this.cmbProjects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbProjects.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProjects.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cmbProjects.FormattingEnabled = true;
            this.cmbProjects.Location = new System.Drawing.Point(682, 5);
            this.cmbProjects.Name = "cmbProjects";
            this.cmbProjects.Size = new System.Drawing.Size(140, 21);
            this.cmbProjects.Sorted = true;
            this.cmbProjects.TabIndex = 3;
            // 
            // btnSelectSolution
            // 
            this.btnSelectSolution.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectSolution.Location = new System.Drawing.Point(580, 4);
            this.btnSelectSolution.Name = "btnSelectSolution";
            this.btnSelectSolution.Size = new System.Drawing.Size(22, 22);
            this.btnSelectSolution.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btnSelectSolution.TabIndex = 15;
            this.btnSelectSolution.TabStop = false;
            this.btnSelectSolution.Cursor = Cursors.Hand;
            this.btnSelectSolution.Click += new System.EventHandler(this.btnSelectSolution_Click);
            // 
            // tvObjects
            // 
            this.tvObjects.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvObjects.CheckBoxes = true;
            this.tvObjects.Enabled = false;
            this.tvObjects.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvObjects.ImageIndex = 0;
            this.tvObjects.ImageList = this.ilImages;
            this.tvObjects.Location = new System.Drawing.Point(6, 108);
            this.tvObjects.Name = "tvObjects";
            this.tvObjects.PathSeparator = "::";
            this.tvObjects.SelectedImageIndex = 0;
            this.tvObjects.Size = new System.Drawing.Size(830, 185);
            this.tvObjects.TabIndex = 17;
            this.tvObjects.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvObjects_AfterCheck);
            // 
            // ilImages
            // 
            this.ilImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilImages.ImageStream")));
            this.ilImages.TransparentColor = System.Drawing.Color.Magenta;
            this.ilImages.Images.SetKeyName(0, "namespace.gif");
            this.ilImages.Images.SetKeyName(1, "class_public.gif");
            this.ilImages.Images.SetKeyName(2, "function_public.gif");
            this.ilImages.Images.SetKeyName(3, "data_public.gif");
            // 
            // btnParseProject
            // 
            this.btnParseProject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnParseProject.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnParseProject.Location = new System.Drawing.Point(682, 55);
            this.btnParseProject.Name = "btnParseProject";
            this.btnParseProject.Size = new System.Drawing.Size(140, 24);
            this.btnParseProject.TabIndex = 10;
            this.btnParseProject.Text = "&Parse Project";
            this.btnParseProject.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnParseProject.UseVisualStyleBackColor = true;
            this.btnParseProject.Click += new System.EventHandler(this.OnParseProject);
            // 
            // gbxProjectItems
            // 
            this.gbxProjectItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbxProjectItems.Controls.Add(this.pnlProjectItems);
            this.gbxProjectItems.Controls.Add(this.tvObjects);
            this.gbxProjectItems.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbxProjectItems.Location = new System.Drawing.Point(4, 2);
            this.gbxProjectItems.Name = "gbxProjectItems";
            this.gbxProjectItems.Size = new System.Drawing.Size(842, 299);
            this.gbxProjectItems.TabIndex = 18;
            this.gbxProjectItems.TabStop = false;
            this.gbxProjectItems.Text = "Project Items";
            // 
            // pnlProjectItems
            // 
            this.pnlProjectItems.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlProjectItems.Controls.Add(this.pbProgress);
            this.pnlProjectItems.Controls.Add(this.lbProgress);
            this.pnlProjectItems.Controls.Add(this.lbProcess);
            this.pnlProjectItems.Controls.Add(this.label2);
            this.pnlProjectItems.Controls.Add(this.label4);
            this.pnlProjectItems.Controls.Add(this.label3);
            this.pnlProjectItems.Controls.Add(this.txbSolutionPath);
            this.pnlProjectItems.Controls.Add(this.btnParseProject);
            this.pnlProjectItems.Controls.Add(this.label1);
            this.pnlProjectItems.Controls.Add(this.cmbProjects);
            this.pnlProjectItems.Controls.Add(this.btnSelectSolution);
            this.pnlProjectItems.Location = new System.Drawing.Point(6, 15);
            this.pnlProjectItems.Name = "pnlProjectItems";
            this.pnlProjectItems.Size = new System.Drawing.Size(830, 82);
            this.pnlProjectItems.TabIndex = 18;
            // 
            // pbProgress
            // 
            this.pbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbProgress.ForeColor = System.Drawing.Color.Lime;
            this.pbProgress.Location = new System.Drawing.Point(83, 32);
            this.pbProgress.Name = "pbProgress";
            this.pbProgress.Size = new System.Drawing.Size(593, 17);
            this.pbProgress.TabIndex = 18;
            // 
            // lbProgress
            // 
            this.lbProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbProgress.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbProgress.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbProgress.Location = new System.Drawing.Point(682, 31);
            this.lbProgress.Name = "lbProgress";
            this.lbProgress.Size = new System.Drawing.Size(140, 18);
            this.lbProgress.TabIndex = 17;
            this.lbProgress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbProcess
            // 
            this.lbProcess.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbProcess.Location = new System.Drawing.Point(83, 55);
            this.lbProcess.Name = "lbProcess";
            this.lbProcess.Size = new System.Drawing.Size(593, 20);
            this.lbProcess.TabIndex = 17;
            this.lbProcess.Text = "";
            this.lbProcess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(3, 29);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 20);
            this.label4.TabIndex = 17;
            this.label4.Text = "Progress: ";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(3, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.TabIndex = 17;
            this.label2.Text = "Process: ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SolutionImportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(850, 343);
            this.Controls.Add(this.gbxProjectItems);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnImportProject);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SolutionImportForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Import Solution";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SolutionImportForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectSolution)).EndInit();
            this.gbxProjectItems.ResumeLayout(false);
            this.pnlProjectItems.ResumeLayout(false);
            this.pnlProjectItems.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region CONSTRUCTOR
        /// <summary>
        /// Constructor
        /// </summary>
        public SolutionImportForm()
        {
            // The controls must exist before the images below are assigned to them.
            InitializeComponent();

            this.btnClose.Image = Images.Cancel;
            this.btnImportProject.Image = Images.Start;
            this.btnParseProject.Image = Images.Start;
            this.btnSelectSolution.Image = Images.VSSolution.ToBitmap();
        }

        #endregion

        #region PRIVATE METHODS (INVOKERS)

        /// <summary>
        /// Close the working form
        /// </summary>
        private void CloseFormInvoker(Form f)
        {
            // When called from a non-UI thread, the method re-enters itself through Invoke, which
            // blocks the caller until the UI thread has run it, so Close always runs on the thread
            // that owns the form. Every Invoker helper below follows the same pattern.
            if (f.InvokeRequired)
            {
                CloseFormDelegate cfd = new CloseFormDelegate(this.CloseFormInvoker);
                f.Invoke(cfd, f);
            }
            else
            {
                f.Close();
            }
        }

        /// <summary>
        /// Sets the text of the label with correct thread handling
        /// </summary>
        /// <param name="l">label</param>
        /// <param name="text">text to set</param>
        private void SetLabelTextInvoker(Label l, string text)
        {
            // Used by parser callbacks, by the import thread and by UI handlers; a marshalled call
            // reaches the else branch on the UI thread.
            if (l.InvokeRequired)
            {
                SetLabelText slt = new SetLabelText(this.SetLabelTextInvoker);
                l.Invoke(slt, l, text);
            }
            else
            {
                l.Text = text;
            }
        }

        /// <summary>
        /// Sets the values of the progress bar with correct thread handling
        /// </summary>
        /// <param name="p">progress bar</param>
        /// <param name="value">current position</param>
        /// <param name="max">max value</param>
        private void SetProgressBarValuesInvoker(ProgressBar p, int value, int max)
        {
            // Marshals to the progress bar's thread when needed and then writes both numbers in
            // one step.
            if (p.InvokeRequired)
            {
                SetProgressBarValues spbv = new SetProgressBarValues(this.SetProgressBarValuesInvoker);
                p.Invoke(spbv, p, value, max);
            }
            else
            {
                // Maximum is set before Value because ProgressBar throws when Value lies outside
                // Minimum to Maximum; writing a value of 2 while the old maximum is still 0 would
                // fail in the reverse order.
                p.Maximum = max;
                p.Value = value;
            }
        }

        /// <summary>
        /// Prints out the message box window with correct thread handling
        /// </summary>
        /// <param name="message">message to display</param>
        /// <param name="caption">caption</param>
        /// <param name="buttons">buttons</param>
        /// <param name="icon">icon</param>
        private void CrossThreadMessageBoxShowInvoker(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            // Checks the form itself rather than a control, so the message box is owned by the
            // form and shown modally from the UI thread; when marshalled, the calling thread waits
            // until the box is dismissed.
            if (this.InvokeRequired)
            {
                CrossThreadMessageBoxShowDelegate ctmbsd = new CrossThreadMessageBoxShowDelegate(this.CrossThreadMessageBoxShowInvoker);
                this.Invoke(ctmbsd, message, caption, buttons, icon);
            }
            else
            {
                MessageBox.Show(this, message, caption, buttons, icon);
            }
        }

        /// <summary>
        /// Sets the enabled state of the UI Object with correct thread handling
        /// </summary>
        /// <param name="c"></param>
        /// <param name="enabled"></param>
        private void EnableUIObjectInvoker(Control c, bool enabled)
        {
            // Lets OnImportProjectEnd, which runs on a thread-pool thread, re-enable buttons; on
            // the UI thread it sets Enabled directly.
            if (c.InvokeRequired)
            {
                EnableUIObjectsDelegate euod = new EnableUIObjectsDelegate(this.EnableUIObjectInvoker);
                c.Invoke(euod, c, enabled);
            }
            else
            {
                c.Enabled = enabled;
            }
        }

        /// <summary>
        /// Error raised while import process
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="message"></param>
        private void OnErrorInvoker(Exception ex, string message)
        {
            // Bound to the parser's OnError event; only the message text passed by the parser is
            // shown, not the exception.
            this.CrossThreadMessageBoxShowInvoker("Error occured while parsing solution!\n" + message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Add tree node
        /// </summary>
        /// <param name="node"></param>
        /// <param name="master"></param>
        private void AddNodeInvoker(ICodeObject node, TreeNode master)
        {
            // Called with a null master for each top-level namespace from OnParseSolutionEnd. When
            // marshalled, the whole recursive build for that namespace runs inside one Invoke on
            // the UI thread, because every nested call then finds InvokeRequired false.
            if (tvObjects.InvokeRequired)
            {
                AddNodesDelegate and = new AddNodesDelegate(this.AddNodeInvoker);
                tvObjects.Invoke(and, node, master);
                return;
            }

            TreeNode treeNode;
            
            // Each case builds the node and adds its children before the node itself is attached,
            // so a subtree is complete when it enters the tree. The image index pairs 0 to 3 pick
            // the namespace, class, function and data member images.
            switch(node.CodeObjectType)
            {
                // A namespace shows only its Name and holds nested namespaces first, then classes.
                case CodeObjectTypes.Namespace:
                    CodeNamespace codeNamespaceNode = node as CodeNamespace;
                    treeNode = new TreeNode(codeNamespaceNode.Name, 0, 0);
                    foreach (KeyValuePair<string, CodeNamespace> ns in codeNamespaceNode.Namespaces)
                    {
                        this.AddNodeInvoker(ns.Value, treeNode);
                    }
                    foreach (KeyValuePair<string, CodeClass> nc in codeNamespaceNode.Classes)
                    {
                        this.AddNodeInvoker(nc.Value, treeNode);
                    }
                    break;
                case CodeObjectTypes.Class:
                    CodeClass theNode = node as CodeClass;
                    // A class label is its Name followed by its FullName in square brackets;
                    // nested classes are added before functions and data members.
                    treeNode = new TreeNode(string.Format("{0} [{1}]", theNode.Name, theNode.FullName), 1, 1);
                    foreach (KeyValuePair<string, CodeClass> nc in theNode.Classes)
                    {
                        this.AddNodeInvoker(nc.Value, treeNode);
                    }
                    foreach (KeyValuePair<string, CodeFunction> f in theNode.Functions)
                    {
                        this.AddNodeInvoker(f.Value, treeNode);
                    }
                    foreach (KeyValuePair<string, CodeDataMember> dm in theNode.DataMembers)
                    {
                        this.AddNodeInvoker(dm.Value, treeNode);
                    }
                    break;
                // Functions and data members are leaves; a function shows its DisplayName rather
                // than its Name.
                case CodeObjectTypes.Function:
                    CodeFunction theFunction = node as CodeFunction;
                    treeNode = new TreeNode(theFunction.DisplayName, 2, 2);
                    break;
                case CodeObjectTypes.DataMember:
                    CodeDataMember theDataMember = node as CodeDataMember;
                    treeNode = new TreeNode(theDataMember.Name, 3, 3);
                    break;
                // Other code object types get no node, and the caller's loop still goes on with
                // the remaining siblings.
                default:
                    return;
            }

            // Tag keeps the parsed code object; the import passes read it back to create and link
            // repository items.
            treeNode.Tag = node;
            // A null master makes the node a root of the tree view.
            if (master != null) master.Nodes.Add(treeNode);
            else this.tvObjects.Nodes.Add(treeNode);
        }

        #endregion

        #region EVENT HANDLERS

        /// <summary>
        /// Open the solution and create objects
        /// </summary>
        /// <param name="sender">button</param>
        /// <param name="e">click</param>
        private void btnSelectSolution_Click(object sender, System.EventArgs e)
        {
            // Changing the solution is refused while a parse is running or stopping, because the
            // importer about to be replaced belongs to that parse.
            if(solImporter != null) // still busy
            {
                if (solImporter.ParseState == ParseStates.Ongoing || solImporter.ParseState == ParseStates.PendingStop)
                {
                    MessageBox.Show(this, "Another parsing operation still continues!", "Busy!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            // The old tree is cleared before the dialog opens, so even a cancelled selection
            // leaves it empty; elsewhere parsed nodes are only appended.
            tvObjects.Nodes.Clear();

            OpenFileDialog ofd = new OpenFileDialog();
            ofd.AddExtension = true;
            ofd.CheckFileExists = true;
            ofd.CheckPathExists = true;
            ofd.Multiselect = false;
            ofd.ShowReadOnly = false;
            ofd.ValidateNames = true;
            ofd.Title = "Select Solution...";
            ofd.SupportMultiDottedExtensions = true;
            ofd.Filter = "Visual Studio Solution files (*.sln)|*.sln";
            if (ofd.ShowDialog(this) == DialogResult.OK)
            {
                txbSolutionPath.Text = ofd.FileName;
            }
            else
            {
                // Cancelling the dialog also clears the path and the project list, leaving the
                // form with no solution.
                txbSolutionPath.Text = "";
                cmbProjects.Items.Clear();
                return; // no solution or stopping process!
            }

            // The file is checked again here before GetSolutionVSVersion reads it.
            if(!File.Exists(this.txbSolutionPath.Text))
            {
                MessageBox.Show(this, "Selected solution file doesnot exist!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // GetSolutionImporter stores the new importer in solImporter as well as returning it,
            // so the field is tested here; it also disposes any previous importer first.
            this.GetSolutionImporter(this.GetSolutionVSVersion());
            if(this.solImporter == null)
            {
                MessageBox.Show(this, "Solution parser object couldnot be generated! Process cannot continue!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // generate parser solution object and initialize it
            try
            {
                // Initialize must run before Projects is read; OnParseProject later reuses this
                // importer without a second Initialize.
                this.solImporter.Initialize(this.txbSolutionPath.Text);
                List<string> projects = solImporter.Projects;
                this.cmbProjects.Items.Clear();
                foreach (string proj in projects)
                {
                    this.cmbProjects.Items.Add(proj);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, "Solution parser object couldnot retrieve projects! Process cannot continue!\nError: " + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Closes the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While closing form stops the threads if parsing is continuing
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SolutionImportForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A running or stopping parse blocks closing. On Yes the parser is asked to stop and a
            // pool thread waits for it, and in either case the close is cancelled, so a later
            // close attempt goes through only once ParseState has left Ongoing and PendingStop.
            if (this.solImporter != null) // still busy
            {
                if (solImporter.ParseState == ParseStates.Ongoing || solImporter.ParseState == ParseStates.PendingStop)
                {
                    if (MessageBox.Show(this, "Parsing operation still continues! Are you sure to end?", "Busy!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        solImporter.StopParsing();
                        this.SetLabelTextInvoker(this.lbProcess, "canceling parse...");
                        // A pool thread waits until the parser signals that its handlers have
                        // stopped, so the UI thread stays free for their calls.
                        SolutionImporter stopping = solImporter;
                        ThreadPool.QueueUserWorkItem(delegate(object state)
                        {
                            stopping.WaitOne(); // waiting until handlers are stopped properly.
                            stopping.Dispose();
                        });
                    }
                    e.Cancel = true;
                    return;
                }
            }

            // An import in progress also blocks this close. On Yes the flag makes the recursive
            // passes return at their next check, the UI thread waits at most one second for the
            // import to end, and clearing importer lets the next close attempt pass this check.
            if (this.importer != null) // still busy
            {
                if (MessageBox.Show(this, "Importing operation still continues! Are you sure to end?", "Busy!", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    this.SetLabelTextInvoker(this.lbProcess, "canceling import...");
                    cancelImportProgress = true;
                    importer.AsyncWaitHandle.WaitOne(1000);
                    importer = null;
                }
                e.Cancel = true;
                return;
            }

            // Reached only when neither a parse nor an import is running; solImporter is already
            // null after a completed parse.
            if (this.solImporter != null)
            {
                solImporter.Dispose();
            }
        }

        /// <summary>
        /// Checking is done via recursive method
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tvObjects_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Only user actions by mouse or keyboard are handled. Check changes made in code, by
            // RecursiveCheckNode or by the parent loop below, arrive with TreeViewAction.Unknown
            // and return here, which keeps this handler from re-entering itself for every node it
            // changes.
            if (e.Action == TreeViewAction.Collapse || e.Action == TreeViewAction.Expand || e.Action == TreeViewAction.Unknown)
            {
                return;
            }

            // Every descendant takes the clicked node's new state, so unchecking a namespace
            // unchecks all its classes and members.
            foreach (TreeNode node in e.Node.Nodes)
            {
                this.RecursiveCheckNode(node, e.Node.Checked);
            }

            // Checking or unchecking a node checks every ancestor, so a checked node never sits
            // below an unchecked one; the import passes stop at the first unchecked node and would
            // otherwise skip it.
            for(TreeNode parent = e.Node.Parent;parent != null;parent = parent.Parent)
            {
                parent.Checked = true;
            }
        }

        /// <summary>
        /// Parse the selected project
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnParseProject(object sender, System.EventArgs e)
        {
            // Same busy test as in btnSelectSolution_Click, so only one parse can run at a time.
            if(this.solImporter != null) // still busy
            {
                if (solImporter.ParseState == ParseStates.Ongoing || solImporter.ParseState == ParseStates.PendingStop)
                {
                    MessageBox.Show(this, "Another parsing operation still continues!", "Busy!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if(!File.Exists(this.txbSolutionPath.Text)) // no solution
            {
                MessageBox.Show(this, "Selected solution file doesnot exist!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // With the drop-down list style the selection can only be one of the projects returned
            // by the importer; no selection means no solution was loaded or the list was cleared.
            if (this.cmbProjects.SelectedItem == null || this.cmbProjects.SelectedItem.ToString() == string.Empty)
            {
                MessageBox.Show(this, "No valid project is selected!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Generate solution parser if its not generated
            try
            {
                // OnParseSolutionEnd disposes and clears the importer after a successful parse, so
                // a fresh one is created and initialized with the solution for the next parse.
                if (solImporter == null)
                {
                    // Null here means no configuration key, no parser assembly file, or a load
                    // failure for the solution's format version.
                    solImporter = this.GetSolutionImporter(this.GetSolutionVSVersion());
                    if(solImporter == null)
                    {
                        MessageBox.Show(this, "Solution importer object couldnot be instantiated, check configuration keys and file path!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    solImporter.Initialize(this.txbSolutionPath.Text);
                }

                // Controls are disabled before parsing starts; OnParseSolutionEnd enables them
                // again, or the catch block below when the start fails.
                this.btnImportProject.Enabled = false;
                this.btnSelectSolution.Enabled = false;
                this.btnParseProject.Enabled = false;
                this.tvObjects.Enabled = false;
            
                // cmbProjects.Text holds the selected project name. A false result is turned into
                // an exception so it shares the catch block's message and re-enabling.
                if (!solImporter.StartParsingSolution(cmbProjects.Text))
                {
                    throw new Exception();
                }
                this.SetLabelTextInvoker(this.lbProcess, "parsing project...");
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, "An error occured and parsing process couldnot be started!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.btnImportProject.Enabled = true;
                this.btnSelectSolution.Enabled = true;
                this.btnParseProject.Enabled = true;
                this.SetLabelTextInvoker(this.lbProcess, string.Format("Error: {0}...", ex.Message));
            }
        }

        /// <summary>
        /// Import the objects into the repository
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnImportProject(object sender, System.EventArgs e)
        {
            // Cleared so that a cancel left over from an earlier run does not stop this one at
            // once.
            this.cancelImportProgress = false;
            // BeginInvoke on this delegate runs ImportParsedObjects on a thread-pool thread; the
            // delegate itself is passed as the async state so that OnImportProjectEnd can call
            // EndInvoke on it.
            ImportObjectsDelegate iod = new ImportObjectsDelegate(ImportParsedObjects);

            EnableUIObjectInvoker(this.btnParseProject, false);
            EnableUIObjectInvoker(this.btnImportProject, false);
            EnableUIObjectInvoker(this.cmbProjects, false);
            EnableUIObjectInvoker(this.btnSelectSolution, false);

            try
            {
                // importer stays non-null until OnImportProjectEnd runs, which is what makes the
                // close handler treat the import as busy.
                importer = iod.BeginInvoke(OnImportProjectEnd, iod);
                this.SetLabelTextInvoker(this.lbProcess, "importing selected parsed objects into repository...");
            }
            catch(Exception ex)
            {
                MessageBox.Show(this, "An error occured and importing process couldnot be started!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableUIObjectInvoker(this.btnParseProject, true);
                EnableUIObjectInvoker(this.btnImportProject, true);
                EnableUIObjectInvoker(this.cmbProjects, true);
                EnableUIObjectInvoker(this.btnSelectSolution, true);
                this.SetLabelTextInvoker(this.lbProcess, string.Format("Error: {0}...", ex.Message));
            }
        }

        /// <summary>
        /// Import of the parsed objects ended.
        /// </summary>
        /// <param name="ar"></param>
        private void OnImportProjectEnd(IAsyncResult ar)
        {
            // Only results whose state is the import delegate are handled.
            if(!(ar.AsyncState is ImportObjectsDelegate))
            {
                return;
            }

            EnableUIObjectInvoker(this.btnParseProject, true);
            EnableUIObjectInvoker(this.btnImportProject, true);
            EnableUIObjectInvoker(this.cmbProjects, true);
            EnableUIObjectInvoker(this.btnSelectSolution, true);

            ImportObjectsDelegate iod = ar.AsyncState as ImportObjectsDelegate;
            // EndInvoke returns ImportParsedObjects' result: true after all four passes, false
            // after an exception that has already been reported.
            bool succeed = iod.EndInvoke(ar);

            this.importer = null;
            this.SetLabelTextInvoker(this.lbProcess, "completed import...");

            // This callback runs on a pool thread, so on success the dialog closes itself through
            // the invoker; after a failure it stays open with the controls enabled again.
            if (succeed)
            {
                this.CloseFormInvoker(this);
            }
        }

        /// <summary>
        /// Import the parsed objects into repository
        /// </summary>
        /// <returns></returns>
        private bool ImportParsedObjects()
        {
            // Runs on a thread-pool thread, so UI updates below go through the Invoker helpers.
            // The passes must run in this order: the repository items must exist before
            // UpdateBaseClasses and UpdateOverridenFunctions look them up by qualified name, and
            // overridden functions are linked after each class has its base-class links.
            try
            {
                EnableUIObjectInvoker(this.tvObjects, false);

                // Counting phase
                this.SetValue(ProgressValueTypes.Value, 0, true);
                // Counting starts from 0 / 0, and CountSelected then raises the maximum once per
                // checked node. A checked namespace with two checked classes and one unchecked
                // class ends at a maximum of 3.
                this.SetValue(ProgressValueTypes.Count, 0, true);
                this.SetLabelTextInvoker(this.lbProcess, "counting before import...");
                foreach (TreeNode node in this.tvObjects.Nodes)
                {
                    this.CountSelected(node);
                }

                // Import the parsed objects into repository
                this.SetLabelTextInvoker(this.lbProcess, "importing...");
                // Nodes whose items already exist in the repository are not counted by this pass,
                // so the value can stop below the maximum, for example at 2 / 3 if one of three
                // checked items was imported earlier.
                foreach (TreeNode node in this.tvObjects.Nodes)
                {
                    this.ImportNodeItem(node);
                }

                // update the base classes relationships
                this.SetValue(ProgressValueTypes.Value, 0, true);
                // After the reset, the base-class pass counts every checked node it reaches again,
                // so it runs up to the same maximum as the counting pass.
                this.SetLabelTextInvoker(this.lbProcess, "updating class inheritance tables...");
                foreach (TreeNode node in this.tvObjects.Nodes)
                {
                    this.UpdateBaseClasses(node);
                }

                // update the overriden functions relationships
                this.SetValue(ProgressValueTypes.Value, 0, true);
                // The overridden-function pass also starts from 0 and counts each checked node it
                // reaches.
                this.SetLabelTextInvoker(this.lbProcess, "updating overriden function links...");
                foreach (TreeNode node in this.tvObjects.Nodes)
                {
                    this.UpdateOverridenFunctions(node);
                }

                // This call waits until the user closes the box; only then does the method return
                // true and let OnImportProjectEnd close the form.
                this.CrossThreadMessageBoxShowInvoker("Selected items are imported into repository successfully!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                
                return true;
            }
            catch(Exception ex)
            {
                // Any exception from a pass ends the import; the message is shown and written to
                // the process label, and returning false keeps the form open.
                this.CrossThreadMessageBoxShowInvoker(string.Format("Error occured while importing items: {0}", ex.Message), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.SetLabelTextInvoker(this.lbProcess, string.Format("Error: {0}...", ex.Message));
                return false;
            }
        }       

        #endregion
        #region PRIVATE METHODS

        /// <summary>
        /// Counting the number of checked items in the tree under the given node
        /// </summary>
        /// <param name="node">node item</param>
        private void CountSelected(TreeNode node)
        {
            // A cancel stops counting at once; the maximum keeps the count reached so far.
            if(this.cancelImportProgress)
            {
                return;
            }

            // Children are counted only under a checked node, matching the import passes, which
            // also stop descending at an unchecked node.
            if(node.Checked)
            {
                this.SetValue(ProgressValueTypes.Increment, 1, true);
                foreach (TreeNode n in node.Nodes)
                {
                    this.CountSelected(n);
                }
            }
        }

        #endregion

        #region SetValues Method

        /// <summary>
        /// Sets the values of the progress bar
        /// </summary>
        /// <param name="type">type of the progress value</param>
        /// <param name="value">value to be set</param>
        /// <param name="isCounting">is value incrementing/adding phase</param>
        public void SetValue(ProgressValueTypes type, int value, bool isCounting)
        {
            // The Increment type raises the maximum while counting and the current value otherwise.
            // Value and Count overwrite the stored number.
            switch(type)
            {
                // Count replaces the maximum; the import calls it with 0 to start a fresh count.
                case ProgressValueTypes.Count:
                    this.maxValue = value;
                    break;
                case ProgressValueTypes.Increment:
                    // The value argument is ignored for Increment. With isCounting false, as in
                    // the import passes, each call moves the bar one step.
                    if (isCounting) this.maxValue++;
                    else this.value++;
                    break;
                case ProgressValueTypes.Value:
                    this.value = value;
                    break;
            }

            // The bar and the label are both refreshed after every change, so a call from another
            // thread costs two marshalled updates.
            this.UpdateValues();
            this.UpdateText();
        }

        /// <summary>
        /// Updates the text of the label regarding the current progression state
        /// </summary>
        public void UpdateText()
        {
            // Shows the position as value / maximum, for example 2 / 3.
            this.SetLabelTextInvoker(this.lbProgress, string.Format("{0} / {1}", this.value, this.maxValue));
        }

        /// <summary>
        /// Updates the UI progress bar according to the internal progression values
        /// </summary>
        public void UpdateValues()
        {
            this.SetProgressBarValuesInvoker(this.pbProgress, this.value, this.maxValue);
        }

        #endregion

        #region ParseSolutionEnd

        /// <summary>
        /// Thread has finished parsing
        /// </summary>
        private void OnParseSolutionEnd()
        {
            // Bound to the parser's end event. The tree is filled only for a Completed parse; in
            // any other state, such as after a stop or a failure, the controls below are still
            // re-enabled.
            if (this.solImporter != null)
            {
                if (solImporter.ParseState == ParseStates.Completed)
                {
                    // add parsed projects under the solution item in the treeview.
                    foreach (KeyValuePair<string, CodeNamespace> c in solImporter.ParsedProject.Namespaces)
                    {
                        // Each parsed top-level namespace becomes a root node, appended to
                        // whatever the tree already holds.
                        this.AddNodeInvoker(c.Value, null);
                    }
                    // The importer is disposed and cleared once its results are in the tree, so
                    // the next parse creates and initializes a fresh one.
                    this.solImporter.Dispose();
                    this.solImporter = null;
                    this.CrossThreadMessageBoxShowInvoker("Parse operation completed succesfully!", "Success!", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            // Re-enabled after any parse outcome, so the user can retry or pick another solution.
            EnableUIObjectInvoker(this.tvObjects, true);
            EnableUIObjectInvoker(this.btnParseProject, true);
            EnableUIObjectInvoker(this.btnImportProject, true);
            EnableUIObjectInvoker(this.btnSelectSolution, true);
            this.SetLabelTextInvoker(this.lbProcess, "parse finished...");
        }

        #endregion

        #region Visual Studio Support Predicates

        /// <summary>
        /// Reads the solution file and retrieves the microsoft visual studio version
        /// </summary>
        /// <returns>version (if it finds; returns none)</returns>
        private VSVersions GetSolutionVSVersion()
        {
            try
            {
                // The whole file is read; any I/O or conversion error below falls into the catch
                // and yields Unknown.
                string[] lines = File.ReadAllLines(this.txbSolutionPath.Text);
                if (lines == null || lines.Length == 0) return VSVersions.Unknown;

                foreach (string l in lines)
                {
                    if (l.Trim().Length == 0) continue;
                    // Only the first header line is used.
                    if (l.IndexOf("Microsoft Visual Studio Solution File") >= 0)
                    {
                        // Takes the text after "Format Version "; a header ending in "Format
                        // Version 10.00" gives "10.00".
                        string versionString = l.Substring(l.IndexOf("Format Version ") + "Format Version ".Length).Trim();
                        // Parsed with the en-US culture so the dot is the decimal separator
                        // whatever the user's locale is; "10.00" gives 10.0.
                        double version = Convert.ToDouble(versionString, CultureInfo.GetCultureInfo("en-US"));
                        // The number is rounded to an int and cast through byte to the enum, so
                        // 10.0 becomes (VSVersions)10, which GetSolutionImporter turns into its
                        // configuration key.
                        return (VSVersions)(byte)Convert.ToInt32(version);
                    }
                }
            }
            catch
            {
                return VSVersions.Unknown;
            }

            // Reached when no line contains the solution header.
            return VSVersions.Unknown;
        }

        /// <summary>
        /// Reads the configuration file for assembly configuration and makes the solution parser object ready
        /// </summary>
        /// <param name="version">visual studio solution version</param>
        /// <returns>solution parser object with correct assembly loaded</returns>
        private SolutionImporter GetSolutionImporter(VSVersions version)
        {
            // Any previous importer is released first, so a failed lookup below leaves solImporter
            // null rather than pointing at an old parser.
            if (this.solImporter != null)
            {
                this.solImporter.Dispose();
                this.solImporter = null;
            }

            try
            {
                // find according configuration key
                int vsVersion = (int)version;
                // The key is "version" followed by the enum's number, so version 10 gives the key
                // "version10".
                string key = string.Format("version{0}", vsVersion.ToString());
                // A missing or empty configuration value means no parser is set up for this
                // format, and the caller reports the error.
                string vsSolutionParserLocation = ConfigurationReader.ReadKey(key);
                if(vsSolutionParserLocation == null || vsSolutionParserLocation == "")
                {
                    return null;
                }

                // A value without a colon has no drive letter and is taken as relative, then
                // joined to the folder of the running assembly.
                if(vsSolutionParserLocation.IndexOf(":") < 0)
                {
                    // relative path
                    string initPath = Assembly.GetExecutingAssembly().Location;
                    // This keeps the folder of the executable.
                    initPath = Path.GetDirectoryName(initPath);
                    vsSolutionParserLocation = Path.Combine(initPath, vsSolutionParserLocation);
                }

                // load assembly
                if (!File.Exists(vsSolutionParserLocation))
                {
                    return null;
                }

                // Assembly.LoadFile loads the parser assembly from this exact path; the importer
                // type is then created by its full name and has to derive from SolutionImporter.
                Assembly asm = Assembly.LoadFile(vsSolutionParserLocation);
                // If the type is missing or is not a SolutionImporter, the result is null, the
                // event wiring below throws, and the catch turns that into a null return.
                this.solImporter = asm.CreateInstance("PelneRel.XComment.SolutionImport.VSSolutionImporter") as SolutionImporter;

                // The three events drive the form: end of parse fills the tree, errors show a
                // message, and progress feeds SetValue. Each handler goes through the Invoker
                // helpers, so the parser may raise them from its own threads.
                this.solImporter.OnParseSolutionEnd += new EndParseSolutionDelegate(this.OnParseSolutionEnd);
                this.solImporter.OnError += new OnErrorDelegate(this.OnErrorInvoker);
                this.solImporter.SetProgressBarValue += new ProgressValueDelegate(this.SetValue);

                return this.solImporter;
            }
            catch
            {
                return null;
            }
        }

        #endregion

        #region Update object predicates

        /// <summary>
        /// Relink the overriden functions under the given node
        /// </summary>
        /// <param name="node">node to use for update</param>
        private void UpdateOverridenFunctions(TreeNode node)
        {
            // Stops at a cancel or at an unchecked node, whose whole subtree is then skipped.
            if (cancelImportProgress) return;

            if (!node.Checked) return;

            // The step is counted before the tag test, so each checked node reached adds one, in
            // step with CountSelected.
            this.SetValue(ProgressValueTypes.Increment, 1, false);

            ICodeObject nodeObject = node.Tag as ICodeObject;
            if(nodeObject == null)
            {
                return;
            }

            // Only function nodes are linked; other nodes just pass the walk on to their children.
            if(nodeObject.CodeObjectType == CodeObjectTypes.Function)
            {
                // search for base class if exist
                TreeNode mainNode = node.Parent;
                if(mainNode == null)
                {
                    return;
                }

                // get base class
                ICodeObject main = mainNode.Tag as ICodeObject;
                if(main == null)
                {
                    return;
                }

                XClass mainClass = null;
                // The parent node must map to a class in the repository; a function under a parent
                // whose item is missing or is not an XClass gets no link.
                if (XInstanceManager.Instance.Nodes.ContainsKey(main.QualifiedName))
                {
                    mainClass = XInstanceManager.Instance.Nodes[main.QualifiedName] as XClass;
                }

                if(mainClass == null)
                {
                    return;
                }

                CodeFunction function = nodeObject as CodeFunction;
                if(function == null)
                {
                    return;
                }

                // The base class functions are matched by signature (name and parameters), which
                // the importers keep in FullName; WholeName also holds the class names.
                string wholeName = function.FullName;

                // find and set overriden function of the objects
                IXBasicInfo info = mainClass.FindVirtualOverridenFunction(wholeName, false);
                // No matching virtual function found from this class means no override link.
                if (info == null)
                {
                    return;
                }

                // The function's own repository item records the found function's qualified name
                // as the function it overrides.
                XFunction func = XInstanceManager.Instance.Nodes[function.QualifiedName] as XFunction;
                func.OverridenFunction = info.QualifiedName;
            }

            foreach (TreeNode n in node.Nodes)
            {
                this.UpdateOverridenFunctions(n);
            }
        }

        /// <summary>
        /// Relink the base class for all classes under the given node.
        /// </summary>
        /// <param name="node">node to use for update</param>
        private void UpdateBaseClasses(TreeNode node)
        {
            // Same cancel, check and counting rules as in UpdateOverridenFunctions.
            if (cancelImportProgress) return;

            if (!node.Checked) return;
            this.SetValue(ProgressValueTypes.Increment, 1, false);

            ICodeObject nodeObject = node.Tag as ICodeObject;
            if(nodeObject == null)
            {
                return;
            }

            
            // The repository item is looked up by the qualified name that ImportNodeItem stored,
            // which is why this pass runs after the import pass.
            IXBasicInfo objectInstance = XInstanceManager.Instance.Nodes[nodeObject.QualifiedName];
            if(objectInstance == null)
            {
                return;
            }

            // Only classes get base-class links; other nodes are walked for their children.
            if (nodeObject.CodeObjectType == CodeObjectTypes.Class)
            {
                List<string> classes = (nodeObject as CodeClass).InheritedClasses;
                foreach(string s in classes)
                {
                    // Each inherited-class entry is split at commas with empty parts dropped: "A"
                    // gives a link whose text and target are both A, "A,B" gives text A and target
                    // B, and an entry with no parts or more than two parts adds nothing.
                    string[] spl = s.Split(new char[] {','}, StringSplitOptions.RemoveEmptyEntries);
                    if(spl != null)
                    {
                        XSeeAlsoLink link;
                        if (spl.Length == 1)
                        {
                            link = (objectInstance as XClass).BaseClasses.AddNew();
                            link.Text = link.Link = spl[0];
                        }
                        else if (spl.Length == 2)
                        {
                            link = (objectInstance as XClass).BaseClasses.AddNew();
                            link.Text = spl[0];
                            link.Link = spl[1];
                        }
                    }
                }
            }

            foreach (TreeNode n in node.Nodes)
            {
                this.UpdateBaseClasses(n);
            }
        }

        #endregion

        #region Import item methods

        /// <summary>
        /// Imports the item in the node
        /// </summary>
        /// <param name="node">node to import</param>
        private void ImportNodeItem(TreeNode node)
        {
            // A node without a code object, an unchecked node or a cancel stops the walk for that
            // whole subtree.
            if (node == null || node.Tag == null || !(node.Tag is ICodeObject)) return;
            if (cancelImportProgress) return;
            if (!node.Checked) return;

            // item is checked
            ICodeObject theObject = node.Tag as ICodeObject;

            // check for is it already exist or not
            if (XInstanceManager.Instance.Nodes.ContainsKey(theObject.QualifiedName))
            {
                // this items already exist so just work out the child items.
                foreach (TreeNode n in node.Nodes)
                {
                    // An item whose qualified name is already in the repository is neither
                    // recreated nor counted, but its children are still visited, so new members of
                    // an existing class are imported.
                    this.ImportNodeItem(n);
                }

                return;
            }

            // One progress step per newly created item.
            this.SetValue(ProgressValueTypes.Increment, 1, false);

            // add item
            IXBasicInfo theInfo = null;
            // Each case creates the matching repository item and copies its name and full name;
            // classes, functions and data members also copy access, with their attribute values
            // cast straight across to the repository's enum types.
            switch (theObject.CodeObjectType)
            {
                // Namespaces carry only a name and a full name.
                case CodeObjectTypes.Namespace:
                    theInfo = XNamespace.Create();
                    CodeNamespace theNamespace = theObject as CodeNamespace;
                    theInfo.Name = (theNamespace).Name; // get the only namespace name
                    theInfo.LongName = theNamespace.FullName; // full name given from code import
                    break;
                case CodeObjectTypes.Class:
                    theInfo = XClass.Create();
                    CodeClass theClass = theObject as CodeClass;
                    (theInfo as XClass).Access = theClass.Access;
                    (theInfo as XClass).Attributes = (ClassAttributes)theClass.Attributes;
                    theInfo.Name = theClass.Name;
                    theInfo.LongName = theClass.FullName;
                    break;
                case CodeObjectTypes.Function:
                    theInfo = XFunction.Create();
                    CodeFunction theFunction = theObject as CodeFunction;
                    (theInfo as XFunction).Access = theFunction.Access;
                    (theInfo as XFunction).Attributes = (FunctionAttributes)theFunction.Attributes;
                    theInfo.Name = theFunction.Name;
                    theInfo.LongName = theFunction.FullName;

                    // add return attribute if the return type is not void!
                    XParameter parameter;
                    // A return parameter is added only for a non-empty type other than void in any
                    // letter case, so "int" adds one and "Void" does not.
                    if (!string.IsNullOrEmpty(theFunction.ReturnParameter) && !theFunction.ReturnParameter.Equals("void", StringComparison.CurrentCultureIgnoreCase))
                    {
                        parameter = (theInfo as XFunction).ReturnParameterCollection.AddNew();
                        parameter.Type = theFunction.ReturnParameter;
                    }

                    // generate all parameters too
                    foreach (CodeParameter p in theFunction.InputParameters)
                    {
                        // Input parameters are copied in their parsed order with name, type and
                        // default value.
                        parameter = (theInfo as XFunction).Parameters.AddNew();
                        parameter.DefaultValue = p.Default;
                        parameter.Name = p.Name;
                        parameter.Type = p.Type;
                    }
                    break;
                case CodeObjectTypes.DataMember:
                    theInfo = XDataMember.Create();
                    CodeDataMember theMember = theObject as CodeDataMember;
                    (theInfo as XDataMember).Access = theMember.Access;
                    (theInfo as XDataMember).Attributes = (DataMemberAttributes)theMember.Attributes;
                    theInfo.Name = theMember.Name;
                    theInfo.LongName = theMember.FullName;
                    break;
            }

            // Null only for an unrecognised code object type, whose subtree is then skipped.
            if (theInfo != null)
            {
                // The parser's qualified name becomes the repository key that the ContainsKey test
                // above and the two link passes use.
                theInfo.QualifiedName = theObject.QualifiedName;
                bool alreadyExists;
                // The alreadyExists result is not used; existing items were already skipped by the
                // ContainsKey test above.
                XInstanceManager.Instance.AddNewItem(theInfo, out alreadyExists);

                // add all child items too
                foreach (TreeNode n in node.Nodes)
                {
                    this.ImportNodeItem(n);
                }
            }
        }

        #endregion

        #region TreeView related methods

        /// <summary>
        /// Update all checkbox state under a node on the tree with a recursive algorithim
        /// </summary>
        /// <param name="node">node that will be used to start updating</param>
        /// <param name="checkedState">is node checked?</param>
        private void RecursiveCheckNode(TreeNode node, bool checkedState)
        {
            // Setting Checked here raises AfterCheck with an Unknown action, which
            // tvObjects_AfterCheck ignores, so only this recursion changes the subtree.
            node.Checked = checkedState;
            foreach (TreeNode n in node.Nodes)
            {
                this.RecursiveCheckNode(n, checkedState);
            }
        }

        #endregion
    }
}

using System;
using System.IO;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using PelneRel.XComment.Document;
using PelneRel.XComment.Core;
using PelneRel.XComment.HelpResources;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// The form for generating XML comment help documentation
    /// </summary>
    public partial class HelpPageGeneratorForm : Form 
    {
        #region Protected Datas

		/// <summary>
		/// This is rebuilt on every Generate click from configuration or from StartupPath plus
		/// "WS". It always ends with a backslash.
		/// </summary>
		private String workspacePath = null;				//Classes are generated here
        /// <summary>
        /// Non-null only between the start of a run and a final state, or a cancel through the
        /// form. Other handlers use it to tell whether a run is in progress.
        /// </summary>
        private DocumentGenerator docGenerator = null;

        #endregion		
	
		#region Constructors
	
        #region HelpPageGeneratorForm
        /// <summary>
		/// Constructor
		/// </summary>
		public HelpPageGeneratorForm()
		{

            //  Required for Windows Forms Designer support
            InitializeComponent();

			//Set images to buttons
			btnCancel.Image = Images.Cancel;
            btnGenerate.Image = Images.Book;
			btnSelectTargetFolder.Image = Images.Folder;
            btnSelectXslStyleSheetFile.Image = Images.Folder;
			btnSelectHHCFile.Image = Images.Folder;
            btnSelectOutputCHMFile.Image = Images.Folder;

            //Get xsl style sheet path
            this.txbXslStyleSheetFile.Text = ConfigurationReader.XslStyleSheetFile;
		}
		#endregion
		
		#endregion	

        #region SetLabelTextInvoker
        /// <summary>
        /// Label cross thread access invoker, This sub is used for
        /// access label controls from background thread
        /// </summary>
        /// <param name="l">The label control to assign value</param>
        /// <param name="text">The value to set</param>
        private void SetLabelTextInvoker(Label l, string text)
        {
            if (l.InvokeRequired)
            {
                // When called from a worker thread, this runs the same method again on the label's
                // UI thread through Invoke. Invoke waits for it to finish.
                SetLabelText _Func = new SetLabelText(SetLabelTextInvoker);
                object[] _Args = { l, text };
                l.Invoke(_Func, _Args);
            }
            else
                l.Text = text;
        }

        #endregion
		
		#region SetProgressBarValueInvoker
        /// <summary>
        /// Progress bar cross thread access invoker, This sub is used for
        /// access progress bar control from background thread
        /// </summary>
        /// <param name="p">The progress bar control</param>
        /// <param name="value">Progress value</param>
        /// <param name="max"> Max progress value </param>
		private void SetProgressBarValuesInvoker(ProgressBar p, int value,int max)
		{
			if(p.InvokeRequired)
			{
                // This re-enters on the UI thread. The argument array must match the
                // SetProgressBarValues signature in order and type.
                SetProgressBarValues _Func = new SetProgressBarValues(SetProgressBarValuesInvoker);
				object[] _Args = {p, value,max};
				p.Invoke(_Func, _Args);
			}
			else
            {
                // Maximum is set before Value. Assigning a Value above the current Maximum throws
                // ArgumentOutOfRangeException, so raising the range first lets a larger value be
                // accepted.
                p.Maximum = max;
				p.Value =value;
            }
		}
		#endregion

        #region MessageLogger
        /// <summary>
        /// Log message invoker
        /// </summary>
        /// <param name="message">message to log in textbox</param>
        private void MessageLogger(string message)
        {
            if (txbLog.InvokeRequired)
            {
                // This re-runs the same method on the UI thread. The parameter list must stay in
                // line with MessageLoggerDelegate.
                MessageLoggerDelegate _Func = new MessageLoggerDelegate(MessageLogger);
                object[] _Args = { message };
                txbLog.Invoke(_Func, _Args);
            }
            else
            {
                // Each message ends up on its own line. A newline is added only when the message
                // has none.
                txbLog.Text += message.Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
                if (!message.EndsWith("\n"))
                    txbLog.Text += Environment.NewLine;
            }
        }
        #endregion

        #region ProgressBarInvoker
        /// <summary>
        /// This sub is used to update the generation status from a background thread
        /// </summary>
        /// <param name="value">Count of total operation</param>
        /// <param name="progressType">Indicates if the value is the max. value (total operation) or page generation complete notification</param>
        int value = 0;
        /// <summary>
        /// These fields keep their values between runs. btnGenerate_Click resets them together
        /// with the progress bar.
        /// </summary>
        int maxValue = 0;
        /// <summary>
        /// Count sets the total, Increment adds to the running count, and Value
        /// overwrites it. For example, a max of 40 followed by three increments of 1 shows "3 /
        /// 40".
        /// </summary>
        void ProgressBarInvoker(int value, DocumentGenerateProgressValueTypes progressType)
        {
            switch (progressType)
            {
                case DocumentGenerateProgressValueTypes.Count:
                    this.maxValue = value;
                    break;
                case DocumentGenerateProgressValueTypes.Increment:
                    this.value += value;
                    break;
                case DocumentGenerateProgressValueTypes.Value:
                    this.value = value;
                    break;
                default:
                    //Should not enter
                    Debug.Assert(false);
                    break;
            }
            UpdateText();
            UpdateValues();
        }

        //Calls a cross thread label text set
        public void UpdateText()
        {
            SetLabelTextInvoker(lbGeneration, string.Format("{0} / {1}", value, maxValue));
        }

        //Calls a progress bar value set
        public void UpdateValues()
        {
            //Update comments values
            SetProgressBarValuesInvoker(pbGeneration, value, maxValue);
        }
        #endregion

        #region SetCloseButtonText
        /// <summary>
        /// Close button text setter but also cross thread modification supported
        /// </summary>
        /// <param name="text">Text to set</param>
        private void SetCloseButtonText(string text)
        {
            if (this.btnCancel.InvokeRequired)
            {
                // Touching the button's Text from another thread is marshalled through Invoke in
                // the same way.
                SetCloseButtonTextDelegate _Func = new SetCloseButtonTextDelegate(SetCloseButtonText);
                object[] _Args = { text };
                this.btnCancel.Invoke(_Func, _Args);
            }
            else
                this.btnCancel.Text = text;
        }
        #endregion

        #region CrossThreadMessageBoxShow
        /// <summary>
        /// Crossthread message box show invoker
        /// </summary>
        /// <param name="message">Message</param>
        /// <param name="caption">Caption</param>
        /// <param name="buttons">Buttons</param>
        /// <param name="icon">Icon</param>
        private void CrossThreadMessageBoxShow(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (this.InvokeRequired)
            {
                // The box is shown on the UI thread with the form as its owner, so it stays modal
                // to this dialog.
                CrossThreadMessageBoxShowDelegate _Func = new CrossThreadMessageBoxShowDelegate(CrossThreadMessageBoxShow);
                object[] _Args = { message, caption, buttons, icon };
                this.Invoke(_Func, _Args);
            }
            else
                MessageBox.Show(this, message, caption, buttons, icon);
        }
        #endregion

        #region EnableUIObjectInvoker
        /// <summary>
        /// UI element enable or disable controller with cross region
        /// access supported
        /// </summary>
        /// <param name="c">UI element</param>
        /// <param name="enabled">Enable state</param>
        private void EnableUIObjectInvoker(Control c, bool enabled)
        {
            if (c.InvokeRequired)
            {
                // Enabling controls is routed through the owning control's thread, because
                // generation callbacks may arrive from a worker.
                EnableUIObjectsDelegate _Func = new EnableUIObjectsDelegate(EnableUIObjectInvoker);
                object[] _Args = { c, enabled };
                c.Invoke(_Func, _Args);
            }
            else
                c.Enabled = enabled;
        }

        /// <summary>
        /// Gives the path select buttons back when a run ends; the XSL one only for a custom sheet.
        /// </summary>
        private void EnableSelectButtons()
        {
            EnableUIObjectInvoker(this.btnSelectHHCFile, true);
            EnableUIObjectInvoker(this.btnSelectOutputCHMFile, true);
            EnableUIObjectInvoker(this.btnSelectTargetFolder, true);
            EnableUIObjectInvoker(this.btnSelectXslStyleSheetFile, !this.rdbDefaultXSLSheetResource.Checked);
        }

        #endregion

        #region OnDocumentGenerateStateChange
        /// <summary>
        /// Generator event handler for state changes
        /// </summary>
        /// <param name="currentState">State To show</param>
        /// <param name="stateMessage">Message of current state</param>
        /// <param name="showUIMessage">Should message box appear or not</param>
        private void OnDocumentGenerateStateChange(DocumentGenerationStates currentState, string stateMessage, bool showUIMessage)
        {
            // These three states end a run. Each one re-enables Generate and restores the Close
            // caption, while any other state is only logged.
            switch (currentState)
            {
                case DocumentGenerationStates.Canceled: //Cancelled
                    this.MessageLogger(string.Format("{0} : {1}", currentState, stateMessage));
                    if (showUIMessage)
                        CrossThreadMessageBoxShow(
                            string.Format("Document Generation canceled by user!\n{0}", stateMessage),
                            "Information",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.None);
                    EnableUIObjectInvoker(this.btnGenerate, true);
                    EnableSelectButtons();
                    SetCloseButtonText("&Close");
                    // Clearing the generator lets the close button close the form again and lets
                    // the select buttons open their dialogs again. Those handlers return early
                    // only while a generator is in progress.
                    this.docGenerator = null;
                    break;
                // A completed run is logged only when no message box is shown, so the message
                // appears in one place or the other.
                case DocumentGenerationStates.Completed://Completed succesfully
                    if (showUIMessage)
                        CrossThreadMessageBoxShow(
                            string.Format("Document generation completed!\n{0}", stateMessage),
                            "Information",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.None);
                    else
                        MessageLogger(stateMessage);

                    EnableUIObjectInvoker(this.btnGenerate, true);
                    EnableSelectButtons();
                    SetCloseButtonText("&Close");
                    this.docGenerator = null;
                    break;
                case DocumentGenerationStates.Failed://failed
                    this.MessageLogger(string.Format("{0} : {1}", currentState, stateMessage));
                    if (showUIMessage)
                        CrossThreadMessageBoxShow(
                            string.Format("Document generation failed with error!\n{0}", stateMessage),
                            "Error",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    EnableUIObjectInvoker(this.btnGenerate, true);
                    EnableSelectButtons();
                    SetCloseButtonText("&Close");
                    this.docGenerator = null;
                    break;
                default:
                    this.MessageLogger(string.Format("{0} : {1}", currentState, stateMessage));
                    break;
            }
        }
        #endregion

        #region XSLSourceChanged
        private void XSLSourceChanged(object sender, EventArgs e)
        {
            // The browse button is usable only for a custom sheet. The built-in resource sheet
            // needs no file.
            if (this.rdbDefaultXSLSheetResource.Checked)
            {
                this.btnSelectXslStyleSheetFile.Enabled = false;
                return;
            }
            this.btnSelectXslStyleSheetFile.Enabled = true;
        }
        #endregion

        #region btnCancel_Click
        /// <summary>
        /// Cancel button click
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Arguments</param>
		private void btnCancel_Click(object sender, EventArgs e)
		{
            // While a run is in progress this button cancels the run. Otherwise it closes the
            // dialog, and btnGenerate_Click switches the caption to match.
            if (this.docGenerator != null
                && this.docGenerator.DocumentGenerationState == DocumentGenerationStates.Working)
            {
                // Cancelling only changes the generator's state. The generator is expected to
                // notice the change and stop. The buttons come back at once without waiting for
                // it.
                this.docGenerator.DocumentGenerationState = DocumentGenerationStates.Canceled;
                EnableUIObjectInvoker(this.btnGenerate, true);
                this.btnSelectHHCFile.Enabled = true;
                this.btnSelectOutputCHMFile.Enabled = true;
                this.btnSelectTargetFolder.Enabled = true;
                this.btnSelectXslStyleSheetFile.Enabled = true;
                this.SetCloseButtonText("&Close");
			    return;
            }
            Close();
		}

        #endregion

        #region btnGenerate_Click
        /// <summary>
        /// Generate documents button click
        /// </summary>
        /// <param name="sender">Sender of event</param>
        /// <param name="e">Arguments</param>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            //Clear progress bar and resutl text box
            this.pbGeneration.Value = 0;
            this.value = 0;
            this.maxValue = 0;
            this.txbLog.Text = string.Empty;
            // With no nodes loaded there is nothing to document, so the run stops before the
            // workspace folder is touched.
            if (XInstanceManager.Instance.Nodes.Count == 0)
            {
                MessageBox.Show(this, "No item to generate documentation! Application will not continue!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            //Get workspace path define relative or absolute to .EXE path
            workspacePath = ConfigurationReader.WorkspacePath;

            //no path defined
            if (string.IsNullOrEmpty(workspacePath))
            {
                //Set workspace directory to application startup path
                this.workspacePath = Application.StartupPath;
                //Check end char for separator
                if (!workspacePath.EndsWith(Path.DirectorySeparatorChar.ToString())) 
                    workspacePath += Path.DirectorySeparatorChar;
                //Add 'WS' directory for being work space directory
                workspacePath += "WS";
            }
            else
            {
                // A path that is not rooted counts as relative to the executable folder. For
                // example, "Docs\WS" becomes StartupPath + "\Docs\WS", while "D:\WS" is used as given.
                if (!Path.IsPathRooted(workspacePath))//path is given realtive to .exe path
                {
                    workspacePath = Path.Combine(Application.StartupPath, workspacePath);
                }
            }

            // Later code builds paths by joining text onto the workspace path, so it must end in a
            // separator. Both branches above can leave it without one.
            if (!workspacePath.EndsWith(Path.DirectorySeparatorChar.ToString())) //If last char is not a separator add one for concanigation
                workspacePath += Path.DirectorySeparatorChar;

            //Create the workspace directory
            try
            {
                // Any existing workspace folder is deleted recursively, with all its contents,
                // before every run. Each generation therefore starts from an empty folder.
                if (Directory.Exists(workspacePath)) //delete if previously created
                    Directory.Delete(workspacePath, true);

                Directory.CreateDirectory(workspacePath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(this,
                    string.Format(
                    "Error occured when creating the workspace directory!\nWorkspace directory : {0}\nError : {1}",
                    workspacePath, ex.Message), "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            //CHM file path controls
            if ((this.rdbCreateCHM.Checked || this.rdbCreateCHMHTML.Checked))
            {
                // This compares against the exact placeholder written by
                // HelpPageGeneratorForm_Load. If either string changes, the two must stay
                // identical or this check stops matching.
                if (this.txbHHCPath.Text == "<not found>")
                {
                    MessageBox.Show(this, "hhc.exe (HTML Help WorkShop Compiler) couldnot be found, please manually select hhc.exe file! Or uncheck the CHM creation option!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                else if (!File.Exists(this.txbHHCPath.Text))
                {
                    MessageBox.Show(this, "hhc.exe (HTML Help WorkShop Compiler) path is invalid, please verify hhc.exe file path! Or uncheck the CHM creation option!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //CHM output controls
            if (this.rdbCreateCHM.Checked || this.rdbCreateCHMHTML.Checked)
            {
                // A CHM needs a target file path. The check compares only against the empty
                // string.
                if (this.txbOutputCHMFile.Text == string.Empty)
                {
                    MessageBox.Show(this, "Please select a path for target CHM file!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Select the XSL file target document
            string targetXSLDocument;

            if (this.rdbCustomXSLSheet.Checked)
            {
                // The custom sheet must exist and load as XML before any button is disabled. Each
                // failure returns with the UI unchanged.
                if (!File.Exists(this.txbXslStyleSheetFile.Text))
                {
                    MessageBox.Show(this, "Selected XSL sheet file doesnot exist! Please verify the path!",
                        "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try 
                {
                    XmlDocument d = new XmlDocument();
                    // With no resolver, loading does not fetch external DTDs or entities that the
                    // chosen file points to.
                    d.XmlResolver = null;
                    d.Load(this.txbXslStyleSheetFile.Text);
                    // The sheet is passed on as text, not as a path, so the file is read only
                    // here, once per run.
                    targetXSLDocument = d.OuterXml;
                }
                catch 
                {
                    MessageBox.Show(this, "Specified XSL sheet file doesnot seem to be a valid XSL file!",
                        "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
                //Select defaul XSL resource
                targetXSLDocument = HelpResources.HelpResources.XSL_NoWhitespace;


            //Disable generate button
            EnableUIObjectInvoker(this.btnGenerate, false);
            EnableUIObjectInvoker(this.btnSelectHHCFile, false);
            EnableUIObjectInvoker(this.btnSelectOutputCHMFile, false);
            EnableUIObjectInvoker(this.btnSelectTargetFolder, false);
            EnableUIObjectInvoker(this.btnSelectXslStyleSheetFile, false);
            // Once generation starts, the caption switches to Cancel, so the same button cancels
            // instead of closing.
            this.btnCancel.Text = "&Cancel";

            //Generate the documents
            try
            {
                string CHMTOCFile = string.Empty;

                // The name argument is the CHM title box text. The CHM path is empty unless a CHM is
                // requested, and the HTML folder is empty unless HTML output is requested.
                this.docGenerator = new DocumentGenerator(this.workspacePath,
                    this.txbCHMTitle.Text,
                    this.rdbCreateCHM.Checked ||this.rdbCreateCHMHTML.Checked? this.txbOutputCHMFile.Text : string.Empty,
                    this.rdbCreateHTML.Checked || this.rdbCreateCHMHTML.Checked? this.txbTargetFolder.Text : string.Empty,
                    this.txbHHCPath.Text);

                if (this.rdbCreateCHM.Checked ||this.rdbCreateCHMHTML.Checked)
                {
                    if (this.chbCHMSaveTOCProjFiles.Checked)
                    {
                        CHMTOCFile = this.txbOutputCHMFile.Text;
                        // This keeps everything up to and including the last separator, so
                        // "C:\Docs\help.chm" becomes "C:\Docs\". With no separator, LastIndexOf
                        // gives -1, the substring is empty, and the next step makes it "\".
                        CHMTOCFile = CHMTOCFile.Substring(0, CHMTOCFile.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        if (!CHMTOCFile.EndsWith(Path.DirectorySeparatorChar.ToString()))
                            CHMTOCFile += Path.DirectorySeparatorChar;
                    }
                }

                
				// A trailing separator is added so the generator can append file names. An empty
				// folder becomes "\".
				string _TargetFolder = this.txbTargetFolder.Text;
				if(!_TargetFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
					_TargetFolder += Path.DirectorySeparatorChar;

                //Assign handlers
                this.docGenerator.OnDocumentGenerateProgressChange += 
                    new GenerateDocumentProgressHandler(this.ProgressBarInvoker);
                // Handlers are attached before GenerateDocuments is called, so the first progress
                // or state event is not missed.
                this.docGenerator.OnDocumentGenerateStateChange += 
                    new GenerateDocumentStateHandler(this.OnDocumentGenerateStateChange);

                //Call document generation
                docGenerator.GenerateDocuments(
                    targetXSLDocument,
                    CHMTOCFile,
                    this.chbGenerateIndex.Checked, 
                    _TargetFolder);
            }
            catch (Exception ex)
            {
                //Enable buttons
                EnableUIObjectInvoker(this.btnGenerate, true);
                // If starting the run throws, the selectors and the Close caption are restored
                // here, because no state event will arrive to do it.
                EnableUIObjectInvoker(this.btnSelectHHCFile, true);
                EnableUIObjectInvoker(this.btnSelectOutputCHMFile, true);
                EnableUIObjectInvoker(this.btnSelectTargetFolder, true);
                EnableUIObjectInvoker(this.btnSelectXslStyleSheetFile, true);
                this.btnCancel.Text = "&Close";


                MessageBox.Show(this, "Error occured while document generation!\nError: " + ex.Message,
                    "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region SelectHHCFile
        private void SelectHHCFile(object sender, EventArgs e)
        {
            // The file pickers are ignored while a run is in progress, so the paths in use cannot
            // change mid-run.
            if (this.docGenerator != null
                && this.docGenerator.DocumentGenerationState == DocumentGenerationStates.Working)
            {
                return;
            }
            
            OpenFileDialog o = new OpenFileDialog();
            o.CheckFileExists = true;
            o.CheckPathExists = true;
            o.Multiselect = false;
            o.Title = "Select HHC (Html Hep Compiler) executable file...";
            o.ValidateNames = true;
            o.Filter = "Executables (*.exe)|*.exe";
            o.SupportMultiDottedExtensions = true;
            o.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            // Cancelling the dialog clears the path. An empty HHC path then fails the File.Exists
            // check in btnGenerate_Click.
            if (o.ShowDialog(this) == DialogResult.OK)
                this.txbHHCPath.Text = o.FileName;
            else
                this.txbHHCPath.Text = "";
        }
        #endregion

        #region SelectXslStyleSheetFile
        private void SelectXslStyleSheetFile(object sender, EventArgs e)
        {
            if (this.docGenerator != null
                && this.docGenerator.DocumentGenerationState == DocumentGenerationStates.Working)
            {
                return;
            }

            OpenFileDialog o = new OpenFileDialog();
            o.CheckFileExists = true;
            o.CheckPathExists = true;
            o.Multiselect = false;
            o.Title = "Select XSL style sheet file...";
            o.ValidateNames = true;
            o.SupportMultiDottedExtensions = true;
            try
            {
                // The configured sheet path is used as the starting folder. Any failure in reading
                // it is ignored, and the dialog opens in its default place.
                if (ConfigurationReader.XslStyleSheetFile != null)
                    o.InitialDirectory = ConfigurationReader.XslStyleSheetFile;
            }
            catch
            { 
            }
            if (o.ShowDialog(this) == DialogResult.OK)
                this.txbXslStyleSheetFile.Text = o.FileName;
            else
                this.txbXslStyleSheetFile.Text = "";

        }
        #endregion

        #region SelectCHMPath
        private void SelectCHMPath(object sender, EventArgs e)
        {
            if (this.docGenerator != null
                && this.docGenerator.DocumentGenerationState == DocumentGenerationStates.Working)
            {
                return;
            }

            SaveFileDialog s = new SaveFileDialog();
            s.AddExtension = true;
            s.CheckPathExists = true;
            s.DefaultExt = "chm";
            // A save dialog is used, so the CHM file does not need to exist yet. AddExtension with
            // DefaultExt appends "chm" when the user omits it.
            s.Filter = "Compiled Help File (*.chm)|*.chm";
            s.Title = "Select target CHM file...";
            s.ValidateNames = true;
            s.SupportMultiDottedExtensions = true;

            if (s.ShowDialog(this) == DialogResult.OK)
                this.txbOutputCHMFile.Text = s.FileName;
            else
                this.txbOutputCHMFile.Text = "";
        }
        #endregion

        #region SelectTargetFolder
        private void SelectTargetFolder(object sender, EventArgs e)
        {
            if (this.docGenerator != null
                && this.docGenerator.DocumentGenerationState == DocumentGenerationStates.Working)
            {
                return;
            }

            FolderBrowserDialog f = new FolderBrowserDialog();
            f.Description = "Select target folder...";
            f.ShowNewFolderButton = true;

            // Cancelling clears the folder, just as cancelling clears the other pickers.
            if (f.ShowDialog(this) == DialogResult.OK)
                this.txbTargetFolder.Text = f.SelectedPath;
            else
                this.txbTargetFolder.Text = "";
        }
        #endregion


        #region HelpPageGeneratorForm_Load
        /// <summary>
        /// Searching once at load fills the HHC box. The placeholder marks a failed search so that
        /// btnGenerate_Click can report it separately from a bad path.
        /// </summary>
        private void HelpPageGeneratorForm_Load(object sender, EventArgs e)
        {
            //Search hhc location
            this.txbHHCPath.Text = CHMGenerator.SearchHHC();
            //If not locatable write this
            if (string.IsNullOrEmpty(this.txbHHCPath.Text))
                this.txbHHCPath.Text = "<not found>";
        }
        #endregion

        #region OutputTypeChanged
        /// <summary>
        /// This fires both for the radio button being cleared and for the one being checked. It
        /// reads the current checked states rather than the sender.
        /// </summary>
        private void OutputTypeChanged(object sender, EventArgs e)
        {
            //CHM and HTML
            if (this.rdbCreateCHMHTML.Checked)
            {
                this.gbxCHMFile.Enabled = true;
                this.gbxHTMLFiles.Enabled = true;
            }
            else if (this.rdbCreateCHM.Checked) //CHM only
            {
                this.gbxCHMFile.Enabled = true;
                this.gbxHTMLFiles.Enabled = false;
            }
            else //HTML ONLY
            {
                this.gbxCHMFile.Enabled = false;
                this.gbxHTMLFiles.Enabled = true;
            }
        
        }
        #endregion

        #region HelpPageGeneratorForm_FormClosing
        private void HelpPageGeneratorForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (this.docGenerator != null
                          && this.docGenerator.DocumentGenerationState ==
                                DocumentGenerationStates.Working)
            {
                // e.Cancel becomes true only when the user answers No. On Yes, the run is marked
                // cancelled and the form goes on closing.
                e.Cancel = MessageBox.Show(this, "Documentation continues. Are you sure?",
                    "Question?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No;
                if (!e.Cancel)
                {
                    this.docGenerator.DocumentGenerationState = DocumentGenerationStates.Canceled;
                }
            }

        }
        #endregion

        #region Delegates
        /// <summary>
        /// These delegate signatures must match the invoker methods that construct them. Invoke
        /// checks the argument arrays against them at run time.
        /// </summary>
        private delegate void CrossThreadMessageBoxShowDelegate(string message, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);
        private delegate void EnableStartButtonDelegate();
        private delegate void EnableUIObjectsDelegate(Control c, bool enabled);
        private delegate void SetCloseButtonTextDelegate(string text);
        private delegate void SetLabelText(Label l, string text);
        private delegate void SetProgressBarValues(ProgressBar p, int value, int max);
        #endregion
    }
}

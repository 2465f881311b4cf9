/*
 * Shows a dialog that specializes one template class under a new qualified name and clones its
 * children after it. Setting TemplateClass fills the read-only name box and a four-column
 * parameter grid, and the user types specialized values into the last column. btnGenerate_Click
 * validates the input, builds a map from each parameter name to its new value, and starts
 * Specialize on another thread through the delegate's BeginInvoke. Specialize calls the
 * repository's SpecializeClass and then CloneRecursive over every descendant, and SpecializeEnd
 * collects the result as the completion callback. The specializerProcess field is set while a run
 * is active and cleared at its end, and FormClosing reads it to block closing mid-run; all control
 * updates go through the *Invoker methods, which marshal to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PelneRel.XComment.Core;
using SourceGrid;

namespace PelneRel.XComment.CommentCreator
{
    public partial class TemplateClassSpecializerForm : Form
    {
        #region Constructor(s) & Destructor

        public TemplateClassSpecializerForm()
        {
            // InitializeComponent must run before InitializeSelf, because InitializeSelf uses
            // grTemplateParameters, which InitializeComponent creates.
            InitializeComponent();
            InitializeSelf();
        }

        #endregion

        #region Methods - Helper

        /// <summary>
        /// Builds the cell editors and the header view that are shared by every cell in a column.
        /// The name, default and type editors use EditableMode.None, so only the specialized value
        /// column opens for editing, on double-click.
        /// </summary>
        private void InitializeSelf()
        {
            mTemplateParameterNameEditor = SourceGrid.Cells.Editors.Factory.Create(
                typeof(string));
            mTemplateParameterNameEditor.AllowNull = false;
            mTemplateParameterNameEditor.EditableMode = SourceGrid.EditableMode.None;
            mTemplateParameterDefaultEditor = SourceGrid.Cells.Editors.Factory.Create(
                typeof(string));
            mTemplateParameterDefaultEditor.AllowNull = true;
            mTemplateParameterDefaultEditor.EditableMode = SourceGrid.EditableMode.None;
            mTemplateSpecializedParameterEditor = SourceGrid.Cells.Editors.Factory.Create(
                typeof(string));
            mTemplateSpecializedParameterEditor.AllowNull = true;
            mTemplateSpecializedParameterEditor.EditableMode = SourceGrid.EditableMode.DoubleClick;
            mTemplateTypeEditor = new SourceGrid.Cells.Editors.ComboBox(
                typeof(ComboBoxItem));
            // The type column draws its items from
            // TemplateParametersPage.TemplateTypeComboBoxSource, and the DropDownList style stops
            // free text entry.
            mTemplateTypeEditor.StandardValues =
                TemplateParametersPage.TemplateTypeComboBoxSource.Values;
            (mTemplateTypeEditor.Control as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
            mTemplateTypeEditor.EditableMode = SourceGrid.EditableMode.None;
            grTemplateParameters.Selection.EnableMultiSelection = false;

            mColHeader = new SourceGrid.Cells.Views.Cell();
            mColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ElementsDrawMode = DevAge.Drawing.ElementsDrawMode.Container;
            mColHeader.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize,
                System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (((byte)(162))));
            mColHeader.ForeColor = System.Drawing.Color.White;
            mColHeader.BackColor = System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// Rebuilds the grid with one fixed header row plus one row per parameter, so itemCount 3
        /// gives 4 rows by 4 columns. Columns are cleared first so that the widths and header cells
        /// are set from scratch on each call.
        /// </summary>
        private void DecorateGrid(int itemCount)
        {
            grTemplateParameters.BackColor = System.Drawing.SystemColors.Window;
            grTemplateParameters.Columns.Clear();
            grTemplateParameters.Redim(1 + itemCount, 4);

            grTemplateParameters.Columns[0].Width = 100;
            grTemplateParameters.Columns[1].Width = 150;
            grTemplateParameters.Columns[2].Width = 150;
            grTemplateParameters.Columns[3].Width = 250;

            grTemplateParameters.FixedRows = 1;

            grTemplateParameters[0, 0] = new SourceGrid.Cells.Cell("Type");
            grTemplateParameters[0, 0].View = mColHeader;
            grTemplateParameters[0, 1] = new SourceGrid.Cells.Cell("Name");
            grTemplateParameters[0, 1].View = mColHeader;
            grTemplateParameters[0, 2] = new SourceGrid.Cells.Cell("Default");
            grTemplateParameters[0, 2].View = mColHeader;
            grTemplateParameters[0, 3] = new SourceGrid.Cells.Cell("Specialized Value");
            grTemplateParameters[0, 3].View = mColHeader;
          }

        /// <summary>
        /// Both branches call DecorateGrid, and a null source gives a grid with only the header.
        /// When empty is true, the rows are sized but no cells are created in them.
        /// </summary>
        private void InitializeParameterTable(bool empty,
            XCollection<XTemplateParameter> source)
        {
            if (source == null)
                DecorateGrid(0);
            else
                DecorateGrid(source == null ? 0 : source.Count);

            if (empty == false && source != null)
            {
                XTemplateParameter template;
                for (int i = 0; i < source.Count; i++)
                {
                    template = source[i];
                    // Parameter i goes to row i + 1, below the header. Column 3 starts out holding
                    // the parameter's current TypeName, and btnGenerate_Click later reads the
                    // user's edited value from it.
                    grTemplateParameters[1 + i, 0] = new SourceGrid.Cells.Cell(
                        TemplateParametersPage.TemplateTypeComboBoxSource[template.IsSpecifierTypeName],
                        mTemplateTypeEditor);
                    grTemplateParameters[1 + i, 1] = new SourceGrid.Cells.Cell(
                        template.Name, mTemplateParameterNameEditor);
                    grTemplateParameters[1 + i, 2] = new SourceGrid.Cells.Cell(
                        template.DefaultTypeName, mTemplateParameterDefaultEditor);
                    grTemplateParameters[1 + i, 3] = new SourceGrid.Cells.Cell(
                        template.TypeName, mTemplateSpecializedParameterEditor);
                }
            }
        }

        #endregion

        #region Properties - Public

        /// <summary>
        /// Setting null stores null but returns early, so the previous name text and grid stay on
        /// screen. btnGenerate_Click checks the field for null before doing anything.
        /// </summary>
        public XClass TemplateClass
        {
            get { return templateClass; }
            set
            {
                templateClass = value;
                if (templateClass == null)
                    return;

                txbClassQN.Text = templateClass.QualifiedName;
                InitializeParameterTable(false, templateClass.TemplateParameters);
            }
        }

        #endregion

        #region Interface Method(s) - Event Handler(s)

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the checks in a fixed order, and each failing check shows a message and returns
        /// before the repository or the controls are touched. Only when every check passes are the
        /// controls disabled and the background run started.
        /// </summary>
        private void btnGenerate_Click(object sender, EventArgs e)
        {
            int idx;
            string type;
            Dictionary<string, string> tempNames;
            int i;
            bool ok;
            Dictionary<string, string>.Enumerator enm;
            int itemCount;
            SpecializeTemplateClassDelegate specializerDelegate;
            String s;
            MainForm mainForm;

            try
            {
                if (this.templateClass == null || string.IsNullOrEmpty(txbClassQN.Text) == true)
                {
                    MessageBox.Show(this, "No item to specialize!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (txbClassQN.Text == txbNewClassQN.Text)
                {
                    MessageBox.Show(this, "Old and new qualified names are same!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                if (string.IsNullOrEmpty(txbNewClassQN.Text))
                {
                    MessageBox.Show(this, "New qualified name is empty!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The part before the first '#' is the object type prefix, so "class#X" gives idx
                // 5 and type "class".
                idx = txbNewClassQN.Text.IndexOf("#");
                if (idx < 0)
                {
                    MessageBox.Show(this, 
                        "New qualified name doesnot contain prefix! " +
                        "XCC depends on prefix heavily and cannot continue to specialize the item " +
                        "with specified new qualified name!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                type = txbNewClassQN.Text.Substring(0, idx);
                if (EnumerationConverter.GetObjectType(type, true) != ObjectType.Class)
                {
                    MessageBox.Show(this,
                        "New qualified name's object type prefix is not a 'Class' type! " +
                        "XCC expects the new qualified name to specify 'Class' type (starts with 'class#') and " +
                        "cannot continue to specialize the item with specified new qualified name!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // This is only a warning. The default button is No, and answering Yes carries on
                // with the checks below.
                if (txbNewClassQN.Text.IndexOf('(') >= 0)
                {
                    if (MessageBox.Show(this,
                        "New qualified name contains paranthesis, they are not valid for class type object qualified name. Are you sure to continue?",
                        "Warning!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2)
                        == DialogResult.No)
                        return;
                }

                // An existing repository key with the new name stops the run, so specialization
                // never overwrites an existing item.
                if (XInstanceManager.Instance.Nodes.ContainsKey(txbNewClassQN.Text))
                {
                    MessageBox.Show(this,
                        "Another item with specified new qualified name exists in repository! Specialization cannot continue!", "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                tempNames = new Dictionary<string, string>();
                // Row 0 is the header, so parameter rows start at 1. A parameter with no
                // specialized value (an empty cell) maps to its own name. Two rows with the same
                // name make Dictionary.Add throw, which lands in the catch below.
                for (i = 1; i < grTemplateParameters.Rows.Count; i++)
                    if (!string.IsNullOrEmpty(grTemplateParameters[i, 3].Value as string))
                        tempNames.Add(grTemplateParameters[i, 1].Value.ToString(), grTemplateParameters[i, 3].Value.ToString());
                    else
                        tempNames.Add(grTemplateParameters[i, 1].Value.ToString(), grTemplateParameters[i, 1].Value.ToString());

                // ok stays true only while every key equals its value, and the loop stops at the
                // first pair that differs. For example, {T→T, U→int} ends false and the run
                // proceeds. An empty map, with no parameter rows, leaves ok true and shows the
                // error.
                ok = true;
                enm = tempNames.GetEnumerator();
                while (enm.MoveNext() && ok != false)
                    ok = enm.Current.Key == enm.Current.Value;
                if (ok)
                {
                    MessageBox.Show(this,
                        "Template parameters has no change so no need to specialize, review the specialized parameter names!",
                        "Error!",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The controls are disabled before the thread starts, so a second run cannot be
                // started while one is active. SpecializeEnd or the catch below enables them
                // again.
                EnableUIObjectInvoker(txbNewClassQN, false); 
                EnableUIObjectInvoker(btnClose, false); 
                EnableUIObjectInvoker(btnGenerate, false);
                // CountItem counts the class plus all of its descendants, which equals the number
                // of progress steps taken. The label starts as " / N" and gets its left number as
                // steps complete.
                itemCount = CountItem(templateClass);
                SetProgressBarValuesInvoker(pbSpecializeProcess, 0, itemCount);
                SetLabelTextInvoker(lblProgress, string.Format(" / {0}", itemCount));
                
                // BeginInvoke runs Specialize on a thread pool thread and calls SpecializeEnd when
                // it is done. The delegate is passed as the async state so that SpecializeEnd can
                // call EndInvoke on it. specializerProcess keeps the handle for FormClosing.
                specializerDelegate = new SpecializeTemplateClassDelegate(Specialize);
                specializerProcess = specializerDelegate.BeginInvoke(templateClass,
                    tempNames, txbNewClassQN.Text, SpecializeEnd, specializerDelegate);
            }
            catch (Exception exc)
            {
                // Only exceptions thrown on the UI thread before the background run starts reach
                // this catch, for example from building the name map or from BeginInvoke. Errors
                // from inside Specialize come back as its return value instead.
                s = string.Empty;
                s += "Item specializing failed!\n";
                s += "Disabling \"Auto-Save\" option...\n";
                // Auto-save is turned off only when the owner is a MainForm, and the message says
                // so either way.
                if (this.Owner is MainForm)
                {
                    mainForm = this.Owner as MainForm;
                    mainForm.AutoSave = false;
                }
                s += "Error occured: " + exc.Message + "\n";
                s += "Error source: " + exc.Source + "\n";
                s += "Error Stack: " + exc.StackTrace + "\n";

                if (exc.InnerException != null)
                {
                    s += "Exception has inner exception!\n";
                    s += "  Error occured: " + exc.InnerException.Message + "\n";
                    s += "  Error source: " + exc.InnerException.Source + "\n";
                    s += "  Error Stack: " + exc.InnerException.StackTrace + "\n";
                }

                MessageBox.Show(this, s, "Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                EnableUIObjectInvoker(txbNewClassQN, true);
                EnableUIObjectInvoker(btnClose, true);
                EnableUIObjectInvoker(btnGenerate, true);
            }
        }

        /// <summary>
        /// showedWarning is an instance field, so the warning appears once per instance of this
        /// form. The progress bar and label are then reset to an empty state, with a maximum of 0.
        /// </summary>
        private void TemplateClassSpecializerForm_Load(object sender, EventArgs e)
        {
            if (showedWarning == false)
            {
                showedWarning = true;
                MessageBox.Show(this,
                    "This is an exteremely dangerous procedure. If the specialization fails for any reason, " +
                    "the data linkage between some items may be broken permanently and irreversibly. " +
                    "Make all kinds of backup before specialization. Specialization also generates copies of children but " +
                    "children may require to review for some properties. Specialization is done once and then all children are cloned. " +
                    "Also be warned, If an item specialization fails \"Auto-Save\" option shall be disabled!!! \n\n " +
                    "USE AT YOUR OWN RISK!!!",
                    "Serious Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            SetProgressBarValuesInvoker(pbSpecializeProcess, 0, 0);
            SetLabelTextInvoker(lblProgress, " / ");
        }

        /// <summary>
        /// Cancels any close request while a run is active. SpecializeEnd sets specializerProcess
        /// to null, which is what lets its own CloseFormInvoker call succeed.
        /// </summary>
        private void TemplateClassSpecializerForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (specializerProcess != null && specializerProcess.IsCompleted == false)
                e.Cancel = true;
        }

        /// <summary>
        /// Runs on the worker thread. Any failure is returned as an Exception instead of thrown, so
        /// EndInvoke in SpecializeEnd receives it as a value, and null means success. The class
        /// itself counts as one progress step, and each cloned descendant adds one more in
        /// CloneRecursive.
        /// </summary>
        private Exception Specialize(
            XClass item, Dictionary<string, string> templateParameters, string newQualifiedName)
        {
            string oldQN;
            string newQN;
            IXBasicInfo[] children;
            Exception topExc;

            try
            {
                XInstanceManager.Instance.SpecializeClass(item, templateParameters, newQualifiedName);
                // Increment advances the bar by one, and DoNothing leaves the maximum set in
                // btnGenerate_Click unchanged. So each cloned item adds exactly one step toward
                // the total from CountItem.
                SetProgressBarValuesInvoker(pbSpecializeProcess, Increment, DoNothing);
                SetLabelTextInvoker(lblProgress, string.Format("{0} / {1}",
                    pbSpecializeProcess.Value, pbSpecializeProcess.Maximum));
                if (item != null)
                {
                    // Drops everything up to and including the first '#'. If a name has no '#',
                    // IndexOf gives -1, the start becomes 0, and the whole name is kept.
                    oldQN = item.QualifiedName.Substring(item.QualifiedName.IndexOf("#") + 1);
                    newQN = newQualifiedName.Substring(newQualifiedName.IndexOf("#") + 1);

                    // Iterates over a snapshot array instead of the live Children collection, so
                    // the loop does not enumerate the collection itself while cloning runs.
                    children = new IXBasicInfo[item.Children.Count];
                    item.Children.Values.CopyTo(children, 0);
                    topExc = null;
                    foreach (IXBasicInfo child in children)
                    {
                        // Each child's new name is its old name with every occurrence of the old
                        // class name replaced by the new one. The first child that fails stops the
                        // loop, and items already added to the repository are not removed here.
                        topExc = CloneRecursive(child, child.QualifiedName, child.QualifiedName.Replace(oldQN, newQN));
                        if (topExc != null)
                            return topExc;
                    }
                }
                topExc = null;
            }
            catch (Exception exp)
            {
                topExc = exp;
            }

            return topExc;
        }

        /// <summary>
        /// Clones one item and then its whole subtree. It creates an empty object of the same kind,
        /// gives it the new name, copies the rest of the info from the source, adds it to the
        /// repository and advances the progress bar by one. Child failures are passed up unchanged,
        /// so the first error ends the whole recursion.
        /// </summary>
        private Exception CloneRecursive(IXBasicInfo item, string oldQN, string newQN)
        {
            XBasicInfo itemClone;
            bool alreadyExists;
            string childOldQN;
            string childNewQN;
            IXBasicInfo[] children;
            Exception topExc;

            try
            {
                itemClone = null;
                // Types other than Class, Function and DataMember leave itemClone null. The next
                // line then throws, and the catch returns that exception.
                switch (item.Type)
                {
                    case ObjectType.Class: itemClone = XClass.Create(); break;
                    case ObjectType.Function: itemClone = XFunction.Create(); break;
                    case ObjectType.DataMember: itemClone = XDataMember.Create(); break;
                }
                itemClone.QualifiedName = newQN;
                itemClone.CloneInfo(item);

                alreadyExists = false;
                XInstanceManager.Instance.AddNewItem(itemClone, out alreadyExists);
                SetProgressBarValuesInvoker(pbSpecializeProcess, Increment, DoNothing);
                SetLabelTextInvoker(lblProgress, string.Format("{0} / {1}",
                    pbSpecializeProcess.Value, pbSpecializeProcess.Maximum));

                if (item is IXContainerNode)
                {
                    // At each level, the names being replaced are this item's own old and new
                    // names with the prefix stripped, so descendants are renamed relative to their
                    // parent's rename.
                    childOldQN = oldQN.Substring(oldQN.IndexOf("#") + 1);
                    childNewQN = newQN.Substring(newQN.IndexOf("#") + 1);

                    children = new IXBasicInfo[(item as IXContainerNode).Children.Count];
                    (item as IXContainerNode).Children.Values.CopyTo(children, 0);

                    foreach (IXBasicInfo child in children)
                    {
                        topExc = CloneRecursive(child, child.QualifiedName, child.QualifiedName.Replace(childOldQN, childNewQN));
                        if (topExc != null)
                            return topExc;
                    }
                }

                topExc = null;
            }
            catch (Exception exp)
            {
                topExc = exp;
            }

            return topExc;
        }

        /// <summary>
        /// Runs on the worker thread as the BeginInvoke callback, so every control access here goes
        /// through an invoker method. If any of the guards returns early, the controls stay
        /// disabled.
        /// </summary>
        private void SpecializeEnd(IAsyncResult ar)
        {
            SpecializeTemplateClassDelegate specializerDelegate;
            Exception exc;
            String s;

            if (ar == null)
                return;
            if (ar.IsCompleted == false)
                return;

            specializerDelegate = ar.AsyncState as SpecializeTemplateClassDelegate;
            if (specializerDelegate == null)
                return;
            // EndInvoke returns the Exception that Specialize returned, so exc is null exactly
            // when the run succeeded.
            exc = specializerDelegate.EndInvoke(ar);

            // Cleared before CloseFormInvoker is called, because FormClosing would otherwise
            // cancel that close while specializerProcess is still set.
            specializerProcess = null;

            EnableUIObjectInvoker(txbNewClassQN, true);
            EnableUIObjectInvoker(btnClose, true);
            EnableUIObjectInvoker(btnGenerate, true);

            if (exc == null)
            {
                CrossThreadMessageBoxShowInvoker(
                    "Item specialization completed succesfully!", "Success!",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                CloseFormInvoker(this);
            }
            else
            {
                s = string.Empty;
                s += "Item specialization failed!\n";
                s += "Disabling \"Auto-Save\" option...\n";
                // A failure turns off auto-save on the owning MainForm, if there is one. The
                // repository may then be partly changed, and auto-save would otherwise write that
                // state out.
                if (this.Owner is MainForm)
                {
                    MainForm mainForm = this.Owner as MainForm;
                    mainForm.AutoSave = false;
                }
                s += "Error occured: " + exc.Message + "\n";
                s += "Error source: " + exc.Source + "\n";
                s += "Error Stack: " + exc.StackTrace + "\n";

                if (exc.InnerException != null)
                {
                    s += "Exception has inner exception!\n";
                    s += "  Error occured: " + exc.InnerException.Message + "\n";
                    s += "  Error source: " + exc.InnerException.Source + "\n";
                    s += "  Error Stack: " + exc.InnerException.StackTrace + "\n";
                }

                CrossThreadMessageBoxShowInvoker(
                    s, "Error!",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Counts the item itself plus every descendant, going down through container nodes. For
        /// example, a class with two functions and a nested class holding one member gives 1 + 1 +
        /// 1 + (1 + 1) = 5.
        /// </summary>
        private int CountItem(IXBasicInfo item)
        {
            int total;

            total = 1;
            if (item is IXContainerNode)
                foreach (IXBasicInfo child in (item as IXContainerNode).Children.Values)
                    total += CountItem(child);

            return total;
        }

        #endregion

        #region Constants

        /// <summary>
        /// These are sentinel arguments for SetProgressBarValuesInvoker. Increment adds one,
        /// DoNothing leaves the value unchanged, and any other number is assigned directly. Both
        /// sentinels are negative, which a progress bar's Value and Maximum cannot legally hold, so
        /// they never clash with real settings.
        /// </summary>
        public const int Increment = -1;
        public const int DoNothing = int.MinValue;

        #endregion

        #region Methods - Accessor

        /// <summary>
        /// When called off the UI thread, it calls itself again through Invoke with the same
        /// arguments, and that call then takes the else branch. Maximum is updated before Value, so
        /// a new value is checked against the new maximum.
        /// </summary>
        private void SetProgressBarValuesInvoker(ProgressBar p, int value, int max)
        {
            if (p.InvokeRequired == true)
                p.Invoke(new SetProgressBarValues(SetProgressBarValuesInvoker), p, value, max);
            else
            {
                if (max == Increment)
                    p.Maximum++;
                else if (max != DoNothing)
                    p.Maximum = max;
                if (value == Increment)
                    p.Value++;
                else if (value != DoNothing)
                    p.Value = value;
            }
        }

        /// <summary>
        /// Invoke blocks the calling thread until the box is closed, so in SpecializeEnd the worker
        /// thread waits for the user to dismiss the message.
        /// </summary>
        private void CrossThreadMessageBoxShowInvoker(String message, String caption,
            MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            if (this.InvokeRequired == true)
                this.Invoke(new CrossThreadMessageBoxShowDelegate(CrossThreadMessageBoxShowInvoker),
                    message, caption, buttons, icon);
            else
                MessageBox.Show(this, message, caption, buttons, icon);
        }

        /// <summary>
        /// Uses the same marshalling pattern as the other invokers, changing Enabled only on the
        /// thread that owns the control.
        /// </summary>
        private void EnableUIObjectInvoker(Control c, bool enabled)
        {
            if (c.InvokeRequired == true)
                c.Invoke(new EnableUIObjectsDelegate(EnableUIObjectInvoker), c, enabled);
            else
                c.Enabled = enabled;
        }

        /// <summary>
        /// Label text is set on the label's own thread. When called from the worker thread, this
        /// call blocks until the UI thread has applied the text.
        /// </summary>
        private void SetLabelTextInvoker(Label l, string text)
        {
            if (l.InvokeRequired == true)
                l.Invoke(new SetLabelText(SetLabelTextInvoker), l, text);
            else
                l.Text = text;
        }

        /// <summary>
        /// The close runs on the UI thread and still passes through FormClosing, so it succeeds
        /// only once specializerProcess has been cleared.
        /// </summary>
        private void CloseFormInvoker(Form f)
        {
            if (f.InvokeRequired == true)
                f.Invoke(new CloseFormDelegate(CloseFormInvoker), f);
            else
                f.Close();
        }

        #endregion

        #region Fields - Private
        
        /// <summary>
        /// Each editor and the header view are single instances shared by all cells that use them,
        /// so a change to any of them affects every cell that uses it.
        /// </summary>
        private SourceGrid.Cells.Editors.ComboBox mTemplateTypeEditor;
        private SourceGrid.Cells.Editors.EditorBase mTemplateParameterNameEditor;
        private SourceGrid.Cells.Editors.EditorBase mTemplateParameterDefaultEditor;
        private SourceGrid.Cells.Editors.EditorBase mTemplateSpecializedParameterEditor;
        private SourceGrid.Cells.Views.Cell mColHeader;

        private bool showedWarning;

        /// <summary>
        /// Holds the handle of the active background run, and is null when no run is in progress or
        /// after SpecializeEnd has finished with it.
        /// </summary>
        private IAsyncResult specializerProcess;

        private XClass templateClass;

        #endregion
    }
}

/*
 * Edits a function's input parameters, return parameter and overridden-function link in one page
 * built from a grid and text boxes. Item accepts only function objects. LoadItem copies that
 * function into the grid and the boxes; the grid has a header in row 0 and one row per parameter
 * holding name, type, description button, default and delete button. SaveItem writes the page back
 * into the function and then raises OnFunctionSignatureChange. Each column's editor is one shared
 * field, so ReadOnly, Edit and New switch editing for every row at once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PelneRel.XComment.Core;
using DevAge.ComponentModel.Validator;
using SourceGrid;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Editors;
using System.Windows.Forms;
using DevAge.Drawing;
using SourceGrid.Cells;
using View = SourceGrid.Cells.Views.Cell;
using PelneRel.XComment.CommentCreator.Specialized;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Ozel degiskenlerin olusturuldugu yer
    /// </summary>
    public partial class FunctionParametersPage : BasePage
    {
        #region SourceGrid Variables
        /// <summary>
        /// Single editor instances shared by every cell in their column, so changing EditableMode
        /// on one of them changes it for all rows, including rows added later.
        /// </summary>
        private EditorBase mInputParamNameEditor;
        private EditorBase mInputParamTypeEditor;
        private EditorBase mInputParamDefaultValueEditor;
        /// <summary>
        /// One view object shared by all five header cells, built once in the constructor.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mColHeader;
        #endregion SourceGrid Field
        #region Event
        /// <summary>
        /// Backing delegate, raised at the end of SaveItem with the function that was just saved.
        /// </summary>
        private FunctionSignatureChangeDelegate onFunctionSignatureChange;
        public event FunctionSignatureChangeDelegate OnFunctionSignatureChange
        {
            // Synchronized accessors lock on this page instance, so concurrent add and remove
            // calls cannot lose a handler.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { onFunctionSignatureChange += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { onFunctionSignatureChange -= value; }
        }
        #endregion
        #region Object Variables
        /// <summary>
        /// Ust tarafta liste olarak bulunan ogenin degeridir. Kaydetmek veya yuklemek icin kulllanacagimiz degiskendir.
        /// </summary>
        private XFunction item;
        #endregion Object Variables
        /// <summary>
        /// Fonksiyon Parametreleri Constructor
        /// </summary>
        public FunctionParametersPage()
        {
            InitializeComponent();

            // Name and type editors reject null and the default editor allows it, matching
            // SaveItem, which drops rows missing a name or type but accepts a missing default.
            mInputParamNameEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string)); // Editorleri olusturuyoruz.
            mInputParamNameEditor.AllowNull = false;
            mInputParamTypeEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            mInputParamTypeEditor.AllowNull = false;
            mInputParamDefaultValueEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            mInputParamDefaultValueEditor.AllowNull = true;

            // With multi-selection off, the row handlers below only look at the first selected row
            // index.
            grInputParameters.Selection.EnableMultiSelection = false;

            #region Header Cell Color
            // Section Header
            mColHeader = new View();
            mColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ElementsDrawMode = ElementsDrawMode.ClipChildren; // http://sourcegrid.sourceforge.net/docs/html/marvin_howto_DevAge_Visual_Elements_Styles_VisualStyleBase.html
            // KeepChildrenAlphaValue Haric buttun arkasinda veya yanlarinda renk cikmasini sagliyor, bu mode 
            // ayari bunu beraberinde getiriyor, arka plana kadar renk atiyor ancak bunun icin bu mode
            // ayari sarttir haric diger cesitleri calismiyor.
            mColHeader.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            mColHeader.ForeColor = Color.White;
            mColHeader.BackColor = SystemColors.ControlDark;
            #endregion Header Cell Color
        }
        /// <summary>
        /// Builds the column 4 cell; its button acts on the grid's selected row rather than on the
        /// cell's own position.
        /// </summary>
        private Cell GenerateDeleteButton()
        {
            Cell cell = new Cell();
            cell.Image = Images.ParamDelete;
            SourceGrid.Cells.Controllers.Button button = new SourceGrid.Cells.Controllers.Button();
            button.Executed += DeleteSelectedRow;
            cell.AddController(button);
            View view = new View();
            view.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            view.ImageStretch = false;
            view.BackColor = SystemColors.Window;
            view.Padding = new DevAge.Drawing.Padding(0);
            cell.View = view;
            return cell;
        }
        /// <summary>
        /// Builds the column 2 cell, an icon button that opens the description dialog; the
        /// description text itself is kept in the cell's Tag, not in its value.
        /// </summary>
        private Cell GenerateImageButton()
        {
            Cell cell = new Cell();
            cell.Image = Images.Text;
            View v = new View();
            v.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            v.ImageStretch = false;
            v.BackColor = SystemColors.Window;
            v.Padding = new DevAge.Drawing.Padding(0);
            SourceGrid.Cells.Controllers.Button button = new SourceGrid.Cells.Controllers.Button();
            button.Executed += OpenInputParameterDescriptionEditor;
            cell.AddController(button);
            cell.View = v;
            return cell;
        }
        private void DeleteSelectedRow(object sender, EventArgs e)
        {
            // With no selected row nothing is removed.
            if (grInputParameters.Selection.GetSelectionRegion().GetRowsIndex().Length > 0)
            {
                grInputParameters.Rows.Remove(grInputParameters.Selection.GetSelectionRegion().GetRowsIndex()[0]);
            }
        }
        private void OpenInputParameterDescriptionEditor(object sender, EventArgs e)
        {
            if (grInputParameters.Selection.GetSelectionRegion().GetRowsIndex().Length > 0)
            {
                // Reads the description from the selected row's Tag; the as cast gives null when
                // the Tag is not a string.
                string description = grInputParameters[grInputParameters.Selection.GetSelectionRegion().GetRowsIndex()[0], 2].Tag as string;
                InputParamDescEditor editor = new InputParamDescEditor(description);
                // The dialog is owned by the parent form, and the Tag is only replaced when it
                // closes with OK, so Cancel keeps the old text.
                if (editor.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    grInputParameters[grInputParameters.Selection.GetSelectionRegion().GetRowsIndex()[0], 2].Tag = editor.Description;
                }
                // Disposed whether or not the edit was accepted.
                editor.Dispose();
            }
        }
        private void AddNewInputParameter(object sender, EventArgs e)
        {
            // RowsCount includes the header, so with a header and two parameters nextIndex is 3
            // and the new row is appended after them.
            int nextIndex = grInputParameters.RowsCount;
            grInputParameters.Rows.Insert(nextIndex);
            grInputParameters[nextIndex, 0] = new Cell("", mInputParamNameEditor);
            grInputParameters[nextIndex, 1] = new Cell("", mInputParamTypeEditor);
            grInputParameters[nextIndex, 2] = GenerateImageButton();
            grInputParameters[nextIndex, 2].Tag = ""; // Description tagi olarak gozukmekte.
            grInputParameters[nextIndex, 3] = new Cell("", mInputParamDefaultValueEditor);
            grInputParameters[nextIndex, 4] = GenerateDeleteButton();
        }
        private void InitializeInputParameterTable(bool empty, XCollection<PelneRel.XComment.Core.XParameter> parameters)
        {
            // A null list sizes the grid to the header alone; otherwise there is one row per
            // parameter.
            if (parameters == null)
            {
                DecorateInputParametersGrid(0);
            }
            else
            {
                DecorateInputParametersGrid((parameters == null) ? 0 : parameters.Count); // Inline if statement
            }
            // With empty true the sized rows get no cells; LoadParametersFrom only passes true for
            // an empty list, so no blank rows appear there.
            if (!empty && parameters != null)
            {
                PelneRel.XComment.Core.XParameter parameter = null;
                for (int i = 0; i < parameters.Count; i++)
                {
                    parameter = parameters[i];
                    // Parameter i goes to row 1 + i because row 0 is the header; three parameters
                    // fill rows 1 to 3.
                    grInputParameters[1 + i, 0] = new Cell(parameter.Name, mInputParamNameEditor);
                    grInputParameters[1 + i, 1] = new Cell(parameter.Type, mInputParamTypeEditor);
                    grInputParameters[1 + i, 2] = GenerateImageButton();
                    // Description reads "" when the parameter has none, so the Tag that SaveItem
                    // reads is never null.
                    grInputParameters[1 + i, 2].Tag = parameter.Description;
                    grInputParameters[1 + i, 3] = new Cell(parameter.DefaultValue, mInputParamDefaultValueEditor);
                    grInputParameters[1 + i, 4] = GenerateDeleteButton();
                }
            }
        }
        private void DecorateInputParametersGrid(int itemCount) // plus one is for header
        {
            // Resets the columns and sizes the grid to 1 + itemCount rows by 5 columns, so
            // itemCount 0 leaves only the header row.
            grInputParameters.BackColor = SystemColors.Window;
            grInputParameters.Columns.Clear();
            grInputParameters.Redim(1 + itemCount, 5); // Headers
            grInputParameters.Columns[0].Width = 150;
            grInputParameters.Columns[1].Width = 400;
            grInputParameters.Columns[2].Width = 125;
            grInputParameters.Columns[3].Width = 100;
            grInputParameters.Columns[4].Width = 40;
            // Keeps the header row fixed while the data rows scroll.
            grInputParameters.FixedRows = 1;
            grInputParameters[0, 0] = new Cell("Name");
            grInputParameters[0, 0].View = mColHeader;
            grInputParameters[0, 1] = new Cell("Type");
            grInputParameters[0, 1].View = mColHeader;
            grInputParameters[0, 2] = new Cell("Description");
            grInputParameters[0, 2].View = mColHeader;
            grInputParameters[0, 3] = new Cell("Default");
            grInputParameters[0, 3].View = mColHeader;
            grInputParameters[0, 4] = new Cell("");
            grInputParameters[0, 4].View = mColHeader;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string OverridenFunction{
            // Plain pass-through to the overridden function text box.
            get { return txbOverridenFunction.Text; }
            set { txbOverridenFunction.Text = value; }
        }
        /// <summary>
        /// Liste Yuklenickeri fonksiyon yuklenecegi zaman cagirilir.
        /// </summary>
        /// <param name="parameters">Yuklenecek Parametreler</param>
        public void LoadParametersFrom(PelneRel.XComment.Core.XCollection<PelneRel.XComment.Core.XParameter> parameters)
        {
            // The first call resets the grid to the header so a null list leaves an empty table;
            // the second sizes and fills it, and an empty list passes empty = true so only the
            // header remains.
            InitializeInputParameterTable(true, null);
            if (parameters == null) return;
            InitializeInputParameterTable(((parameters.Count == 0) ? true : false), parameters);
        }
        public void LoadReturnParameterFrom(PelneRel.XComment.Core.XParameter returnParam)
        {
            // A missing return parameter is shown as type "void" with no description, the same
            // text SaveItem treats as having no return parameter.
            if (returnParam == null) {
                txbReturnParDescription.Text = "";
                txbReturnParType.Text = "void";
                return;
            }
            txbReturnParDescription.Text = returnParam.Description;
            txbReturnParType.Text = returnParam.Type;
        }
        public void SetFunctionAsOverridenFunction(IXBasicInfo obj)
        {
            // Links only when both the chosen object and the page's current item are functions;
            // otherwise the text box is left unchanged.
            if (obj == null || item == null) return;
            if (obj.Type != PelneRel.XComment.Core.ObjectType.Function || item.Type != PelneRel.XComment.Core.ObjectType.Function) return;
            txbOverridenFunction.Text = obj.QualifiedName;
        }
        private void btnUpdateOverridenFunction_Click(object sender, EventArgs e)
        {
            XFunction func = item;
            if (func == null) return;
            // Searches the containing class for a virtual function with the same full name. If the
            // function has no class parent the text stays as it was; if no match is found the box
            // is cleared.
            string name = func.FunctionWholeName;
            XClass parent = func.Parent as XClass;
            if (parent == null) return;
            XFunction func2 = parent.FindVirtualOverridenFunction(name, false) as XFunction;
            if (func2 == null) {
                txbOverridenFunction.Text = "";
                return;
            }
            txbOverridenFunction.Text = func2.QualifiedName;
        }

        private void btnClearOverridenFunction_Click(object sender, EventArgs e)
        {
            txbOverridenFunction.Text = string.Empty;
        }

        /**
         * Virtual Methods
         */
        public override void LoadItem(bool isReadOnly)
        {
            // Without a function set, because Item was given null or a non-function, nothing is
            // loaded.
            if (item == null) return;
            txbOverridenFunction.Text = item.OverridenFunction;
            txbOverridenFunction.Tag = item.QualifiedName;
            InitializeInputParameterTable(false, item.Parameters);
            // Same display rule as LoadReturnParameterFrom: no return parameter is shown as
            // "void".
            if (item.HasReturnParameter) {
                txbReturnParDescription.Text = item.ReturnParameter.Description;
                txbReturnParType.Text = item.ReturnParameter.Type;
            } else {
                txbReturnParDescription.Text = "";
                txbReturnParType.Text = "void";
            }
            // isReadOnly decides whether the shared editors and buttons end up disabled or
            // enabled.
            if (isReadOnly) ReadOnly();
            else Edit();
        }

        /// <summary>
        /// Parametre Kaydetme Methodu
        /// </summary>
        public override void SaveItem()
        {
            if (item == null) return;
            item.OverridenFunction = txbOverridenFunction.Text;
            // The list is cleared and rebuilt from the rows, so rows deleted in the grid disappear
            // and parameter order follows row order.
            XCollection<PelneRel.XComment.Core.XParameter> parameters = item.Parameters;
            parameters.Clear();
            // Starts at 1 to skip the header row.
            for (int i = 1; i < grInputParameters.RowsCount; i++)
            {
                // Rows lacking a name or type are dropped. The warning is only shown while
                // OptionalValues.ShowedError is false; this code sets it but never clears it.
                if (grInputParameters[i, 0].Value == null || grInputParameters[i, 1].Value == null)
                {
                    if (!OptionalValues.ShowedError)
                    {
                        OptionalValues.ShowedError = true;
                        MessageBox.Show("Some items have null data which should be not-null, ignoring them!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    PelneRel.XComment.Core.XParameter parameter = parameters.AddNew();
                    parameter.Name = grInputParameters[i, 0].Value.ToString();
                    parameter.Type = grInputParameters[i, 1].Value.ToString();
                    // Every row's description Tag is a string: "" for a new row or a loaded
                    // parameter without a description.
                    parameter.Description = grInputParameters[i, 2].Tag.ToString();
                    // A null default leaves the new parameter's DefaultValue as AddNew created it.
                    if (grInputParameters[i, 3].Value != null)
                    {
                        parameter.DefaultValue = grInputParameters[i, 3].Value.ToString();
                    }
                }
            }
            // Exact, case-sensitive match: only "void" removes the return parameter, and any other
            // text, including the empty string that Clear leaves, keeps or creates one.
            if (txbReturnParType.Text == "void") {
                item.ReturnParameterCollection.Clear();
            } else {
                // Reuses an existing return parameter instead of adding a second.
                if (item.HasReturnParameter) {
                    item.ReturnParameter.Type = txbReturnParType.Text;
                    item.ReturnParameter.Description = txbReturnParDescription.Text;
                } else {
                    PelneRel.XComment.Core.XParameter ret = item.ReturnParameterCollection.AddNew();
                    ret.Description = txbReturnParDescription.Text;
                    ret.Type = txbReturnParType.Text;
                }
            }
            // Raised only after parameters and return value are written, so handlers see the saved
            // signature.
            if(onFunctionSignatureChange != null) onFunctionSignatureChange(item);
        }
        
        /// <summary>
        /// Parametre Duzenlemeyi Kapatma Methodu
        /// </summary>
        public override void ReadOnly()
        {
            isEditable = false;
            // Because the editors are shared, setting None stops editing in every row at once.
            mInputParamNameEditor.EditableMode = EditableMode.None;
            mInputParamTypeEditor.EditableMode = EditableMode.None;
            mInputParamDefaultValueEditor.EditableMode = EditableMode.None;
            grInputParameters.BackColor = SystemColors.Control;
            grInputParameters.Enabled = false;
            // Drops any row selection made before the mode change.
            grInputParameters.Selection.ResetSelection(false);
            txbReturnParType.ReadOnly = txbReturnParDescription.ReadOnly = true;
            btnUpdateOverridenFunction.Enabled = false;
            btnClearOverridenFunction.Enabled = false;
        }

        /// <summary>
        /// Parametre Duzenlemeyi Aktif Etme Methodu
        /// </summary>
        public override void Edit()
        {
            // Mirrors ReadOnly step for step with the opposite values.
            isEditable = true;
            mInputParamNameEditor.EditableMode = EditableMode.SingleClick;
            mInputParamTypeEditor.EditableMode = EditableMode.SingleClick;
            mInputParamDefaultValueEditor.EditableMode = EditableMode.SingleClick;
            grInputParameters.BackColor = SystemColors.Window;
            grInputParameters.Enabled = true;
            grInputParameters.Selection.ResetSelection(false);
            txbReturnParType.ReadOnly = txbReturnParDescription.ReadOnly = false;
            btnUpdateOverridenFunction.Enabled = true;
            btnClearOverridenFunction.Enabled = true;
        }

        /// <summary>
        /// Yeni Item Ekleme Methodu
        /// </summary>
        public override void New(PelneRel.XComment.Core.ObjectType type)
        {
            // Other object types leave the page as it is; for a function the grid is reset to the
            // header alone while the text boxes keep their contents.
            if (type == PelneRel.XComment.Core.ObjectType.Function)
            {
                isEditable = true;
                DecorateInputParametersGrid(0);
                mInputParamNameEditor.EditableMode = EditableMode.SingleClick;
                mInputParamTypeEditor.EditableMode = EditableMode.SingleClick;
                mInputParamDefaultValueEditor.EditableMode = EditableMode.SingleClick;
                grInputParameters.BackColor = SystemColors.Window;
                grInputParameters.Enabled = true;
                grInputParameters.Selection.ResetSelection(false);
                txbReturnParType.ReadOnly = txbReturnParDescription.ReadOnly = false;
                btnUpdateOverridenFunction.Enabled = true;
                btnClearOverridenFunction.Enabled = true;
            }
        }

        /// <summary>
        /// Ogeyi Temizle
        /// </summary>
        public override void Clear()
        {
            // Leaves the return type empty rather than "void".
            InitializeInputParameterTable(true, null);
            txbReturnParDescription.Text = "";
            txbReturnParType.Text = "";
            txbOverridenFunction.Text = "";
        }

        /// <summary>
        /// Duzenlenebilirlik Kontrolu
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get
            {
                return isEditable;
            }
        }

        /// <summary>
        /// Item Ozellikleri
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get
            {
                return item;
            }
            set
            {
                // Null or non-function values clear item, so LoadItem and SaveItem do nothing
                // until a function is assigned; an object typed as Function that is not an
                // XFunction also ends up null through the as cast.
                if (value == null)
                {
                    item = null;
                    return;
                }
                if (value.Type != PelneRel.XComment.Core.ObjectType.Function)
                {
                    item = null;
                    return;
                }
                item = value as XFunction;
            }
        }
    }
        
}

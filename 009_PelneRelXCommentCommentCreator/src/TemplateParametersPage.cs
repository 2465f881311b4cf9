/*
 * Edits the template parameter list of a class or function item in a SourceGrid table, one row per
 * parameter below a fixed header row. The host sets Item, then LoadItem fills the grid from that
 * item's TemplateParameters and switches to read-only or edit mode. SaveItem writes the rows back
 * by clearing the same collection and adding one parameter per data row. Each row holds a
 * type-specifier combo, name, default and specialized-value text cells, a description button whose
 * text is kept in the cell's Tag, and a delete button. The column editors are single shared
 * instances, so ReadOnly and Edit switch editing for every row at once.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using SourceGrid;
using Button = SourceGrid.Cells.Controllers.Button;
using Cell = SourceGrid.Cells.Cell;
using SourceGrid.Cells.Editors;
using System.ComponentModel;
using System.Drawing;
using DevAge.Drawing;
using ComboBox = SourceGrid.Cells.Editors.ComboBox;
using PelneRel.XComment.Core;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.SolutionImport;

namespace PelneRel.XComment.CommentCreator
{
    public partial class TemplateParametersPage : BasePage
    {
        /// <summary>
        /// Maps IsSpecifierTypeName to its combo entry; each entry's Item is the bool's string
        /// ("False" or "True"), which SaveItem turns back into a bool with bool.Parse.
        /// </summary>
        private static Dictionary<bool, ComboBoxItem> templateTypeComboBoxSource = new Dictionary<bool, ComboBoxItem>();
        public static Dictionary<bool, ComboBoxItem> TemplateTypeComboBoxSource { get { return templateTypeComboBoxSource; } }
        /// <summary>
        /// Holds only an item whose Type is Class or Function; the Item setter stores null for
        /// anything else, and LoadItem, SaveItem and Clear then do nothing.
        /// </summary>
        private IXBasicInfo item = null;
        /// <summary>
        /// One editor instance per column is shared by every cell in that column, so changing its
        /// EditableMode affects all rows.
        /// </summary>
        private ComboBox mTemplateTypeEditor;
        private EditorBase mTemplateParameterNameEditor;
        private EditorBase mTemplateParameterDefaultEditor;
        private EditorBase mTemplateSpecializedParameterEditor;
        /// <summary>
        /// Shared view for all six header cells.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mColHeader;

        /// <summary>
        /// Fills the shared combo source once per type, before any page instance can build rows
        /// from it.
        /// </summary>
        static TemplateParametersPage()
        {
            templateTypeComboBoxSource.Add(false, new ComboBoxItem("Class", false.ToString()));
            templateTypeComboBoxSource.Add(true, new ComboBoxItem("Typename", true.ToString()));
        }

        public TemplateParametersPage()
        {
            InitializeComponent();
            InitializeSelf();
        }

        /// <summary>
        /// Must run after InitializeComponent, because it configures grTemplateParameters, which
        /// the designer code creates.
        /// </summary>
        private void InitializeSelf()
        {
            // The name editor rejects null, while the default and specialized-value editors accept
            // it; SaveItem skips null values when copying.
            mTemplateParameterNameEditor = Factory.Create(typeof(string));
            mTemplateParameterNameEditor.AllowNull = false;
            mTemplateParameterDefaultEditor = Factory.Create(typeof (string));
            mTemplateParameterDefaultEditor.AllowNull = true;
            mTemplateSpecializedParameterEditor = Factory.Create(typeof(string));
            mTemplateSpecializedParameterEditor.AllowNull = true;
            // DropDownList limits the type cell to the two entries from
            // templateTypeComboBoxSource, so it never holds free text that bool.Parse would
            // reject.
            mTemplateTypeEditor = new ComboBox(typeof(ComboBoxItem));
            mTemplateTypeEditor.StandardValues = templateTypeComboBoxSource.Values;
            ((System.Windows.Forms.ComboBox) mTemplateTypeEditor.Control).DropDownStyle =
                ComboBoxStyle.DropDownList;

            // Single selection lets the description and delete handlers act on the first selected
            // row index as the row that was clicked.
            grTemplateParameters.Selection.EnableMultiSelection = false;

            mColHeader = new SourceGrid.Cells.Views.Cell();
            mColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ElementsDrawMode = DevAge.Drawing.ElementsDrawMode.Align;
            mColHeader.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            mColHeader.ForeColor = Color.White;
            mColHeader.BackColor = SystemColors.ControlDark;
        }

        /// <summary>
        /// Builds a column-4 cell that shows only an image; its description text is stored in Tag
        /// rather than Value, so the cell shows no text.
        /// </summary>
        private Cell GenerateImageButton()
        {
            Cell imageCell = new Cell();
            imageCell.Image = Images.Text;
            SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
            view.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            view.ImageStretch = false;
            view.BackColor = SystemColors.Window;
            view.Padding = new DevAge.Drawing.Padding(0f);
            SourceGrid.Cells.Controllers.Button clickController = new Button();
            clickController.Executed += OpenTemplateParameterDescriptionEditor;
            imageCell.AddController(clickController);
            imageCell.View = view;
            return imageCell;
        }
        /// <summary>
        /// Input param dialog event handler.
        /// </summary>
        void OpenTemplateParameterDescriptionEditor(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (grTemplateParameters.Selection.GetSelectionRegion().GetRowsIndex().Length > 0)
            {
                // Reads the current description from the Tag of column 4; it is null for rows
                // added with New and never given a description.
                string val = grTemplateParameters[grTemplateParameters.Selection.GetSelectionRegion().GetRowsIndex()[0], 4].Tag as string;
                InputParamDescEditor dialog = new InputParamDescEditor(val);
                // The Tag is updated only on OK, so cancelling the dialog keeps the previous
                // description.
                if (dialog.ShowDialog(ParentForm) == DialogResult.OK)
                {
                    grTemplateParameters[grTemplateParameters.Selection.GetSelectionRegion().GetRowsIndex()[0], 4].Tag = dialog.Description;
                }
                dialog.Dispose();
            }
        }
        /// <summary>
        /// Clears the columns and resizes to 1 + itemCount rows by 6 columns, which drops every
        /// existing parameter row before the header is rebuilt. For example, itemCount 3 gives rows
        /// 0 to 3, with row 0 as the header.
        /// </summary>
        private void DecorateGrid(int itemCount)
        {
            grTemplateParameters.BackColor = System.Drawing.SystemColors.Window;
            grTemplateParameters.Columns.Clear();
            grTemplateParameters.Redim(1 + itemCount, 6);
            grTemplateParameters.Columns[0].Width = 100;
            grTemplateParameters.Columns[1].Width = 150;
            grTemplateParameters.Columns[2].Width = 150;
            grTemplateParameters.Columns[3].Width = 250;
            grTemplateParameters.Columns[4].Width = 150;
            grTemplateParameters.Columns[5].Width = 40;

            // header row (first row)
            grTemplateParameters.FixedRows = 1;
            // Column order here must match the indexes used in InitializeParameterTable,
            // btnAddNew_Click and SaveItem: 0 type, 1 name, 2 default, 3 specialized value, 4
            // description, 5 delete.
            grTemplateParameters[0, 0] = new Cell("Type");
            grTemplateParameters[0, 0].View = mColHeader;

            grTemplateParameters[0, 1] = new Cell("Name");
            grTemplateParameters[0, 1].View = mColHeader;

            grTemplateParameters[0, 2] = new Cell("Default");
            grTemplateParameters[0, 2].View = mColHeader;

            grTemplateParameters[0, 3] = new Cell("Specialized Value");
            grTemplateParameters[0, 3].View = mColHeader;

            grTemplateParameters[0, 4] = new Cell("Description");
            grTemplateParameters[0, 4].View = mColHeader;

            grTemplateParameters[0, 5] = new Cell("");
            grTemplateParameters[0, 5].View = mColHeader;
        }
        /// <summary>
        /// Data rows start at index 1 because row 0 is the header; parameter i of the source goes
        /// to row 1 + i.
        /// </summary>
        private void InitializeParameterTable(bool empty, XCollection<XTemplateParameter> source)
        {   
            // A null source gives a header-only grid, whatever the value of empty.
            if (source == null)
            {
                DecorateGrid(0);
            }
            else DecorateGrid(empty ? 0 : source.Count);
            // When empty is true, the grid is rebuilt with only the header row and no data
            // rows. LoadItemsFrom and Clear pass true to get a grid with no parameter rows.
            if (!empty && source != null)
            {
                int i = 0;
                foreach (XTemplateParameter item in source)
                {
                    // The combo value is looked up by IsSpecifierTypeName, so false shows "Class"
                    // and true shows "Typename".
                    grTemplateParameters[1 + i, 0] =
                        new Cell(templateTypeComboBoxSource[item.IsSpecifierTypeName], mTemplateTypeEditor);

                    grTemplateParameters[1 + i, 1] =
                        new Cell(item.Name, mTemplateParameterNameEditor);

                    grTemplateParameters[1 + i, 2] =
                        new Cell(item.DefaultTypeName, mTemplateParameterDefaultEditor);

                    grTemplateParameters[1 + i, 3] =
                        new Cell(item.TypeName, mTemplateSpecializedParameterEditor);

                    grTemplateParameters[1 + i, 4] =
                        GenerateImageButton();
                    // Sets the description Tag after placing the cell, on the cell instance that
                    // GenerateImageButton created.
                    grTemplateParameters[1+i,4].Tag = item.Description;

                    grTemplateParameters[1 + i, 5] =
                        GenerateDeleteButton();

                    i++;
                }
            }
        }

        /// <summary>
        /// Each delete cell gets its own Button controller wired to DeleteSelectedRow.
        /// </summary>
        private Cell GenerateDeleteButton()
        {
            Cell imageCell = new Cell();
            imageCell.Image = Images.ParamDelete;
            Button clickController = new Button();
            clickController.Executed += DeleteSelectedRow;
            imageCell.AddController(clickController);
            SourceGrid.Cells.Views.Cell view = new SourceGrid.Cells.Views.Cell();
            view.BackColor = System.Drawing.SystemColors.Window;
            view.ForeColor = Color.White;
            view.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            view.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            imageCell.View = view;
            imageCell.ToolTipText = "Delete Parameter";
            return imageCell;
        }

        /// <summary>
        /// Removes the first selected row; with multi-selection off, that is the row whose delete
        /// button was clicked. Nothing happens when no row is selected.
        /// </summary>
        private void DeleteSelectedRow(object sender, EventArgs e)
        {
            if (grTemplateParameters.Selection.GetSelectionRegion().GetRowsIndex().Length > 0)
            {
                grTemplateParameters.Rows.Remove(grTemplateParameters.Selection.GetSelectionRegion().GetRowsIndex()[0]);
            }
        }

        /// <summary>
        /// Handler for the context menu's New item.
        /// </summary>
        private void btnAddNew_Click(object sender, System.EventArgs e)
        {
            // Appends after the last row: with a header and two parameters, RowsCount is 3, so the
            // new row is index 3.
            int num = grTemplateParameters.RowsCount;
            grTemplateParameters.Rows.Insert(num);
            // New rows default to "Typename", with empty text cells and no description Tag.
            grTemplateParameters[num, 0] = new Cell(templateTypeComboBoxSource[true], mTemplateTypeEditor);
            grTemplateParameters[num, 1] = new Cell(String.Empty, mTemplateParameterNameEditor);
            grTemplateParameters[num, 2] = new Cell(String.Empty, mTemplateParameterDefaultEditor);
            grTemplateParameters[num, 3] = new Cell(String.Empty, mTemplateSpecializedParameterEditor);
            grTemplateParameters[num, 4] = GenerateImageButton();
            grTemplateParameters[num, 5] = GenerateDeleteButton();
        }

        /// <summary>
        /// Clear resets the grid only when Item is a Class or Function; with a null argument the
        /// grid is then left as Clear left it.
        /// </summary>
        public void LoadItemsFrom(XCollection<XTemplateParameter> templateParameters)
        {
            Clear();
            if (templateParameters == null) return;
            // An empty collection gives a header-only grid; otherwise there is one row per
            // parameter.
            InitializeParameterTable(templateParameters.Count == 0 ? true : false, templateParameters);
        }

        #region IPage

        /// <summary>
        /// Rebuilds the rows from the current item, then applies the requested mode to the grid and
        /// the shared editors.
        /// </summary>
        public override void LoadItem(bool isReadOnly)
        {
            if (this.item == null || (this.item.Type != ObjectType.Class && this.item.Type != ObjectType.Function))
                return;

            if (this.item.Type == ObjectType.Class)
                InitializeParameterTable(false, (this.item as XClass).TemplateParameters);
            else if (this.item.Type == ObjectType.Function)
                InitializeParameterTable(false, (this.item as XFunction).TemplateParameters);

            if (isReadOnly)
                ReadOnly();
            else Edit();
        }

        /// <summary>
        /// Replaces the item's template parameters with the grid contents, so rows that were
        /// deleted in the grid are dropped from the collection.
        /// </summary>
        public override void SaveItem()
        {
            if (this.item == null || (this.item.Type != ObjectType.Class && this.item.Type != ObjectType.Function))
                return;

            XCollection<XTemplateParameter> collection = null;

            if (this.item is XClass)
                collection = (this.item as XClass).TemplateParameters;
            else if (this.item is XFunction)
                collection = (this.item as XFunction).TemplateParameters;
            // Clearing first means a save rebuilds the whole list in grid order instead of merging
            // with the earlier contents.
            collection.Clear();
            // Starts at 1 to skip the header row.
            for (int i = 1; i < grTemplateParameters.Rows.Count; i++)
            {
                XTemplateParameter t = collection.AddNew();
                // Parses the combo entry's Item string: "Typename" carries "True", so
                // IsSpecifierTypeName becomes true.
                t.IsSpecifierTypeName = bool.Parse((grTemplateParameters[i, 0].Value as ComboBoxItem).Item);
                // A null cell value leaves the field as AddNew created it.
                if (grTemplateParameters[i, 1].Value != null)
                {
                    t.Name = grTemplateParameters[i, 1].Value.ToString();
                }
                if (grTemplateParameters[i, 2].Value != null)
                {
                    t.DefaultTypeName = grTemplateParameters[i, 2].Value.ToString();
                }
                if (grTemplateParameters[i, 3].Value != null)
                {
                    t.TypeName = grTemplateParameters[i, 3].Value.ToString();
                }
                // The description comes from the Tag of column 4, not from its Value.
                if (grTemplateParameters[i, 4].Tag != null)
                {
                    t.Description = grTemplateParameters[i, 4].Tag.ToString();
                }
            }

        }

        /// <summary>
        /// Turns off editing in every column through the shared editors, disables the grid and
        /// clears any selection.
        /// </summary>
        public override void ReadOnly()
        {
            isEditable = false;
            mTemplateTypeEditor.EditableMode = EditableMode.None;
            mTemplateSpecializedParameterEditor.EditableMode = EditableMode.None;
            mTemplateParameterNameEditor.EditableMode = EditableMode.None;
            mTemplateParameterDefaultEditor.EditableMode = EditableMode.None;
            grTemplateParameters.BackColor = System.Drawing.SystemColors.Control;
            grTemplateParameters.Enabled = false;

            // Clearing the selection keeps the description and delete handlers from acting on a
            // row selected earlier.
            grTemplateParameters.Selection.ResetSelection(false);
        }

        /// <summary>
        /// Mirror of ReadOnly: editors open on a single click and the grid is enabled again.
        /// </summary>
        public override void Edit()
        {
            isEditable = true;
            mTemplateTypeEditor.EditableMode = EditableMode.SingleClick;
            mTemplateSpecializedParameterEditor.EditableMode = EditableMode.SingleClick;
            mTemplateParameterNameEditor.EditableMode = EditableMode.SingleClick;
            mTemplateParameterDefaultEditor.EditableMode = EditableMode.SingleClick;
            grTemplateParameters.BackColor = System.Drawing.SystemColors.Window;
            grTemplateParameters.Enabled = true;

            grTemplateParameters.Selection.ResetSelection(false);
        }
        /// <summary>
        /// For any type other than Class or Function, the grid and mode are left unchanged.
        /// </summary>
        public override void New(ObjectType type)
        {
            if (type == ObjectType.Class || type == ObjectType.Function)
            {
                isEditable = true;
                // Passing a null source gives a header-only grid without reading Item, which may
                // not be set yet for a new object.
                InitializeParameterTable(true, null);
            
                mTemplateTypeEditor.EditableMode = EditableMode.SingleClick;
                mTemplateSpecializedParameterEditor.EditableMode = EditableMode.SingleClick;
                mTemplateParameterNameEditor.EditableMode = EditableMode.SingleClick;
                mTemplateParameterDefaultEditor.EditableMode = EditableMode.SingleClick;
                grTemplateParameters.BackColor = System.Drawing.SystemColors.Window;
                grTemplateParameters.Enabled = true;
                grTemplateParameters.Selection.ResetSelection(false);
            }
        }
        /// <summary>
        /// Clears only the grid; the item's collection is unchanged until SaveItem runs.
        /// </summary>
        public override void Clear()
        {
            if (this.item == null || (this.item.Type != ObjectType.Class && this.item.Type != ObjectType.Function))
                return;
            
            // Passing true rebuilds the grid with only its header row and no parameter
            // rows.
            if (this.item is XClass)
                InitializeParameterTable(true, (this.item as XClass).TemplateParameters);
            else if (this.item is XFunction)
                InitializeParameterTable(true, (this.item as XFunction).TemplateParameters);
        }

        /// <summary>
        /// Reports the mode last set by ReadOnly, Edit or New.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get { return this.isEditable; }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get
            {
                return this.item;
            }
            // Any value that is null or whose Type is not Class or Function clears the stored
            // item.
            set
            {
                if (value == null)
                {
                    this.item = null;
                    return;
                }
                // An item with a valid Type that is neither an XClass nor an XFunction falls
                // through both branches below, and item keeps its previous value.
                if (value.Type != ObjectType.Class && value.Type != ObjectType.Function)
                {
                    this.item = null;
                    return;
                }
                // Class template parameter list
                if (value is XClass)
                {
                    item = value as XClass;
                }
                // Function template parameter list
                else if (value is XFunction)
                {
                    item = value as XFunction;
                }
            }
        }

        #endregion
    }
}

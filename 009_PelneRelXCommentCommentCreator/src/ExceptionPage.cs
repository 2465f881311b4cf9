/*
 * Edits the exception list of a documented function as rows in a three-column grid under one fixed
 * header row. The columns are text, link and a delete button. The Item setter keeps only function
 * objects. LoadItem then fills the grid from the function's Exceptions collection and makes it
 * read-only or editable, while SaveItem clears that collection and rebuilds it from the grid rows.
 * Rows are appended empty from the context menu or from a class object through AddException, and
 * each row's button removes the selected row. Every data cell shares one of two editor instances,
 * so ReadOnly and Edit switch editability for the whole grid at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public class ExceptionPage : BasePage
    {
        /// <summary>
        /// The function being edited. It is null when no item or a non-function item was assigned,
        /// and then Clear, LoadItem and SaveItem do nothing.
        /// </summary>
        private XFunction item;
        /// <summary>
        /// One editor per column, shared by every text cell or every link cell; neither accepts
        /// null.
        /// </summary>
        private SourceGrid.Cells.Editors.EditorBase mTextEditor, mLinkEditor;
        /// <summary>
        /// A single view object shared by all three header cells.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mColHeader;
        private System.ComponentModel.IContainer components;
        private SourceGrid.Grid grExceptions;
        private System.Windows.Forms.ContextMenuStrip gridMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddNew;

        public ExceptionPage()
        {
            InitializeComponent();
            InitializeSelf();
        }
        public void InitializeSelf()
        {
            mTextEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            mTextEditor.AllowNull = false;

            mLinkEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            mLinkEditor.AllowNull = false;

            grExceptions.Selection.EnableMultiSelection = false;


            mColHeader = new SourceGrid.Cells.Views.Cell();
            mColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ElementsDrawMode = DevAge.Drawing.ElementsDrawMode.Align;
            mColHeader.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            mColHeader.ForeColor = Color.White;
            mColHeader.BackColor = SystemColors.ControlDark;

        }

        /// <summary>
        /// Appends a row after the last one. Its cells hold empty strings rather than null, so
        /// SaveItem's null check keeps an untouched new row as an exception with empty text and
        /// link.
        /// </summary>
        private void tsmiAddNew_Click(object sender, EventArgs e)
        {
            int newRow = grExceptions.RowsCount;
            grExceptions.Rows.Insert(newRow);
            grExceptions[newRow, 0] = new SourceGrid.Cells.Cell("", mTextEditor);
            grExceptions[newRow, 1] = new SourceGrid.Cells.Cell("", mLinkEditor);


            grExceptions[newRow, 2] = GenerateDeleteButton();
        }

        /// <summary>
        /// Each data row gets its own cell and button controller, and every button is wired to
        /// DeleteSelectedRow.
        /// </summary>
        private SourceGrid.Cells.Cell GenerateDeleteButton()
        {
            SourceGrid.Cells.Cell c = new SourceGrid.Cells.Cell();
            SourceGrid.Cells.Controllers.Button delegateButton = new SourceGrid.Cells.Controllers.Button();
            delegateButton.Executed += new EventHandler(this.DeleteSelectedRow);
            c.AddController(delegateButton);

            SourceGrid.Cells.Views.Cell cView = new SourceGrid.Cells.Views.Cell();
            c.Image = Images.ExceptionDelete;
            cView.BackColor = System.Drawing.SystemColors.Window;
            cView.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            cView.ImageStretch = false;
            cView.Padding = new DevAge.Drawing.Padding(0);
            c.View = cView;

            return c;
        }

        /// <summary>
        /// Discards the old rows and columns and sizes the grid for the header plus the given
        /// count. For example, 2 exceptions give 3 rows with the headers in row 0, which is why
        /// data rows start at index 1 everywhere else.
        /// </summary>
        private void DecorateGrid(int itemCount)
        {
            grExceptions.BackColor = System.Drawing.SystemColors.Window;

            grExceptions.Columns.Clear();
            grExceptions.Redim(1 + itemCount, 3);
            grExceptions.Columns[0].Width = 250;
            grExceptions.Columns[1].Width = 650;
            grExceptions.Columns[2].Width = 40;

            grExceptions.FixedRows = 1;
            grExceptions[0, 0] = new SourceGrid.Cells.Cell("Text");
            grExceptions[0, 0].View = mColHeader;
            grExceptions[0, 1] = new SourceGrid.Cells.Cell("Link");
            grExceptions[0, 1].View = mColHeader;
            grExceptions[0, 2] = new SourceGrid.Cells.Cell("");
            grExceptions[0, 2].View = mColHeader;
        }

        /// <summary>
        /// Removes the first row of the current selection rather than a row found from the sender;
        /// with nothing selected it does nothing.
        /// </summary>
        private void DeleteSelectedRow(object sender, EventArgs e)
        {
            if (grExceptions.Selection.GetSelectionRegion().GetRowsIndex().Length > 0)
            {
                grExceptions.Rows.Remove(grExceptions.Selection.GetSelectionRegion().GetRowsIndex()[0]);
            }
        }

        /// <summary>
        /// Passes the held function's Exceptions when there is one, and null otherwise.
        /// </summary>
        private void InitializeLinkTable(bool empty)
        {
            if (item == null)
            {
                InitializeLinkTable(empty, null);
            }
            else
            {
                InitializeLinkTable(empty, item.Exceptions);
            }
        }

        /// <summary>
        /// The grid is sized from the exceptions argument, the collection it shows.
        /// </summary>
        private void InitializeLinkTable(bool empty, XCollection<XSeeAlsoLink> exceptions)
        {
            // With no function held, the grid keeps only its header row whatever collection was
            // passed.
            if (item == null)
            {
                this.DecorateGrid(0);
            }
            else
            {
                this.DecorateGrid(exceptions == null ? 0 : exceptions.Count);
            }

            // When empty is true, no rows are filled even if a collection was given.
            if (!empty && exceptions != null)
            {
                XSeeAlsoLink link;
                for (int i = 0; i < exceptions.Count; i++)
                {
                    link = exceptions[i];
                    grExceptions[i + 1, 0] = new SourceGrid.Cells.Cell(link.Text, mTextEditor);
                    grExceptions[i + 1, 1] = new SourceGrid.Cells.Cell(link.Link, mLinkEditor);
                    grExceptions[i + 1, 2] = GenerateDeleteButton();
                }
            }
        }

        /// <summary>
        /// Fills the grid from an outside collection instead of the held function's. A null
        /// collection leaves the grid as Clear left it.
        /// </summary>
        public void LoadItemsFrom(XCollection<XSeeAlsoLink> exceptions)
        {
            Clear();
            if (exceptions == null)
                return;

            InitializeLinkTable(exceptions.Count == 0, exceptions);
        }

        /// <summary>
        /// Resets the grid to the header row only while a function is held; otherwise the grid is
        /// left untouched.
        /// </summary>
        public override void Clear()
        {
            if (item == null || item.Type != ObjectType.Function)
                return;

            InitializeLinkTable(true, null);
        }

        #region BasePage Members
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get
            {
                return item;
            }
            // Any value that is not a function clears the held item instead of being stored.
            set
            {
                if (value == null)
                {
                    item = null;
                    return;
                }
                if (value.Type != ObjectType.Function)
                {
                    item = null;
                    return;
                }
                item = (XFunction)value;
            }
        }

        /// <summary>
        /// The type argument is ignored. Unlike Clear, this always resets the grid to its header
        /// row and makes it editable.
        /// </summary>
        public override void New(ObjectType type)
        {
            InitializeLinkTable(true, null);

            isEditable = true;
            mLinkEditor.EditableMode = SourceGrid.EditableMode.DoubleClick;
            mTextEditor.EditableMode = SourceGrid.EditableMode.DoubleClick;

            grExceptions.BackColor = System.Drawing.SystemColors.Window;
            grExceptions.Enabled = true;
            grExceptions.Selection.ResetSelection(false);
        }

        /// <summary>
        /// Does nothing without a function. Otherwise it rebuilds the rows from the function's
        /// Exceptions and then sets the editing state.
        /// </summary>
        public override void LoadItem(bool isReadOnly)
        {
            if (item == null || item.Type != ObjectType.Function)
                return;
            InitializeLinkTable(item.Exceptions.Count == 0, item.Exceptions);

            if (isReadOnly)
            {
                this.ReadOnly();
            }
            else
            {
                this.Edit();
            }
        }

        /// <summary>
        /// Replaces the function's Exceptions in place with the grid rows, in grid order, starting
        /// after the header at row 1.
        /// </summary>
        public override void SaveItem()
        {
            if (item == null || item.Type != ObjectType.Function)
                return;

            XCollection<XSeeAlsoLink> links = item.Exceptions;
            links.Clear();
            XSeeAlsoLink temp;

            for (int i = 1; i < grExceptions.Rows.Count; i++)
            {
                // A row with a null text or link is dropped. The warning appears only while
                // OptionalValues.ShowedError is unset, and showing it sets the flag. Later null
                // rows, in this save or another, are then skipped silently for as long as the flag
                // stays set.
                if (grExceptions[i, 1].Value == null || grExceptions[i, 0].Value == null)
                {
                    if (!OptionalValues.ShowedError)
                    {
                        OptionalValues.ShowedError = true;
                        MessageBox.Show("Some items have null data which should be not-null, ignoring them!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                    continue;
                }
                temp = links.AddNew();
                temp.Text = grExceptions[i, 0].Value.ToString();
                temp.Link = grExceptions[i, 1].Value.ToString();
            }
        }
        /// <summary>
        /// Both shared editors stop editing, and the grid is greyed and disabled, so its delete
        /// buttons cannot be used either.
        /// </summary>
        public override void ReadOnly()
        {
            isEditable = false;
            mLinkEditor.EditableMode = SourceGrid.EditableMode.None;
            mTextEditor.EditableMode = SourceGrid.EditableMode.None;

            grExceptions.BackColor = System.Drawing.SystemColors.Control;
            grExceptions.Enabled = false;
            grExceptions.Selection.ResetSelection(false);
        }
        public override void Edit()
        {
            isEditable = true;
            mLinkEditor.EditableMode = SourceGrid.EditableMode.DoubleClick;
            mTextEditor.EditableMode = SourceGrid.EditableMode.DoubleClick;

            grExceptions.BackColor = System.Drawing.SystemColors.Window;
            grExceptions.Enabled = true;
            grExceptions.Selection.ResetSelection(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get
            {
                return isEditable;
            }
        }

        #endregion

        /// <summary>
        /// Adds a row for a class object, with its Name as text and its QualifiedName as link, and
        /// returns true. It returns false for any other object type, or when some row's link
        /// already equals the qualified name (compared case-sensitively).
        /// </summary>
        public bool AddException(IXBasicInfo obj)
        {
            if (obj.Type != ObjectType.Class)
                return false;

            for (int i = 1; i < grExceptions.RowsCount; i++)
            {
                if (grExceptions[i, 1].Value != null && grExceptions[i, 1].Value.ToString().Equals(obj.QualifiedName))
                {
                    return false;
                }
            }
            int newRow = grExceptions.RowsCount;
            grExceptions.Rows.Insert(newRow);

            grExceptions[newRow, 0] = new SourceGrid.Cells.Cell(obj.Name, mTextEditor);
            grExceptions[newRow, 1] = new SourceGrid.Cells.Cell(obj.QualifiedName, mLinkEditor);

            grExceptions[newRow, 2] = GenerateDeleteButton();
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid fills the page and starts disabled until Edit or New enables it. It selects
        /// whole rows, and its context menu has a single New item that appends a row.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grExceptions = new SourceGrid.Grid();
            this.gridMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddNew = new System.Windows.Forms.ToolStripMenuItem();
            this.gridMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // grExceptions
            // 
            this.grExceptions.ContextMenuStrip = this.gridMenu;
            this.grExceptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grExceptions.Enabled = false;
            this.grExceptions.Location = new System.Drawing.Point(0, 0);
            this.grExceptions.Name = "grExceptions";
            this.grExceptions.OptimizeMode = SourceGrid.CellOptimizeMode.ForRows;
            this.grExceptions.SelectionMode = SourceGrid.GridSelectionMode.Row;
            this.grExceptions.Size = new System.Drawing.Size(346, 282);
            this.grExceptions.TabIndex = 1;
            this.grExceptions.TabStop = true;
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
            this.tsmiAddNew.Image = global::PelneRel.XComment.CommentCreator.AppImages.ExceptionAdd;
            this.tsmiAddNew.Name = "tsmiAddNew";
            this.tsmiAddNew.Size = new System.Drawing.Size(152, 22);
            this.tsmiAddNew.Text = "New";
            this.tsmiAddNew.Click += new System.EventHandler(this.tsmiAddNew_Click);
            // 
            // ExceptionPage
            // 
            this.Controls.Add(this.grExceptions);
            this.Name = "ExceptionEditor";
            this.Size = new System.Drawing.Size(840, 320);
            this.gridMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}

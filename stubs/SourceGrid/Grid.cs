// Replaces the SourceGrid grid control; written for this project from the calls the program makes,
// not the real library. A DataGridView inside does the drawing, selecting and in-place editing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SourceGrid.Cells;

namespace SourceGrid
{
    /// <summary>
    /// SourceGrid's EditableMode is a set of flags that can be combined (for example double click
    /// together with any key); this stub's enum has only these three values, and each editor holds
    /// exactly one of them.
    /// </summary>
    public enum EditableMode
    {
        None,
        SingleClick,
        DoubleClick
    }

    public enum CellOptimizeMode
    {
        ForRows
    }

    public enum GridSelectionMode
    {
        Row
    }

    /// <summary>
    /// A grid of cells in rows and columns. The first fixed row is shown as the column headers;
    /// a click selects the whole row.
    /// </summary>
    public class Grid : Control
    {
        private readonly DataGridView mView = new DataGridView();
        private readonly List<Cell[]> mCells = new List<Cell[]>();
        private int mColumnCount;
        private int mFixedRows;
        private bool mShowing;
        private bool mBeginning;
        private Cells.Editors.ComboBox mComboEditor;
        private Cell mComboCell;

        public Grid()
        {
            Rows = new RowList(this);
            Columns = new ColumnList(this);
            Selection = new GridSelection(this, mView);
            mView.Dock = DockStyle.Fill;
            mView.AllowUserToAddRows = false;
            mView.AllowUserToDeleteRows = false;
            mView.AllowUserToResizeRows = false;
            mView.RowHeadersVisible = false;
            mView.ColumnHeadersVisible = false;
            mView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            mView.EnableHeadersVisualStyles = false;
            mView.EditMode = DataGridViewEditMode.EditProgrammatically;
            mView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            mView.CellMouseClick += ViewCellMouseClick;
            mView.CellMouseDoubleClick += ViewCellMouseDoubleClick;
            mView.CellPainting += ViewCellPainting;
            mView.CellBeginEdit += delegate(object sender, DataGridViewCellCancelEventArgs e) { e.Cancel = !mBeginning; };
            mView.CellValueChanged += ViewCellValueChanged;
            mView.DataError += delegate(object sender, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; };
            Controls.Add(mView);
        }

        public CellOptimizeMode OptimizeMode { get; set; }

        /// <summary>
        /// Only stored. The DataGridView underneath always selects full rows, and Row is the only
        /// value declared, whereas SourceGrid's SelectionMode switches the grid between cell, row
        /// and column selection.
        /// </summary>
        public GridSelectionMode SelectionMode { get; set; }

        public string ToolTipText { get; set; }

        public RowList Rows { get; private set; }

        public ColumnList Columns { get; private set; }

        public GridSelection Selection { get; private set; }

        public int RowsCount
        {
            get { return mCells.Count; }
        }

        /// <summary>
        /// Fixed rows behave differently from SourceGrid. Only the first fixed row becomes the
        /// column header line, and only while the grid has rows. Any further fixed rows are shown
        /// as ordinary rows that scroll away. In SourceGrid, every fixed row stays in place.
        /// </summary>
        public int FixedRows
        {
            get { return mFixedRows; }
            set { mFixedRows = value; ShowAll(); }
        }

        /// <summary>
        /// The cell at row, col; null where none was set.
        /// </summary>
        public Cell this[int row, int col]
        {
            get { return mCells[row][col]; }
            set
            {
                mCells[row][col] = value;
                if (value != null)
                    value.Owner = this;
                ShowCell(row, col);
            }
        }

        /// <summary>
        /// Makes the grid rows x cols, keeping the cells that still fit.
        /// </summary>
        public void Redim(int rows, int cols)
        {
            if (mCells.Count > rows)
                mCells.RemoveRange(rows, mCells.Count - rows);
            while (mCells.Count < rows)
                mCells.Add(new Cell[0]);
            for (int r = 0; r < rows; r++)
            {
                Cell[] row = new Cell[cols];
                Array.Copy(mCells[r], row, Math.Min(cols, mCells[r].Length));
                mCells[r] = row;
            }
            mColumnCount = cols;
            ShowAll();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            mView.BackgroundColor = BackColor;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            mView.ContextMenuStrip = ContextMenuStrip;
        }

        /// <summary>
        /// Cell row r is shown at DataGridView row r - HeaderRows. With FixedRows = 2, cell row 0
        /// is the header, cell row 1 is view row 0, and cell row 5 is view row 4.
        /// </summary>
        private int HeaderRows
        {
            get { return mFixedRows > 0 && mCells.Count > 0 ? 1 : 0; }
        }

        internal void CommitEdit()
        {
            if (mView.IsCurrentCellInEditMode)
                mView.EndEdit();
        }

        private void ShowAll()
        {
            EndComboEdit();
            mView.Rows.Clear();
            while (mView.Columns.Count > mColumnCount)
                mView.Columns.RemoveAt(mView.Columns.Count - 1);
            while (mView.Columns.Count < mColumnCount)
            {
                DataGridViewColumn column = new DataGridViewTextBoxColumn();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                mView.Columns.Add(column);
            }
            mView.ColumnHeadersVisible = HeaderRows > 0;
            if (mColumnCount > 0 && mCells.Count > HeaderRows)
                mView.Rows.Add(mCells.Count - HeaderRows);
            for (int r = 0; r < mCells.Count; r++)
                ShowRow(r);
        }

        private void ShowRow(int row)
        {
            for (int c = 0; c < mColumnCount; c++)
                ShowCell(row, c);
        }

        internal void ShowCell(Cell cell)
        {
            for (int r = 0; r < mCells.Count; r++)
                for (int c = 0; c < mColumnCount; c++)
                    if (mCells[r][c] == cell)
                        ShowCell(r, c);
        }

        private void ShowCell(int row, int col)
        {
            Cell cell = mCells[row][col];
            mShowing = true;
            try
            {
                if (row < HeaderRows)
                {
                    DataGridViewColumn column = mView.Columns[col];
                    column.HeaderText = cell == null || cell.StoredValue == null ? "" : cell.StoredValue.ToString();
                    ApplyView(column.HeaderCell, cell);
                    return;
                }
                DataGridViewCell viewCell = mView.Rows[row - HeaderRows].Cells[col];
                viewCell.Value = cell == null ? null : cell.StoredValue;
                viewCell.ToolTipText = cell == null ? null : cell.ToolTipText;
                viewCell.Style = new DataGridViewCellStyle();
                ApplyView(viewCell, cell);
            }
            finally
            {
                mShowing = false;
            }
        }

        private static void ApplyView(DataGridViewCell viewCell, Cell cell)
        {
            Cells.Views.Cell view = cell == null ? null : cell.View;
            if (view == null)
                return;
            DataGridViewCellStyle style = viewCell.Style;
            if (view.Font != null)
                style.Font = view.Font;
            if (!view.ForeColor.IsEmpty)
                style.ForeColor = view.ForeColor;
            if (!view.BackColor.IsEmpty)
                style.BackColor = view.BackColor;
            // MiddleCenter is the only alignment there is.
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.Padding = new Padding((int)view.Padding.All);
        }

        /// <summary>
        /// Draws a cell's image over its background: centred, or filling the cell when the view
        /// stretches it.
        /// </summary>
        private void ViewCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            Cell cell = CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null || cell.Image == null)
                return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
            Rectangle bounds = e.CellBounds;
            if (cell.View == null || !cell.View.ImageStretch)
                bounds = new Rectangle(bounds.X + (bounds.Width - cell.Image.Width) / 2, bounds.Y + (bounds.Height - cell.Image.Height) / 2, cell.Image.Width, cell.Image.Height);
            System.Drawing.Drawing2D.GraphicsState state = e.Graphics.Save();
            e.Graphics.SetClip(e.CellBounds);
            e.Graphics.DrawImage(cell.Image, bounds);
            e.Graphics.Restore(state);
            e.Handled = true;
        }

        private Cell CellAt(int viewRow, int col)
        {
            // A negative view row (the header line) gives null here, so clicks, double clicks and
            // painting on the header never reach a cell. SourceGrid instead treats header cells as
            // ordinary cells.
            return viewRow < 0 || col < 0 ? null : mCells[viewRow + HeaderRows][col];
        }

        private void ViewCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Cell cell = e.Button == MouseButtons.Left ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell == null)
                return;
            if (cell.Buttons.Count > 0)
            {
                if (!mView.MultiSelect)
                    mView.ClearSelection();
                mView.Rows[e.RowIndex].Selected = true;
            }
            foreach (Cells.Controllers.Button button in cell.Buttons.ToArray())
                button.OnExecuted(cell);
            if (cell.Editor != null && cell.Editor.EditableMode == EditableMode.SingleClick)
                BeginEdit(cell, e);
        }

        private void ViewCellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            Cell cell = e.Button == MouseButtons.Left ? CellAt(e.RowIndex, e.ColumnIndex) : null;
            if (cell != null && cell.Editor != null && cell.Editor.EditableMode != EditableMode.None)
                BeginEdit(cell, e);
        }

        /// <summary>
        /// Text is edited in the DataGridView's own text box; a ComboBox editor's drop-down list
        /// is laid over the cell.
        /// </summary>
        private void BeginEdit(Cell cell, DataGridViewCellMouseEventArgs e)
        {
            Cells.Editors.ComboBox editor = cell.Editor as Cells.Editors.ComboBox;
            if (editor == null)
            {
                mBeginning = true;
                mView.BeginEdit(true);
                mBeginning = false;
                return;
            }
            EndComboEdit();
            mComboEditor = editor;
            mComboCell = cell;
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)editor.Control;
            Controls.Add(combo);
            combo.Bounds = mView.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
            combo.SelectedItem = cell.StoredValue;
            combo.SelectedIndexChanged += ComboSelectedIndexChanged;
            combo.DropDownClosed += ComboDropDownClosed;
            combo.BringToFront();
            combo.Focus();
            combo.DroppedDown = true;
        }

        private void ComboSelectedIndexChanged(object sender, EventArgs e)
        {
            object item = ((System.Windows.Forms.ComboBox)sender).SelectedItem;
            if (item == null)
                return;
            mComboCell.SetEditedValue(item);
            ShowCell(mComboCell);
        }

        private void ComboDropDownClosed(object sender, EventArgs e)
        {
            EndComboEdit();
            mView.Focus();
        }

        private void EndComboEdit()
        {
            if (mComboEditor == null)
                return;
            System.Windows.Forms.ComboBox combo = (System.Windows.Forms.ComboBox)mComboEditor.Control;
            combo.SelectedIndexChanged -= ComboSelectedIndexChanged;
            combo.DropDownClosed -= ComboDropDownClosed;
            mComboEditor = null;
            mComboCell = null;
            Controls.Remove(combo);
        }

        private void ViewCellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            Cell cell = mShowing ? null : CellAt(e.RowIndex, e.ColumnIndex);
            if (cell == null)
                return;
            object value = mView.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            if (value == null || value is DBNull || "".Equals(value))
                value = cell.Editor != null && cell.Editor.AllowNull ? null : "";
            cell.SetEditedValue(value);
        }

        public class RowList
        {
            private readonly Grid mGrid;

            internal RowList(Grid grid)
            {
                mGrid = grid;
            }

            public int Count
            {
                get { return mGrid.mCells.Count; }
            }

            /// <summary>
            /// Puts an empty row at index; index == Count appends it.
            /// </summary>
            public void Insert(int index)
            {
                mGrid.mCells.Insert(index, new Cell[mGrid.mColumnCount]);
                mGrid.EndComboEdit();
                if (index < mGrid.HeaderRows || mGrid.mColumnCount == 0)
                {
                    mGrid.ShowAll();
                    return;
                }
                mGrid.mView.Rows.Insert(index - mGrid.HeaderRows, 1);
                mGrid.ShowRow(index);
            }

            public void Remove(int index)
            {
                int headerRows = mGrid.HeaderRows;
                mGrid.mCells.RemoveAt(index);
                mGrid.EndComboEdit();
                if (index < headerRows || mGrid.mColumnCount == 0)
                    mGrid.ShowAll();
                else
                    mGrid.mView.Rows.RemoveAt(index - headerRows);
            }
        }

        public class ColumnList
        {
            private readonly Grid mGrid;

            internal ColumnList(Grid grid)
            {
                mGrid = grid;
            }

            public Column this[int index]
            {
                get { return new Column(mGrid.mView.Columns[index]); }
            }

            /// <summary>
            /// Removes every column, and with them every cell.
            /// </summary>
            public void Clear()
            {
                for (int r = 0; r < mGrid.mCells.Count; r++)
                    mGrid.mCells[r] = new Cell[0];
                mGrid.mColumnCount = 0;
                mGrid.ShowAll();
            }
        }

        public class Column
        {
            private readonly DataGridViewColumn mColumn;

            internal Column(DataGridViewColumn column)
            {
                mColumn = column;
            }

            public int Width
            {
                get { return mColumn.Width; }
                set { mColumn.Width = value; }
            }
        }

        public class GridSelection
        {
            private readonly Grid mGrid;
            private readonly DataGridView mView;

            internal GridSelection(Grid grid, DataGridView view)
            {
                mGrid = grid;
                mView = view;
            }

            public bool EnableMultiSelection
            {
                get { return mView.MultiSelect; }
                set { mView.MultiSelect = value; }
            }

            /// <summary>
            /// Unselects every row; unless keepFocus, the current cell goes as well.
            /// </summary>
            public void ResetSelection(bool keepFocus)
            {
                if (!keepFocus)
                    mView.CurrentCell = null;
                mView.ClearSelection();
            }

            public RowsRegion GetSelectionRegion()
            {
                List<int> rows = new List<int>();
                foreach (DataGridViewRow row in mView.SelectedRows)
                    rows.Add(row.Index + mGrid.HeaderRows);
                rows.Sort();
                return new RowsRegion(rows.ToArray());
            }
        }

        public class RowsRegion
        {
            private readonly int[] mRows;

            internal RowsRegion(int[] rows)
            {
                mRows = rows;
            }

            public int[] GetRowsIndex()
            {
                return mRows;
            }
        }
    }
}

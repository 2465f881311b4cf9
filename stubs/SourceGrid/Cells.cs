// Replaces the SourceGrid grid control (its cells, views, editors and controllers); written for
// this project from the calls the program makes, not the real library.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace SourceGrid.Cells
{
    /// <summary>
    /// One cell of a Grid: a value, edited in place through its editor when it has one.
    /// </summary>
    public class Cell
    {
        private object mValue;
        private Views.Cell mView;
        private Image mImage;
        private string mToolTipText;
        internal readonly Editors.EditorBase Editor;
        internal readonly List<Controllers.Button> Buttons = new List<Controllers.Button>();
        internal Grid Owner;

        public Cell()
        {
        }

        /// <summary>
        /// A read-only cell showing value.
        /// </summary>
        public Cell(object value)
        {
            mValue = value;
        }

        public Cell(object value, Editors.EditorBase editor)
        {
            mValue = value;
            Editor = editor;
        }

        /// <summary>
        /// What was given or last typed or chosen in the cell.
        /// </summary>
        public object Value
        {
            get
            {
                if (Owner != null)
                    Owner.CommitEdit();
                return mValue;
            }
        }

        internal object StoredValue
        {
            get { return mValue; }
        }

        internal void SetEditedValue(object value)
        {
            mValue = value;
        }

        public object Tag { get; set; }

        public Views.Cell View
        {
            get { return mView; }
            set { mView = value; Changed(); }
        }

        public Image Image
        {
            get { return mImage; }
            set { mImage = value; Changed(); }
        }

        public string ToolTipText
        {
            get { return mToolTipText; }
            set { mToolTipText = value; Changed(); }
        }

        public void AddController(Controllers.Button controller)
        {
            Buttons.Add(controller);
        }

        private void Changed()
        {
            if (Owner != null)
                Owner.ShowCell(this);
        }
    }
}

namespace SourceGrid.Cells.Views
{
    /// <summary>
    /// Look of the cells it is given to; one view may be shared by many cells.
    /// </summary>
    public class Cell
    {
        public DevAge.Drawing.ContentAlignment TextAlignment { get; set; }
        public DevAge.Drawing.ContentAlignment ImageAlignment { get; set; }
        public DevAge.Drawing.ElementsDrawMode ElementsDrawMode { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public bool ImageStretch { get; set; } = true;
        public DevAge.Drawing.Padding Padding { get; set; }
    }
}

namespace SourceGrid.Cells.Controllers
{
    /// <summary>
    /// Makes a cell act as a button: a click on it (which first selects its row) raises Executed.
    /// </summary>
    public class Button
    {
        public event EventHandler Executed;

        internal void OnExecuted(Cell cell)
        {
            if (Executed != null)
                Executed(cell, EventArgs.Empty);
        }
    }
}

namespace SourceGrid.Cells.Editors
{
    /// <summary>
    /// Edits the cells it is given to in place: a text box, or a drop-down list for ComboBox.
    /// One editor is shared by many cells, so its EditableMode switches all of them.
    /// </summary>
    public class EditorBase
    {
        internal EditorBase()
        {
            EditableMode = EditableMode.DoubleClick;
        }

        /// <summary>
        /// When true a cell cleared by the user holds null, otherwise an empty string.
        /// </summary>
        public bool AllowNull { get; set; }

        public EditableMode EditableMode { get; set; }
    }

    public static class Factory
    {
        public static EditorBase Create(Type type)
        {
            if (type != typeof(string))
                throw new NotSupportedException("Only string editors are provided: " + type);
            return new EditorBase();
        }
    }

    /// <summary>
    /// Lets the user choose one of StandardValues; the cell's value is the chosen object itself.
    /// </summary>
    public class ComboBox : EditorBase
    {
        private readonly System.Windows.Forms.ComboBox mControl = new System.Windows.Forms.ComboBox();

        public ComboBox(Type type)
        {
        }

        public ICollection StandardValues
        {
            set
            {
                mControl.Items.Clear();
                foreach (object item in value)
                    mControl.Items.Add(item);
            }
        }

        public System.Windows.Forms.Control Control
        {
            get { return mControl; }
        }

        internal System.Windows.Forms.ComboBox.ObjectCollection Items
        {
            get { return mControl.Items; }
        }
    }
}

namespace SourceGrid.Cells.Models
{
    // Only named in a using line of the program.
    internal class NamespacePlaceholder
    {
    }
}

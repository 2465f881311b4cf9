/*
 * Shows an item's see-also links in a three-column grid (text, link, delete button) and writes
 * them back to the item. A caller sets Item, then LoadItem fills the grid from the item's
 * SeeAlsoLinks and switches to read-only or edit mode. SaveItem rebuilds the item's collection
 * from the grid rows. Every data cell shares one of two editor objects, so ReadOnly and Edit
 * change the editability of all rows at once. The context menu appends a blank row, a link to the
 * item's parent, or a link to the function's overloads, and refuses a link already in the Link
 * column.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SourceGrid;
using SourceGrid.Cells.Editors;
using SourceGrid.Cells.Views;
using SourceGrid.Cells.Controllers;
using SourceGrid.Cells.Models;
using System.ComponentModel;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public partial class SeeAlsoLinksPage : BasePage
    {
        /// <summary>
        /// Backing field for Item; while it is null, Clear, LoadItem, SaveItem and the add-master
        /// and add-overloads actions do nothing.
        /// </summary>
        IXBasicInfo item;
        /// <summary>
        /// Shared by every Text cell, including rows added later, so setting its EditableMode
        /// affects the whole column.
        /// </summary>
        private SourceGrid.Cells.Editors.EditorBase mTextEditor;
        private SourceGrid.Cells.Editors.EditorBase mLinkEditor;
        /// <summary>
        /// One header view object reused by all three header cells.
        /// </summary>
        private SourceGrid.Cells.Views.Cell mColHeader;

        public SeeAlsoLinksPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent because it configures grSeeAlsoLinks, which that
            // call creates.
            InitializeSelf();
        }

        public void InitializeSelf()
        {
            mTextEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            // Null cell values are allowed here; SaveItem drops any row whose text or link is null
            // instead of saving it.
            mTextEditor.AllowNull = true;
            mLinkEditor = SourceGrid.Cells.Editors.Factory.Create(typeof(string));
            mLinkEditor.AllowNull = true;
            // DeleteSelectedRow only removes the first selected row index, so a single selection
            // keeps a delete to one row.
            grSeeAlsoLinks.Selection.EnableMultiSelection = false;
            mColHeader = new SourceGrid.Cells.Views.Cell();
            mColHeader.TextAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            mColHeader.ElementsDrawMode = DevAge.Drawing.ElementsDrawMode.Container;
            mColHeader.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            mColHeader.ForeColor = Color.White;
            mColHeader.BackColor = System.Drawing.SystemColors.ControlDark;
        }

        /// <summary>
        /// Clears the columns and resizes the grid to one fixed header row plus itemCount data rows
        /// by three columns; for example, itemCount 2 gives 3 rows. Data therefore starts at row 1,
        /// which is why every row loop below starts at 1.
        /// </summary>
        void DecorateGrid(int itemCount)
        {
            this.grSeeAlsoLinks.BackColor = SystemColors.Window;
            this.grSeeAlsoLinks.Columns.Clear();
            this.grSeeAlsoLinks.Redim(1 + itemCount, 3);
            this.grSeeAlsoLinks.Columns[0].Width = 250;
            this.grSeeAlsoLinks.Columns[1].Width = 650;
            this.grSeeAlsoLinks.Columns[2].Width = 40;

            this.grSeeAlsoLinks.FixedRows = 1;
            this.grSeeAlsoLinks[0, 0] = new SourceGrid.Cells.Cell("Text");
            this.grSeeAlsoLinks[0, 0].View = mColHeader;
            this.grSeeAlsoLinks[0, 1] = new SourceGrid.Cells.Cell("Link");
            this.grSeeAlsoLinks[0, 1].View = mColHeader;
            this.grSeeAlsoLinks[0, 2] = new SourceGrid.Cells.Cell("");
            this.grSeeAlsoLinks[0, 2].View = mColHeader;
        }

        /// <summary>
        /// With empty true, only the header and the sized rows are built; with empty false, each
        /// link fills row 1 + i. LoadItemsFrom passes true only for a zero count, so no data rows
        /// are left without cells.
        /// </summary>
        void InitializeLinkTable(bool empty, XCollection<XSeeAlsoLink> source)
        {
            if (source == null)
                DecorateGrid(0);
            else
                DecorateGrid(source == null ? 0 : source.Count);

            if (empty == false)
            {
                if (source == null)
                    return;
                for (int i = 0; i < source.Count; i++)
                {
                    XSeeAlsoLink link = source[i];
                    this.grSeeAlsoLinks[1 + i, 0] = new SourceGrid.Cells.Cell(link.Text, mTextEditor);
                    this.grSeeAlsoLinks[1 + i, 1] = new SourceGrid.Cells.Cell(link.Link, mLinkEditor);
                    // Each row gets its own delete cell, and so its own button controller.
                    this.grSeeAlsoLinks[1 + i, 2] = this.GenerateDeleteButton();
                }
            }
        }

        /// <summary>
        /// Builds a delete cell with a Button controller wired to DeleteSelectedRow. That handler
        /// ignores which cell raised it and removes the first selected row instead.
        /// </summary>
        SourceGrid.Cells.Cell GenerateDeleteButton()
        {
            SourceGrid.Cells.Cell cellA = new SourceGrid.Cells.Cell();
            cellA.Image = Images.LinkDelete;
            SourceGrid.Cells.Controllers.Button ctrlA = new SourceGrid.Cells.Controllers.Button();
            ctrlA.Executed += new EventHandler(this.DeleteSelectedRow);
            cellA.AddController(ctrlA);
            SourceGrid.Cells.Views.Cell viewA = new SourceGrid.Cells.Views.Cell();
            viewA.BackColor = SystemColors.Window;
            viewA.ForeColor = Color.White;
            viewA.ImageAlignment = DevAge.Drawing.ContentAlignment.MiddleCenter;
            viewA.Font = new Font("Verdana", ConfigurationReader.FontSize, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            cellA.View = viewA;
            cellA.ToolTipText = "Delete Link";
            return cellA;
        }

        /// <summary>
        /// Clears first, so a null collection leaves the cleared grid. An empty collection produces
        /// a header-only table.
        /// </summary>
        public void LoadItemsFrom(XCollection<XSeeAlsoLink> seeAlsoLinks)
        {
            this.Clear();
            if (seeAlsoLinks == null)
                return;
            this.InitializeLinkTable(seeAlsoLinks.Count == 0 ? true : false, seeAlsoLinks);
        }

        /// <summary>
        /// Resets the grid to a header-only table only when an item is set; with no item, the grid
        /// is left as it is.
        /// </summary>
        public override void Clear()
        {
            if (this.item != null)
            {
                this.InitializeLinkTable(true, null);
                return;
            }
        }

        /// <summary>
        /// Starts a header-only, editable table for a new object; the type argument is not used.
        /// </summary>
        public override void New(ObjectType type)
        {
            this.InitializeLinkTable(true, null);
            isEditable = true;
            mLinkEditor.EditableMode = EditableMode.DoubleClick;
            mTextEditor.EditableMode = EditableMode.DoubleClick;
            grSeeAlsoLinks.BackColor = System.Drawing.SystemColors.Window;
            grSeeAlsoLinks.Enabled = true;
            grSeeAlsoLinks.Selection.ResetSelection(false);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get
            {
                return item;
            }
            set
            {
                item = value;
            }
        }

        /// <summary>
        /// Fills the grid before applying the mode, so the new cells pick up the mode set on the
        /// shared editors.
        /// </summary>
        public override void LoadItem(bool isReadOnly)
        {
            if (this.item == null)
                return;
            this.InitializeLinkTable(false, this.item.SeeAlsoLinks);
            if (isReadOnly)
                this.ReadOnly();
            else
                this.Edit();
        }

        /// <summary>
        /// Replaces the item's links with one link per grid data row, in row order. Rows added with
        /// New hold empty strings rather than null, so they are saved as empty links. The null
        /// warning appears only while OptionalValues.ShowedError is false; this method sets that
        /// flag and never resets it.
        /// </summary>
        public override void SaveItem()
        {
            if (this.item == null)
                return;
            XCollection<XSeeAlsoLink> linkCollection = item.SeeAlsoLinks;
            // The collection is emptied before the loop, so rows skipped for null data are lost
            // from the item.
            linkCollection.Clear();

            for (int i = 1; i < grSeeAlsoLinks.Rows.Count; i++)
            {
                if (grSeeAlsoLinks[i, 0].Value == null || grSeeAlsoLinks[i, 1].Value == null)
                {
                    if (!OptionalValues.ShowedError)
                    {
                        OptionalValues.ShowedError = true;
                        MessageBox.Show("Some items have null data which should be not-null, ignoring them!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                else
                {
                    XSeeAlsoLink sa = linkCollection.AddNew();
                    sa.Text = grSeeAlsoLinks[i, 0].Value.ToString();
                    sa.Link = grSeeAlsoLinks[i, 1].Value.ToString();
                }
            }
        }

        /// <summary>
        /// Setting EditableMode None on the two shared editors locks every existing and future data
        /// cell; the grid is also disabled and drawn in the control colour.
        /// </summary>
        public override void ReadOnly()
        {
            isEditable = false;
            mLinkEditor.EditableMode = EditableMode.None;
            mTextEditor.EditableMode = EditableMode.None;
            this.grSeeAlsoLinks.BackColor = System.Drawing.SystemColors.Control;
            this.grSeeAlsoLinks.Enabled = false;
            this.grSeeAlsoLinks.Selection.ResetSelection(false);          
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get
            {
                return isEditable;
            }
        }

        public override void Edit()
        {
            isEditable = true;
            mLinkEditor.EditableMode = EditableMode.DoubleClick;
            mTextEditor.EditableMode = EditableMode.DoubleClick;
            this.grSeeAlsoLinks.BackColor = System.Drawing.SystemColors.Window;
            this.grSeeAlsoLinks.Enabled = true;
            this.grSeeAlsoLinks.Selection.ResetSelection(false);
        }

        /// <summary>
        /// Does nothing when no row is selected; otherwise removes the first selected row index.
        /// </summary>
        void DeleteSelectedRow(object sender, System.EventArgs e)
        {
            if (this.grSeeAlsoLinks.Selection.GetSelectionRegion().GetRowsIndex().Length <= 0)
                return;
            this.grSeeAlsoLinks.Rows.Remove(this.grSeeAlsoLinks.Selection.GetSelectionRegion().GetRowsIndex()[0]);
        }

        private void btnAddNew_Click(object sender, EventArgs e)
        {
            // RowsCount is one past the last row, so the new row is appended at the end.
            int ind = this.grSeeAlsoLinks.RowsCount;
            this.grSeeAlsoLinks.Rows.Insert(ind);
            this.grSeeAlsoLinks[ind, 0] = new SourceGrid.Cells.Cell("", mTextEditor);
            this.grSeeAlsoLinks[ind, 1] = new SourceGrid.Cells.Cell("", mLinkEditor);
            this.grSeeAlsoLinks[ind, 2] = this.GenerateDeleteButton();
        }

        /// <summary>
        /// Links the item to its parent; does nothing if there is no item or no parent.
        /// </summary>
        private void btnAddMaster_Click(object sender, EventArgs e)
        {
            if (this.item == null)
                return;
            if (this.item.Parent == null)
                return;
            this.AddSeeAlsoLink(this.item.Parent);
        }

        private void btnAddOverloads_Click(object sender, EventArgs e)
        {
            if (this.item == null)
                return;
            // Overload links exist only for functions, so other item types are ignored.
            if (this.item.Type != ObjectType.Function)
                return;

            this.AddFunctionOverloadSeeAlsoLink(this.item);
        }

        /// <summary>
        /// Returns false without adding a row when a Link cell already equals obj.QualifiedName;
        /// the comparison is an exact, case-sensitive string match. Otherwise it appends a row and
        /// returns true.
        /// </summary>
        public bool AddSeeAlsoLink(IXBasicInfo obj)
        {
            for (int i = 1; i < grSeeAlsoLinks.RowsCount; i++)
            {
                if (grSeeAlsoLinks[i, 1].Value != null && grSeeAlsoLinks[i, 1].Value.ToString().Equals(obj.QualifiedName))
                {
                    return false;
                }
            }

            int ind = this.grSeeAlsoLinks.RowsCount;
            this.grSeeAlsoLinks.Rows.Insert(ind);
            string text = obj.Name;
            
            // For a function Foo in class Bar, the text becomes "Bar.Foo " followed by the
            // lowercased type name. obj.Parent is used here, so a member passed in needs a parent.
            if (obj.Type == ObjectType.DataMember || obj.Type == ObjectType.Function)
            {
                text = obj.Parent.Name + "." + obj.Name + " " + EnumerationConverter.GetObjectTypeName(obj.Type).ToLower();
            }
            else
            {
                text += " ";

                // The XClass casts run only when Type is Class. A class with both flags gives
                // "Name Template Interface"; a template without the interface flag gives "Name
                // Template " followed by the type name.
                if (obj.Type == ObjectType.Class && (((XClass)obj).Attributes & ClassAttributes.Template) == ClassAttributes.Template)
                    text += "Template ";

                if (obj.Type == ObjectType.Class && (((XClass)obj).Attributes & ClassAttributes.Interface) == ClassAttributes.Interface)
                    text += "Interface";
                else
                    text += EnumerationConverter.GetObjectTypeName(obj.Type);
            }
            
            this.grSeeAlsoLinks[ind, 0] = new SourceGrid.Cells.Cell(text, mTextEditor);
            this.grSeeAlsoLinks[ind, 1] = new SourceGrid.Cells.Cell(obj.QualifiedName, mLinkEditor);
            this.grSeeAlsoLinks[ind, 2] = this.GenerateDeleteButton();
            return true;
        }

        /// <summary>
        /// The duplicate check and the new Link cell both use the overload name from
        /// XInstanceManager, not the function's own qualified name. It returns false if that link
        /// is already present and true after appending a row.
        /// </summary>
        public bool AddFunctionOverloadSeeAlsoLink(IXBasicInfo obj)
        {
            string target = XInstanceManager.GenerateFunctionOverloadQualifiedName(obj.QualifiedName);
            for (int i = 1; i < grSeeAlsoLinks.RowsCount; i++)
            {
                if (grSeeAlsoLinks[i, 1].Value != null && grSeeAlsoLinks[i, 1].Value.ToString().Equals(target))
                {
                    return false;
                }
            }

            int ind = this.grSeeAlsoLinks.RowsCount;
            this.grSeeAlsoLinks.Rows.Insert(ind);
            string nameWithoutTag = obj.Parent.Name + "." + obj.Name;
            // A static Bar.Foo gives "Bar.Foo overloads", and a non-static one gives "Bar.Foo
            // function overloads". The cast assumes obj is an XFunction; the Add Overloads handler
            // only calls this for functions.
            string text = string.Format(nameWithoutTag + "{0} overloads", (((XFunction)obj).Attributes & FunctionAttributes.Static) == FunctionAttributes.Static ? "" : " function");
            this.grSeeAlsoLinks[ind, 0] = new SourceGrid.Cells.Cell(text, mTextEditor);
            this.grSeeAlsoLinks[ind, 1] = new SourceGrid.Cells.Cell(target, mLinkEditor);
            this.grSeeAlsoLinks[ind, 2] = this.GenerateDeleteButton();
            return true;
        }
    }

}

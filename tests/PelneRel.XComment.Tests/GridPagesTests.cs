/*
 * Uses the item viewer's grid pages as a user would and checks what Save writes into the XFunction
 * being edited. Helpers find a page's Grid among the viewer's controls and click cells by calling
 * the protected mouse handlers of the DataGridView inside it. They type by opening the cell editor
 * with a double click, then press the viewer's Save button. Grid row numbers given to the helpers
 * are one above the DataGridView's, so grid row 1 is the view's first row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.Core;
using SourceGrid;
using Xunit;

namespace PelneRel.XComment.Tests
{
    // The item viewer's grid pages, used as the user does: rows added from the grid's menu, cells
    // clicked and typed into, then the viewer's Save.
    public class GridPagesTests : IDisposable
    {
        public GridPagesTests() { CleanState.Reset(); }
        public void Dispose() { CleanState.Reset(); }

        static XFunction NewFunction()
        {
            XFunction function = XFunction.Create();
            function.QualifiedName = "function#N::f( )";
            function.Name = "f";
            return function;
        }

        static IEnumerable<Control> All(Control parent)
        {
            // Depth first: each control comes before its own children, so every descendant is
            // reached.
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control c in All(child))
                    yield return c;
            }
        }

        static Grid GridOf<TPage>(Form viewer) where TPage : Control
        {
            // Single fails the test unless the viewer holds exactly one page of that type and that
            // page holds exactly one Grid.
            return All(All(viewer).OfType<TPage>().Single()).OfType<Grid>().Single();
        }

        // What the DataGridView under the grid reports for a left click (or double click) on a cell.
        static void Click(Grid grid, int row, int col, bool twice = false)
        {
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            // Setting CurrentCell first moves the selection as a real click would. The event then
            // carries the column, the zero-based view row, and a click count of 2 for a double
            // click.
            view.CurrentCell = view[col, row - 1];
            var args = new DataGridViewCellMouseEventArgs(col, row - 1, 1, 1, new MouseEventArgs(MouseButtons.Left, twice ? 2 : 1, 1, 1, 0));
            // The handlers are protected, so they are reached through reflection.
            typeof(DataGridView).GetMethod(twice ? "OnCellMouseDoubleClick" : "OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(view, new object[] { args });
        }

        static void Type(Grid grid, int row, int col, string text)
        {
            Click(grid, row, col);
            // The double click opens the cell's editor, whose EditableMode starts as DoubleClick.
            // EditingControl exists only while the editor is open, and EndEdit hands the text back
            // to the cell.
            Click(grid, row, col, true);
            DataGridView view = grid.Controls.OfType<DataGridView>().Single();
            view.EditingControl.Text = text;
            view.EndEdit();
        }

        static void Save(Form viewer)
        {
            All(viewer).OfType<Button>().Single(b => b.Name == "btnSave").PerformClick();
        }

        [Fact]
        public void ParametersTypedIntoTheGridAreSavedIntoTheFunction()
        {
            XFunction function = NewFunction();
            using (ItemViewer viewer = new ItemViewer(OpenMode.Edit, function))
            {
                viewer.Show();
                Assert.True(All(viewer).OfType<FunctionParametersPage>().Single().IsEditable);
                Grid grid = GridOf<FunctionParametersPage>(viewer);
                // The first item of the grid's menu adds a row, so two clicks give grid rows 1 and
                // 2.
                grid.ContextMenuStrip.Items[0].PerformClick();
                grid.ContextMenuStrip.Items[0].PerformClick();
                // Column 0 holds the name, 1 the type and 3 the default value, as the asserts
                // below show.
                Type(grid, 1, 0, "dropped");
                Type(grid, 2, 0, "count");
                Type(grid, 2, 1, "int");
                Type(grid, 2, 3, "0");
                // The delete button acts on the row its click selected.
                Click(grid, 1, 4);
                // Only the row named count is left, so Save writes a single parameter.
                Save(viewer);
            }
            Assert.Equal(1, function.Parameters.Count);
            Assert.Equal("count", function.Parameters[0].Name);
            Assert.Equal("int", function.Parameters[0].Type);
            Assert.Equal("0", function.Parameters[0].DefaultValue);
        }

        [Fact]
        public void ExceptionsAddedToTheGridAreSavedIntoTheFunction()
        {
            XFunction function = NewFunction();
            XClass error = XClass.Create();
            error.QualifiedName = "class#N::Error";
            error.Name = "Error";
            using (ItemViewer viewer = new ItemViewer(OpenMode.Edit, function))
            {
                viewer.Show();
                // A second add of the same class is refused. The row it made holds the class name
                // as text and its qualified name as link.
                Assert.True(viewer.AddasException(error));
                Assert.False(viewer.AddasException(error));
                Grid grid = GridOf<ExceptionPage>(viewer);
                grid.ContextMenuStrip.Items[0].PerformClick();
                // The row added from the menu comes below the Error row, so it is grid row 2.
                Type(grid, 2, 0, "when full");
                Type(grid, 2, 1, "class#N::Full");
                Save(viewer);
            }
            Assert.Equal(2, function.Exceptions.Count);
            Assert.Equal("Error", function.Exceptions[0].Text);
            Assert.Equal("class#N::Error", function.Exceptions[0].Link);
            Assert.Equal("when full", function.Exceptions[1].Text);
            Assert.Equal("class#N::Full", function.Exceptions[1].Link);

            // a page made new for a function that has exceptions starts, and saves, empty
            using (ExceptionPage page = new ExceptionPage())
            {
                page.Item = function;
                // New clears the page for a function, so SaveItem writes an empty list over the
                // two saved exceptions.
                page.New(ObjectType.Function);
                page.SaveItem();
            }
            Assert.Equal(0, function.Exceptions.Count);
        }

        [Fact]
        public void SyntaxPageIsMadeEditableOnlyForItemsThatHaveASyntax()
        {
            using (SyntaxPage page = new SyntaxPage())
            {
                page.New(ObjectType.Class);
                Assert.False(page.IsEditable);
                page.New(ObjectType.Function);
                Assert.True(page.IsEditable);
            }
        }

        [Fact]
        public void TemplateParameterTypeChosenInTheDropDownIsSaved()
        {
            XFunction function = NewFunction();
            XTemplateParameter parameter = function.TemplateParameters.AddNew();
            parameter.Name = "T";
            parameter.IsSpecifierTypeName = true;
            using (ItemViewer viewer = new ItemViewer(OpenMode.Edit, function))
            {
                viewer.Show();
                Grid grid = GridOf<TemplateParametersPage>(viewer);
                Click(grid, 1, 0);
                // The click shows the type column's drop-down list as a control of the grid, which
                // the test sets and closes as a user would.
                ComboBox list = grid.Controls.OfType<ComboBox>().Single();
                list.SelectedIndex = list.FindStringExact("Class");
                list.DroppedDown = false;
                Type(grid, 1, 1, "U");
                Save(viewer);
            }
            Assert.Equal(1, function.TemplateParameters.Count);
            // Choosing Class turns IsSpecifierTypeName off, and the typed name U replaces T.
            Assert.False(function.TemplateParameters[0].IsSpecifierTypeName);
            Assert.Equal("U", function.TemplateParameters[0].Name);
        }
    }
}

/*
 * Shows a fixed dropdown of three access modifiers next to a label, and converts between the
 * selected display text and an AccessModifier value through EnumerationConverter. The constructor
 * fills the list and selects Public. Value reads and writes the selection by name. ReadOnly and
 * Edit only switch the dropdown's Enabled state.
 */
using System.ComponentModel;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    [ToolboxItem(false)]
    public partial class AccessEditor : UserControl, ControlEditorInterface
    {
        public AccessEditor()
        {
            InitializeComponent();
            // Names are added only while the list is empty, so each of the three appears once.
            if (cmbAccess.Items.Count == 0)
            {
                cmbAccess.Items.Add(EnumerationConverter.GetAccessModifierName(AccessModifier.Public));
                cmbAccess.Items.Add(EnumerationConverter.GetAccessModifierName(AccessModifier.Protected));
                cmbAccess.Items.Add(EnumerationConverter.GetAccessModifierName(AccessModifier.Private));
                // Setting Value at once gives the getter a selected item to read.
                Value = AccessModifier.Public;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public AccessModifier Value
        {
            get
            {                
                return EnumerationConverter.GetAccessModifier(cmbAccess.SelectedItem.ToString(), true);
            }
            set
            {
                cmbAccess.SelectedItem = EnumerationConverter.GetAccessModifierName(value);
            }
        }

        public void ReadOnly()
        {
            cmbAccess.Enabled = false;
        }

        public void Edit()
        {
            cmbAccess.Enabled = true;
        }

        public void Clear()
        {
            // Index 0 is Public, the first name added in the constructor, so Clear restores the
            // default choice.
            cmbAccess.SelectedIndex = 0;
        }
    }
}

/*
 * Shows and edits the fields shared by every item kind (name, long name, qualified name, assembly,
 * version, access and attributes) for the IXBasicInfo held in the item field. A caller sets Item
 * and then calls LoadItem, which picks by item.Type which attribute editor and fields apply,
 * copies values into the controls and switches to ReadOnly or Edit; SaveItem writes the controls
 * back by the same type rules. New sets up the controls for creating an item, with the qualified
 * name split into a read-only prefix set by SetNewQualifiedName and an editable tail, joined by
 * NewQualifiedName. txbName.Tag keeps the loaded name so SaveItem can report renames, and
 * lblQualifiedName.Tag decides whether a double-click opens the qualified-name dialog.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;
using PelneRel.XComment.CommentCreator.Specialized;
namespace PelneRel.XComment.CommentCreator
{
    public partial class CommonValues : UserControl , IXInfoEditorInterface
	{
		/// <summary>
		/// Builds the child controls; no item is attached yet, so LoadItem and SaveItem return at
		/// once until Item is set.
		/// </summary>
		public  CommonValues()
		{
		   
			//
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
		}
        
        #region ---Private Methods---

        /// <summary>
        /// The three attribute editors share the same location and size, so at most one is shown.
        /// For example, a Namespace shows no attribute editor, disables the access control and
        /// enables the assembly field. Requires item to be non-null.
        /// </summary>
        private void ShowSpecificItems()
        {
            AttrEditorClass.Visible = (item.Type == ObjectType.Class);
            AttrEditorDataMember.Visible = (item.Type == ObjectType.DataMember);
            AttrEditorFunction.Visible = (item.Type == ObjectType.Function);

            ACCControl.Enabled = (item.Type == ObjectType.Class ||
                                    item.Type == ObjectType.DataMember ||
                                    item.Type == ObjectType.Function);

            lblAssembly.Enabled = txbAssembly.Enabled = 
                            (item.Type == ObjectType.Class || item.Type == ObjectType.Namespace);
        }

        #endregion

        #region ---Public Methods---

        /// <summary>
        /// Only stores the reference; the controls are not refreshed until LoadItem is called.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IXBasicInfo Item 
        { 
            get 
            { 
                return  item; 
            } 
            set 
            { 
                item = value; 
            } 
        }

        public void LoadItem(bool isReadOnly)
        {
            // With no item the controls keep whatever they showed before.
            if (this.item == null)   return;
            // Marks the control as holding a loaded item, which lets the qualified-name label open
            // its dialog; New sets this to false.
            this.lblQualifiedName.Tag=true;
            this.ShowSpecificItems();

            // Clearing after choosing the visible parts resets values left from the previous item,
            // so fields the type does not use, such as assembly for a function, end up empty.
            this.Clear();

            // Each cast relies on item.Type matching the runtime class of item.
            if(this.item.Type == ObjectType.Class)  
                    this.AttrEditorClass.Value =  (this.item as XClass).Attributes;
            else if(this.item.Type == ObjectType.DataMember)  
                    this.AttrEditorDataMember.Value =  (this.item as XDataMember).Attributes;
            else if(this.item.Type == ObjectType.Function) 
            {
                    this.AttrEditorFunction.Value =  (this.item  as XFunction).Attributes;
                    this.AttrEditorFunction.IsFunctionOverloaded=(this.item  as XFunction).IsFunctionOverloaded;
            }

            // Namespace fills assembly and version but not access; DataMember and Function fill
            // access and version; Class fills all three.
            if(this.item.Type == ObjectType.Namespace)
            {
                this.txbAssembly.Text = (this.item as XNamespace).AssemblyName;
                this.txbVersion.Text = (this.item as XNamespace).VersionName;
            }
            else if (this.item.Type == ObjectType.DataMember)
            {
                this.ACCControl.Value = (this.item as XDataMember).Access;
                this.txbVersion.Text = (this.item as XDataMember).VersionName;
            }
            else if (this.item.Type == ObjectType.Function)
            {
                this.ACCControl.Value = (this.item as XFunction).Access;
                this.txbVersion.Text = (this.item as XFunction).VersionName;
            }
            else if (this.item.Type == ObjectType.Class)
            {
                this.ACCControl.Value = (this.item as XClass).Access;
                this.txbAssembly.Text = (this.item as XClass).AssemblyName;
                this.txbVersion.Text = (this.item as XClass).VersionName;
            }

            this.txbLongName.Text = item.LongName ;
            // The Tag copy is the baseline that SaveItem compares against to detect a rename.
            this.txbName.Tag = this.txbName.Text = item.Name;
            this.txbQualifiedName.Text = item.QualifiedName;

            // The mode is applied last so it works on the already-filled controls.
            if(isReadOnly) this.ReadOnly();
            else this.Edit();
        }
        /// <summary>
        /// Mirrors LoadItem, writing back only the fields that apply to item.Type; changes reach
        /// the item only when this is called.
        /// </summary>
        public void SaveItem()
        {
             if (this.item == null)   return;

            if(this.item.Type == ObjectType.Class)  
                    (this.item as XClass).Attributes = this.AttrEditorClass.Value ;
            else if(this.item.Type == ObjectType.DataMember) 
                    (this.item as XDataMember).Attributes = this.AttrEditorDataMember.Value ;
            else if(this.item.Type == ObjectType.Function) 
                    (this.item   as XFunction).Attributes = this.AttrEditorFunction.Value  ;

            if(this.item.Type == ObjectType.Namespace) 
            {
                (this.item as XNamespace).AssemblyName = this.txbAssembly.Text;
                (this.item as XNamespace).VersionName = this.txbVersion.Text;
            }
            else if (this.item.Type == ObjectType.DataMember)
            {
                (this.item as XDataMember).Access = this.ACCControl.Value;
                (this.item as XDataMember).VersionName = this.txbVersion.Text;
            }
            else if (this.item.Type == ObjectType.Function)
            {
                (this.item as XFunction).Access = this.ACCControl.Value;
                (this.item as XFunction).VersionName = this.txbVersion.Text;
            }
            else if (this.item.Type == ObjectType.Class)
            {
                (this.item as XClass).Access = this.ACCControl.Value;
                (this.item as XClass).AssemblyName = this.txbAssembly.Text;
                (this.item as XClass).VersionName = this.txbVersion.Text;
            }

            item.LongName =  this.txbLongName.Text ;
            item.Name =  this.txbName.Text ;

            // Sends a notice only after a LoadItem set the Tag and the name changed, for example
            // loaded "Foo" and saved as "Bar"; after New the Tag is null, so nothing is sent. The
            // item already carries the new name at this point.
            if (this.txbName.Tag != null && !this.txbName.Tag.ToString().Equals(this.txbName.Text))
                XInstanceManager.Instance.NotifyNameChanged(item, this.txbName.Text);

            // The prefix is visible only after New, so a loaded item's qualified name is never
            // rewritten from the text box here.
            if(this.txbQualifiedNamePrefix.Visible==true) 
                item.QualifiedName =  this.txbQualifiedNamePrefix.Text + this.txbQualifiedName.Text; 
        }
        /// <summary>
        /// Hides the prefix and stretches the qualified name box from x=129 to the control's width
        /// minus 130, for example 503 pixels at width 633.
        /// </summary>
        public void ReadOnly()
        {
            this.isEditable = false;
            this.txbVersion.ReadOnly = true;
            this.txbQualifiedName.ReadOnly = true;
            this.txbQualifiedNamePrefix.Visible = false;
            this.txbQualifiedName.Location = new Point(129,9);
            this.txbQualifiedName.Size = new Size(this.Size.Width-130,14);

            this.txbName.ReadOnly = true;
            this.txbLongName.ReadOnly = true;
            this.txbAssembly.ReadOnly = true;

            this.ACCControl.ReadOnly();
            this.AttrEditorClass.ReadOnly();
            this.AttrEditorDataMember.ReadOnly();
            this.AttrEditorFunction.ReadOnly();
        }
        /// <summary>
        /// Uses the same layout as ReadOnly; the qualified name stays read-only even while the
        /// other fields are editable.
        /// </summary>
        public void Edit()
        {
             this.isEditable = true;
             this.txbVersion.ReadOnly = false;
            this.txbQualifiedName.ReadOnly = true;
            this.txbQualifiedNamePrefix.Visible = false;
            this.txbQualifiedName.Location = new Point(129,9);
            this.txbQualifiedName.Size = new Size(this.Size.Width-130,14);
            this.txbName.ReadOnly = false;
            this.txbLongName.ReadOnly = false;
            this.txbAssembly.ReadOnly = false;

            this.ACCControl.Edit();
            this.AttrEditorClass.Edit();
            this.AttrEditorDataMember.Edit();
            this.AttrEditorFunction.Edit();

            this.txbName.Focus();
        }
        /// <summary>
        /// The qualified name box and its prefix are left untouched.
        /// </summary>
        public void Clear()
        {
            this.txbVersion.Text =  "";
            this.txbName.Text =  "";
            this.txbLongName.Text =  "";
            this.txbAssembly.Text =  "";

            this.ACCControl.Clear();
            this.AttrEditorClass.Clear();
            this.AttrEditorDataMember.Clear();
            this.AttrEditorFunction.Clear();
        }
        public bool IsEditable { get { return this.isEditable; } }

        /// <summary>
        /// Prepares the controls for an item not yet created; it does not reset the item field.
        /// </summary>
        public void New(ObjectType type)
        {
            this.isEditable = true;
            this.txbVersion.ReadOnly = false;
            this.txbQualifiedName.ReadOnly =false;
            this.txbQualifiedNamePrefix.Visible = true;
            // The editable tail moves right of the prefix; at width 633 it gets 633-287 = 346
            // pixels, the designer's size.
            this.txbQualifiedName.Location = new Point(286,9);
            this.txbQualifiedName.Size = new Size(this.Size.Width-287,14);
            this.txbName.ReadOnly = false;
            this.txbLongName.ReadOnly = false;
            // Turns off the qualified-name dialog, since there is no saved item to rename.
            this.lblQualifiedName.Tag=false;

            // Only the Class case sets Enabled on the access and assembly controls; the other
            // cases keep the Enabled state from any earlier ShowSpecificItems. Editors shown here
            // are not hidden again by this method.
            switch (type)
            {
                case ObjectType.Class :
                        this.ACCControl.Enabled = true;
                        this.lblAssembly.Enabled = this.txbAssembly.Enabled = true;
                        this.ACCControl.Edit();
                        this.AttrEditorClass.Edit();
                        this.AttrEditorClass.Visible = true;
                        this.txbAssembly.ReadOnly = false;
                    break;
                case ObjectType.DataMember :
                        this.ACCControl.Edit();
                        this.AttrEditorDataMember.Edit();
                        this.AttrEditorDataMember.Visible = true;
                        this.txbAssembly.ReadOnly = true;
                    break;
                case ObjectType.Function :
                        this.ACCControl.Edit();
                        this.AttrEditorFunction.Edit();
                        this.AttrEditorFunction.Visible = true;
                        this.txbAssembly.ReadOnly = true;
                    break;
                case ObjectType.Namespace :
                        this.txbAssembly.ReadOnly = false;
                    break;
            }

            this.txbName.Focus();
            // A null Tag stops SaveItem from reporting a rename for the new item.
            this.txbName.Tag = null;
        }
        /// <summary>
        /// Plain concatenation: prefix "Ns." and text "Item" give "Ns.Item".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string NewQualifiedName 
        { 
            get 
            {
                return this.txbQualifiedNamePrefix.Text + this.txbQualifiedName.Text ; 
            } 
        }

        /// <summary>
        /// Sets only the prefix; the typed tail is kept.
        /// </summary>
        public void SetNewQualifiedName(string prefix)
        {
            this.txbQualifiedNamePrefix.Text = prefix ;
        }

        /// <summary>
        /// Copies values from obj into the controls only; the item changes when SaveItem runs.
        /// </summary>
        public void CopyProperty(IXBasicInfo obj , CopyOptions option)
        {
            // All and CommonValues expand into one recursive call for each of the six single
            // options.
            if (CopyOptions.All == option || CopyOptions.CommonValues == option)
            {
                this.CopyProperty(obj, CopyOptions.Assembly); this.CopyProperty(obj, CopyOptions.Attributes);
                this.CopyProperty(obj, CopyOptions.LongName); this.CopyProperty(obj, CopyOptions.Name);
                this.CopyProperty(obj, CopyOptions.Version); this.CopyProperty(obj, CopyOptions.Access);
                return;
            }

            switch (option)
            {
                case CopyOptions.Assembly:
                    // The target must be a Class or Namespace; the source may be either.
                    if (this.item.Type != ObjectType.Class && this.item.Type != ObjectType.Namespace) return;

                    if (obj is XClass) this.txbAssembly.Text = (obj as XClass).AssemblyName;
                    else if (obj is XNamespace) this.txbAssembly.Text = (obj as XNamespace).AssemblyName;
                    break;

                case CopyOptions.Attributes:
                    // Attributes are copied only between items of the same type, and never for
                    // namespaces.
                    if (this.item.Type != obj.Type || this.item.Type == ObjectType.Namespace) return;

                    if (obj is XClass) this.AttrEditorClass.Value = (obj as XClass).Attributes;
                    else if (obj is XDataMember) this.AttrEditorDataMember.Value = (obj as XDataMember).Attributes;
                    else if (obj is XFunction) this.AttrEditorFunction.Value = (obj as XFunction).Attributes;
                    break;

                case CopyOptions.LongName:
                    this.txbLongName.Text = obj.LongName;
                    break;

                case CopyOptions.Name:
                    this.txbName.Text = obj.Name;
                    break;

                // Version is copied whatever the current item's type is.
                case CopyOptions.Version:

                    if (obj is XClass) this.txbVersion.Text = (obj as XClass).VersionName;
                    else if (obj is XNamespace) this.txbVersion.Text = (obj as XNamespace).VersionName;
                    else if (obj is XFunction) this.txbVersion.Text = (obj as XFunction).VersionName;
                    else if (obj is XDataMember) this.txbVersion.Text = (obj as XDataMember).VersionName;
                    break;

                // Access is copied only into item types that show the access control.
                case CopyOptions.Access:
                    if (this.item.Type != ObjectType.Class && this.item.Type != ObjectType.DataMember &&
                                                                        this.item.Type != ObjectType.Function) return;

                    if (obj is XClass) this.ACCControl.Value = (obj as XClass).Access;
                    else if (obj is XDataMember) this.ACCControl.Value = (obj as XDataMember).Access;
                    else if (obj is XFunction) this.ACCControl.Value = (obj as XFunction).Access;
                    break;
            }
        }

        /// <summary>
        /// Works only when LoadItem has set the Tag to true. It walks from this control's form to
        /// an ItemViewer, then from that viewer's ParentForm to a MainForm, and shows that form's
        /// qualified-name dialog modally for the current item.
        /// </summary>
        void lblQualifiedName_DoubleClick(object sender, System.EventArgs e)
        {
            if (this.lblQualifiedName.Tag == null) return;
            if (!(bool)this.lblQualifiedName.Tag)  return;

            if (this.ParentForm != null)
                if (this.ParentForm is ItemViewer)
                {
                    ItemViewer viewer = this.ParentForm as ItemViewer;

                    if (viewer == null) return;

                    if (viewer.ParentForm != null)
                        if (viewer.ParentForm is MainForm)
                        {
                            MainForm form = viewer.ParentForm as MainForm;
                            if (form == null) return;

                            form.UpdateQualifiedNameForm.Item = this.item;

                            form.UpdateQualifiedNameForm.ShowDialog(form);
                        }
                }
        }
        #endregion

	}
}

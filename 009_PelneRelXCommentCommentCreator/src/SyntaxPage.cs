using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Displays and edits the syntax of a function or data member.
    /// </summary>
    public class SyntaxPage : PelneRel.XComment.CommentCreator.BasePage
    {
        private IContainer components = null;

        private XTextEditor txbSyntax;

        private IXBasicInfo item;

        protected override void Dispose(bool disposing)
        {
            // The components container stays null unless the designer adds components that need
            // it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txbSyntax = new PelneRel.XComment.CommentCreator.Specialized.XTextEditor();
            this.SuspendLayout();
            // 
            // txbSyntax
            // 
            this.txbSyntax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbSyntax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbSyntax.Location = new System.Drawing.Point(0, 0);
            this.txbSyntax.Name = "txbSyntax";
            this.txbSyntax.PreFormatted = true;
            this.txbSyntax.ReadOnly = true;
            this.txbSyntax.SelectionLength = 0;
            this.txbSyntax.SelectionStart = 0;
            this.txbSyntax.Size = new System.Drawing.Size(148, 148);
            this.txbSyntax.TabIndex = 6;
            this.txbSyntax.WordWrap = false;
            // 
            // SyntaxPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbSyntax);
            this.Name = "SyntaxPage";
            this.Size = new System.Drawing.Size(148, 148);
            this.ResumeLayout(false);

        }

        #endregion
        
        public SyntaxPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gets or sets the Syntax property of the given object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Syntax
        {
            // This reads the editor text directly and does not go through Item, so it may hold
            // unsaved edits.
            get { return this.txbSyntax.Text; }
            set { this.txbSyntax.Text = value; }
        }

        #region IXBasicInfoControl Members
        /// <summary>
        /// Clears the control contents.
        /// </summary>
        public override void Clear()
        {
            // Only the text is cleared; the edit mode stays as it was.
            txbSyntax.Text = string.Empty;
        }

        /// <summary>
        /// Sets the control for creation, clears its contents and makes it editable. A class or
        /// namespace has no syntax on this page, so the page is left as it is.
        /// </summary>
        /// <param name="type">XTargetPlaceType</param>
        public override void New(ObjectType type)
        {
            if ((type != ObjectType.Class) &&
                (type != ObjectType.Namespace))
            {
                Edit();
                txbSyntax.Text = string.Empty;
            }
        }

        /// <summary>
        /// Gets or sets a IXBasicInfo type tagged as property, must be Function or DataMember.
        /// Defaults to a null reference, no property is defined.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get { return item; }
            set
            {
                if (value == null)
                {
                    item = null;
                    return;
                }

                // Any item that is not a Function or DataMember is stored as null rather than
                // rejected, so LoadItem and SaveItem then do nothing for it.
                if ((value.Type != ObjectType.Function) &&
                    (value.Type != ObjectType.DataMember))
                {
                    item = null;
                    return;
                }

                item = value;
            }
        }

        /// <summary>
        /// Loads the <see cref="Item"/> property to the control, user can decided read-only mode.
        /// </summary>
        /// <param name="isReadOnly">True is read-only, False if not</param>
        public override void LoadItem(bool isReadOnly)
        {
            // With no item, the current text and edit mode are left as they are.
            if (item == null) return;

            switch (item.Type)
            {
                case ObjectType.Function:
                    // The type check in the Item setter guarantees that the "as" cast matches
                    // here, so it never yields null for these two cases.
                    txbSyntax.Text = (item as XFunction).Syntax;
                    break;
                case ObjectType.DataMember:
                    txbSyntax.Text = (item as XDataMember).Syntax;
                    break;
            }

            // The text is loaded before the mode is set, so the loaded syntax shows up whichever
            // mode is chosen.
            if (isReadOnly)
                ReadOnly();
            else
                Edit();
        }

        /// <summary>
        /// Saves the <see cref="Item"/> property from the control, if it is editable or not.
        /// </summary>
        public override void SaveItem()
        {
            // This saves whether or not the page is editable, so read-only text is written back
            // unchanged.
            if (item == null) return;

            switch (item.Type)
            {
                case ObjectType.Function:
                    (item as XFunction).Syntax = txbSyntax.Text;
                    break;
                case ObjectType.DataMember:
                    (item as XDataMember).Syntax = txbSyntax.Text;
                    break;
            }
        }

        /// <summary>
        /// Sets the control in read-only mode, any object object cannot affect the control.
        /// </summary>
        public override void ReadOnly()
        {
            // isEditable and the editor's ReadOnly flag are always changed together so that
            // IsEditable reflects what the user can actually do.
            isEditable = false;
            txbSyntax.ReadOnly = true;
        }

        /// <summary>
        /// Gets a value indicating whether the control can be edited or not.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get { return isEditable; }
        }

        /// <summary>
        /// Sets the control in edit mode, any object can edit the control.
        /// </summary>
        public override void Edit()
        {
            // Edit and ReadOnly are the only places that set both isEditable and the editor's
            // ReadOnly flag; New goes through Edit.
            isEditable = true;
            txbSyntax.ReadOnly = false;
        }

        #endregion
    }
}

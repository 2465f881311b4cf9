/*
 * Shows and edits the long and short description of one item held in the Item property. LoadItem
 * picks the item's concrete class by its ObjectType, copies its two descriptions into the text
 * editors, and then makes the page read-only or editable. SaveItem copies the editors' text back
 * through the same mapping. Item must be set before LoadItem or SaveItem, which both do nothing
 * while it is null. ReadOnly and Edit keep the base isEditable flag and the editors' ReadOnly
 * state in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public class DescriptionPage : BasePage
    {
        private IContainer components;
        /// <summary>
        /// The object the page reads from and writes to. It is only assigned through Item, and
        /// neither New nor Clear replaces it.
        /// </summary>
        private IXBasicInfo item;
        private XTextEditor txbLongDescription;
        private XTextEditor txbShortDescription;
        private Label lblLongDescription;
        private Label lblShortDescription;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.txbLongDescription = new XTextEditor();
            this.txbShortDescription = new XTextEditor();
            this.lblLongDescription = new System.Windows.Forms.Label();
            this.lblShortDescription = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // txbLongDescription
            // 
            this.txbLongDescription.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbLongDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbLongDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbLongDescription.Location = new System.Drawing.Point(3, 131);
            this.txbLongDescription.Name = "txbLongDescription";
            this.txbLongDescription.Size = new System.Drawing.Size(844, 136);
            this.txbLongDescription.TabIndex = 21;
            // 
            // txbShortDescription
            // 
            this.txbShortDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txbShortDescription.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbShortDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbShortDescription.Location = new System.Drawing.Point(3, 23);
            this.txbShortDescription.Name = "txbShortDescription";
            this.txbShortDescription.Size = new System.Drawing.Size(844, 82);
            this.txbShortDescription.TabIndex = 20;
            // 
            // lblLongDescription
            // 
            this.lblLongDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblLongDescription.Location = new System.Drawing.Point(3, 108);
            this.lblLongDescription.Name = "lblLongDescription";
            this.lblLongDescription.Size = new System.Drawing.Size(120, 20);
            this.lblLongDescription.TabIndex = 23;
            this.lblLongDescription.Text = "Long Description:";
            this.lblLongDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblShortDescription
            // 
            this.lblShortDescription.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblShortDescription.Location = new System.Drawing.Point(3, 0);
            this.lblShortDescription.Name = "lblShortDescription";
            this.lblShortDescription.Size = new System.Drawing.Size(120, 20);
            this.lblShortDescription.TabIndex = 22;
            this.lblShortDescription.Text = "Short Description: ";
            this.lblShortDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DescriptionPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbLongDescription);
            this.Controls.Add(this.txbShortDescription);
            this.Controls.Add(this.lblLongDescription);
            this.Controls.Add(this.lblShortDescription);
            this.Name = "DescriptionPage";
            this.Size = new System.Drawing.Size(991, 270);
            this.ResumeLayout(false);

        }

        #endregion

        public DescriptionPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives direct access to the long editor's text without going through item, so SaveItem
        /// still has to be called for a change to reach the item.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string LongDescription
        {
            get { return txbLongDescription.Text; }
            set { txbLongDescription.Text = value; }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public string ShortDescription
        {
            get { return txbShortDescription.Text; }
            set { txbShortDescription.Text = value; }
        }


        public override void Clear()
        {
            // Empties both editors but keeps item and the editable state, so a later SaveItem with
            // an item set writes empty descriptions into it.
            txbLongDescription.Text = txbShortDescription.Text = string.Empty;
        }

        public override void New(ObjectType type)
        {
            // Makes the page editable, as Edit does, and empties both descriptions. The item is not
            // replaced here.
            Edit();
            txbLongDescription.Text = txbShortDescription.Text = string.Empty;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override IXBasicInfo Item
        {
            get { return item; }
            set { item = value; }
        }

        public override void LoadItem(bool isReadOnly)
        {
            // With no item, the editors keep whatever text they had and the read-only state stays
            // as it was, because the return also skips the ReadOnly or Edit step at the end.
            if (item == null)
                return;

            // Each ObjectType is matched to the class expected for it. Any other type leaves the
            // editors' previous text in place, but the read-only choice below still applies.
            switch (item.Type)
            {
                case ObjectType.Class:
                    this.txbLongDescription.Text = (item as XClass).LongDescription;
                    this.txbShortDescription.Text = (item as XClass).ShortDescription;
                    break;

                case ObjectType.Function:
                    this.txbLongDescription.Text = (item as XFunction).LongDescription;
                    this.txbShortDescription.Text = (item as XFunction).ShortDescription;
                    break;

                case ObjectType.DataMember:
                    this.txbLongDescription.Text = (item as XDataMember).LongDescription;
                    this.txbShortDescription.Text = (item as XDataMember).ShortDescription;
                    break;

                case ObjectType.Namespace:
                    this.txbLongDescription.Text = (item as XNamespace).LongDescription;
                    this.txbShortDescription.Text = (item as XNamespace).ShortDescription;
                    break;

                default:
                    break;
            }

            if (isReadOnly == true)
                ReadOnly();
            else
                Edit();
        }

        public override void SaveItem()
        {
            // Without an item, the edited text is not stored anywhere.
            if (item == null)
                return;

            // Uses the same type-to-class mapping as LoadItem, so a type that is not listed is
            // never written.
            switch (item.Type)
            {
                case ObjectType.Class:
                    (item as XClass).LongDescription = this.txbLongDescription.Text;
                    (item as XClass).ShortDescription = this.txbShortDescription.Text;
                    break;

                case ObjectType.Function:
                    (item as XFunction).LongDescription = this.txbLongDescription.Text;
                    (item as XFunction).ShortDescription = this.txbShortDescription.Text;
                    break;

                case ObjectType.DataMember:
                    (item as XDataMember).LongDescription = this.txbLongDescription.Text;
                    (item as XDataMember).ShortDescription = this.txbShortDescription.Text;
                    break;

                case ObjectType.Namespace:
                    (item as XNamespace).LongDescription = this.txbLongDescription.Text;
                    (item as XNamespace).ShortDescription = this.txbShortDescription.Text;
                    break;

                default:
                    break;
            }
        }

        public override void ReadOnly()
        {
            isEditable = false;
            // The flag and both editors change together, so IsEditable reports what the user can
            // actually do on this page.
            this.txbLongDescription.ReadOnly = this.txbShortDescription.ReadOnly = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            // There is no setter, so on this page only ReadOnly and Edit change the value.
            get { return isEditable; }
        }

        public override void Edit()
        {
            isEditable = true;
            this.txbLongDescription.ReadOnly = this.txbShortDescription.ReadOnly = false;
        }
    }
}

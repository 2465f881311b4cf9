/*
 * Lets a user view and edit the remarks text of one class, function, data member or namespace in a
 * single docked text editor. A caller assigns Item, then calls LoadItem to copy that item's
 * Remarks into the editor, and later calls SaveItem to write the edited text back to the same
 * object. ReadOnly and Edit keep the isEditable flag and the editor's ReadOnly state in step.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PelneRel.XComment.Core;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Document;

namespace PelneRel.XComment.CommentCreator
{
	public class RemarksPage : BasePage
	{
		private System.ComponentModel.IContainer components;
        private XTextEditor txbRemarks;

		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
                if (components != null)
                    components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            this.txbRemarks = new XTextEditor();
            this.SuspendLayout();
            // 
            // txbRemarks
            // 
            this.txbRemarks.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txbRemarks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txbRemarks.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txbRemarks.Location = new System.Drawing.Point(3, 3);
            this.txbRemarks.Name = "txbRemarks";
            this.txbRemarks.PreFormatted = false;
            this.txbRemarks.ReadOnly = true;
            this.txbRemarks.SelectionLength = 0;
            this.txbRemarks.SelectionStart = 0;
            this.txbRemarks.Size = new System.Drawing.Size(148, 148);
            this.txbRemarks.TabIndex = 5;
            this.txbRemarks.WordWrap = false;
            // 
            // RemarksPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txbRemarks);
            this.Name = "RemarksPage";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.Size = new System.Drawing.Size(148, 148);
            this.ResumeLayout(false);

		}
		#endregion

		public RemarksPage(): base()
		{
			// The editor is created read-only here, so the page stays non-editable until Edit, New
			// or LoadItem(false) runs.
			InitializeComponent();
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public string Remarks
        {
            get
            {
                return txbRemarks.Text;
            }
            set
            {
                txbRemarks.Text = value;
            }
        }

		public override void Clear()
		{
			txbRemarks.Text = string.Empty;
		}

		public override void New(ObjectType type)
		{
			// A new item starts editable, its text box writable as Edit makes it.
			Edit();
			txbRemarks.Text = string.Empty;
		}

        /// <summary>
        /// Setting Item only stores the reference; the editor text changes only when LoadItem is
        /// called.
        /// </summary>
        private IXBasicInfo item = null;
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

        public override void LoadItem(bool isReadOnly)
		{
			if (item == null)
				return;

			// Any other object type leaves the editor's previous text in place.
			switch (item.Type)
			{
				case ObjectType.Class:
					txbRemarks.Text = (item as XClass).Remarks;
					break;

				case ObjectType.Function:
					txbRemarks.Text = (item as XFunction).Remarks;
					break;

				case ObjectType.DataMember:
					txbRemarks.Text = (item as XDataMember).Remarks;
					break;

				case ObjectType.Namespace:
					txbRemarks.Text = (item as XNamespace).Remarks;
					break;
			}

            // The page's editability is set after the text is loaded.
            if (isReadOnly)
                ReadOnly();
            else
                Edit();
		}

		public override void SaveItem()
		{
			if (item == null)
				return;

			// Writes the current editor text whether or not the page is editable.
			switch (item.Type)
			{
				case ObjectType.Class:
					(item as XClass).Remarks = txbRemarks.Text;
					break;

				case ObjectType.Function:
					(item as XFunction).Remarks = txbRemarks.Text;
					break;

				case ObjectType.DataMember:
					(item as XDataMember).Remarks = txbRemarks.Text;
					break;

				case ObjectType.Namespace:
					(item as XNamespace).Remarks = txbRemarks.Text;
					break;
			}
		}

		public override void ReadOnly()
		{
			isEditable = false;
			txbRemarks.ReadOnly = true;
		}

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool IsEditable
        {
            get {  return isEditable; }
        }

		public override void Edit()
		{
			isEditable = true;
			txbRemarks.ReadOnly = false;
		}
	}
}

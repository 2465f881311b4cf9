/*
 * Edits a DataMemberAttributes flag set through three check boxes: Static, Constant and Mutable.
 * Value builds the flags from the boxes and sets the boxes from the flags. Clear changes only the
 * check states, while ReadOnly and Edit change only the enabled states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator.Specialized
{
    public class DataMemberAttributeEditor : UserControl,ControlEditorInterface
    {
        private Label lblDataMemberAttribute;
        private CheckBox chbStatic;
        private CheckBox chbConstant;
        private CheckBox chbMutable;

        public DataMemberAttributeEditor()
        {
            InitializeComponent();
        }
        public void Clear()
        {
            chbStatic.Checked = false;
            chbConstant.Checked = false;
            chbMutable.Checked = false;
        }
        /// <summary>
        /// Only disables the boxes; their check states stay, so Value still returns what they show.
        /// </summary>
        public void ReadOnly()
        {
            chbStatic.Enabled = false;
            chbConstant.Enabled = false;
            chbMutable.Enabled = false;
        }
        public void Edit()
        {
            chbStatic.Enabled = true;
            chbConstant.Enabled = true;
            chbMutable.Enabled = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public DataMemberAttributes Value
        {
            get
            {
                // Starts from Void and ORs in one flag per checked box, so with Static and Mutable
                // checked the result is Void | Static | Mutable.
                DataMemberAttributes dataMemberAttr = DataMemberAttributes.Void;

                if (chbStatic.Checked) dataMemberAttr |= DataMemberAttributes.Static;
                if (chbConstant.Checked) dataMemberAttr |= DataMemberAttributes.Constant;
                if (chbMutable.Checked) dataMemberAttr |= DataMemberAttributes.Mutable;

                return dataMemberAttr;
            }
            set
            {
                // Each box tests its own flag with a mask, and other bits in value are not kept by
                // the boxes. Setting Static | Constant checks those two boxes and unchecks
                // Mutable.
                chbStatic.Checked = (value & DataMemberAttributes.Static) == DataMemberAttributes.Static;
                chbConstant.Checked = (value & DataMemberAttributes.Constant) == DataMemberAttributes.Constant;
                chbMutable.Checked = (value & DataMemberAttributes.Mutable) == DataMemberAttributes.Mutable;
            }
        }

        /// <summary>
        /// Places a box in the column at x=129, to the right of the label, and names it "chb" plus
        /// its text, such as chbStatic.
        /// </summary>
        private CheckBox NewCheckBox(string text, int top, int tabIndex)
        {
            CheckBox chb = new CheckBox();
            chb.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            chb.Location = new System.Drawing.Point(129, top);
            chb.Name = "chb" + text;
            chb.Size = new System.Drawing.Size(80, 17);
            chb.TabIndex = tabIndex;
            chb.Text = text;
            chb.UseVisualStyleBackColor = true;
            return chb;
        }

        /// <summary>
        /// The boxes are made through NewCheckBox at tops 3, 26 and 49, 23 pixels apart, with tab
        /// indexes 1 to 3 after the label's 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblDataMemberAttribute = new System.Windows.Forms.Label();
            this.chbStatic = NewCheckBox("Static", 3, 1);
            this.chbConstant = NewCheckBox("Constant", 26, 2);
            this.chbMutable = NewCheckBox("Mutable", 49, 3);
            this.SuspendLayout();
            // 
            // lblDataMemberAttribute
            // 
            this.lblDataMemberAttribute.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblDataMemberAttribute.Location = new System.Drawing.Point(3, 0);
            this.lblDataMemberAttribute.Name = "lblDataMemberAttribute";
            this.lblDataMemberAttribute.Size = new System.Drawing.Size(120, 20);
            this.lblDataMemberAttribute.TabIndex = 0;
            this.lblDataMemberAttribute.Text = "Attributes: ";
            this.lblDataMemberAttribute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DataMemberAttributeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbStatic);
            this.Controls.Add(this.chbConstant);
            this.Controls.Add(this.chbMutable);
            this.Controls.Add(this.lblDataMemberAttribute);
            this.Name = "DataMemberAttributeEditor";
            this.Size = new System.Drawing.Size(215, 91);
            this.ResumeLayout(false);
        }
    }
}

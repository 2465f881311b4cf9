/*
 * Lets the user choose a class's attributes with four check boxes, and converts between those
 * boxes and a ClassAttributes flag value. InitializeComponent hooks CheckedChangedRules to the
 * Abstract, Interface and Sealed boxes, which keeps those three mutually exclusive. Template has
 * no handler and can be combined with any of them. Clear, ReadOnly and Edit each act on all four
 * boxes. ReadOnly only disables the boxes without changing their values, so Value still reads the
 * current choice.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator.Specialized
{
    public class ClassAttributeEditor : UserControl,ControlEditorInterface
    {
        private IContainer components;
        private Label lblClassAttribute;
        private CheckBox chbTemplate;
        private CheckBox chbAbstract;
        private CheckBox chbInterface;
        private CheckBox chbSealed;

        public ClassAttributeEditor()
        {
            InitializeComponent();
        }
        public void Clear()
        {
            // Unchecking a box fires CheckedChangedRules, but its rules only act when a box
            // becomes checked, so clearing one box never changes another.
            chbAbstract.Checked = false;
            chbInterface.Checked = false;
            chbSealed.Checked = false;
            // Template has no CheckedChanged handler, so it never clears another box and is never
            // cleared by one.
            chbTemplate.Checked = false;
        }
        public void ReadOnly()
        {
            // Disabling keeps each box's Checked state, so a later Edit shows the same choice
            // again.
            chbAbstract.Enabled = false;
            chbInterface.Enabled = false;
            chbSealed.Enabled = false;
            chbTemplate.Enabled = false;
        }
        public void Edit()
        {
            chbAbstract.Enabled = true;
            chbInterface.Enabled = true;
            chbSealed.Enabled = true;
            chbTemplate.Enabled = true;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public ClassAttributes Value
        {
            get
            {
                // Starts from Void and ORs in one flag per checked box, so no box checked gives
                // Void.
                ClassAttributes classAttr = ClassAttributes.Void;

                if (chbAbstract.Checked) classAttr |= ClassAttributes.Abstract;
                if (chbInterface.Checked) classAttr |= ClassAttributes.Interface;
                if (chbSealed.Checked) classAttr |= ClassAttributes.Sealed;
                if (chbTemplate.Checked) classAttr |= ClassAttributes.Template;

                return classAttr;
            }
            set
            {
                // Each flag is tested on its own bit, so any mix of bits is accepted. Setting a
                // box fires CheckedChangedRules, so of the exclusive flags the last one set wins.
                // For example, Abstract|Sealed reads back as Sealed, and Abstract|Interface reads
                // back as Interface.
                chbAbstract.Checked = (value & ClassAttributes.Abstract) == ClassAttributes.Abstract;
                chbInterface.Checked = (value & ClassAttributes.Interface) == ClassAttributes.Interface;
                chbSealed.Checked = (value & ClassAttributes.Sealed) == ClassAttributes.Sealed;
                chbTemplate.Checked = (value & ClassAttributes.Template) == ClassAttributes.Template;
            }
        }

        /// <summary>
        /// Runs only for Abstract, Interface and Sealed. When one of them becomes checked, the
        /// other two are unchecked. Those unchecks fire this handler again, but every rule needs
        /// its sender to be checked, so the chain stops after one step. Unchecking a box changes
        /// nothing else. For example, checking Interface while Abstract is checked leaves only
        /// Interface checked.
        /// </summary>
        void CheckedChangedRules(object sender, EventArgs e)//basit bi otomat mantığı temeline dayalı
        {
            if (sender == chbAbstract && chbAbstract.Checked)
            {
                chbSealed.Checked = false;
                chbInterface.Checked = false;
            }
            else if (sender == chbInterface && chbInterface.Checked)
            {
                chbSealed.Checked = false;
                chbAbstract.Checked = false;
            }
            else if (sender == chbSealed && chbSealed.Checked)
            {
                chbInterface.Checked = false;
                chbAbstract.Checked = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblClassAttribute = new System.Windows.Forms.Label();
            this.chbTemplate = new System.Windows.Forms.CheckBox();
            this.chbAbstract = new System.Windows.Forms.CheckBox();
            this.chbInterface = new System.Windows.Forms.CheckBox();
            this.chbSealed = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblClassAttribute
            // 
            this.lblClassAttribute.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblClassAttribute.Location = new System.Drawing.Point(3, 0);
            this.lblClassAttribute.Name = "lblClassAttribute";
            this.lblClassAttribute.Size = new System.Drawing.Size(120, 20);
            this.lblClassAttribute.TabIndex = 1;
            this.lblClassAttribute.Text = "Class Attributes: ";
            this.lblClassAttribute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // chbTemplate
            // 
            this.chbTemplate.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbTemplate.Location = new System.Drawing.Point(129, 72);
            this.chbTemplate.Name = "chbTemplate";
            this.chbTemplate.Size = new System.Drawing.Size(80, 17);
            this.chbTemplate.TabIndex = 4;
            this.chbTemplate.Text = "Template";
            this.chbTemplate.UseVisualStyleBackColor = true;
            // 
            // chbAbstract
            // 
            this.chbAbstract.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbAbstract.Location = new System.Drawing.Point(129, 26);
            this.chbAbstract.Name = "chbAbstract";
            this.chbAbstract.Size = new System.Drawing.Size(80, 17);
            this.chbAbstract.TabIndex = 2;
            this.chbAbstract.Text = "Abstract";
            this.chbAbstract.UseVisualStyleBackColor = true;
            this.chbAbstract.CheckedChanged += new EventHandler(CheckedChangedRules);
            // 
            // chbInterface
            // 
            this.chbInterface.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbInterface.Location = new System.Drawing.Point(129, 49);
            this.chbInterface.Name = "chbInterface";
            this.chbInterface.Size = new System.Drawing.Size(80, 17);
            this.chbInterface.TabIndex = 3;
            this.chbInterface.Text = "Interface";
            this.chbInterface.UseVisualStyleBackColor = true;
            this.chbInterface.CheckedChanged += new EventHandler(CheckedChangedRules);
            // 
            // chbSealed
            // 
            this.chbSealed.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.chbSealed.Location = new System.Drawing.Point(129, 3);
            this.chbSealed.Name = "chbSealed";
            this.chbSealed.Size = new System.Drawing.Size(80, 17);
            this.chbSealed.TabIndex = 1;
            this.chbSealed.Text = "Sealed";
            this.chbSealed.UseVisualStyleBackColor = true;
            this.chbSealed.CheckedChanged += new EventHandler(CheckedChangedRules);
            // 
            // ClassAttributeEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbTemplate);
            this.Controls.Add(this.chbAbstract);
            this.Controls.Add(this.chbInterface);
            this.Controls.Add(this.chbSealed);
            this.Controls.Add(this.lblClassAttribute);
            this.Name = "ClassAttributeEditor";
            this.Size = new System.Drawing.Size(215, 91);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

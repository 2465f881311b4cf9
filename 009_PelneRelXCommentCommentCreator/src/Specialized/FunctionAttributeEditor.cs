/*
 * Shows a function's attribute flags as check boxes and converts between them and a
 * FunctionAttributes value. Value combines the checked boxes into flags and sets boxes from flags.
 * Every box raises CheckedChangedRules, which unchecks boxes that conflict with the one just
 * checked. ReadOnly and Edit toggle the eight attribute boxes, and Clear unchecks them. The
 * Overloaded box starts disabled, is set only through IsFunctionOverloaded, and takes no part in
 * Value, ReadOnly, Edit or Clear.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator.Specialized
{
	public class FunctionAttributeEditor : System.Windows.Forms.UserControl, ControlEditorInterface
	{
		private System.Windows.Forms.Label lblFunctionAttribute;
		private System.Windows.Forms.CheckBox chbStatic;
		private System.Windows.Forms.CheckBox chbConstructor;
		private System.Windows.Forms.CheckBox chbDestructor;
		private System.Windows.Forms.CheckBox chbVirtual;
		private System.Windows.Forms.CheckBox chbAbstract;
		private System.Windows.Forms.CheckBox chbOperator;
		private System.Windows.Forms.CheckBox chbConstant;
		private System.Windows.Forms.CheckBox chbTemplate;
		private System.Windows.Forms.CheckBox chbOverloaded;
		private System.ComponentModel.IContainer components = null;

		public FunctionAttributeEditor()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblFunctionAttribute = new System.Windows.Forms.Label();
			this.chbStatic = new System.Windows.Forms.CheckBox();
			this.chbConstructor = new System.Windows.Forms.CheckBox();
			this.chbDestructor = new System.Windows.Forms.CheckBox();
			this.chbVirtual = new System.Windows.Forms.CheckBox();
			this.chbAbstract = new System.Windows.Forms.CheckBox();
			this.chbOperator = new System.Windows.Forms.CheckBox();
			this.chbConstant = new System.Windows.Forms.CheckBox();
			this.chbTemplate = new System.Windows.Forms.CheckBox();
			this.chbOverloaded = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// lblFunctionAttribute
			// 
			this.lblFunctionAttribute.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.lblFunctionAttribute.Location = new System.Drawing.Point(3, 0);
			this.lblFunctionAttribute.Name = "lblFunctionAttribute";
			this.lblFunctionAttribute.Size = new System.Drawing.Size(120, 20);
			this.lblFunctionAttribute.TabIndex = 0;
			this.lblFunctionAttribute.Text = "Function Attributes: ";
			this.lblFunctionAttribute.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// chbStatic
			// 
			this.chbStatic.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbStatic.Location = new System.Drawing.Point(129, 3);
			this.chbStatic.Name = "chbStatic";
			this.chbStatic.Size = new System.Drawing.Size(80, 17);
			this.chbStatic.TabIndex = 1;
			this.chbStatic.Text = "Static";
			this.chbStatic.UseVisualStyleBackColor = true;
			this.chbStatic.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbConstructor
			// 
			this.chbConstructor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbConstructor.Location = new System.Drawing.Point(129, 26);
			this.chbConstructor.Name = "chbConstructor";
			this.chbConstructor.Size = new System.Drawing.Size(94, 17);
			this.chbConstructor.TabIndex = 2;
			this.chbConstructor.Text = "Constructor";
			this.chbConstructor.UseVisualStyleBackColor = true;
			this.chbConstructor.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbDestructor
			// 
			this.chbDestructor.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbDestructor.Location = new System.Drawing.Point(129, 49);
			this.chbDestructor.Name = "chbDestructor";
			this.chbDestructor.Size = new System.Drawing.Size(94, 17);
			this.chbDestructor.TabIndex = 3;
			this.chbDestructor.Text = "Destructor";
			this.chbDestructor.UseVisualStyleBackColor = true;
			this.chbDestructor.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbVirtual
			// 
			this.chbVirtual.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbVirtual.Location = new System.Drawing.Point(129, 72);
			this.chbVirtual.Name = "chbVirtual";
			this.chbVirtual.Size = new System.Drawing.Size(80, 17);
			this.chbVirtual.TabIndex = 4;
			this.chbVirtual.Text = "Virtual";
			this.chbVirtual.UseVisualStyleBackColor = true;
			this.chbVirtual.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbAbstract
			// 
			this.chbAbstract.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbAbstract.Location = new System.Drawing.Point(229, 3);
			this.chbAbstract.Name = "chbAbstract";
			this.chbAbstract.Size = new System.Drawing.Size(80, 17);
			this.chbAbstract.TabIndex = 5;
			this.chbAbstract.Text = "Abstract";
			this.chbAbstract.UseVisualStyleBackColor = true;
			this.chbAbstract.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbOperator
			// 
			this.chbOperator.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbOperator.Location = new System.Drawing.Point(229, 26);
			this.chbOperator.Name = "chbOperator";
			this.chbOperator.Size = new System.Drawing.Size(80, 17);
			this.chbOperator.TabIndex = 6;
			this.chbOperator.Text = "Operator";
			this.chbOperator.UseVisualStyleBackColor = true;
			this.chbOperator.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbConstant
			// 
			this.chbConstant.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbConstant.Location = new System.Drawing.Point(229, 49);
			this.chbConstant.Name = "chbConstant";
			this.chbConstant.Size = new System.Drawing.Size(80, 17);
			this.chbConstant.TabIndex = 7;
			this.chbConstant.Text = "Constant";
			this.chbConstant.UseVisualStyleBackColor = true;
			this.chbConstant.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbTemplate
			// 
			this.chbTemplate.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbTemplate.Location = new System.Drawing.Point(229, 72);
			this.chbTemplate.Name = "chbTemplate";
			this.chbTemplate.Size = new System.Drawing.Size(80, 17);
			this.chbTemplate.TabIndex = 8;
			this.chbTemplate.Text = "Template";
			this.chbTemplate.UseVisualStyleBackColor = true;
			this.chbTemplate.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// chbOverloaded
			// 
			this.chbOverloaded.Enabled = false;
			this.chbOverloaded.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(162)));
			this.chbOverloaded.Location = new System.Drawing.Point(6, 23);
			this.chbOverloaded.Name = "chbOverloaded";
			this.chbOverloaded.Size = new System.Drawing.Size(117, 17);
			this.chbOverloaded.TabIndex = 4;
			this.chbOverloaded.Text = "Overloaded";
			this.chbOverloaded.UseVisualStyleBackColor = true;
			this.chbOverloaded.CheckedChanged += new System.EventHandler(CheckedChangedRules);
			// 
			// FunctionAttributeEditor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chbTemplate);
			this.Controls.Add(this.chbConstant);
			this.Controls.Add(this.chbOperator);
			this.Controls.Add(this.chbAbstract);
			this.Controls.Add(this.chbOverloaded);
			this.Controls.Add(this.chbVirtual);
			this.Controls.Add(this.chbDestructor);
			this.Controls.Add(this.chbConstructor);
			this.Controls.Add(this.chbStatic);
			this.Controls.Add(this.lblFunctionAttribute);
			this.Name = "FunctionAttributeEditor";
			this.Size = new System.Drawing.Size(313, 92);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Write-only, so the host can show overloading while the user cannot change it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public bool IsFunctionOverloaded
		{
			set
			{
				chbOverloaded.Checked = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public FunctionAttributes Value
		{
			// Starts from Void and ORs in the flag of each checked box; for example, Static and
			// Template checked yield Static|Template.
			get
			{
				FunctionAttributes res = FunctionAttributes.Void;
				
				if(chbAbstract.Checked)
				{
					res |= FunctionAttributes.Abstract;
				}

				if(chbConstant.Checked)
				{
					res |= FunctionAttributes.Constant;
				}

				if(chbConstructor.Checked)
				{
					res |= FunctionAttributes.Constructor;
				}

				if(chbDestructor.Checked)
				{
					res |= FunctionAttributes.Destructor;
				}

				if(chbOperator.Checked)
				{
					res |= FunctionAttributes.Operator;
				}

				if(chbStatic.Checked)
				{
					res |= FunctionAttributes.Static;
				}
				
				if(chbTemplate.Checked)
				{
					res |= FunctionAttributes.Template;
				}

				if(chbVirtual.Checked)
				{
					res |= FunctionAttributes.Virtual;
				}

					
				return res;
			}
			// Each assignment fires CheckedChangedRules, so when value holds conflicting flags the
			// box set later wins: for Abstract|Static, Abstract is checked first, then checking
			// Static unchecks it, leaving only Static.
			set
			{
				chbAbstract.Checked=(value & FunctionAttributes.Abstract)==FunctionAttributes.Abstract;
				chbConstant.Checked=(value & FunctionAttributes.Constant)==FunctionAttributes.Constant;
				chbConstructor.Checked=(value & FunctionAttributes.Constructor)==FunctionAttributes.Constructor;
				chbDestructor.Checked=(value & FunctionAttributes.Destructor)==FunctionAttributes.Destructor;
				chbOperator.Checked=(value & FunctionAttributes.Operator)==FunctionAttributes.Operator;
				chbStatic.Checked=(value & FunctionAttributes.Static)==FunctionAttributes.Static;
				chbTemplate.Checked=(value & FunctionAttributes.Template)==FunctionAttributes.Template;
				chbVirtual.Checked=(value & FunctionAttributes.Virtual)==FunctionAttributes.Virtual;
			}
		}		

		/// <summary>
		/// Acts only when the sender became checked, so the unchecking done here raises nested
		/// CheckedChanged events that do nothing and cannot loop.
		/// </summary>
		private void CheckedChangedRules (object sender, System.EventArgs e)
		{
			// A constructor may stay static or template, but nothing else.
			if(sender==chbConstructor)
			{
				if(chbConstructor.Checked)
				{
					chbAbstract.Checked = false;
					chbOperator.Checked = false;
					chbConstant.Checked = false;
					chbVirtual.Checked = false;
					chbDestructor.Checked = false;
				}
			}
			else if(sender==chbDestructor)
			{
				// A destructor may stay virtual or template.
				if(chbDestructor.Checked)
				{
					chbAbstract.Checked = false;
					chbOperator.Checked = false;
					chbConstant.Checked = false;
					chbStatic.Checked = false;
					chbConstructor.Checked = false;					
				}
			}
			else if(sender==chbAbstract)
			{
				if(chbAbstract.Checked)
				{
					chbConstructor.Checked = false;
					chbDestructor.Checked = false;
					chbStatic.Checked = false;
					chbVirtual.Checked = false;
				}
			}
			else if(sender==chbConstant)
			{
				if(chbConstant.Checked)
				{
					chbConstructor.Checked = false;
					chbDestructor.Checked = false;
				}
			}
			else if(sender==chbOperator)
			{
				if(chbOperator.Checked)
				{
					chbConstructor.Checked = false;
					chbDestructor.Checked = false;
				}
			}
			else if(sender==chbStatic)
			{
				// These exclusions are mutual: Static clears Destructor, Abstract and Virtual, and
				// each of those clears Static in turn.
				if(chbStatic.Checked)
				{
					chbDestructor.Checked = false;
					chbAbstract.Checked = false;
					chbVirtual.Checked = false;
				}
			}
			else if(sender==chbVirtual)
			{
				if(chbVirtual.Checked)
				{
					chbConstructor.Checked = false;
					chbAbstract.Checked = false;					
					chbStatic.Checked = false;
				}
			}
		}

		/// <summary>
		/// Only enabling changes; the checked state and Value stay as they were.
		/// </summary>
		public void ReadOnly()
		{
			this.chbAbstract.Enabled=false;
			this.chbConstant.Enabled=false;
			this.chbConstructor.Enabled=false;
			this.chbDestructor.Enabled=false;
			this.chbOperator.Enabled=false;
			this.chbStatic.Enabled=false;
			this.chbTemplate.Enabled=false;
			this.chbVirtual.Enabled=false;
		}
		/// <summary>
		/// Re-enables the same eight boxes, while Overloaded stays disabled.
		/// </summary>
		public void Edit()
		{
			this.chbAbstract.Enabled=true;
			this.chbConstant.Enabled=true;
			this.chbConstructor.Enabled=true;
			this.chbDestructor.Enabled=true;
			this.chbOperator.Enabled=true;
			this.chbStatic.Enabled=true;
			this.chbTemplate.Enabled=true;
			this.chbVirtual.Enabled=true;
		}

		/// <summary>
		/// Unchecking triggers no further rules, and Value afterwards is Void.
		/// </summary>
		public void Clear()
		{
			this.chbAbstract.Checked=false;
			this.chbConstant.Checked=false;
			this.chbConstructor.Checked=false;
			this.chbDestructor.Checked=false;
			this.chbOperator.Checked=false;
			this.chbStatic.Checked=false;
			this.chbTemplate.Checked=false;
			this.chbVirtual.Checked=false;
		}
	}
}

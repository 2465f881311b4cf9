/*
 * Shows, edits or creates one documentation item in a Windows Forms dialog, splitting its fields
 * between a common-values control and an optional-values control. The new-item constructor sets
 * both controls up for an empty item and proposes a qualified name. The existing-item constructor
 * binds the item to both controls and loads them either read-only or editable. Button handlers
 * switch between view and edit, and Save either creates the item through the instance manager or
 * writes the controls back into it, then may save the whole repository. Many interface members
 * just forward to one or both child controls, and Pair holds a qualified name with a display name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using PelneRel.XComment.Core;
using PelneRel.XComment.Document;


namespace PelneRel.XComment.CommentCreator
{
	/// <summary>
	/// This is the form class for item viewer/editor... It includes XItemControl for showing item details...
	/// </summary>
	public class ItemViewer : Form, IXInfoEditorInterface
	{
		private IContainer components;


		/// <summary>
		/// Common vales...
		/// Contains ... Signature / Name / History / Description 
		/// </summary>
		private CommonValues xCommonValues;


		/// <summary>
		/// Optional Values...
		/// Contains ... Parmater, Return Info / TemplateArguments / ExceptionComment & SeeAlso Tab...
		/// </summary>
		private OptionalValues xOptionalValues;
		private Button btnClose;
		private Button btnSave;
		private Button btnSavetoFile;
		private Button btnEditReload;

		/// <summary>
		/// For new Item, edit element, View element .... Loading for new item will have different effect that other items
		/// </summary>
		private OpenMode openMode;

		/// <summary>
		/// Object type of the item... It will be used for new item and so on...
		/// </summary>
		private ObjectType objType;

		/// <summary>
		/// Item pointer for the viewer/editor... It can only get itema fter creation...
		/// </summary>
		private IXBasicInfo item;


		/// <summary>
		/// Constructor for adding a new item...
		/// </summary>
		public ItemViewer(ObjectType type, IXBasicInfo masterItem)
		{
			this.InitializeComponent();

			// objType must be set before SetNewQualifiedName below, because that method builds the
			// prefix from it.
			objType = type;
			openMode = OpenMode.New;
			// The item stays null until the first Save creates it, which is why Save to File
			// starts disabled and the Edit/Reload button is hidden.
			item = null;

			xCommonValues.New(type);
			xOptionalValues.New(type);

			btnEditReload.Visible = false;
			btnSave.Image = Images.Save;
			btnSavetoFile.Image = Images.SaveToDisk;
			btnClose.Image = Images.Cancel;
			btnSavetoFile.Enabled = false;

			SetNewQualifiedName(masterItem);
			this.Text = "Add New Item...";
		}


		/// <summary>
		/// Current repository... That value is used for auto saving feature...
		/// </summary>
		private string currentRepository = String.Empty;

		/// <summary>
		/// Empty string -> Do not save...
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public string CurrentRepository
		{
			// An empty string turns off the repository save that follows saving an existing item.
			get
			{
				return currentRepository;
			}
			set
			{
				currentRepository = value;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public OpenMode Mode
		{
			// Reflects the current openMode, which changes as the Edit/Reload and Save buttons are
			// clicked.
			get { return openMode; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) 
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.xCommonValues = new PelneRel.XComment.CommentCreator.CommonValues();
            this.xOptionalValues = new PelneRel.XComment.CommentCreator.OptionalValues();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnSavetoFile = new System.Windows.Forms.Button();
            this.btnEditReload = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // xCommonValues
            // 
            this.xCommonValues.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xCommonValues.Location = new System.Drawing.Point(12, 12);
            this.xCommonValues.MinimumSize = new System.Drawing.Size(633, 144);
            this.xCommonValues.Name = "xCommonValues";
            this.xCommonValues.Size = new System.Drawing.Size(999, 144);
            this.xCommonValues.TabIndex = 0;
            // 
            // xOptionalValues
            // 
            this.xOptionalValues.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xOptionalValues.Location = new System.Drawing.Point(12, 162);
            this.xOptionalValues.Name = "xOptionalValues";
            this.xOptionalValues.Size = new System.Drawing.Size(999, 292);
            this.xOptionalValues.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(927, 460);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(80, 24);
            this.btnClose.TabIndex = 2;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Text = "&Close";
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.Location = new System.Drawing.Point(841, 460);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 24);
            this.btnSave.TabIndex = 2;
            this.btnSave.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSave.Text = "&Save";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSavetoFile
            // 
            this.btnSavetoFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSavetoFile.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSavetoFile.Location = new System.Drawing.Point(735, 460);
            this.btnSavetoFile.Name = "btnSavetoFile";
            this.btnSavetoFile.Size = new System.Drawing.Size(100, 24);
            this.btnSavetoFile.TabIndex = 2;
            this.btnSavetoFile.Text = "Save to &File";
            this.btnSavetoFile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSavetoFile.UseVisualStyleBackColor = true;
            this.btnSavetoFile.Click += new System.EventHandler(this.btnSavetoFile_Click);
            // 
            // btnEditReload
            // 
            this.btnEditReload.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEditReload.Font = new System.Drawing.Font("Verdana", ConfigurationReader.FontSize, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditReload.Location = new System.Drawing.Point(12, 460);
            this.btnEditReload.Name = "btnEditReload";
            this.btnEditReload.Size = new System.Drawing.Size(80, 24);
            this.btnEditReload.TabIndex = 2;
            this.btnEditReload.Text = "&Edit";
            this.btnEditReload.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEditReload.UseVisualStyleBackColor = true;
            this.btnEditReload.Click += new System.EventHandler(this.btnEditReload_Click);
            // 
            // ItemViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1019, 496);
            this.Controls.Add(this.btnSavetoFile);
            this.Controls.Add(this.btnEditReload);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.xOptionalValues);
            this.Controls.Add(this.xCommonValues);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ItemViewer_KeyDown);
            this.Name = "ItemViewer";
            this.ResumeLayout(false);
        }



		/// <summary>
		/// for view/edit existing items...
		/// </summary>
		/// <param name="openMode"></param>
		/// <param name="item"></param>
		public ItemViewer(OpenMode openMode, IXBasicInfo item)
		{
			InitializeComponent();

			// Reads item.Type straight away, so this constructor needs a non-null item.
			objType = item.Type;
			// New is turned into View because this constructor loads an existing item and has no
			// type-based new-item setup.
			if (openMode == OpenMode.New)
				openMode = OpenMode.View;
			this.openMode = openMode;
			
			// Both controls must hold the item before LoadItem runs, since they load from it.
			xCommonValues.Item = xOptionalValues.Item = this.item = item;

			btnEditReload.Visible = true;
			if (openMode == OpenMode.Edit)
			{
				btnEditReload.Text = "&Reload";
				btnEditReload.Image = Images.Reload;
				btnSave.Enabled = true;
				// In Edit mode Save is enabled and Save to File keeps its designer default of
				// enabled; in View both save buttons are disabled.
				xOptionalValues.LoadItem(false);
				xCommonValues.LoadItem(false);
			}
			else
			{
				btnEditReload.Text = "&Edit";
				btnEditReload.Image = Images.Edit;
				btnSave.Enabled = btnSavetoFile.Enabled = false;
				xOptionalValues.LoadItem(true);
				xCommonValues.LoadItem(true);
			}
			
			btnSave.Image = Images.Save;
			btnSavetoFile.Image = Images.SaveToDisk;
			btnClose.Image = Images.Cancel;
			

			this.Text = item.Name + " { " + item.QualifiedName + " }";
		}

		private void ItemViewer_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+Alt+Tab is passed to the optional-values control's Cycle and marked handled so
			// no other handling follows.
			if(e.Control && e.Alt && e.KeyCode == Keys.Tab)
			{
				xOptionalValues.Cycle(sender, e);
				e.Handled = true;
			}
		}
		
		private void btnEditReload_Click(object sender, EventArgs e)
		{
			// Leaving Edit reloads the controls read-only from the item, so values typed but not
			// saved are replaced by the stored ones. Entering Edit only unlocks the controls and
			// does not reload.
			if (this.openMode == OpenMode.Edit)
			{
				btnEditReload.Text = "&Edit";
				btnEditReload.Image = Images.Edit;
				openMode = OpenMode.View;
				LoadItem(true);
				btnSave.Enabled = false;
				return;
			}
			else
			{
				btnEditReload.Text = "&Reload";
				btnEditReload.Image = Images.Reload;
				btnSave.Enabled = true;
				openMode = OpenMode.Edit;
				Edit();
			}
		}

		private void btnSavetoFile_Click(object sender, EventArgs e)
		{
            // A new item that has not been saved yet has no object to write.
            if (this.item == null) return;

			SaveFileDialog saveFileDialog = new SaveFileDialog();
			saveFileDialog.AddExtension = true;
			saveFileDialog.CheckPathExists = true;
			saveFileDialog.DefaultExt = "xml";
			saveFileDialog.Filter = "XML Files (*.xml)|*.xml|All Files (*.*)|*.*";
			saveFileDialog.Title = "Select file to save item...";
			saveFileDialog.ValidateNames = true;
			saveFileDialog.SupportMultiDottedExtensions = true;
			saveFileDialog.ShowHelp = false;
			
			if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				try 
				{
					// The cast requires the item to also implement IXBaseXMLObject. Any failure,
					// including a failed cast or an I/O error, ends in the error message box.
					if (File.Exists(saveFileDialog.FileName)) File.Delete(saveFileDialog.FileName);
					File.WriteAllText(saveFileDialog.FileName, ((IXBaseXMLObject)this.item).ObjectRoot.OuterXml);
					
					MessageBox.Show(this, String.Format("Item saved to file {0} successfully!", saveFileDialog.FileName), "Success!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				catch(Exception)
				{
					MessageBox.Show(this, "Saving item to file failed!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}
		}

		/// <summary>
		/// If the form is shown with ShowDialog, the designer-set DialogResult.OK on this button
		/// closes it after this handler runs.
		/// </summary>
		private void btnSave_Click(object sender, EventArgs e)
		{
			if(openMode == OpenMode.New)
			{
				string qName = xCommonValues.NewQualifiedName;
				// The duplicate qualified name check happens before any object is created, so a
				// rejected name leaves the form in New mode.
				if (XInstanceManager.Instance.Nodes.ContainsKey(qName))
				{
					MessageBox.Show(this, "Specified Qualified Name item already exist in repository!", "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				switch(objType)
				{
					case ObjectType.Namespace:
						item = XNamespace.Create();
						break;
					case ObjectType.Class:
						item = XClass.Create();
						break;
					case ObjectType.Function:
						item = XFunction.Create();
						break;
					case ObjectType.DataMember:
						item = XDataMember.Create();
						break;
				}

				// An object type outside the four cases leaves item null, and nothing is saved.
				if (item == null)
					return;

				// The qualified name is set and the controls are rebound before SaveItem, so the
				// typed values are written into the new object.
				item.QualifiedName = qName;
				xCommonValues.Item = xOptionalValues.Item = item;
				xCommonValues.SaveItem();
				xOptionalValues.SaveItem();
				
				bool alreadyExists = false;
				// The manager may return a different instance than the one passed in; the form
				// keeps the returned one so later edits go to the stored item. The alreadyExists
				// flag is not checked.
				item = XInstanceManager.Instance.AddNewItem(item, out alreadyExists);
				xCommonValues.Item = xOptionalValues.Item = item;
				this.Text = item.Name + " { " + item.QualifiedName + " }";

				// After creation the form switches to the same state as editing an existing item.
				btnEditReload.Text = "&Reload";
				btnEditReload.Image = Images.Reload;
				btnEditReload.Visible = true;
				btnSave.Enabled = btnSavetoFile.Enabled = true;
				openMode = OpenMode.Edit;
			}
			else
			{
				// Writes the controls into the item first. A repository save failure only warns,
				// and the in-memory change stays.
				SaveItem();
				if (this.currentRepository != String.Empty)
				{
					// Last things to do for saving item ... (auto save...)
					try 
					{
						XInstanceManager.Instance.SaveRepository(this.currentRepository);
					}
					catch(Exception)
					{
						MessageBox.Show(this, "Item saved to repository successfully but saving to disk (auto export feature) failed!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
				}

				btnEditReload.Text = "&Edit";
				btnEditReload.Image = Images.Edit;
				btnEditReload.Visible = true;
				btnSave.Enabled = btnSavetoFile.Enabled = false;
				openMode = OpenMode.View;
				// Returns to View and reloads read-only from the item just saved.
				LoadItem(true);
			}
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		#region IXInfoEditorInterface Members

		public void LoadItem(bool isReadOnly)
		{
			// Loads the common-values control before the optional-values control.
			xCommonValues.LoadItem(isReadOnly);
			xOptionalValues.LoadItem(isReadOnly);
		}

		public void SaveItem()
		{
			xCommonValues.SaveItem();
			xOptionalValues.SaveItem();
		}

		public void ReadOnly()
		{
			xCommonValues.ReadOnly();
			xOptionalValues.ReadOnly();
		}

		public void Edit()
		{
			xCommonValues.Edit();
			xOptionalValues.Edit();
		}

		public void New(ObjectType type)
		{
			xCommonValues.New(type);
			xOptionalValues.New(type);
		}

		public void Clear()
		{
			xCommonValues.Clear();
			xOptionalValues.Clear();
		}

		public bool IsEditable
		{
			get
			{
				// Returns false in both View and New mode.
				return openMode == OpenMode.Edit;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public IXBasicInfo Item
		{
			get { return item; }
			// Only replaces the form's reference; the child controls keep whatever item they were
			// given.
			set { item = value; }
		}

		#endregion

		#region IXInfoEditorInterface Members

		public void OnFunctionSignatureChange(FunctionSignatureChangeDelegate function)
		{
			xOptionalValues.OnFunctionSignatureChange(function);
		}

		/// <summary>
		/// With no master, the namespace prefix is used. Otherwise the text after the first '#' of
		/// the master's qualified name is taken, or the whole name if there is none, since IndexOf
		/// returns -1 and -1 + 1 = 0. That text gets objType's prefix in front and "::" after it.
		/// For example, master "P#A::B" gives prefix + "A::B::".
		/// </summary>
		public void SetNewQualifiedName(IXBasicInfo master)
		{
			string temp = "";
			if (master == null) // Always object type set to namespace for root item... Bcs of that it will work fine...
			{
				temp = EnumerationConverter.GetPrefixName(ObjectType.Namespace);
			}
			else
			{
				// Normal name for new item to add...
				string hash = master.QualifiedName.Substring(master.QualifiedName.IndexOf("#") + 1);
				temp = EnumerationConverter.GetPrefixName(objType);
				temp = temp + hash + "::";
			}

			xCommonValues.SetNewQualifiedName(temp);
		}


		public bool AddasSeeAlsoLink(IXBasicInfo obj)
		{
			return xOptionalValues.AddasSeeAlsoLink(obj);
		}

		public bool AddasException(IXBasicInfo obj)
		{
			return xOptionalValues.AddasException(obj);
		}

		public bool AddFunctionOverloadasSeeAlsoLink(IXBasicInfo obj)
		{
			return xOptionalValues.AddFunctionOverloadasSeeAlsoLink(obj);
		}

		/// <summary>
		/// sets selected item in the hierarchy control as an overriden function
		/// </summary>
		/// <param name="obj"></param>
		public void SetFunctionAsOverridenFunction(IXBasicInfo obj)
		{
			xOptionalValues.SetFunctionAsOverridenFunction(obj);
		}

		#endregion

		#region IXInfoEditorInterface Members

		public void CopyProperty(IXBasicInfo obj, CopyOptions option)
		{
			// Compares by reference, so copying from the item being shown does nothing.
			if (obj == this.item)
				return;

			switch(option)
			{
				case CopyOptions.CommonValues:
					xCommonValues.CopyProperty(obj, CopyOptions.CommonValues);
					break;
				case CopyOptions.OptionalValues:
					xOptionalValues.CopyProperty(obj, CopyOptions.OptionalValues);
					break;
				case CopyOptions.All:
					xCommonValues.CopyProperty(obj, CopyOptions.All);
					xOptionalValues.CopyProperty(obj, CopyOptions.All);
					break;
				default:
					// Options other than the three named ones are passed unchanged to both
					// controls.
					xCommonValues.CopyProperty(obj, option);
					xOptionalValues.CopyProperty(obj, option);
					break;
			}

			return;
		}

		#endregion
	}

	/// <summary>
	/// A mutable pair of a qualified name and a display name. Note that the constructor takes the
	/// qualified name first.
	/// </summary>
	public class Pair
	{
		public Pair(string qualifiedName, string name)
		{
			this.qualifiedName = qualifiedName;
			this.name = name;
		}

		private string qualifiedName;
		private string name;
		public  string Name
		{
			get
			{
				return name;
			}
			set
			{
				name = value;
			}
		}

		public string QualifiedName
		{
			get
			{
				return qualifiedName;
			}
			set
			{
				qualifiedName = value;
			}
		}
	}
}

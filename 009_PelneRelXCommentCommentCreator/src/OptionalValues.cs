/*
 * Hosts eight editor pages for the optional parts of a documentation comment (descriptions,
 * remarks, syntax, class syntax, parameters, template parameters, exceptions and see-also links)
 * on one button-styled tab control. The current item is handed to every page, and each bulk
 * operation (New, LoadItem, SaveItem, ReadOnly, Edit, Clear) is fanned out to all eight pages in
 * turn. Only the tabs that fit the item's ObjectType are shown, chosen by one of the Prepare
 * methods after New or LoadItem. CopyProperty pulls single properties, or all of them, from
 * another item into the matching page.
 */
using System;
using System.Windows.Forms;

using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public partial class OptionalValues : UserControl, IXInfoEditorInterface
    {
        /// <summary>
        /// Static, so one flag is shared by every instance of this control; LoadItem and SaveItem
        /// reset it to false before they run the pages.
        /// </summary>
        private static bool showedError;

        #region Constructor

        /// <summary>
        /// Outside design mode, this builds the tab icons and then removes every tab, so nothing is
        /// shown until New or LoadItem picks a tab set for an item type.
        /// </summary>
        public OptionalValues()
        {
            this.InitializeComponent();

            if (!this.DesignMode)
            {
                // The keys added here must match the ImageKey strings below; a key with no entry
                // in the list shows no icon.
                ImageList currentImageList = new ImageList();

                currentImageList.Images.Add("Description", Images.Description);
                currentImageList.Images.Add("Remarks", Images.Comment);
                currentImageList.Images.Add("Syntax", Images.Code);
                currentImageList.Images.Add("ClassSyntax", Images.Code);
                currentImageList.Images.Add("Parameters", Images.Inputs);
                currentImageList.Images.Add("Exceptions", Images.Exceptions);
                currentImageList.Images.Add("SeeAlsoLinks", Images.Links);

                this.tcSpecials.ImageList = currentImageList;

                this.tpDescriptions.ImageKey = "Description";
                this.tpExceptions.ImageKey = "Exceptions";
                this.tpParameters.ImageKey = "Parameters";
                this.tpRemarks.ImageKey = "Remarks";
                this.tpSeeAlsoLinks.ImageKey = "SeeAlsoLinks";
                this.tpSyntax.ImageKey = "Syntax";
                this.tpClassSyntax.ImageKey = "ClassSyntax";
                // Template parameters reuse the "Parameters" icon, since the list has no key of
                // their own.
                this.tpTemplateParameters.ImageKey = "Parameters";

                // Clearing only detaches the tab pages from the tab control; the pages and their
                // child editors stay alive in their fields and are added back by the Prepare
                // methods.
                this.tcSpecials.Controls.Clear();
            }
        }

        #endregion

        #region Public Items

        /// <summary>
        /// Exposes the shared static flag to the rest of the assembly; it is not tied to any one
        /// instance.
        /// </summary>
        internal static bool ShowedError
        {
            set { showedError = value; }
            get { return showedError; }
        }

        #region Hide Standard Items

        #region Functions

        #region Properties

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public IXBasicInfo Item
        {
            // The same reference goes to all eight pages, including those whose tab is hidden for
            // the item's type, so every page works on the one object.
            set
            {
                this.item = value;

                this.Descriptions.Item = value;
                this.Remarks.Item = value;
                this.Parameters.Item = value;
                this.Syntax.Item = value;
                this.ClassSyntax.Item = value;
                this.TemplateParameters.Item = value;
                this.SeeAlsoLinks.Item = value;
                this.Exceptions.Item = value;
            }
            get
            {
                return this.item;
            }
        }

        #endregion

        #endregion

        #endregion

        #region Public Functions

        /// <summary>
        /// Each Prepare method first detaches all tabs and then adds only those used by one item
        /// kind; the order of the Add calls sets the left-to-right order of the tabs.
        /// </summary>
        public void PrepareForNamespace()
        {
            this.tcSpecials.Controls.Clear();

            this.tcSpecials.Controls.Add(this.tpDescriptions);
            this.tcSpecials.Controls.Add(this.tpRemarks);
            this.tcSpecials.Controls.Add(this.tpSeeAlsoLinks);
        }

        /// <summary>
        /// Classes get class syntax and template parameters but no member syntax, parameters or
        /// exceptions.
        /// </summary>
        public void PrepareForClass()
        {
            this.tcSpecials.Controls.Clear();

            this.tcSpecials.Controls.Add(this.tpDescriptions);
            this.tcSpecials.Controls.Add(this.tpRemarks);
            this.tcSpecials.Controls.Add(this.tpClassSyntax);
            this.tcSpecials.Controls.Add(this.tpTemplateParameters);
            this.tcSpecials.Controls.Add(this.tpSeeAlsoLinks);
        }

        /// <summary>
        /// Data members get member syntax but no parameters, template parameters or exceptions.
        /// </summary>
        public void PrepareForDataMember()
        {
            this.tcSpecials.Controls.Clear();

            this.tcSpecials.Controls.Add(this.tpDescriptions);
            this.tcSpecials.Controls.Add(this.tpRemarks);
            this.tcSpecials.Controls.Add(this.tpSyntax);
            this.tcSpecials.Controls.Add(this.tpSeeAlsoLinks);
        }

        /// <summary>
        /// Functions show the most tabs, seven of the eight; only class syntax is left out.
        /// </summary>
        public void PrepareForFunction()
        {
            this.tcSpecials.Controls.Clear();

            //Function contains exceptions
            this.tcSpecials.Controls.Add(this.tpDescriptions);
            this.tcSpecials.Controls.Add(this.tpRemarks);
            this.tcSpecials.Controls.Add(this.tpSyntax);
            this.tcSpecials.Controls.Add(this.tpParameters);
            this.tcSpecials.Controls.Add(this.tpTemplateParameters);
            this.tcSpecials.Controls.Add(this.tpExceptions);
            this.tcSpecials.Controls.Add(this.tpSeeAlsoLinks);
        }

        /// <summary>
        /// Marks the control editable and has every page start a new entry for the given type
        /// before the matching tabs are shown. An ObjectType not named in the switch leaves the
        /// tabs as they were.
        /// </summary>
        public void New(ObjectType type)
        {
            this.isEditable = true;

            this.Descriptions.New(type);
            this.Remarks.New(type);
            this.Syntax.New(type);
            this.Parameters.New(type);
            this.ClassSyntax.New(type);
            this.TemplateParameters.New(type);
            this.Exceptions.New(type);
            this.SeeAlsoLinks.New(type);

            switch (type)
            {
                case ObjectType.Class:
                    {
                        this.PrepareForClass();
                        break;
                    }
                case ObjectType.DataMember:
                    {
                        this.PrepareForDataMember();

                        break;
                    }
                case ObjectType.Function:
                    {
                        this.PrepareForFunction();
                        break;
                    }
                case ObjectType.Namespace:
                    {
                        this.PrepareForNamespace();
                        break;
                    }
            }
        }

        /// <summary>
        /// With no item set, this returns at once and leaves the pages and tabs unchanged.
        /// Otherwise every page loads from the shared item, and the tab set follows the item's own
        /// Type rather than a passed type. The editable flag is not changed here, even when
        /// isReadOnly is true.
        /// </summary>
        public void LoadItem(bool isReadOnly)
        {
            if (this.item == null)
                return;

            showedError = false;
            this.Descriptions.LoadItem(isReadOnly);
            this.Remarks.LoadItem(isReadOnly);
            this.Syntax.LoadItem(isReadOnly);
            this.Parameters.LoadItem(isReadOnly);
            this.ClassSyntax.LoadItem(isReadOnly);
            this.TemplateParameters.LoadItem(isReadOnly);
            this.Exceptions.LoadItem(isReadOnly);
            this.SeeAlsoLinks.LoadItem(isReadOnly);

            switch (this.item.Type)
            {
                case ObjectType.Class:
                    {
                        this.PrepareForClass();
                        break;
                    }
                case ObjectType.DataMember:
                    {
                        this.PrepareForDataMember();

                        break;
                    }
                case ObjectType.Function:
                    {
                        this.PrepareForFunction();
                        break;
                    }
                case ObjectType.Namespace:
                    {
                        this.PrepareForNamespace();
                        break;
                    }
            }
        }

        /// <summary>
        /// Every page saves, including pages whose tab is hidden for the current type, in a fixed
        /// order; with no item set nothing is saved.
        /// </summary>
        public void SaveItem()
        {
            if (this.item == null)
                return;

            showedError = false;
            this.Descriptions.SaveItem();
            this.Remarks.SaveItem();
            this.Syntax.SaveItem();
            this.Parameters.SaveItem();
            this.ClassSyntax.SaveItem();
            this.TemplateParameters.SaveItem();
            this.Exceptions.SaveItem();
            this.SeeAlsoLinks.SaveItem();
        }

        /// <summary>
        /// Sets the flag and then switches all eight pages to read-only; Edit below is the exact
        /// reverse.
        /// </summary>
        public void ReadOnly()
        {
            this.isEditable = false;
            this.Descriptions.ReadOnly();
            this.Remarks.ReadOnly();
            this.Syntax.ReadOnly();
            this.Parameters.ReadOnly();
            this.ClassSyntax.ReadOnly();
            this.TemplateParameters.ReadOnly();
            this.Exceptions.ReadOnly();
            this.SeeAlsoLinks.ReadOnly();
        }

        public void Edit()
        {
            this.isEditable = true;
            this.Descriptions.Edit();
            this.Remarks.Edit();
            this.Syntax.Edit();
            this.Parameters.Edit();
            this.ClassSyntax.Edit();
            this.TemplateParameters.Edit();
            this.Exceptions.Edit();
            this.SeeAlsoLinks.Edit();
        }

        /// <summary>
        /// Clears the contents of all pages only; the item, the editable flag and the visible tabs
        /// are kept.
        /// </summary>
        public void Clear()
        {
            this.Descriptions.Clear();
            this.Remarks.Clear();
            this.Syntax.Clear();
            this.ClassSyntax.Clear();
            this.Parameters.Clear();
            this.TemplateParameters.Clear();
            this.Exceptions.Clear();
            this.SeeAlsoLinks.Clear();
        }

        /// <summary>
        /// False until New or Edit is called, because the backing field starts at the bool default.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public bool IsEditable
        {
            get { return this.isEditable; }
        }        

        /// <summary>
        /// Forwarded to the parameters page, which is the only page this control gives the
        /// overridden function to.
        /// </summary>
        public void SetFunctionAsOverridenFunction(PelneRel.XComment.Core.IXBasicInfo obj)
        {
            this.Parameters.SetFunctionAsOverridenFunction(obj);
        }

        /// <summary>
        /// Each call adds one more handler with +=, so passing the same delegate twice makes it run
        /// twice when the signature changes.
        /// </summary>
        public void OnFunctionSignatureChange(FunctionSignatureChangeDelegate function)
        {
            this.Parameters.OnFunctionSignatureChange += function;
        }

        /// <summary>
        /// Returns whatever the see-also page reports for the add, unchanged.
        /// </summary>
        public bool AddasSeeAlsoLink(IXBasicInfo obj)
        {
            return this.SeeAlsoLinks.AddSeeAlsoLink(obj);
        }

        /// <summary>
        /// Returns the exceptions page's result unchanged; the target's type is not checked here.
        /// </summary>
        public bool AddasException(IXBasicInfo obj)
        {
            return this.Exceptions.AddException(obj);
        }

        /// <summary>
        /// Function overloads go through a separate method on the see-also page from plain links.
        /// </summary>
        public bool AddFunctionOverloadasSeeAlsoLink(IXBasicInfo obj)
        {
            return this.SeeAlsoLinks.AddFunctionOverloadSeeAlsoLink(obj);
        }

        public void CopyProperty(IXBasicInfo obj, CopyOptions option)
        {
            // OptionalValues, which is zero, is treated like All, so copying the optional values
            // copies every property. Each recursive call passes a single non-zero option and so
            // lands in the switch below.
            if (option == CopyOptions.All || option == CopyOptions.OptionalValues)
            {
                this.CopyProperty(obj, CopyOptions.Exceptions);
                this.CopyProperty(obj, CopyOptions.InputParameters);
                this.CopyProperty(obj, CopyOptions.LongDescription);
                this.CopyProperty(obj, CopyOptions.Remarks);
                this.CopyProperty(obj, CopyOptions.ReturnParameter);
                this.CopyProperty(obj, CopyOptions.SeeAlsoLinks);
                this.CopyProperty(obj, CopyOptions.ShortDescription);
                this.CopyProperty(obj, CopyOptions.Syntax);
                this.CopyProperty(obj, CopyOptions.OverridenFunction);
                this.CopyProperty(obj, CopyOptions.TemplateParameters);
            }
            else
            {
                switch (option)
                {
                    case CopyOptions.Exceptions:
                        {
                            // Both the source and the current item must be functions; otherwise
                            // nothing is copied. The cast to XFunction relies on Type being
                            // Function.
                            if (obj.Type != ObjectType.Function || this.item.Type != ObjectType.Function)
                                return;

                            this.Exceptions.LoadItemsFrom(((obj as XFunction).Exceptions));
                            break;
                        }
                    case CopyOptions.InputParameters:
                        {
                            if (obj.Type != ObjectType.Function || this.item.Type != ObjectType.Function)
                                return;

                            // Same guard as for exceptions: the parameter list is only copied from
                            // one function to another.
                            this.Parameters.LoadParametersFrom((obj as XFunction).Parameters);
                            break;
                        }
                    case CopyOptions.LongDescription:
                        {
                            // The type tests run in order and the first match wins. A source of
                            // any other kind leaves the long description unchanged.
                            if (obj is XClass)
                            { this.Descriptions.LongDescription = (obj as XClass).LongDescription; break; }
                            if (obj is XNamespace)
                            { this.Descriptions.LongDescription = (obj as XNamespace).LongDescription; break; }
                            if (obj is XDataMember)
                            { this.Descriptions.LongDescription = (obj as XDataMember).LongDescription; break; }
                            if (obj is XFunction)
                            { this.Descriptions.LongDescription = (obj as XFunction).LongDescription; break; }
                            break;
                        }
                    case CopyOptions.Remarks:
                        {
                            // Same pattern as the descriptions: the remarks come from whichever of
                            // the four item kinds the source is.
                            if (obj is XClass)
                            { this.Remarks.Remarks = (obj as XClass).Remarks; break; }
                            if (obj is XNamespace)
                            { this.Remarks.Remarks = (obj as XNamespace).Remarks; break; }
                            if (obj is XDataMember)
                            { this.Remarks.Remarks = (obj as XDataMember).Remarks; break; }
                            if (obj is XFunction)
                            { this.Remarks.Remarks = (obj as XFunction).Remarks; break; }
                            break;
                        }
                    case CopyOptions.ReturnParameter:
                        {
                            // When the source function has no return parameter, null is passed
                            // instead of its ReturnParameter, so the page gets an empty value
                            // rather than an old one.
                            if (obj.Type != ObjectType.Function || this.item.Type != ObjectType.Function)
                                return;

                            if ((obj as XFunction).HasReturnParameter)
                                this.Parameters.LoadReturnParameterFrom((obj as XFunction).ReturnParameter);
                            else
                                this.Parameters.LoadReturnParameterFrom(null);
                            break;
                        }
                    case CopyOptions.SeeAlsoLinks:
                        {
                            // No type check is needed here because SeeAlsoLinks is read through
                            // the IXBasicInfo interface.
                            this.SeeAlsoLinks.LoadItemsFrom(obj.SeeAlsoLinks);
                            break;
                        }
                    case CopyOptions.ShortDescription:
                        {
                            if (obj is XClass)
                            { this.Descriptions.ShortDescription = (obj as XClass).ShortDescription; break; }
                            if (obj is XNamespace)
                            { this.Descriptions.ShortDescription = (obj as XNamespace).ShortDescription; break; }
                            if (obj is XDataMember)
                            { this.Descriptions.ShortDescription = (obj as XDataMember).ShortDescription; break; }
                            if (obj is XFunction)
                            { this.Descriptions.ShortDescription = (obj as XFunction).ShortDescription; break; }
                            break;
                        }
                    case CopyOptions.Syntax:
                        {
                            // A namespace target has no syntax tab, so nothing is copied to it.
                            // For other targets, the source kind picks the page: a class source
                            // fills the class-syntax page, while a data member or function source
                            // fills the member-syntax page.
                            if (this.item.Type == ObjectType.Namespace)
                                break;

                            if (obj is XClass)
                            { this.ClassSyntax.Syntax = (obj as XClass).Syntax; }
                            else if (obj is XDataMember)
                            { this.Syntax.Syntax = (obj as XDataMember).Syntax; }
                            else if (obj is XFunction)
                            { this.Syntax.Syntax = (obj as XFunction).Syntax; }
                            break;
                        }
                    case CopyOptions.OverridenFunction:
                        {
                            // Only a function source carries an overridden function; the current
                            // item's type is not checked.
                            if (!(obj is XFunction))
                                break;

                            this.Parameters.OverridenFunction = (obj as XFunction).OverridenFunction;
                            break;
                        }
                    case CopyOptions.TemplateParameters:
                        {
                            // Class and function sources are tested separately and both fill the
                            // same template-parameter page; namespaces and data members copy
                            // nothing.
                            if (obj is XClass)
                            {
                                this.TemplateParameters.LoadItemsFrom((obj as XClass).TemplateParameters);
                            }
                            if (obj is XFunction)
                            {
                                this.TemplateParameters.LoadItemsFrom((obj as XFunction).TemplateParameters);
                            }
                            break;
                        }
                }
            }
        }

        #endregion

        #endregion

        #region Public Event

        /// <summary>
        /// Wired to the control's KeyDown event, so any key press moves to the next visible tab and
        /// wraps around. For example, with four tabs and index 3 selected, (3 + 1) % 4 selects
        /// index 0.
        /// </summary>
        public void Cycle(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // With no tabs visible the modulo would divide by zero, so the handler returns first.
            if (this.tcSpecials.TabCount == 0)
                return;

            this.tcSpecials.SelectedIndex = ((this.tcSpecials.SelectedIndex + 1) % this.tcSpecials.TabCount);
        }

        #endregion

        #region Private Parameters

        /// <summary>
        /// The item last given to the Item setter; LoadItem, SaveItem and CopyProperty read its
        /// Type to decide what to do.
        /// </summary>
        private IXBasicInfo item;
        /// <summary>
        /// Set by New, Edit and ReadOnly and read only through IsEditable.
        /// </summary>
        private bool isEditable;

        #endregion
    }
}

/*
 * Declares the editor's value sets: the view/edit/new modes, the operation codes that context
 * menus and tree views use to tell which item was clicked, the tree image indexes, and a flag set
 * that selects which fields are copied.
 */
namespace PelneRel.XComment.CommentCreator
{
    public enum OpenMode
    {
        View,
        Edit,
        New,
    }

    public enum XClassContextMenuOperationCodes
    {
        Add,
        Remove
    }

    public enum XFunctionContextMenuOperationCodes
    {
        Update,
        Select,
        Clear
    }

    public enum XTextEditorOperationCodes
    {
        Copy,
        Cut,
        Paste, 
        Delete, 
        SelectAll ,
        Highlight
     }

    /// <summary>
    /// Lists the operation codes (based on the menu strip text) to determine which item was clicked
    /// </summary>
    public enum XTreeViewOperationCodes
    {
        RootNamespace,
        NewNamespace,
        NewClass,
        NewFunction,
        NewDataMember,
        NewObject,
        RemoveSelected,
        RemoveChildren,
        GenerateHelp,
        View,
        AddasSeeAlsoLink,
        CopyProperty,
        AddasFOSeeAlsoLink,
        AddasException,
        SetFunctionAsOverridenFunction,
        SpecializeTemplateClass
    }

    public enum XTreeViewImageIndexes
    {
        /// <summary>
        /// Values follow the image list order, not declaration order: DataMember is 2 and Function
        /// is 3.
        /// </summary>
        Namespace = 0,
        Class = 1,
        Function = 3,
        DataMember = 2
    }

    /// <summary>
    /// This enum lists the copy options to know what to copy when copy pasting
    /// </summary>
    [System.Flags]
    public enum CopyOptions:uint
    {
        /// <summary>
        /// Every bit is set, so All includes each flag below as well as bits no member names.
        /// </summary>
        All             = 0xffffffff,

        /// <summary>
        /// Covers the low byte, which holds Name through Attributes; ShortDescription and every
        /// later flag lie outside it.
        /// </summary>
        CommonValues    = 0x000000ff,
        /// <summary>
        /// Has no bits, so combining it with other flags changes nothing.
        /// </summary>
        OptionalValues  = 0x00000000,

        Name                = 0x00000001,
        LongName            = 0x00000002,
        Assembly            = 0x00000004,
        Version             = 0x00000008,
        Access              = 0x00000010,
        Attributes          = 0x00000020,
        ShortDescription    = 0x00000100,
        LongDescription     = 0x00000200,
        Remarks             = 0x00000400,
        Syntax              = 0x00000800,
        InputParameters     = 0x00001000,
        ReturnParameter     = 0x00002000,
        Exceptions          = 0x00004000,
        SeeAlsoLinks        = 0x00008000,
        OverridenFunction   = 0x00010000,
        TemplateParameters  = 0x00020000,
    }
}

/*
 * Exposes the program's GUI images and code-element images through one set of read-only static
 * properties. Each getter returns the matching member of AppImages or, inside the Code Objects
 * region, of CodeImages, with no checks, caching or logic of its own. Code that reads images
 * through these properties is unaffected by changes to the source classes as long as each getter's
 * mapping is kept. Every property returns Image except VSSolution, which returns Icon.
 */
namespace PelneRel.XComment.CommentCreator
{
    using System.Drawing;

    /// <summary>
		/// GUI images
	/// </summary>
	public class Images
	{
		/// <summary>
		/// The getter reads the source member on each access and this class stores nothing, so
		/// whether callers get one shared object or a new one each time depends on AppImages.
		/// </summary>
		public static Image Book
		{
			get {return AppImages.Book;}
		}

		public static Image Calculate
		{
			get {return AppImages.Calculate;}
		}

		public static Image Cancel
		{
			get {return AppImages.Cancel;}
		}

		public static Image Code
		{
			get { return AppImages.Code;}
		}

		public static Image Comment
		{
			get {return AppImages.Comment;}
		}

		public static Image Delete
		{
			get {return AppImages.Delete;}
		}

		public static Image DeleteDoc
		{
			get {return AppImages.DeleteDoc;}
		}

		public static Image Description
		{
			get {return AppImages.Description;}
		}

		public static Image Edit
		{
			get {return AppImages.Edit;}
		}

		public static Image Exceptions
		{
			get { return AppImages.Exceptions;}
		}
			
		public static Image Folder
		{
			get { return AppImages.Folder;}
		}

		public static Image FolderOpen
		{
			get { return AppImages.FolderOpen;}
		}

		public static Image Inputs
		{
			get { return AppImages.Inputs;}
		}

		public static Image Link
		{
			get {return AppImages.Link;}
		}

		public static Image Links
		{
			get {return AppImages.Links;}
		}

		public static Image LinkAdd
		{
			get {return AppImages.LinkAdd;}
		}

		public static Image LinkDelete
		{
			get {return AppImages.LinkDelete;}
		}

		public static Image MultiTable
		{
			get {return AppImages.MultiTable;}
		}

		public static Image NewDoc
		{
			get { return AppImages.NewDoc;}
		}
	
		public static Image OK
		{
			get { return AppImages.OK;}
		}

		public static Image Reload
		{
			get { return AppImages.Reload;}
		}

		public static Image Save
		{
			get { return AppImages.Save;}
		}

		public static Image SaveToDisk
		{
			get { return AppImages.SaveToDisk;}
		}

		public static Image Stop
		{
			get { return AppImages.Stop;}
		}

		public static Image Text
		{
			get {return AppImages.Text;}
		}

		public static Image TickCancel
		{
			get { return AppImages.TickCancel;}
		}

		public static Image TickOK
		{
			get { return AppImages.TickOK;}
		}

		/// <summary>
		/// The Param and Exception add and delete images come in pairs, so a new pair should be
		/// added as two getters.
		/// </summary>
		public static Image ParamDelete
		{
			get { return AppImages.ParamDelete;}
		}

		public static Image ParamAdd
		{
			get { return AppImages.ParamAdd;}
		}

		public static Image ExceptionAdd
		{
			get { return AppImages.ExceptionAdd;}
		}

		public static Image ExceptionDelete
		{
			get { return AppImages.ExceptionDelete;}
		}

		/// <summary>
		/// VSSolution is the only Icon here, so a caller that needs an Image, for example for a
		/// toolbar button, must convert it, such as with Icon.ToBitmap().
		/// </summary>
		public static Icon VSSolution 
		{
			get {return AppImages.VSSolution;}
		}

		public static Image Start
		{
			get { return AppImages.Start;}
		}

		public static Image Export
		{
			get { return AppImages.Export;}
		}

		public static Image Copy
		{
			get { return AppImages.Copy;}
		}

		public static Image Paste
		{
			get { return AppImages.Paste;}
		}

		public static Image Cut
		{
			get { return AppImages.Cut;}
		}

		/// <summary>
		/// HTML and the formatting images that follow, from Bold to UnorderedList, all come from
		/// AppImages like the members above them.
		/// </summary>
		public static Image HTML
		{
			get { return AppImages.HTML;}
		}

		public static Image Bold
		{
			get { return AppImages.Bold;}
		}

		/// <summary>
		/// The public name Underlined maps to AppImages.Underline, so the two names differ, and a
		/// rename on either side must keep this pairing.
		/// </summary>
		public static Image Underlined
		{
			get { return AppImages.Underline;}
		}

		public static Image Italic
		{
			get { return AppImages.Italic;}
		}

		public static Image Table
		{
			get { return AppImages.Table;}
		}

		public static Image TableRow
		{
			get { return AppImages.TableRow;}
		}

		public static Image TableCell
		{
			get { return AppImages.TableCell;}
		}

		public static Image OrderedList
		{
			get { return AppImages.OrderedList;}
		}

		public static Image UnorderedList
		{
			get { return AppImages.UnorderedList;}
		}
		#region Code Objects

		/// <summary>
		/// From here on the getters read CodeImages instead of AppImages, and each image stands for
		/// a kind of code element.
		/// </summary>
		public static Image Abstract
		{
			get { return CodeImages.Abstract;}
		}

		public static Image Constant
		{
			get { return CodeImages.Constant;}
		}

		/// <summary>
		/// Minus and Plus also come from CodeImages, although they are not named after an access
		/// level or a modifier.
		/// </summary>
		public static Image Minus
		{
			get { return CodeImages.Minus;}
		}

		public static Image Namespace
		{
			get { return CodeImages.Namespace;}
		}

		public static Image Plus
		{
			get { return CodeImages.Plus;}
		}

		/// <summary>
		/// Private, Protected and Public each have the same six suffixes: Class, DataMember,
		/// Enumeration, Function, Interface and Operator. A new kind should be added to all three
		/// families to keep them parallel.
		/// </summary>
		public static Image PrivateClass
		{
			get { return CodeImages.PrivateClass;}
		}

		public static Image PrivateDataMember
		{
			get { return CodeImages.PrivateDataMember;}
		}

		public static Image PrivateEnumeration
		{
			get { return CodeImages.PrivateEnumeration;}
		}

		public static Image PrivateFunction
		{
			get { return CodeImages.PrivateFunction;}
		}

		public static Image PrivateInterface
		{
			get { return CodeImages.PrivateInterface;}
		}

		public static Image PrivateOperator
		{
			get { return CodeImages.PrivateOperator;}
		}

		/// <summary>
		/// This is the Protected family, which mirrors the Private getters above member for member.
		/// </summary>
		public static Image ProtectedClass
		{
			get { return CodeImages.ProtectedClass;}
		}

		public static Image ProtectedDataMember
		{
			get { return CodeImages.ProtectedDataMember;}
		}

		public static Image ProtectedEnumeration
		{
			get { return CodeImages.ProtectedEnumeration;}
		}

		public static Image ProtectedFunction
		{
			get { return CodeImages.ProtectedFunction;}
		}

		public static Image ProtectedInterface
		{
			get { return CodeImages.ProtectedInterface;}
		}

		public static Image ProtectedOperator
		{
			get { return CodeImages.ProtectedOperator;}
		}

		/// <summary>
		/// This is the Public family, which completes the three parallel access-level sets.
		/// </summary>
		public static Image PublicClass
		{
			get { return CodeImages.PublicClass;}
		}

		public static Image PublicDataMember
		{
			get { return CodeImages.PublicDataMember;}
		}

		public static Image PublicEnumeration
		{
			get { return CodeImages.PublicEnumeration;}
		}

		public static Image PublicFunction
		{
			get { return CodeImages.PublicFunction;}
		}

		public static Image PublicInterface
		{
			get { return CodeImages.PublicInterface;}
		}

		public static Image PublicOperator
		{
			get { return CodeImages.PublicOperator;}
		}

		/// <summary>
		/// Sealed, Static, Template and Virtual, together with Abstract at the start of the region,
		/// name modifiers rather than access levels, so they have no Private, Protected or Public
		/// variants.
		/// </summary>
		public static Image Sealed
		{
			get { return CodeImages.Sealed;}
		}

		public static Image Static
		{
			get { return CodeImages.Static;}
		}

		public static Image Template
		{
			get { return CodeImages.Template;}
		}

		public static Image Virtual
		{
			get { return CodeImages.Virtual;}
		}

		#endregion
	}
}

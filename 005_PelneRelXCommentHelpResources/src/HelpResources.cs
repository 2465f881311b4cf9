using System;
using System.IO;
using System.Drawing;

namespace PelneRel.XComment.HelpResources
{
	/// <summary>
	/// Resource management provides some add-in helper features. 
	/// </summary>
    public class HelpResources
    {
        /// <summary>
        /// Define constants to the HelpResources.
        /// </summary>
        public static class Constants
        {
            /// <summary>
            /// Cascaded style sheet name.
            /// </summary>
            public const string CSSFileName = "default.css";
            /// <summary>
            /// Folder path which is containing css files.
            /// </summary>
            public static readonly string CSSFolder = "css" + Path.DirectorySeparatorChar;
            /// <summary>
            /// Folder path which is containing images.
            /// </summary>
            public static readonly string ImagesFolder = "images" + Path.DirectorySeparatorChar;

            #region Images

            /// <summary>
            /// Define the Abstract Image File Name.
            /// </summary>
            public const string Abstract = "abstract.gif";
            /// <summary>
            /// Define the Private Class Image File Name.
            /// </summary>
            public const string PrivateClass = "class_private.gif";
            /// <summary>
            /// Define the Public Class Image File Name.
            /// </summary>
            public const string PublicClass = "class_public.gif";
            /// <summary>
            /// Define the Protected Class Image File Name.
            /// </summary>
            public const string ProtectedClass = "class_protected.gif";
            /// <summary>
            /// Define the Constant Image File Name.
            /// </summary>
            public const string Constant = "constant.gif";
            /// <summary>
            /// Define the Private Data Image File Name.
            /// </summary>
            public const string PrivateDataMember = "data_private.gif";
            /// <summary>
            /// Define the Public Data Image File Name.
            /// </summary>
            public const string PublicDataMember = "data_public.gif";
            /// <summary>
            /// Define the Protected Data Image File Name.
            /// </summary>
            public const string ProtectedDataMember = "data_protected.gif";
            /// <summary>
            /// Define the Private Enum Image File Name.
            /// </summary>
            public const string PrivateEnum = "enum_private.gif";
            /// <summary>
            /// Define the Public Enum Image File Name.
            /// </summary>
            public const string PublicEnum = "enum_public.gif";
            /// <summary>
            /// Define the Protected Enum Image File Name.
            /// </summary>
            public const string ProtectedEnum = "enum_protected.gif";
            /// <summary>
            /// Define the Private Function Image File Name.
            /// </summary>
            public const string PrivateFunction = "function_private.gif";
            /// <summary>
            /// Define the Public Function Image File Name.
            /// </summary>
            public const string PublicFunction = "function_public.gif";
            /// <summary>
            /// Define the Protected Function Image File Name.
            /// </summary>
            public const string ProtectedFunction = "function_protected.gif";
            /// <summary>
            /// Define the Private Interface Image File Name.
            /// </summary>
            public const string PrivateInterface = "interface_private.gif";
            /// <summary>
            /// Define the Public Interface Image File Name.
            /// </summary>
            public const string PublicInterface = "interface_public.gif";
            /// <summary>
            /// Define the Protected Interface Image File Name.
            /// </summary>
            public const string ProtectedInterface = "interface_protected.gif";
            /// <summary>
            /// Define the Minus Image File Name.
            /// </summary>
            public const string Minus = "minus.gif";
            /// <summary>
            /// Define the Namespace Image File Name.
            /// </summary>
            public const string Namespace = "namespace.gif";
            /// <summary>
            /// Define the Private Operator Image File Name.
            /// </summary>
            public const string PrivateOperator = "operator_private.gif";
            /// <summary>
            /// Define the Public Operator Image File Name.
            /// </summary>
            public const string PublicOperator = "operator_public.gif";
            /// <summary>
            /// Define the Protected Operator Image File Name.
            /// </summary>
            public const string ProtectedOperator = "operator_protected.gif";
            /// <summary>
            /// Define the Plus Image File Name.
            /// </summary>
            public const string Plus = "plus.gif";
            /// <summary>
            /// Define the 'static' Image File Name.
            /// </summary>
            public const string Static = "static.gif";
            /// <summary>
            /// Define the 'sealed' Image File Name.
            /// </summary>
            public const string Sealed = "sealed.gif";
            /// <summary>
            /// Define the 'template' Image File Name.
            /// </summary>
            public const string Template = "template.gif";
            /// <summary>
            /// Define the 'virtual' Image File Name.
            /// </summary>
            public const string Virtual = "virtual.gif";
            /// <summary>
            /// Define the 'goto' Image File Name.
            /// </summary>
            public const string Goto = "goto.gif";
            /// <summary>
            /// Define the Combined Image File Name.
            /// </summary>
            public const string Combined = "combined.bmp";

            #endregion
        }


        /// <summary>
        /// Return Abstract image.
        /// </summary>
        public static System.Drawing.Bitmap Abstract
        {
            get
            {
                // The bitmap comes from the assembly's ResourceManager and is looked up with
                // Resources.Culture. A missing entry returns null rather than throwing.
                return Resources.Abstract;
            }
        }

        /// <summary>
        /// Return Private class image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateClass
        {
            get
            {
                return Resources.Class_Private;
            }
        }

        /// <summary>
        /// Return Protected class image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedClass
        {
            get
            {
                return Resources.Class_Protected;
            }
        }

        /// <summary>
        /// Return Public class image.
        /// </summary>
        public static System.Drawing.Bitmap PublicClass
        {
            get
            {
                return Resources.Class_Public;
            }
        }

        /// <summary>
        /// Return Constant image.
        /// </summary>
        public static System.Drawing.Bitmap Constant
        {
            get
            {
                return Resources.Constant;
            }
        }

        /// <summary>
        /// Return Private data member image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateDataMember
        {
            get
            {
                return Resources.Data_Private;
            }
        }

        /// <summary>
        /// Return Protected data member image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedDataMember
        {
            get
            {
                return Resources.Data_Protected;
            }
        }

        /// <summary>
        /// Return Public data member image.
        /// </summary>
        public static System.Drawing.Bitmap PublicDataMember
        {
            get
            {
                return Resources.Data_Public;
            }
        }

        /// <summary>
        /// Return Private enum image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateEnum
        {
            get
            {
                return Resources.Enum_Private;
            }
        }

        /// <summary>
        /// Return Protected enum image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedEnum
        {
            get
            {
                return Resources.Enum_Protected;
            }
        }

        /// <summary>
        /// Return Public enum image.
        /// </summary>
        public static System.Drawing.Bitmap PublicEnum
        {
            get
            {
                return Resources.Enum_Public;
            }
        }

        /// <summary>
        /// Return Private function image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateFunction
        {
            get
            {
                return Resources.Function_Private;
            }
        }

        /// <summary>
        /// Return Protected function image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedFunction
        {
            get
            {
                return Resources.Function_Protected;
            }
        }

        /// <summary>
        /// Return Public function image.
        /// </summary>
        public static System.Drawing.Bitmap PublicFunction
        {
            get
            {
                return Resources.Function_Public;
            }
        }

        /// <summary>
        /// Return Private interface image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateInterface
        {
            get
            {
                return Resources.Interface_Private;
            }
        }

        /// <summary>
        /// Return Protected interface image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedInterface
        {
            get
            {
                return Resources.Interface_Protected;
            }
        }

        /// <summary>
        /// Return Public interface image.
        /// </summary>
        public static System.Drawing.Bitmap PublicInterface
        {
            get
            {
                return Resources.Interface_Public;
            }
        }

        /// <summary>
        /// Return Minus image.
        /// </summary>
        public static System.Drawing.Bitmap Minus
        {
            get
            {
                return Resources.Minus;
            }
        }

        /// <summary>
        /// Return Namespace image.
        /// </summary>
        public static System.Drawing.Bitmap Namespace
        {
            get
            {
                return Resources.Namespace;
            }
        }

        /// <summary>
        /// Return Private operator image.
        /// </summary>
        public static System.Drawing.Bitmap PrivateOperator
        {
            get
            {
                // The resource key is "Operator_private", with a lower-case p, unlike its
                // siblings. Lookups are case-sensitive by default, so the key must stay in step
                // with the .resx entry.
                return Resources.Operator_private;
            }
        }

        /// <summary>
        /// Return Protected operator image.
        /// </summary>
        public static System.Drawing.Bitmap ProtectedOperator
        {
            get
            {
                return Resources.Operator_Protected;
            }
        }

        /// <summary>
        /// Return Public operator image.
        /// </summary>
        public static System.Drawing.Bitmap PublicOperator
        {
            get
            {
                return Resources.Operator_Public;
            }
        }

        /// <summary>
        /// Return Plus image.
        /// </summary>
        public static System.Drawing.Bitmap Plus
        {
            get
            {
                return Resources.Plus;
            }
        }

        /// <summary>
        /// Return Sealed image.
        /// </summary>
        public static System.Drawing.Bitmap Sealed
        {
            get
            {
                return Resources.Sealed;
            }
        }

        /// <summary>
        /// Return Static image.
        /// </summary>
        public static System.Drawing.Bitmap Static
        {
            get
            {
                return Resources.Static;
            }
        }

        /// <summary>
        /// Return Template image.
        /// </summary>
        public static System.Drawing.Bitmap Template
        {
            get
            {
                return Resources.Template;
            }
        }

        /// <summary>
        /// Return Virtual image.
        /// </summary>
        public static System.Drawing.Bitmap Virtual
        {
            get
            {
                return Resources.Virtual;
            }
        }

        /// <summary>
        /// Return Goto image.
        /// </summary>
        public static System.Drawing.Bitmap Goto
        {
            get
            {
                return Resources.Goto;
            }
        }

        /// <summary>
        /// Return default.css data.
        /// </summary>
        public static string CSS
        {
            get
            {
                // This is the text written to css\default.css by ExtractResources. If the resource
                // is missing the value is null, and File.WriteAllText then writes an empty file.
                return Resources.CSS;
            }
        }

        /// <summary>
        /// Return default.XSL data.
        /// </summary>
        public static string XSL
        {
            get
            {
                // This is returned as a string only; ExtractResources never writes it to disk, so
                // callers that need the transform must load it from here.
                return Resources.XSL;
            }
        }

        /// <summary>
        /// Return default_nw.XSL data.
        /// </summary>
        public static string XSL_NoWhitespace
        {
            get
            {
                // This is a separate resource from XSL, looked up under the key "XSL_NW". It is
                // not extracted to disk either.
                return Resources.XSL_NW;
            }
        }


        /// <summary>
        /// Extract all resources to the specified folder. 
        /// </summary>
        /// <param name="folderPath">The folder path which is using to extract. 
        /// </param>
        public static void ExtractResources(string folderPath)
        {
            // A missing target folder is not an error: the method returns without creating it or
            // writing anything, so callers cannot tell that nothing was extracted.
            if (!Directory.Exists(folderPath))
                return;

            // Paths are built by plain string concatenation, not Path.Combine, so a separator is
            // appended to folderPath when it does not already end with one. For example, both
            // "C:\out\" and "C:\out" give "C:\out\images\".
            if (!folderPath.EndsWith(Path.DirectorySeparatorChar.ToString()) && !folderPath.EndsWith(Path.AltDirectorySeparatorChar.ToString()))
                folderPath += Path.DirectorySeparatorChar;
            if (!Directory.Exists(folderPath + HelpResources.Constants.ImagesFolder))
                Directory.CreateDirectory(folderPath + HelpResources.Constants.ImagesFolder);

            // The subfolders must exist before any write below, because File.WriteAllText and
            // Bitmap.Save do not create missing directories and would throw
            // DirectoryNotFoundException.
            if (!Directory.Exists(folderPath + HelpResources.Constants.CSSFolder))
                Directory.CreateDirectory(folderPath + HelpResources.Constants.CSSFolder);

            // The stylesheet is written first and replaces any existing default.css. An exception
            // here or in a later Save ends the method and leaves the earlier files in place, so
            // the output folder can be left partly written.
            System.IO.File.WriteAllText(folderPath + HelpResources.Constants.CSSFolder + HelpResources.Constants.CSSFileName, HelpResources.CSS);



            // Each image overwrites a file of the same name in the images folder.
            // Image.Save(string) does not use the ".gif" extension to choose an encoding, so the
            // bytes on disk follow the bitmap's own format. A resource that resolves to null makes
            // Save throw a NullReferenceException.
            HelpResources.Abstract.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Abstract);
            HelpResources.PrivateClass.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateClass);
            HelpResources.PublicClass.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicClass);
            HelpResources.ProtectedClass.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedClass);
            HelpResources.Constant.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Constant);
            HelpResources.PrivateDataMember.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateDataMember);
            HelpResources.PublicDataMember.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicDataMember);
            HelpResources.ProtectedDataMember.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedDataMember);
            HelpResources.PrivateEnum.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateEnum);
            HelpResources.PublicEnum.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicEnum);
            HelpResources.ProtectedEnum.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedEnum);
            HelpResources.PrivateFunction.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateFunction);
            HelpResources.PublicFunction.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicFunction);
            HelpResources.ProtectedFunction.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedFunction);
            HelpResources.PrivateInterface.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateInterface);
            HelpResources.PublicInterface.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicInterface);
            HelpResources.ProtectedInterface.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedInterface);
            HelpResources.Minus.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Minus);
            HelpResources.Namespace.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Namespace);
            HelpResources.PrivateOperator.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PrivateOperator);
            HelpResources.PublicOperator.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.PublicOperator);
            HelpResources.ProtectedOperator.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.ProtectedOperator);
            HelpResources.Plus.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Plus);
            HelpResources.Static.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Static);
            HelpResources.Sealed.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Sealed);
            HelpResources.Template.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Template);
            HelpResources.Virtual.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Virtual);
            HelpResources.Goto.Save(folderPath + HelpResources.Constants.ImagesFolder + HelpResources.Constants.Goto);
        }
    }
}

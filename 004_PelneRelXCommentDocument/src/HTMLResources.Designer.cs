namespace PelneRel.XComment.Document
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    public class HTMLResources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal HTMLResources()
        {

        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("PelneRel.XComment.Document.HTMLResources", typeof(HTMLResources).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static string CHMProject
        {
            get
            {
                return ResourceManager.GetString("CHMProject", resourceCulture);
            }
        }

        internal static string CHMTOCEnd
        {
            get
            {
                return ResourceManager.GetString("CHMTOCEnd", resourceCulture);
            }
        }

        internal static string CHMTOCItem
        {
            get
            {
                return ResourceManager.GetString("CHMTOCItem", resourceCulture);
            }
        }

        internal static string CHMTOCMembers
        {
            get
            {
                return ResourceManager.GetString("CHMTOCMembers", resourceCulture);
            }
        }

        internal static string CHMTOCOverview
        {
            get
            {
                return ResourceManager.GetString("CHMTOCOverview", resourceCulture);
            }
        }

        internal static string CHMTOCStart
        {
            get
            {
                return ResourceManager.GetString("CHMTOCStart", resourceCulture);
            }
        }

        internal static string EmptyCell
        {
            get
            {
                return ResourceManager.GetString("EmptyCell", resourceCulture);
            }
        }

        internal static string End
        {
            get
            {
                return ResourceManager.GetString("End", resourceCulture);
            }
        }

        internal static string Plus
        {
            get
            {
                return ResourceManager.GetString("Plus", resourceCulture);
            }
        }

        public static string NoPreview
        {
            get
            {
                return ResourceManager.GetString("NoPreview", resourceCulture);
            }
        }

        public static string Preview
        {
            get
            {
                return ResourceManager.GetString("Preview", resourceCulture);
            }
        }

        internal static string Start
        {
            get
            {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
    }
}

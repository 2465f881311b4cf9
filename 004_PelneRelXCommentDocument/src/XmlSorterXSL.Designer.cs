namespace PelneRel.XComment.Document {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class XmlSorterXSL {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal XmlSorterXSL() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelneRel.XComment.Document.XmlSorterXSL", typeof(XmlSorterXSL).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Class_ClassListSorter {
            get {
                return ResourceManager.GetString("Class_ClassListSorter", resourceCulture);
            }
        }
        
        internal static string Class_CoDestructorListSorter {
            get {
                return ResourceManager.GetString("Class_CoDestructorListSorter", resourceCulture);
            }
        }
        
        internal static string Class_DataMemberListSorter {
            get {
                return ResourceManager.GetString("Class_DataMemberListSorter", resourceCulture);
            }
        }
        
        internal static string Class_FunctionListSorter {
            get {
                return ResourceManager.GetString("Class_FunctionListSorter", resourceCulture);
            }
        }
        
        internal static string Function_ParameterSorter {
            get {
                return ResourceManager.GetString("Function_ParameterSorter", resourceCulture);
            }
        }
        
        internal static string FunctionOverload_FunctionListSorter {
            get {
                return ResourceManager.GetString("FunctionOverload_FunctionListSorter", resourceCulture);
            }
        }
        
        internal static string Namespace_ClassListSorter {
            get {
                return ResourceManager.GetString("Namespace_ClassListSorter", resourceCulture);
            }
        }
        
        internal static string Namespace_NamespaceHierarchySorter {
            get {
                return ResourceManager.GetString("Namespace_NamespaceHierarchySorter", resourceCulture);
            }
        }
        
        internal static string Namespace_NamespaceListSorter {
            get {
                return ResourceManager.GetString("Namespace_NamespaceListSorter", resourceCulture);
            }
        }
        
        internal static string SeeAlsoLinksSorter {
            get {
                return ResourceManager.GetString("SeeAlsoLinksSorter", resourceCulture);
            }
        }
    }
}

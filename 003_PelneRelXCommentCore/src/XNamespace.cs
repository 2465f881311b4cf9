using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents a namespace element inside the object documentation.
    /// </summary>
    public class XNamespace : XBasicInfo, IXContainerNode
    {
        /// <summary>
        /// This static method creates and returns a new instance of XNamespace class. If the given parameter is not valid an error is returned.
        /// </summary>
        /// <param name="xel">Xml element obejct to use when initializing the XNamespace class.</param>
        /// <returns>Returns the new object.</returns>
        public static XNamespace Create(XmlElement xel)
        {
            if (xel == null)
                throw new Exception("Given Xml Element and Document objects are invalid!");
            return new XNamespace(xel);
        }

        /// <summary>
        /// This static method creates and returns a new instance of the XNamespace class. It creates a new Xml Element and Xml Document structure and enables data input immediately.
        /// </summary>
        /// <returns>Returns the new object.</returns>
        public static XNamespace Create()
        {
            // The namespace element is appended to the shared instance document immediately and
            // tagged as a namespace.
            XmlElement xel = XInstanceManager.Instance.XmlDocument.CreateElement(ConvertTagName(Tags.Object));
            XInstanceManager.Instance.XmlDocument.DocumentElement.AppendChild(xel);
            XmlAttribute att = XInstanceManager.Instance.XmlDocument.CreateAttribute(ConvertAttributeName(Attributes.DocumentType));
            att.Value = EnumerationConverter.GetObjectTypeName(ObjectType.Namespace);
            xel.Attributes.Append(att);
            return new XNamespace(xel);
        }

        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        private XNamespace(XmlElement xel) : base(xel) { }

        /// <summary>
        /// Items collection.
        /// </summary>
        internal Dictionary<String, IXBasicInfo> items = new Dictionary<String, IXBasicInfo>();

        /// <summary>
        /// Gets or sets the name of the assembly.
        /// </summary>
        public String AssemblyName
        {
            get { return GetElementText(Tags.AssemblyName); }
            set { SetElementText(Core.Tags.AssemblyName, value, true); }
        }

        /// <summary>
        /// Gets or sets the assembly version.
        /// </summary>
        public String VersionName
        {
            get { return GetElementText(Tags.VersionName); }
            set { SetElementText(Core.Tags.VersionName, value, true); }
        }

        /// <summary>
        /// Gets or sets the short description of a namespace.
        /// </summary>
        public String ShortDescription
        {
            get { return GetElementText(Tags.ShortDescription); }
            set { SetElementText(Core.Tags.ShortDescription, value, true); }
        }

        /// <summary>
        /// Gets or sets the long description of a namespace.
        /// </summary>
        public String LongDescription
        {
            get { return GetElementText(Tags.LongDescription); }
            set { SetElementText(Core.Tags.LongDescription, value, true); }
        }

        /// <summary>
        /// Gets or sets remarks of a namespace.
        /// </summary>
        public String Remarks
        {
            get { return GetElementText(Tags.Remarks); }
            set { SetElementText(Core.Tags.Remarks, value, true); }
        }

        /// <summary>
        /// Void that can be overriden to remove any linkage that is problem for xml serialization.
        /// </summary>
        public override void ResetLinkage()
        {
            // Child class and namespace lists are dropped because Prepare rebuilds them from
            // Children.
            RemoveElement(Tags.Classes);
            RemoveElement(Tags.Namespaces);
        }

        /// <summary>
        /// Gets the type of an object.
        /// </summary>
        public override ObjectType Type
        {
            get { return ObjectType.Namespace; }
        }

        /// <summary>
        /// This method copies all information such as name, description, access modifier etc. from the source to this object.
        /// </summary>
        /// <param name="source">Source object from which to copy information.</param>
        public override void CloneInfo(IXBasicInfo source)
        {
            if (source == null)
                return;
            // Only another namespace is accepted as source.
            if (!(source is XNamespace))
                return;
            if (source == this)
                return;

            base.CloneInfo(source);
            XNamespace node = source as XNamespace;
            AssemblyName = node.AssemblyName;
            VersionName = node.VersionName;
            ShortDescription = node.ShortDescription;
            LongDescription = node.LongDescription;
            Remarks = node.Remarks;
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // All edits below go to this clone; the live namespace keeps its original elements.
            XmlDocument retVal = Clone();
            XmlElement oldRoot = this.objectRoot;
            try
            {
                objectRoot = retVal.DocumentElement;
                base.Prepare();
                bool classHandled = false, namespaceHandled = false;

                XmlNode nsHierarchyNode = null;
                XCollection<XNamespaceShortInfo> namespaceList = null;
                XNamespaceShortInfo nsInfo = null;

                XmlNode classHierarchyNode = null;
                XCollection<XClassShortInfo> classList = null;
                XClassShortInfo classInfo = null;

                // Old child lists are removed from the clone so they are rebuilt from the live
                // Children each time.
                RemoveElement(Tags.Classes);
                RemoveElement(Tags.Namespaces);

                foreach (IXBasicInfo info in Children.Values)
                {
                    if (info.Type == ObjectType.Class)
                    {
                        // The container element and collection are made only when the first class
                        // is met, so a namespace without classes gets no empty Classes element.
                        if (!classHandled)
                        {
                            CheckElement(Core.Tags.Classes, true);
                            classHierarchyNode = objectRoot.SelectSingleNode(ConvertTagName(Tags.Classes));
                            classList = new XCollection<XClassShortInfo>(classHierarchyNode as XmlElement, Tags.ClassItem);
                            classHandled = true;
                        }
                        classInfo = classList.AddNew();
                        classInfo.CloneBaseXml(info as XClass);
                        // The class list shows the short description, overriding the description
                        // set by CloneBaseXml.
                        classInfo.Description = (info as XClass).ShortDescription;
                    }
                    else if (info.Type == ObjectType.Namespace)
                    {
                        // The namespace list is likewise created lazily on the first child
                        // namespace.
                        if (!namespaceHandled)
                        {
                            CheckElement(Core.Tags.Namespaces, true);
                            nsHierarchyNode = objectRoot.SelectSingleNode(ConvertTagName(Tags.Namespaces));
                            namespaceList = new XCollection<XNamespaceShortInfo>(nsHierarchyNode as XmlElement, Tags.NamespaceItem);
                            namespaceHandled = true;
                        }
                        nsInfo = namespaceList.AddNew();
                        nsInfo.CloneBaseXml(info as XNamespace);
                    }
                }

                ClearElement(Tags.NamespaceHierarchy);
                IXContainerNode container = Parent;
                int order = 0;
                // A root namespace with no parent gets no hierarchy element, since it was cleared
                // above and is not rebuilt.
                if (container != null)
                {
                    List<IXContainerNode> tempList = new List<IXContainerNode>();
                    tempList.Add(this);
                    while (container != null)
                    {
                        tempList.Add(container);
                        order++;
                        container = container.Parent;
                    }
                    // Ancestors are collected from this node upward, so reversing gives root
                    // first, e.g. A, A.B, A.B.C with orders 0, 1, 2.
                    tempList.Reverse();
                    container = this;
                    XmlElement xel = CheckElement(Tags.NamespaceHierarchy, true);
                    XCollection<XNamespaceHierarchyItem> list = new XCollection<XNamespaceHierarchyItem>(xel, Tags.NamespaceHierarchyItem);

                    XNamespaceHierarchyItem item = null;
                    // The count from the walk is discarded; order restarts at 0 for the root.
                    order = 0;
                    foreach (IXContainerNode node in tempList)
                    {
                        item = list.AddNew();
                        item.Link = node.Hash;
                        item.Text = node.Name;
                        item.Order = order++;
                    }
                }
            }
            catch
            {
                throw;
            }
            finally { this.objectRoot = oldRoot; }

            return retVal;
        }

        /// <summary>
        /// Gets a collection of namespace or class objects declared in this namespace. Namespace short names are prefixed with $ sign. Therefore sorting could be done simply by ordinarly sorting functions.
        /// </summary>
        public Dictionary<String, IXBasicInfo> Children
        {
            // Keys of child namespaces carry a leading $, so a plain sort of the keys groups
            // namespaces apart from classes.
            get
            {
                return items;
            }
        }
    }
}

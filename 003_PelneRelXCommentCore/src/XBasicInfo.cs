using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class is the base class for classes having basic information such as name, long name, see also link collection etc. that is not relevant to a specific object type.
    /// </summary>
    public abstract class XBasicInfo : XBaseXMLObject, IXBasicInfo
    {
        /// <summary>
        /// Parent container object reference value.
        /// </summary>
        internal IXContainerNode master = null;

        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        protected XBasicInfo(XmlElement xel) : base(xel) { }

        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        public abstract ObjectType Type { get; }

        /// <summary>
        /// Gets the parent node object containing this object.
        /// </summary>
        public IXContainerNode Parent
        {
            get { return master; }
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // Each see-also link is prepared on whatever objectRoot currently points at; callers
            // that swap in a clone first get the links rewritten only in that clone.
            XIterator<XSeeAlsoLink> iterator = SeeAlsoLinks.CreateIterator();
            while (iterator.Next())
                iterator.Item.Prepare();

            // Returns the document of the current root, which is the clone when a derived Prepare
            // has swapped objectRoot.
            return objectRoot.OwnerDocument;
        }

        /// <summary>
        /// Gets or sets the long name of an object. This name includes parameter types, calling convention and overload type for functions.
        /// </summary>
        public String LongName
        {
            get { return GetElementText(Tags.LongName); }
            set { SetElementText(Core.Tags.LongName, value, true); }
        }

        /// <summary>
        /// Gets or sets the name of an object.
        /// </summary>
        public String Name
        {
            get { return GetElementText(Tags.Name); }
            set { SetElementText(Core.Tags.Name, value, true); }
        }

        /// <summary>
        /// Gets or sets the qualified name of an object. Qualified name includes full namespace string and short name of the type. Example : XComment.Core.XObject.Attributes
        /// </summary>
        public String QualifiedName
        {
            get { return GetElementText(Tags.QualifiedName); }
            set { SetElementText(Tags.QualifiedName, value, true); }
        }

        /// <summary>
        /// Gets the hash value of the qualified name property. This hash value is used for linking purpose in comment string files.
        /// </summary>
        public String Hash
        {
            // Recomputed on every read from QualifiedName, so changing the qualified name changes
            // every link built from this hash.
            get { return (XInstanceManager.GenerateHash(QualifiedName)); }
        }

        /// <summary>
        /// Gets the collection of see also links.
        /// </summary>
        public XCollection<XSeeAlsoLink> SeeAlsoLinks
        {
            get
            {
                // The container element is created on first access, so merely reading this
                // property can add an empty element to the XML.
                this.CheckElement(Tags.SeeAlsoLinks, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.SeeAlsoLinks));
                XmlNodeList list = objectRoot.SelectNodes(ConvertTagName(Tags.SeeAlsoLinks) + "/" + ConvertTagName(Tags.SeeAlsoLinkItem));
                // An empty collection is still bound to the container element so AddNew can append
                // to it.
                if (list == null || list.Count == 0)
                    return new XCollection<XSeeAlsoLink>(root as XmlElement, Tags.SeeAlsoLinkItem);

                List<XSeeAlsoLink> array = new List<XSeeAlsoLink>();
                XSeeAlsoLink link;
                // Wrappers are built fresh on every read; two reads return different objects over
                // the same XML nodes.
                foreach (XmlNode node in list)
                {
                    link = new XSeeAlsoLink(node as XmlElement);
                    array.Add(link);
                }
                return new XCollection<XSeeAlsoLink>(array, root as XmlElement, Tags.SeeAlsoLinkItem);
            }
        }

        /// <summary>
        /// Gets full link string for full qualified linkage in comment string files.
        /// <para>
        /// For internal linkage, first $ sign defines the exact hash value of the object.
        /// Second content is the full link which includes full container hieararchy for the current object. (Example : XComment::Core::XObject::Attributes)
        /// Third content is the page name where the object is defined in.
        /// Fourth content is the exact name of the node.
        /// Final $ is the closing paranthesis for the XComment linkage string.
        /// Example: $44226f9e23cbd5a19eca87921db0f13d$XComment.Core.XObject.Attributes$XClass$Attributes$ attribute is linked to the XClass::Attributes method by its hash.
        /// </para>
        /// </summary>
        public String FullNameLink
        {
            get
            {
                String link = String.Empty;
                // Parent links are joined with "::" recursively, so the result grows by one
                // segment per ancestor up to the root.
                if (master != null)
                    link = master.FullNameLink + "::";
                link += String.Format("{0}{1}{0}{2}{0}", '$', QualifiedName, Name);
                return link;
            }
        }

        /// <summary>
        /// Gets the link string which is valid in see also link collections. This is a simple version of full name link text.
        /// <para>
        /// For long data members, type description is linked. This value is a simple version of full name link which includes only hash, normal name, page name and closing $ sign.
        /// For internal linkage, first $ sign defines the exact hash value of the object.
        /// Second content is a placeholder and not used any more.
        /// Third content is the page name where the object is defined in.
        /// Fourth content is the exact name of the node.
        /// Final $ is the closing paranthesis for the XComment linkage string.
        /// Example: $44226f9e23cbd5a19eca87921db0f13d$ $XClass$Attributes$ attribute is linked to the XClass::Attributes data member by its hash.
        /// </para>
        /// </summary>
        public String SeeAlsoLink
        {
            get
            {
                String link = "";
                // Members of a class get "Parent.Name" as page part, e.g. $Q$XClass.Attributes$;
                // other objects get $Q$Name$.
                if (Parent != null && Parent.Type == ObjectType.Class)
                    link = String.Format("{0}{1}{0}{2}.{3}{0}", '$', QualifiedName, Parent.Name, Name);
                else
                    link = String.Format("{0}{1}{0}{2}{0}", '$', QualifiedName, Name);

                return link;
            }
        }

        /// <summary>
        /// This method copies all information such as name, description, access modifier etc. from the source to this object.
        /// </summary>
        /// <param name="source">Source object from which to copy information.</param>
        public virtual void CloneInfo(IXBasicInfo source)
        {
            if (source == this)
                return;

            if (source == null)
                return;

            this.LongName = source.LongName;
            this.Name = source.Name;
            // CopyFrom clears this collection first, so existing see-also links are replaced, not
            // merged.
            this.SeeAlsoLinks.CopyFrom(source.SeeAlsoLinks);
        }

        /// <summary>
        /// Void that can be overriden to remove any linkage that is problem for xml serialization.
        /// </summary>
        public virtual void ResetLinkage() { }
    }
}

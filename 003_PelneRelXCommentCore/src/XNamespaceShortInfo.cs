using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents a short information data about a namespace.
    /// </summary>
    public class XNamespaceShortInfo : XShortInfo
    {
        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        public XNamespaceShortInfo(XmlElement xel)
            : base(xel)
        {
        }

        /// <summary>
        /// The object is not initialized. Assign() should be used before getting or setting values.
        /// </summary>
        public XNamespaceShortInfo()
            : base(null)
        {
        }

        /// <summary>
        /// This method copies all information such as name, description, access modifier etc. from the source to this object.
        /// </summary>
        /// <param name="source">Source object from which to copy information.</param>
        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            if (source == null)
                return;
            // Only namespaces and namespace short infos are accepted; other sources leave this
            // item unchanged.
            if (!(source is XNamespace) && !(source is XNamespaceShortInfo))
                return;
            if (source == this)
                return;

            if (source is XNamespace)
            {
                XNamespace node = source as XNamespace;
                Description = node.LongDescription;
                // A full namespace supplies its hash as link; a short info source is copied link
                // for link.
                Link = node.Hash;
                Name = node.Name;
            }
            else if (source is XNamespaceShortInfo)
            {
                XNamespaceShortInfo node = source as XNamespaceShortInfo;
                Description = node.Description;
                Link = node.Link;
                Name = node.Name;
            }

            base.CloneBaseXml(source);
        }
    }
}

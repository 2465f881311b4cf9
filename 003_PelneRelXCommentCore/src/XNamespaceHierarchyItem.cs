using System;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents a namespace hierarchy item as it is defined in a namespace.
    /// </summary>
    public class XNamespaceHierarchyItem : XBaseXMLObject
    {
        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        public XNamespaceHierarchyItem(XmlElement xel) : base(xel) { }

        /// <summary>
        /// The object is not initialized. Assign() should be used before getting or setting values.
        /// </summary>
        public XNamespaceHierarchyItem() : base(null) { }

        /// <summary>
        /// Gets or sets order attribute of the item as it shows in the namespace hierarchy.
        /// </summary>
        public Int32 Order
        {
            // A missing order attribute reads as 0, since Convert.ToInt32 maps null to 0.
            get { return Convert.ToInt32(GetAttributeValue(Core.Attributes.Order)); }
            // Stored as text in the Order attribute, created if absent.
            set { SetAttributeValue(Core.Attributes.Order, value.ToString(), true); }
        }

        /// <summary>
        /// Gets or sets link text. Only $ is valid as a valid link text causing namespace hierarchy item to link no where.
        /// </summary>
        public String Link
        {
            get { return GetAttributeValue(Core.Attributes.Link); }
            set { SetAttributeValue(Core.Attributes.Link, value, true); }
        }

        /// <summary>
        /// Gets or sets the text that is visible in the page.
        /// </summary>
        public String Text
        {
            get { return GetElementText(Tags.Text); }
            set { SetElementText(Core.Tags.Text, value, true); }
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // Hierarchy items have no page of their own, so preparation yields nothing.
            return null;
        }
    }
}

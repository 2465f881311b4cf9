using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This is the base class of xComment XML Nodes. This class should be inherited,
    /// not directly used.
    /// </summary>
    public abstract class XBaseXMLObject : IXBaseXMLObject
    {
        #region MemberFields

        /// <summary>
        /// Base XML Element of this object.
        /// </summary>
        protected XmlElement objectRoot;

        #endregion

        #region Abstract, Static and Internal Methods

        /// <summary>
        /// Prepares item for writing.
        /// </summary>
        /// <returns>XML Document of the object.</returns>
        public abstract XmlDocument Prepare();

        /// <summary>
        /// Sets the data of CDATA section. On no CDATA section,
        /// creates one.
        /// </summary>
        /// <param name="tag">Tag name.</param>
        /// <param name="data">Text to set.</param>
        /// <param name="item">Item to modify.</param>
        /// <param name="createIfNotExists">Create the element, if section
        /// is not exists yet.</param>
        internal static void SetCDATA(Tags tag, string data, IXBaseXMLObject item, bool createIfNotExists)
        {
            XmlCDataSection cd = null;
            // Only the first matching child element is used. Later duplicates with the same tag
            // are neither read nor changed.
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd != null)
            {
                // Only a CDATA section that is the first text-type child counts. If the element
                // is empty or holds plain text instead, the cast gives null.
                cd = nd.SelectSingleNode("text()") as XmlCDataSection;
            }
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    // The new element is made by the owner document of the root, so it can be
                    // appended without importing. This requires the object to be assigned.
                    nd = item.ObjectRootDocument.CreateElement(ConvertTagName(tag));
                    item.ObjectRoot.AppendChild(nd);
                    // The new section is created already holding the data, so the assignment below
                    // sets the same value again.
                    cd = item.ObjectRootDocument.CreateCDataSection(data);
                    nd.AppendChild(cd);
                }
            }
            else if (cd == null && createIfNotExists)
            {
                // An existing element without a CDATA section has its content replaced by one.
                nd.RemoveAll();
                cd = item.ObjectRootDocument.CreateCDataSection(data);
                nd.AppendChild(cd);
            }
            if (cd != null)
            {
                cd.Data = data;
            }
        }

        /// <summary>
        /// Sets the data of CDATA section. On no CDATA section,
        /// creates one.
        /// </summary>
        /// <param name="tag">Tag name.</param>
        /// <param name="data">Text to set.</param>
        /// <param name="item">Item to modify.</param>
        /// <param name="createIfNotExists">Create the element, if section
        /// is not exists yet.</param>
        internal static void SetCDATA(Tags tag, string data, XmlElement item, XmlDocument xdoc, bool createIfNotExists)
        {
            // Both the element and the document are required, because creation uses the document
            // as its factory even when nothing is created.
            if (item == null || xdoc == null)
            {
                throw new Exception("Item is null!");
            }
            XmlCDataSection cd = null;
            XmlNode nd = item.SelectSingleNode(ConvertTagName(tag));
            if (nd != null)
            {
                // Same rule as the interface overload: only a leading CDATA child is recognized.
                cd = nd.SelectSingleNode("text()") as XmlCDataSection;
            }
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    nd = xdoc.CreateElement(ConvertTagName(tag));
                    item.AppendChild(nd);
                    cd = xdoc.CreateCDataSection(data);
                    nd.AppendChild(cd);
                }
            }
            else if (cd == null && createIfNotExists)
            {
                nd.RemoveAll();
                cd = xdoc.CreateCDataSection(data);
                nd.AppendChild(cd);
            }
            if (cd != null)
            {
                cd.Data = data;
            }
        }

        /// <summary>
        /// Retrieves the CDATA value of the element.
        /// </summary>
        /// <param name="tag">Tag name.</param>
        /// <param name="item">Item to retrieve.s</param>
        /// <returns>If CDATA section not exists, returns empty string.</returns>
        internal static string GetCDATA(Tags tag, IXBaseXMLObject item)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                return "";
            }
            // A plain-text child yields an empty string here rather than its text. Use
            // GetElementText to read plain text.
            XmlCDataSection cd = nd.SelectSingleNode("text()") as XmlCDataSection;
            if (cd != null)
            {
                return cd.Data;
            }
            return "";
        }

        /// <summary>
        /// Retrieves the CDATA value of the element.
        /// </summary>
        /// <param name="tag">Tag name.</param>
        /// <param name="item">Item to retrieve.s</param>
        /// <returns>If CDATA section not exists, returns empty string.</returns>
        internal static string GetCDATA(Tags tag, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                return "";
            }
            // Plain text that is not CDATA is reported as an empty string.
            XmlCDataSection cd = nd.SelectSingleNode("text()") as XmlCDataSection;
            if (cd != null)
            {
                return cd.Data;
            }
            return "";
        }

        /// <summary>
        /// Removes the element.
        /// </summary>
        /// <param name="tag">Tag name.</param>
        /// <param name="item">Item to remove.</param>
        internal static void RemoveElement(Tags tag, IXBaseXMLObject item)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd != null)
            {
                // Only the first matching child is removed, so duplicate elements with the same
                // tag remain.
                item.ObjectRoot.RemoveChild(nd);
            }
        }

        /// <summary>
        /// Removes the element.
        /// </summary>		
        /// <param name="obj">Tag name.</param>
        /// <param name="item">Item to remove.</param>
        internal static void RemoveElement(Tags obj, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(obj));
            if (nd != null)
            {
                item.RemoveChild(nd);
            }
        }

        /// <summary>
        /// Removes the attribute.
        /// </summary>
        /// <param name="obj">Attribute to remove.</param>
        /// <param name="item">Item to remove.</param>
        internal static void RemoveAttribute(Attributes obj, IXBaseXMLObject item)
        {
            item.ObjectRoot.RemoveAttribute(ConvertAttributeName(obj));
        }

        /// <summary>
        /// Removes the attribute.
        /// </summary>
        /// <param name="obj">Attribute to remove.</param>
        /// <param name="item">Item to remove.</param>
        internal static void RemoveAttribute(Attributes obj, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            item.RemoveAttribute(ConvertAttributeName(obj));
        }

        /// <summary>
        /// Clears the element.
        /// </summary>
        /// <param name="obj">Tag to clear.</param>
        /// <param name="item">Item to clear.</param>
        internal static void ClearElement(Tags obj, IXBaseXMLObject item)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(obj));
            if (nd != null)
            {
                // RemoveAll drops attributes as well as children, leaving only an empty element
                // with its tag.
                nd.RemoveAll();
            }
        }

        /// <summary>
        /// Clears the element.
        /// </summary>
        /// <param name="obj">Tag to clear.</param>
        /// <param name="item">Item to clear.</param>
        internal static void ClearElement(Tags obj, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(obj));
            if (nd != null)
            {
                // Both child nodes and attributes of the found element are removed. The element
                // itself stays in place.
                nd.RemoveAll();
            }
        }

        /// <summary>
        /// Converts attribute enum to string
        /// </summary>
        /// <param name="obj">Attribute to convert.</param>
        /// <returns>If no tag is defined, returns the enum name.</returns>
        internal static string ConvertAttributeName(Attributes obj)
        {
            // The enum member is looked up by name through reflection on every call, so renaming a
            // member changes the XML name unless a Tag attribute pins it.
            System.Reflection.MemberInfo[] inf = typeof(Attributes).GetMember(obj.ToString());
            // A value that is not a defined member gives an empty array from GetMember, and
            // indexing it throws.
            Tag[] info = (Tag[])inf[0].GetCustomAttributes(typeof(Tag), false);
            if (info.Length > 0)
            {
                return info[0].Value;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Converts enum type name to string
        /// </summary>
        /// <param name="obj">Tag to convert.</param>
        /// <returns>If no tag is defined, returns the enum name.</returns>
        internal static string ConvertTagName(Tags obj)
        {
            // Reflection runs on every call. An undefined numeric value of Tags has no member, so
            // inf[0] throws.
            System.Reflection.MemberInfo[] inf = typeof(Tags).GetMember(obj.ToString());
            Tag[] info = (Tag[])inf[0].GetCustomAttributes(typeof(Tag), false);
            if (info.Length > 0)
            {
                return info[0].Value;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Gets the attribute of item.
        /// </summary>
        /// <param name="attribute">Attribute to get value.</param>
        /// <param name="item">Item.</param>
        /// <returns>Value of attribute.</returns>
        internal static string GetAttributeValue(Attributes attribute, IXBaseXMLObject item)
        {
            // A missing attribute reads as an empty string, never null, so callers cannot tell an
            // absent attribute from an empty one.
            XmlAttribute att = item.ObjectRoot.Attributes[ConvertAttributeName(attribute)];
            if (att == null)
            {
                return "";
            }
            return att.Value;
        }

        /// <summary>
        /// Gets the attribute of item.
        /// </summary>
        /// <param name="attribute">Attribute to get value.</param>
        /// <param name="item">Item.</param>
        /// <returns>Value of attribute.</returns>
        internal static string GetAttributeValue(Attributes attribute, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            XmlAttribute att = item.Attributes[ConvertAttributeName(attribute)];
            if (att == null)
            {
                return "";
            }
            return att.Value;
        }

        /// <summary>
        /// Sets the value of attribute of item.
        /// </summary>
        /// <param name="attribute">Attribute to get value.</param>
        /// <param name="value">New value to set.</param>
        /// <param name="item">Item</param>
        /// <param name="createIfNotExists">Create the attribute, if not exists.</param>
        internal static void SetAttributeValue(Attributes attribute, string value, IXBaseXMLObject item, bool createIfNotExists)
        {
            XmlAttribute att = item.ObjectRoot.Attributes[ConvertAttributeName(attribute)];
            if (att == null)
            {
                // Without creation an absent attribute is left absent and the value is dropped.
                if (createIfNotExists)
                {
                    att = item.ObjectRootDocument.CreateAttribute(ConvertAttributeName(attribute));
                    item.ObjectRoot.Attributes.Append(att);
                }
            }
            if (att != null)
            {
                // The new attribute is appended before its value is set. A null value is stored as
                // an empty value.
                att.Value = value;
            }
        }

        /// <summary>
        /// Sets the value of attribute of item.
        /// </summary>
        /// <param name="attribute">Attribute to get value.</param>
        /// <param name="value">New value to set.</param>
        /// <param name="item">Item</param>
        /// <param name="createIfNotExists">Create the attribute, if not exists.</param>
        internal static void SetAttributeValue(Attributes attribute, string value, XmlElement item, XmlDocument xdoc, bool createIfNotExists)
        {
            if (item == null || xdoc == null)
            {
                throw new Exception("Item is null!");
            }
            // Lookup is by qualified name through the indexer. CheckAttribute below uses
            // GetNamedItem for the same lookup.
            XmlAttribute att = item.Attributes[ConvertAttributeName(attribute)];
            if (att == null)
            {
                if (createIfNotExists)
                {
                    att = xdoc.CreateAttribute(ConvertAttributeName(attribute));
                    item.Attributes.Append(att);
                }
            }
            if (att != null)
            {
                att.Value = value;
            }
        }

        /// <summary>
        /// Gets the inner text of an child element.
        /// </summary>
        /// <param name="tag">Element to get text.</param>
        /// <param name="item">Item</param>
        /// <returns>If element not exists, returns empty string.</returns>
        internal static string GetElementText(Tags tag, XmlElement item)
        {
            if (item == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                return "";
            }
            // InnerText joins the text of all descendants, including CDATA sections, so this also
            // reads values written by SetCDATA.
            return nd.InnerText;
        }

        /// <summary>
        /// Gets the inner text of an child element.
        /// </summary>
        /// <param name="tag">Element to get text.</param>
        /// <param name="item">Item</param>
        /// <returns>If element not exists, returns empty string.</returns>
        internal static string GetElementText(Tags tag, IXBaseXMLObject item)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                return "";
            }
            return nd.InnerText;
        }

        /// <summary>
        /// Sets the inner text of an child element.
        /// </summary>
        /// <param name="tag">Element to get text.</param>
        /// <param name="value">Value to set.</param>
        /// <param name="item">Item.</param>
        /// <param name="createIfNotExists">Create the element, if not exists.</param>
        internal static void SetElementText(Tags tag, string value, XmlElement item, XmlDocument xdoc, bool createIfNotExists)
        {
            if (item == null || xdoc == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    nd = xdoc.CreateElement(ConvertTagName(tag));
                    item.AppendChild(nd);
                }
            }
            if (nd != null)
            {
                // Setting InnerText replaces every child node, including any CDATA section, with a
                // single text node.
                nd.InnerText = value;
            }
        }

        /// <summary>
        /// Sets the inner text of an child element.
        /// </summary>
        /// <param name="tag">Element to get text.</param>
        /// <param name="value">Value to set.</param>
        /// <param name="item">Item.</param>
        /// <param name="createIfNotExists">Create the element, if not exists.</param>
        internal static void SetElementText(Tags tag, string value, IXBaseXMLObject item, bool createIfNotExists)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    nd = item.ObjectRootDocument.CreateElement(ConvertTagName(tag));
                    item.ObjectRoot.AppendChild(nd);
                }
            }
            if (nd != null)
            {
                // Any existing children, including CDATA, are replaced by a single text node.
                nd.InnerText = value;
            }
        }

        /// <summary>
        /// Allows checking element existance.
        /// </summary>
        /// <param name="tag">Tag to check.</param>
        /// <param name="item">Item</param>
        /// <param name="createIfNotExists">Create the element, if not exists.</param>
        /// <returns>XmlElement of tag.</returns>
        internal static XmlElement CheckElement(Tags tag, XmlElement item, XmlDocument xdoc, bool createIfNotExists)
        {
            if (item == null || xdoc == null)
            {
                throw new Exception("Item is null!");
            }
            XmlNode nd = item.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    nd = xdoc.CreateElement(ConvertTagName(tag));
                    item.AppendChild(nd);
                }
            }
            if (nd == null)
            {
                return null;
            }
            // If a non-element node ever matched, the cast would return null even though a node
            // was found.
            return nd as XmlElement;
        }

        /// <summary>
        /// Allows checking element existance.
        /// </summary>
        /// <param name="tag">Tag to check.</param>
        /// <param name="item">Item</param>
        /// <param name="createIfNotExists">Create the element, if not exists.</param>
        /// <returns>XmlElement of tag.</returns>
        internal static XmlElement CheckElement(Tags tag, IXBaseXMLObject item, bool createIfNotExists)
        {
            XmlNode nd = item.ObjectRoot.SelectSingleNode(ConvertTagName(tag));
            if (nd == null)
            {
                if (createIfNotExists)
                {
                    nd = item.ObjectRootDocument.CreateElement(ConvertTagName(tag));
                    item.ObjectRoot.AppendChild(nd);
                }
            }
            if (nd == null)
            {
                return null;
            }
            return nd as XmlElement;
        }

        /// <summary>
        /// Allows checking attribute existance.
        /// </summary>
        /// <param name="attribute">Attribute to check.</param>
        /// <param name="item">Item.</param>
        /// <param name="createIfNotExists">Create the attribute, if not exists.</param>
        /// <returns>XmlAttribute of attribute.</returns>
        internal static XmlAttribute CheckAttribute(Attributes attribute, XmlElement item, XmlDocument xdoc, bool createIfNotExists)
        {
            if (item == null || xdoc == null)
            {
                throw new Exception("Item is null!");
            }
            // The returned attribute is live, so changing its Value changes the document.
            XmlAttribute att = item.Attributes.GetNamedItem(ConvertAttributeName(attribute)) as XmlAttribute;
            if (att == null)
            {
                if (createIfNotExists)
                {
                    att = xdoc.CreateAttribute(ConvertAttributeName(attribute));
                    item.Attributes.Append(att);
                }
            }
            if (att == null)
            {
                return null;
            }
            return att;
        }

        /// <summary>
        /// Allows checking attribute existance.
        /// </summary>
        /// <param name="attribute">Attribute to check.</param>
        /// <param name="item">Item.</param>
        /// <param name="createIfNotExists">Create the attribute, if not exists.</param>
        /// <returns>XmlAttribute of attribute.</returns>
        internal static XmlAttribute CheckAttribute(Attributes attribute, IXBaseXMLObject item, bool createIfNotExists)
        {
            // A created attribute starts with an empty value until the caller sets one.
            XmlAttribute att = item.ObjectRoot.Attributes.GetNamedItem(ConvertAttributeName(attribute)) as XmlAttribute;
            if (att == null)
            {
                if (createIfNotExists)
                {
                    att = item.ObjectRootDocument.CreateAttribute(ConvertAttributeName(attribute));
                    item.ObjectRoot.Attributes.Append(att);
                }
            }
            if (att == null)
            {
                return null;
            }
            return att;
        }

        #endregion

        #region Instance Helpers

        /// <summary>
        /// The instance helpers pass this object, so they use its current root. Calling one before
        /// a root is assigned throws.
        /// </summary>
        internal void SetElementText(Tags tag, string value, bool createIfNotExists)
        {
            SetElementText(tag, value, this, createIfNotExists);
        }

        internal void SetCDATA(Tags tag, string data, bool createIfNotExists)
        {
            SetCDATA(tag, data, this, createIfNotExists);
        }

        internal string GetCDATA(Tags tag)
        {
            return GetCDATA(tag, this);
        }

        internal void ClearElement(Tags tag)
        {
            ClearElement(tag, this);
        }

        internal string GetAttributeValue(Attributes attribute)
        {
            return GetAttributeValue(attribute, this);
        }

        internal void SetAttributeValue(Attributes attribute, string value, bool createIfNotExists)
        {
            SetAttributeValue(attribute, value, this, createIfNotExists);
        }

        internal string GetElementText(Tags tag)
        {
            return GetElementText(tag, this);
        }

        internal XmlElement CheckElement(Tags tag, bool createIfNotExists)
        {
            return CheckElement(tag, this, createIfNotExists);
        }

        internal XmlAttribute CheckAttribute(Attributes attribute, bool createIfNotExists)
        {
            return CheckAttribute(attribute, this, createIfNotExists);
        }

        internal void RemoveElement(Tags tag)
        {
            RemoveElement(tag, this);
        }

        internal void RemoveAttribute(Attributes attribute)
        {
            RemoveAttribute(attribute, this);
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Creates an instance of XBaseXMLObject.
        /// </summary>
        /// <param name="xel">Xml Element</param>
        public XBaseXMLObject(XmlElement xel)
        {
            objectRoot = xel;
        }

        /// <summary>
        /// Creates an instance of XBaseXMLObject.
        /// </summary>
        public XBaseXMLObject()
        {
            // A default-constructed object has no root, so every helper and ObjectRootDocument
            // throw until Assign is called.
            objectRoot = null;
        }

        #endregion

        #region Assign & Clone

        /// <summary>
        /// Assigns given XmlElement to this instance.
        /// </summary>
        /// <param name="xel">XmlElement.</param>
        public void Assign(XmlElement xel)
        {
            // Rebinds the wrapper only. The previous element is neither changed nor removed from
            // its document.
            objectRoot = xel;
        }

        /// <summary>
        /// Gets XmlDocument of Object.
        /// </summary>
        public XmlDocument ObjectRootDocument
        {
            get
            {
                // Returns null when the root was created without an owner document, and throws
                // when no root is assigned.
                return objectRoot.OwnerDocument;
            }
        }

        /// <summary>
        /// Gets the root XmlElement of Object.
        /// </summary>
        public XmlElement ObjectRoot
        {
            get
            {
                return objectRoot;
            }
        }

        /// <summary>
        /// Clones base XML of source into this instance.
        /// </summary>
        /// <param name="source">Source object.</param>
        public virtual void CloneBaseXml(IXBaseXMLObject source)
        {          
        }

        /// <summary>
        /// Clones this XML into new XmlDocument
        /// </summary>
        /// <returns>New XmlDocument holding a copy of this object.</returns>
        public XmlDocument Clone()
        {
            XmlDocument xd = new XmlDocument();
            // Whatever tag the source element had, the copy's root is always named after
            // Tags.Object, so the copy does not keep the original element name.
            XmlElement xe = xd.CreateElement(ConvertTagName(Tags.Object));
            xd.AppendChild(xe);
            // Attributes are recreated in the new document because a node from one XmlDocument
            // cannot be appended to another. Only name and value are carried over.
            foreach (XmlAttribute atr in objectRoot.Attributes)
            {
                XmlAttribute atrNew = xd.CreateAttribute(atr.Name);
                xe.Attributes.Append(atrNew);
                atrNew.Value = atr.Value;
            }
            // Children are copied as serialized markup rather than node by node, so the new
            // document gets its own nodes and later edits to either side do not affect the other.
            // Namespace prefixes used inside the markup must resolve in the new document, or
            // parsing throws.
            xe.InnerXml = objectRoot.InnerXml;
            return xd;
        }

        #endregion
    }

    /// <summary>
    /// Provides a basic structure to hold xComment objects that includes:
    /// Name, Description, Access Modifier, Syntax and Link
    /// </summary>
    public class XShortInfo : XBaseXMLObject
    {
        #region Member Functions

        protected XShortInfo(XmlElement xel)
            : base(xel)
        {
        }

        /// <summary>
        /// Gets or sets the access modifier of the item.
        /// </summary>
        public AccessModifier Access
        {
            get
            {
                string attributeValue = GetAttributeValue(Attributes.Access);
                if (attributeValue == null)
                {
                    return AccessModifier.Public;
                }
                // The converter is given the stored text with its flag set to true. An absent
                // attribute arrives here as an empty string.
                return EnumerationConverter.GetAccessModifier(attributeValue, true);
            }
            set
            {
                // The value is stored as converter text, which the getter parses back.
                SetAttributeValue(Attributes.Access, EnumerationConverter.GetAccessModifierName(value), true);
            }
        }

        /// <summary>
        /// Gets or sets the brief description of the item.
        /// </summary>
        public string Description
        {

            get
            {
                return GetElementText(Tags.Description);
            }
            set
            {
                // Writing plain text replaces any CDATA content in the Description element.
                SetElementText(Tags.Description, value, true);
            }
        }

        /// <summary>
        /// Gets or sets the syntax of the item.
        /// </summary>
        public string Syntax
        {
            get
            {
                return GetElementText(Tags.Syntax);
            }
            set
            {
                SetElementText(Tags.Syntax, value, true);
            }
        }

        /// <summary>
        /// Gets or sets the link of the item.
        /// </summary>
        public string Link
        {
            get
            {
                return GetAttributeValue(Attributes.Link);
            }
            set
            {
                // A null Link is stored as an empty attribute, and an absent one reads back as an
                // empty string.
                SetAttributeValue(Attributes.Link, value, true);
            }
        }

        /// <summary>
        /// Gets or sets the name of the item.
        /// </summary>
        public string Name
        {
            get
            {
                return GetElementText(Tags.Name);
            }
            set
            {
                SetElementText(Tags.Name, value, true);
            }
        }

        /// <summary>
        /// Prepares item for writing. Has no effect.
        /// </summary>
        /// <returns>XML Document of the object.</returns>
        public override XmlDocument Prepare()
        {
            // This type writes nothing itself and returns no document, so callers must accept
            // null.
            return null;
        }

        #endregion
    }

    /// <summary>
    /// Provides a basic structure to hold class objects that includes:
    /// Name, Description, Access Modifier, Syntax, Link, Class Attributes, Template Parameters.
    /// </summary>
    public class XClassShortInfo : XShortInfo
    {
        #region Constructors

        /// <summary>
        /// Created an instance of class.
        /// </summary>
        /// <param name="xel">Xml Element.</param>
        public XClassShortInfo(XmlElement xel)
            : base(xel)
        {

        }

        /// <summary>
        /// Created an instance of class.
        /// </summary>
        public XClassShortInfo()
            : base(null)
        {

        }

        #endregion

        #region Member Functions

        /// <summary>
        /// Gets or sets the class attributes.
        /// </summary>
        public ClassAttributes Attributes
        {
            get
            {
                string attributeValue = GetAttributeValue(PelneRel.XComment.Core.Attributes.Attributes);
                if (attributeValue == null)
                {
                    return ClassAttributes.Void;
                }
                // An absent attribute reaches the converter as an empty string.
                return EnumerationConverter.GetClassAttributes(attributeValue);
            }
            set
            {
                // The enum is stored as converter text so that the getter can parse it back.
                SetAttributeValue(PelneRel.XComment.Core.Attributes.Attributes, EnumerationConverter.GetClassAttributesInText(value), true);
            }
        }

        /// <summary>
        /// Gets the Template Parameters of the class.
        /// </summary>
        public XCollection<XTemplateParameter> TemplateParameters
        {
            get
            {
                // Creates the container element if it is absent, so the node found on the next
                // line is expected to be present for the collection.
                this.CheckElement(Tags.TemplateParameters, true);
                XmlNode node = objectRoot.SelectSingleNode(ConvertTagName(Tags.TemplateParameters));

                XmlNodeList XMLnodes = objectRoot.SelectNodes(
                    ConvertTagName(Tags.TemplateParameters) + "/" + ConvertTagName(Tags.TemplateParameter)
                    );
                // With no parameter elements, the collection still binds to the container, so
                // items added later go under it.
                if (XMLnodes == null || XMLnodes.Count == 0)
                {
                    return new XCollection<XTemplateParameter>(node as XmlElement, Tags.TemplateParameter);
                }
                List<XTemplateParameter> tpList = new List<XTemplateParameter>();
                XTemplateParameter tp;
                foreach (XmlNode nNode in XMLnodes)
                {
                    // Each wrapper binds to the live element, so edits through it change this
                    // document directly.
                    tp = new XTemplateParameter(nNode as XmlElement);
                    tpList.Add(tp);
                }
                return new XCollection<XTemplateParameter>(tpList, node as XmlElement, Tags.TemplateParameter);
            }
        }

        /// <summary>
        /// Clones base XML of source into this instance.
        /// </summary>
        /// <param name="source">Source object.</param>
        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            if (source == null)
            {
                return;
            }
            // Any other source type is ignored without error, leaving this object unchanged.
            if (!(source is XClass) && !(source is XClassShortInfo))
            {
                return;
            }
            // Copying from itself would read and rewrite the same nodes, so it is skipped.
            if (source == this)
            {
                return;
            }
            if (source is XClass)
            {
                XClass bSource = source as XClass;
                this.Attributes = bSource.Attributes;
                this.Access = bSource.Access;
                // An XClass source has no short description here, so its long description becomes
                // this object's Description. Its Hash becomes this object's Link.
                this.Description = bSource.LongDescription;
                this.Link = bSource.Hash;
                this.Syntax = bSource.Syntax;
                this.Name = bSource.Name;
                // The TemplateParameters getter creates the container element on first access, so
                // the copy always gains an empty container even when the source has no parameters.
                TemplateParameters.CopyFrom(bSource.TemplateParameters);
            }
            else if (source is XClassShortInfo)
            {
                XClassShortInfo bSource = source as XClassShortInfo;
                this.Attributes = bSource.Attributes;
                this.Access = bSource.Access;
                this.Description = bSource.Description;
                this.Link = bSource.Link;
                this.Syntax = bSource.Syntax;
                this.Name = bSource.Name;
                TemplateParameters.CopyFrom(bSource.TemplateParameters);
            }
            // The base implementation does nothing. The call keeps the chain intact for overrides
            // in between.
            base.CloneBaseXml(source);
        }

        #endregion
    }

    /// <summary>
    /// Contains links which point to another places in xComment Documentation.
    /// </summary>
    public class XSeeAlsoLink : XBaseXMLObject
    {
        #region Constructors

        /// <summary>
        /// Created an instance of See Also Link.
        /// </summary>
        /// <param name="xel">Xml Element.</param>
        public XSeeAlsoLink(XmlElement xel)
            : base(xel)
        {
        }

        /// <summary>
        /// Creates an instance of See Also Link.
        /// </summary>
        public XSeeAlsoLink()
            : base(null)
        {
        }

        #endregion

        #region Member Functions

        /// <summary>
        /// Gets or sets the link of item.
        /// </summary>
        public string Link
        {
            get
            {
                return GetAttributeValue(Attributes.Link);
            }
            set
            {
                // The attribute is created when missing. Reading an absent one returns an empty
                // string.
                SetAttributeValue(Attributes.Link, value, true);
            }
        }

        /// <summary>
        /// Gets or sets the text of link.
        /// </summary>
        public string Text
        {
            get
            {
                return GetElementText(Tags.Text);
            }
            set
            {
                // Text replaces any existing child content of the Text element.
                SetElementText(Tags.Text, value, true);
            }
        }

        /// <summary>
        /// Gets or sets the hash of link.
        /// </summary>
        internal string LinkHash
        {
            get
            {
                return GetAttributeValue(Attributes.Hash);
            }
            set
            {
                // The attribute is created on first write, so a freshly bound element gains it
                // when set.
                SetAttributeValue(Attributes.Hash, value, true);
            }
        }

        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            // A null source or one of another type fails this test, so nothing is copied.
            if (!(source is XSeeAlsoLink))
            {
                return;
            }
            this.Text = (source as XSeeAlsoLink).Text;
            this.Link = (source as XSeeAlsoLink).Link;
            // LinkHash is copied as stored and is only recomputed by Prepare.
            this.LinkHash = (source as XSeeAlsoLink).LinkHash;
        }

        /// <summary>
        /// Prepares item for writing.
        /// </summary>
        /// <returns>XML Document of the object.</returns>
        public override XmlDocument Prepare()
        {
            // The hash is recomputed from the current Link each time this is prepared, so LinkHash
            // follows edits made to Link since the last write.
            LinkHash = XInstanceManager.GenerateHash(Link);
            // Prepare only updates the hash and produces no document of its own.
            return null;
        }

        #endregion
    }
}

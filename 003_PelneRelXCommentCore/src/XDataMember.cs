using System;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents a data member element inside the object documentation.
    /// </summary>
    public class XDataMember : XBasicInfo
    {
        /// <summary>
        /// This static method creates and returns a new instance of XDataMember class. If the given parameter is not valid an error is returned.
        /// </summary>
        /// <param name="xel">Xml element obejct to use when initializing the XDataMember class.</param>
        /// <returns>Returns the new object.</returns>
        public static XDataMember Create(XmlElement xel)
        {
            // Only a null element is rejected; its tag and type attribute are not checked.
            if (xel == null)
                throw new Exception("Given Xml Element and Document objects are invalid!");
            return new XDataMember(xel);
        }

        /// <summary>
        /// This static method creates and returns a new instance of the XDataMember class. It creates a new Xml Element and Xml Document structure and enables data input immediately.
        /// </summary>
        /// <returns>Returns the new object.</returns>
        public static XDataMember Create()
        {
            // The new element is appended to the shared instance document at once, so every call
            // adds a node there even if the object is discarded.
            XmlElement xel = XInstanceManager.Instance.XmlDocument.CreateElement(ConvertTagName(Tags.Object));
            XInstanceManager.Instance.XmlDocument.DocumentElement.AppendChild(xel);
            XmlAttribute att = XInstanceManager.Instance.XmlDocument.CreateAttribute(ConvertAttributeName(Core.Attributes.DocumentType));
            // The type attribute marks the element as a data member so it can be recognised when
            // the document is read back.
            att.Value = EnumerationConverter.GetObjectTypeName(ObjectType.DataMember);
            xel.Attributes.Append(att);
            return new XDataMember(xel); ;
        }

        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        private XDataMember(XmlElement xel) : base(xel) { }

        /// <summary>
        /// Gets or sets the type of the data member attribute.
        /// </summary>
        public DataMemberAttributes Attributes
        {
            get
            {
                String value = GetAttributeValue(Core.Attributes.Attributes);
                // A missing attribute reads as Void instead of failing the conversion.
                if (value == null)
                    return DataMemberAttributes.Void;

                return EnumerationConverter.GetDataMemberAttributes(value);
            }
            set
            {
                SetAttributeValue(Core.Attributes.Attributes, EnumerationConverter.GetDataMemberAttributesInText(value), true);
            }
        }

        /// <summary>
        /// Gets or sets the access modifier of the data member.
        /// </summary>
        public AccessModifier Access
        {
            get
            {
                String value = GetAttributeValue(Core.Attributes.Access);
                // A missing access attribute defaults to Public.
                if (value == null)
                    return AccessModifier.Public;

                return EnumerationConverter.GetAccessModifier(value, true);
            }
            set
            {
                SetAttributeValue(Core.Attributes.Access, EnumerationConverter.GetAccessModifierName(value), true);
            }
        }

        /// <summary>
        /// Gets or sets the short description of a function or a data member.
        /// </summary>
        public String ShortDescription
        {
            get { return GetElementText(Tags.ShortDescription); }
            set { SetElementText(Core.Tags.ShortDescription, value, true); }
        }

        /// <summary>
        /// Gets or sets the long description of a function or a data member.
        /// </summary>
        public String LongDescription
        {
            get { return GetElementText(Tags.LongDescription); }
            set { SetElementText(Core.Tags.LongDescription, value, true); }
        }

        /// <summary>
        /// Gets or sets the syntax of a function or a data member. Syntax must be written as the data member is declared in the source file.
        /// </summary>
        public String Syntax
        {
            get { return GetElementText(Tags.Syntax); }
            set { SetElementText(Core.Tags.Syntax, value, true); }
        }

        /// <summary>
        /// Gets or sets the version of a function or a data member.
        /// </summary>
        public String VersionName
        {
            get { return GetElementText(Tags.VersionName); }
            set { SetElementText(Core.Tags.VersionName, value, true); }
        }

        /// <summary>
        /// Gets or sets the remarks of a function or a data member.
        /// </summary>
        public String Remarks
        {
            get { return GetElementText(Tags.Remarks); }
            set { SetElementText(Core.Tags.Remarks, value, true); }
        }

        /// <summary>
        /// Gets the type of this object.
        /// </summary>
        public override ObjectType Type
        {
            get { return ObjectType.DataMember; }
        }

        /// <summary>
        /// This method copies all information such as name, description, access modifier etc. from the source to this object.
        /// </summary>
        /// <param name="source">Source object from which to copy information.</param>
        public override void CloneInfo(IXBasicInfo source)
        {
            if (source == null)
                return;
            // Only another data member is accepted; any other source leaves this object unchanged,
            // including its base fields.
            if (!(source is XDataMember))
                return;
            if (source == this)
                return;

            // Base fields (names and see-also links) are copied before the member-specific ones.
            base.CloneInfo(source);
            XDataMember node = source as XDataMember;
            Attributes = node.Attributes;
            Access = node.Access;
            ShortDescription = node.ShortDescription;
            LongDescription = node.LongDescription;
            Syntax = node.Syntax;
            VersionName = node.VersionName;
            Remarks = node.Remarks;
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // The live root is saved before cloning so the finally block can always put it back.
            XmlElement oldRoot = this.objectRoot;
            XmlDocument retVal = this.Clone();
            try
            {
                objectRoot = retVal.DocumentElement;
                // The base Prepare works on the cloned root set just above, so see-also links are
                // rewritten in the clone only; its return value is not needed because retVal is
                // the same document.
                base.Prepare();
            }
            catch
            {
                throw;
            }
            finally { this.objectRoot = oldRoot; }
            return retVal;
        }
    }
}

using System;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents a short information data about a class function.
    /// </summary>
    public class XFunctionShortInfo : XShortInfo
    {
        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        public XFunctionShortInfo(XmlElement xel)
            : base(xel)
        {
        }

        /// <summary>
        /// The object is not initialized. Assign() should be used before getting or setting values.
        /// </summary>
        public XFunctionShortInfo()
            : base(null)
        {
        }

        /// <summary>
        /// Gets or sets function attributes.
        /// </summary>
        public FunctionAttributes Attributes
        {
            get
            {
                String value = GetAttributeValue(Core.Attributes.Attributes);
                if (value == null)
                    return FunctionAttributes.Void;

                return EnumerationConverter.GetFunctionAttributes(value);
            }
            set
            {
                SetAttributeValue(Core.Attributes.Attributes, EnumerationConverter.GetFunctionAttributesInText(value), true);
            }
        }

        /// <summary>
        /// Gets or sets a function which this function overrides. Value must be written in full qualified link form as below:
        /// <para>First $ sign defines the exact hash value of overriden function.</para>
        /// <para>Second content is not used in short infos because new compiled shortinfo doesnot always assigns a page to future functions.</para>
        /// <para>Third content is not used any more which is the parent class name.</para>
        /// <para>Fourth content is the overriden short name.</para>
        /// <para>Final $ is the closing paranthesis for the XComment linkage string.</para>
        /// <para>Example: $44226f9e23cbd5a19eca87921db0f13d$XClass.ToXElement$ attribute is linked to the XClass.ToXElement function by its hash.</para>
        /// </summary>
        public String OverridenFunction
        {
            get
            {
                return GetElementText(Core.Tags.OverridenFunction);
            }
            set
            {
                SetElementText(Core.Tags.OverridenFunction, value, true);
            }
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // The clone is taken before objectRoot is swapped, so it copies the live element.
            XmlDocument doc = Clone();
            XmlElement oldRoot = this.objectRoot;
            try
            {
                objectRoot = doc.DocumentElement;
                // OverridenFunction is read from the cloned root here, because objectRoot was
                // switched above, so the rewrite below touches only the clone and leaves the live
                // node unchanged.
                if (!String.IsNullOrEmpty(OverridenFunction))
                {
                    // An override key that is not in the repository fails the whole preparation
                    // instead of producing a dangling link.
                    if (!XInstanceManager.Instance.Nodes.ContainsKey(OverridenFunction))
                        throw new Exception(String.Format("Overriden function {0} doesnot exist in repository for function short info item {1}", OverridenFunction, Name));

                    // The stored key is rewritten as a full link: '$', the key, '$', parent name,
                    // '.', node name, '$'. The key lookup above guarantees the node exists, but
                    // its Parent must be non-null or this line throws.
                    OverridenFunction = String.Format("{0}{1}{0}{2}.{3}{0}", '$', OverridenFunction, XInstanceManager.Instance.Nodes[OverridenFunction].Parent.Name, XInstanceManager.Instance.Nodes[OverridenFunction].Name);
                }
                else
                    RemoveElement(Core.Tags.OverridenFunction);
            }
            catch
            {
                throw;
            }
            finally { this.objectRoot = oldRoot; }

            return doc;
        }

        /// <summary>
        /// This method copies all information such as name, description, access modifier etc. from the source to this object.
        /// </summary>
        /// <param name="source">Source object from which to copy information.</param>
        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            if (source == null)
                return;
            // Sources of any other type are ignored silently, leaving this item unchanged.
            if (!(source is XFunction) && !(source is XFunctionShortInfo))
                return;
            if (source == this)
                return;

            if (source is XFunction)
            {
                XFunction node = source as XFunction;
                Attributes = node.Attributes;
                Access = node.Access;
                Description = node.LongDescription;
                // For a full function the link is the hash of its qualified name; a short info
                // source already carries a link and it is copied as is.
                Link = node.Hash;
                Syntax = node.Syntax;
                Name = node.Name;
                OverridenFunction = node.OverridenFunction;
            }
            else if (source is XFunctionShortInfo)
            {
                XFunctionShortInfo node = source as XFunctionShortInfo;
                Attributes = node.Attributes;
                Access = node.Access;
                Description = node.Description;
                Link = node.Link;
                Syntax = node.Syntax;
                Name = node.Name;
                OverridenFunction = node.OverridenFunction;
            }

            // The base copy runs last, after the type-specific fields are set.
            base.CloneBaseXml(source);
        }
    }
}

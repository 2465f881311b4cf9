/*
 * Represents a set of overloaded functions as an XML Object element whose DocumentType is the
 * FunctionOverload tag name. Functions reads the item elements under the Functions container as
 * XFunctionShortInfo objects. Prepare does no extra work beyond cloning, and CloneInfo copies the
 * base info and then the function list.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Holds information of functions which overloaded.
    /// </summary>
    public class XFunctionOverload : XBasicInfo
    {
        public static XFunctionOverload Create(XmlElement xel)
        {
            if (xel == null)
                throw new Exception("Given Xml Element and Document objects are invalid!");
            return new XFunctionOverload(xel);
        }
        public static XFunctionOverload Create()
        {
            // Unlike XFunction.Create, the new element becomes the root of a fresh standalone
            // XmlDocument rather than being added to the shared instance document.
            var x = new XmlDocument();
            XmlElement element = x.CreateElement(ConvertTagName(Tags.Object));
            x.AppendChild(element);
            XmlAttribute attr = x.CreateAttribute(ConvertAttributeName(Attributes.DocumentType));
            attr.Value = EnumerationConverter.GetObjectTypeName(ObjectType.FunctionOverload);
            element.Attributes.Append(attr);
            return new XFunctionOverload(element);
        }

        private XFunctionOverload(XmlElement xel)
            : base(xel)
        { }

        /// <summary>
        /// Gets the overloaded function list
        /// </summary>
        public XCollection<XFunctionShortInfo> Functions
        {
            get 
            {
                // The container is checked before the lookup so that root can back both the empty
                // and the filled collection below.
                CheckElement(Tags.Functions, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.Functions));
                XmlNodeList nl = objectRoot.SelectNodes(ConvertTagName(Tags.Functions) + "/" + ConvertTagName(Tags.FunctionItem));

                // With no items, an empty collection is returned that is still tied to the
                // container element and the FunctionItem tag.
                if (nl == null || nl.Count == 0)
                    return new XCollection<XFunctionShortInfo>(root as XmlElement, Tags.FunctionItem);

                List<XFunctionShortInfo> list = new List<XFunctionShortInfo>();
                foreach (XmlNode n in nl)
                {
                    XFunctionShortInfo i = new XFunctionShortInfo(n as XmlElement);
                    list.Add(i);
                }

                return new XCollection<XFunctionShortInfo>(list, root as XmlElement, Tags.FunctionItem);
            }
        }

        public override XmlDocument Prepare()
        {
            // No overload-specific checks are made, and the clone is returned as is.
            return Clone();
        }

        public override ObjectType Type
        {
            get { return ObjectType.FunctionOverload; }
        }

        public override void CloneInfo(IXBasicInfo source)
        {
            // Null, non-overload or self sources are ignored.
            if (source == null || !(source is XFunctionOverload) || source == this)
                return;

            base.CloneInfo(source);
            XFunctionOverload overload = source as XFunctionOverload;
            Functions.CopyFrom(overload.Functions);
        }
    }
}

using System;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Holds properties of a function parameter.
    /// This class could not be instantiated by user-developer.
    /// Its objects are created internally by "XBaseXMLObject.Parameter..." tags.
    /// </summary>
    public class XParameter : XBaseXMLObject
    {
        public XParameter(XmlElement xel)
            : base(xel)
        { }

        /// <summary>
        /// Built without an element; what that means is left to the base class.
        /// </summary>
        public XParameter()
            : base(null)
        { }
        /// <summary>
        /// Gets the name of this parameter.
        /// </summary>
        public string Name
        {
            get { return GetElementText(Tags.Name); }
            set { SetElementText(Tags.Name, value, true); }
        }
        /// <summary>
        /// Gets whether this parameter is a return parameter object.
        /// Checks the tag name of root xml element object.
        /// </summary>
        public bool isReturnParameter
        {
            get { // return bool value
                // Compares the root tag with the ReturnParameter tag, ignoring case, under the
                // current culture.
                return (objectRoot.Name.Equals(ConvertTagName(Tags.ReturnParameter), StringComparison.CurrentCultureIgnoreCase));
            }
        }
        /// <summary>
        /// Gets the default value of this parameter.
        /// </summary>
        public string DefaultValue
        {
            get { return GetAttributeValue(Attributes.DefaultValue); }
            set { SetAttributeValue(Attributes.DefaultValue, value, true); }
        }
        /// <summary>
        /// Gets the description of this parameter.
        /// </summary>
        public string Description
        {
            get { return GetElementText(Tags.Description); }
            set { SetElementText(Tags.Description, value, true); }
        }
        /// <summary>
        /// Gets the parameter type of this parameter.
        /// </summary>
        public string Type
        {
            get { return GetElementText(Tags.ParameterType); }
            set { SetElementText(Tags.ParameterType, value, true); }
        }

        public override XmlDocument Prepare()
        {
            // Parameters produce no document of their own; they are written as part of their
            // function.
            return null;
        }

        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            base.CloneBaseXml(source);
            // Own fields are copied only when the source is also an XParameter; other types get
            // only the base copy.
            if (source is XParameter)
            {
                XParameter param = source as XParameter;
                DefaultValue = param.DefaultValue;
                Description = param.Description;
                Name = param.Name;
                Type = param.Type;
            }
        }
    }
}

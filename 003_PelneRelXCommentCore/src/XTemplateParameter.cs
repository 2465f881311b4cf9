using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Holds properties of a template parameter. These properties are default value of the template
    /// parameter in the function implementation and short description.
    /// Also this class could not be instantiated by user-developer.
    /// Its objects are created internally by "TemplateParameter..." tags.
    /// </summary>
    public class XTemplateParameter : XBaseXMLObject
    {
        public XTemplateParameter(XmlElement xel)
            : base(xel)
        { }

        public XTemplateParameter()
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
        /// Gets the default value of this parameter.
        /// </summary>
        public string DefaultTypeName
        {
            // Default and type names are stored as CDATA, so characters such as '<' and '&' in
            // type text survive without escaping.
            get { return GetCDATA(Tags.DefaultTypeName); }
            set { SetCDATA(Tags.DefaultTypeName, value, true); }
        }
        /// <summary>
        /// Gets the type the name this parameter.
        /// </summary>
        public string TypeName
        {
            get { return GetCDATA(Tags.TypeName); }
            set { SetCDATA(Tags.TypeName, value, true); }
        }
        /// <summary>
        /// Gets the short description of this parameter.
        /// </summary>
        public string Description
        {
            get { return GetElementText(Tags.Description); }
            set { SetElementText(Tags.Description, value, true); }
        }
        /// <summary>
        /// Checks whether this object holds the "TypeName" attribute
        /// along with "Name" attribute.
        /// </summary>
        public bool IsSpecifierTypeName
        {
            // bool.Parse throws when the attribute is missing or is not "True" or "False", so this
            // read needs the attribute to exist.
            get { return bool.Parse(GetAttributeValue(Attributes.IsSpecifierTypeName)); }
            set { SetAttributeValue(Attributes.IsSpecifierTypeName, value.ToString(), true); }
        }


        public override XmlDocument Prepare()
        {
            return null;
        }

        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            base.CloneBaseXml(source);
            // Template fields are copied only from another XTemplateParameter, after the base
            // copy.
            if (source is XTemplateParameter)
            {
                XTemplateParameter param = source as XTemplateParameter;
                Name = param.Name;
                // Reading IsSpecifierTypeName from a source without the attribute throws, so
                // the raw attribute is copied only when it holds a valid value.
                bool isSpecifier;
                if (bool.TryParse(param.GetAttributeValue(Attributes.IsSpecifierTypeName), out isSpecifier))
                    IsSpecifierTypeName = isSpecifier;
                TypeName = param.TypeName;
                DefaultTypeName = param.DefaultTypeName;
                Description = param.Description;
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// XFunction class holds information about a specific function and handles
    /// every I/O operation with IXBaseXMLObject instances
    /// via a special function.
    /// </summary>
    public class XFunction : XBasicInfo
    {
        /// <summary>
        /// Creates an instance of XFunction object with given xml element object.
        /// This xml element object should have a root name of "Object"
        /// and should have an attribute named "DocumentType" and its 
        /// value should be either "Class", "Namespace" or "Function".
        /// </summary>
        /// <param name="xel">Xml element object with a root name of "Object"
        /// and has information in its defined structure.
        /// </param>
        public static XFunction Create(XmlElement xel)
        {
            // A null element is rejected here; any non-null element is wrapped as is, without
            // checking its tag name or DocumentType value.
            if (xel == null)
                throw new Exception("Given Xml Element and Document objects are invalid!");
            return new XFunction(xel);
        }
        /// <summary>
        /// Creates an instance of XFunction object with an empty structure.
        /// This function should be only called with EMPTY XFunction objects.
        /// </summary>
        public static XFunction Create()
        {
            // The new element is created in the shared document and appended under its root before
            // wrapping, so the record is part of the repository from the start; this needs a
            // loaded document with a DocumentElement.
            XmlElement objectRoot = XInstanceManager.Instance.XmlDocument.CreateElement(ConvertTagName(Tags.Object));
            XInstanceManager.Instance.XmlDocument.DocumentElement.AppendChild(objectRoot);
            XmlAttribute objectDocTypeAttribute = XInstanceManager.Instance.XmlDocument.CreateAttribute(ConvertAttributeName(Core.Attributes.DocumentType));
            // DocumentType is written from the Function entry's tag text, so the same text read
            // back through GetObjectType maps to ObjectType.Function.
            objectDocTypeAttribute.Value = EnumerationConverter.GetObjectTypeName(ObjectType.Function);
            objectRoot.Attributes.Append(objectDocTypeAttribute);
            return new XFunction(objectRoot);
        }

        private XFunction(XmlElement xel)
            : base(xel)
        { }

        /// <summary>
        /// Returns a string of name with its parameter definition only.
        /// </summary>
        public string FunctionWholeName
        {
            get
            {
                // Each parameter becomes a three-slot array indexed by ParameterName,
                // ParameterType and ParameterDefault, the shape GenerateFunctionWholeName expects.
                XCollection<XParameter> plist = Parameters;
                string[] parameter;
                var plists = new List<string[]>();
                XParameter param;
                for (int i = 0; i < plist.Count; i++)
                {
                    param = plist[i];
                    parameter = new string[ParameterValueLength];
                    parameter[ParameterName] = param.Name;
                    parameter[ParameterType] = param.Type;
                    parameter[ParameterDefault] = param.DefaultValue;
                    plists.Add(parameter);
                }

                XCollection<XTemplateParameter> templateparameters = TemplateParameters;
                var templateparameterlist = new List<string>();
                {
                    XTemplateParameter xparam;
                    for (int i = 0; i < templateparameters.Count; i++)
                    {
                        xparam = templateparameters[i];
                        // A template parameter with no TypeName is shown by its Name, so it is
                        // never left out of the angle brackets.
                        if (string.IsNullOrEmpty(xparam.TypeName))
                            templateparameterlist.Add(xparam.Name);
                        else
                            templateparameterlist.Add(xparam.TypeName);
                    }
                }

                // The const suffix is added only when the Constant flag is fully set in
                // Attributes.
                return GenerateFunctionWholeName(Name, plists, templateparameterlist,
                     (Attributes & FunctionAttributes.Constant) == FunctionAttributes.Constant);
            }
        }
        /// <summary>
        /// Checks whether this function is overloaded by other functions in source.
        /// </summary>
        public bool IsFunctionOverloaded
        {
            get
            {
                // The overload lookup is keyed by QualifiedName, so two functions count as
                // overloads only when their qualified names match.
                return XInstanceManager.Instance.HasFunctionOverload(QualifiedName);
            }
        }
        /// <summary>
        /// Gets or sets the access attribute value of this function
        /// </summary>
        public AccessModifier Access
        {
            get
            {
                // A missing Access attribute reads as Public, and so does text that matches no
                // access modifier tag.
                string xs = GetAttributeValue(Core.Attributes.Access);
                if (xs == null)
                    return AccessModifier.Public;
                return EnumerationConverter.GetAccessModifier(xs, true);
            }
            set { SetAttributeValue(Core.Attributes.Access, EnumerationConverter.GetAccessModifierName(value), true); }
        }
        /// <summary>
        /// Gets or sets the version name of this function.
        /// </summary>
        public string VersionName
        {
            get { return GetElementText(Tags.VersionName); }
            set { SetElementText(Tags.VersionName, value, true); }
        }
        /// <summary>
        /// Gets or sets the syntax of this function.
        /// </summary>
        public string Syntax
        {
            get { return GetElementText(Tags.Syntax); }
            set { SetElementText(Tags.Syntax, value, true); }
        }
        /// <summary>
        /// Gets or sets the long description of this function.
        /// </summary>
        public string LongDescription
        {
            get { return GetElementText(Tags.LongDescription); }
            set { SetElementText(Tags.LongDescription, value, true); }
        }
        /// <summary>
        /// Gets or sets the short description of this function.
        /// </summary>
        public string ShortDescription
        {
            get { return GetElementText(Tags.ShortDescription); }
            set { SetElementText(Tags.ShortDescription, value, true); }
        }
        /// <summary>
        /// Gets or sets the remarks of this function.
        /// </summary>
        public string Remarks
        {
            get { return GetElementText(Tags.Remarks); }
            set { SetElementText(Tags.Remarks, value, true); }
        }
        /// <summary>
        /// Gets or sets the function attributes of this function.
        /// </summary>
        public FunctionAttributes Attributes
        {
            get 
            {
                // A missing Attributes value reads as Void, the flags value the parser also starts
                // from.
                string value = GetAttributeValue(Core.Attributes.Attributes);
                if (value == null)
                    return FunctionAttributes.Void;

                return EnumerationConverter.GetFunctionAttributes(value); 
            }
            set { SetAttributeValue(Core.Attributes.Attributes, EnumerationConverter.GetFunctionAttributesInText(value), true); }
        }
        /// <summary>
        /// Gets the exceptions of this function.
        /// </summary>
        public XCollection<XSeeAlsoLink> Exceptions
        {
            get 
            {
                // Reading Exceptions creates the container element when it is missing, so even a
                // read changes the XML.
                CheckElement(Tags.Exceptions, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.Exceptions));
                XmlNodeList nl = objectRoot.SelectNodes(ConvertTagName(Tags.Exceptions) + "/" + ConvertTagName(Tags.ExceptionItem));

                // With no items the collection is still bound to the container, so later additions
                // land in the XML.
                if (nl == null || nl.Count == 0)
                    return new XCollection<XSeeAlsoLink>(root as XmlElement, Tags.ExceptionItem);

                List<XSeeAlsoLink> list = new List<XSeeAlsoLink>();
                foreach (XmlNode n in nl)
                {
                    XSeeAlsoLink i = new XSeeAlsoLink(n as XmlElement);
                    list.Add(i);
                }

                return new XCollection<XSeeAlsoLink>(list, root as XmlElement, Tags.ExceptionItem);
            }
        }
        /// <summary>
        /// Gets the return parameter of this function.
        /// </summary>
        public XCollection<XParameter> ReturnParameterCollection
        {
            get 
            {
                // As with Exceptions, reading the collection makes sure the container element
                // exists first.
                CheckElement(Tags.ReturnParameter, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.ReturnParameter));
                XmlNodeList nl = objectRoot.SelectNodes(ConvertTagName(Tags.ReturnParameter) + "/" + ConvertTagName(Tags.ReturnParameterItem));
                if (nl == null || nl.Count == 0)
                    return new XCollection<XParameter>(root as XmlElement, Tags.ReturnParameterItem);

                List<XParameter> list = new List<XParameter>();
                foreach (XmlNode n in nl)
                {
                    XParameter i = new XParameter(n as XmlElement);
                    list.Add(i);
                }

                return new XCollection<XParameter>(list, root as XmlElement, Tags.ReturnParameterItem);
            }
        }
        /// <summary>
        /// Checks whether this function has a return parameter.
        /// </summary>
        public bool HasReturnParameter
        {
            get
            {
                // Unlike ReturnParameterCollection, this check only reads, so asking whether a
                // return value exists never adds an empty element.
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.ReturnParameter));
                if (root == null)
                    return false;

                XmlNodeList nl = root.SelectNodes(ConvertTagName(Tags.ReturnParameterItem));
                if (nl == null || nl.Count == 0)
                    return false;

                return true;
            }
        }
        /// <summary>
        /// Gets the return parameter of this function. Returns null it has no return parameter.
        /// </summary>
        public XParameter ReturnParameter
        {
            get
            {
                if (!HasReturnParameter)
                    return null;

                // Only the first return item is returned; any further items are ignored.
                return ReturnParameterCollection[0];
            }
        }
        /// <summary>
        /// Gets the parameters of this function.
        /// </summary>
        public XCollection<XParameter> Parameters
        {
            get 
            {
                // The Parameters container is created if missing, so both FunctionWholeName and
                // CloneInfo can add elements.
                CheckElement(Tags.Parameters, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.Parameters));
                XmlNodeList nl = objectRoot.SelectNodes(ConvertTagName(Tags.Parameters) + "/" + ConvertTagName(Tags.Parameter));

                if (nl == null || nl.Count == 0)
                    return new XCollection<XParameter>(root as XmlElement, Tags.Parameter);

                List<XParameter> list = new List<XParameter>();
                foreach (XmlNode n in nl)
                {
                    XParameter i = new XParameter(n as XmlElement);
                    list.Add(i);
                }

                return new XCollection<XParameter>(list, root as XmlElement, Tags.Parameter);
            }
        }
        /// <summary>
        /// Gets or sets the qualified name of the function this function overrides.
        /// </summary>
        public string OverridenFunction
        {
            get { return GetElementText(Tags.OverridenFunction); }
            set { SetElementText(Tags.OverridenFunction, value, true); }
        }
        /// <summary>
        /// Gets the template parameters of this function.
        /// </summary>
        public XCollection<XTemplateParameter> TemplateParameters
        {
            get
            {
                // Reading template parameters also makes sure their container element exists.
                CheckElement(Tags.TemplateParameters, true);
                XmlNode root = objectRoot.SelectSingleNode(ConvertTagName(Tags.TemplateParameters));
                XmlNodeList nl = objectRoot.SelectNodes(ConvertTagName(Tags.TemplateParameters) + "/" + ConvertTagName(Tags.TemplateParameter));

                if (nl == null || nl.Count == 0)
                    return new XCollection<XTemplateParameter>(root as XmlElement, Tags.TemplateParameter);

                List<XTemplateParameter> list = new List<XTemplateParameter>();
                foreach (XmlNode n in nl)
                {
                    XTemplateParameter i = new XTemplateParameter(n as XmlElement);
                    list.Add(i);
                }

                return new XCollection<XTemplateParameter>(list, root as XmlElement, Tags.TemplateParameter);
            }
        }

        /// <summary>
        /// Works on a clone: objectRoot is swapped to the copy so every edit below changes the
        /// output document and leaves the repository record unchanged.
        /// </summary>
        public override XmlDocument Prepare()
        {
            var oroot = objectRoot;
            var retVal = Clone();

            try
            {
                // While this swap is in place, every property reads and writes the clone; the
                // finally block must put the original root back even on failure.
                objectRoot = retVal.DocumentElement;

                base.Prepare();
                XIterator<XSeeAlsoLink> xiterator = Exceptions.CreateIterator();
                while(xiterator.Next()){
                    xiterator.Item.Prepare();
                }

                // override kontrolü
                if (!string.IsNullOrEmpty(OverridenFunction))
                {
                    // An override target missing from the repository stops the whole preparation
                    // with an exception instead of writing a broken reference.
                    if (!XInstanceManager.Instance.Nodes.ContainsKey(OverridenFunction))
                        throw new Exception(string.Format("Overriden function {0} doesnot exist in repository for function item {1}", OverridenFunction, QualifiedName));
                    // Rewritten as a '$'-delimited reference, e.g. target "A::f" with parent "A"
                    // and name "f" gives "$A::f$A.f$".
                    OverridenFunction = string.Format("{0}{1}{0}{2}.{3}{0}",
                        '$',
                        OverridenFunction,
                        XInstanceManager.Instance.Nodes[OverridenFunction].Parent.Name,
                        XInstanceManager.Instance.Nodes[OverridenFunction].Name);
                }
                else
                    RemoveElement(Tags.OverridenFunction);

                // return parametresi kontrolu
                if (HasReturnParameter)
                {
                    XParameter xparam = ReturnParameter;
                    // A return value of void with an empty description carries nothing to show, so
                    // the element is dropped from the output.
                    if (xparam.Type == "void" && xparam.Description == "")
                        RemoveElement(Tags.ReturnParameter);
                }
                else
                    RemoveElement(Tags.ReturnParameter);
            }
            catch  {
                throw;
            }
            finally
            {
                // The original root is restored whether preparation succeeds or throws.
                objectRoot = oroot;
            }

            return retVal;
        }
        public override ObjectType Type
        {
            get { return ObjectType.Function; }
        }
        public override void CloneInfo(IXBasicInfo source)
        {
            // Copying from null, from another type, or from itself does nothing.
            if (source == null || !(source is XFunction) || source == this)
                return;

            base.CloneInfo(source);
            XFunction function = source as XFunction;
            Access = function.Access;
            VersionName = function.VersionName;
            Syntax = function.Syntax;
            
            LongDescription = function.LongDescription;
            ShortDescription = function.ShortDescription;
            Remarks = function.Remarks;

            Attributes = function.Attributes;
            // Copying collections uses the getters, which create their container elements on this
            // record first.
            Exceptions.CopyFrom(function.Exceptions);
            ReturnParameterCollection.CopyFrom(function.ReturnParameterCollection);
            Parameters.CopyFrom(function.Parameters);

            TemplateParameters.CopyFrom(function.TemplateParameters);
            OverridenFunction = function.OverridenFunction;
        }

        /// <summary>
        /// Builds a signature from parameter types and defaults only; names are left out. E.g. "f",
        /// template ["T"], one ("x","int","0"), const gives "f&lt;T&gt;( int = 0 ) const".
        /// </summary>
        public static string GenerateFunctionWholeName(string name, List<string[]> parameters, List<string> templateParameters, bool isConstant)
        {
            string wholeName = name;
            if (templateParameters.Count > 0)
            {
                wholeName += "<";
                for (int i = 0; i < templateParameters.Count; i++)
                {
                    if (i != 0)
                        wholeName += ", ";
                    wholeName += templateParameters[i];
                }
                wholeName += ">";
            }

            wholeName += "( ";
            // An empty parameter list is written as "( void )", not "()".
            if (parameters.Count == 0)
                wholeName += "void";
            else
            {
                string[] param;
                for (int i = 0; i < parameters.Count; i++)
                {
                    if (i != 0)
                        wholeName += ", ";
                    param = parameters[i];
                    wholeName += param[ParameterType];
                    if (!string.IsNullOrEmpty(param[ParameterDefault]))
                        wholeName += " = " + param[ParameterDefault];
                }
            }
            wholeName += " )";

            if (isConstant)
                wholeName += " const";

            return wholeName;
        }

        /// <summary>
        /// Parameter value list consists of: 
        /// 0. Name here 
        /// 1. Type 
        /// 2. Default
        /// </summary>
        public const int ParameterValueLength = 3;
        /// <summary>
        /// Index of parameter value list for Name
        /// </summary>
        public const int ParameterName = 0;
        /// <summary>
        /// Index of parameter value list for Type
        /// </summary>
        public const int ParameterType = 1;
        /// <summary>
        /// Index of parameter value list for Default
        /// </summary>
        public const int ParameterDefault = 2;
    }
}

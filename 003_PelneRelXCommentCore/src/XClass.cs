/*
 * Wraps one XML element that describes a class and exposes its access level, class attributes,
 * descriptive texts, base classes and template parameters as properties that read and write that
 * element through the base helpers. The class's members live in the items dictionary, which
 * Children exposes keyed by string. Prepare works on a cloned document. It points objectRoot at
 * the clone, rebuilds the nested-class, function, constructor/destructor and data-member summary
 * sections from Children, and then restores objectRoot. FindVirtualOverridenFunction follows
 * base-class links through the shared XInstanceManager node table.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace PelneRel.XComment.Core
{
	public class XClass: XBasicInfo, IXContainerNode
	{
		/// <summary>
		/// Child members keyed by string. Children returns this same dictionary, so whatever is
		/// added there is what Prepare and GetClassFunctions see.
		/// </summary>
		internal Dictionary<string, IXBasicInfo> items = new Dictionary<string,IXBasicInfo>();
		
		/// <summary>
		/// Private, so instances come only from the two Create factories.
		/// </summary>
		private XClass(XmlElement xel): base(xel)
		{
		}
		
		/// <summary>
		/// A missing access attribute reads as Public. The setter stores the converter's text for
		/// the value.
		/// </summary>
		public new AccessModifier Access
		{
			get
			{
		 		string txt = GetAttributeValue(PelneRel.XComment.Core.Attributes.Access);
		 		if (txt == null)
		 		{
		 			return AccessModifier.Public;
		 		}
		 		return EnumerationConverter.GetAccessModifier(txt, true);
		 	}
		 	set
		 	{
		 		SetAttributeValue(PelneRel.XComment.Core.Attributes.Access, EnumerationConverter.GetAccessModifierName(value), true);
		 	}
		}
		 		
		public new string VersionName
		{
			get
			{
				return GetElementText(Tags.VersionName);
			}
			set
			{
				SetElementText(Tags.VersionName, value, true);
			}
		}
		
		public new string AssemblyName
		{
			get
			{
				return GetElementText(Tags.AssemblyName);
			}
			set
			{
				SetElementText(Tags.AssemblyName, value, true);
			}
		}
		
		public new string Syntax
		{
			get
			{
				return GetElementText(Tags.Syntax);
			}
			set
			{
				SetElementText(Tags.Syntax,value, true);
			}		
		}
		
		public new string LongDescription
		{
			get
			{
				return GetElementText(Tags.LongDescription);
			}
			set
			{
				SetElementText(Tags.LongDescription, value, true);
			}
		}
		
		public new string ShortDescription
		{
			get
			{
				return GetElementText(Tags.ShortDescription);
			}
			set
			{
				SetElementText(Tags.ShortDescription, value, true);
			}
		}
		
		public new string Remarks
		{
			get
			{
				return GetElementText(Tags.Remarks);
			}
			set
			{
				SetElementText(Tags.Remarks, value, true);
			}
		}
		
		/// <summary>
		/// A missing attributes attribute reads as ClassAttributes.Void (0, no flags). Otherwise
		/// the stored text is converted back through EnumerationConverter.
		/// </summary>
		public new ClassAttributes Attributes
		{
			get
			{
		 		string txt = GetAttributeValue(PelneRel.XComment.Core.Attributes.Attributes);
		 		if (txt == null)
		 		{
		 			return ClassAttributes.Void;
		 		}
		 		return EnumerationConverter.GetClassAttributes(txt);
		 	}
		 	set
		 	{
		 		SetAttributeValue(PelneRel.XComment.Core.Attributes.Attributes, EnumerationConverter.GetClassAttributesInText(value), true);
		 	}
		}
				
		/// <summary>
		/// Builds a new collection on every read, rooted at the baseClasses container that is
		/// selected after CheckElement. Each existing baseClass child is wrapped in an
		/// XSeeAlsoLink. When there are no children, the empty-collection constructor is used
		/// instead.
		/// </summary>
		public XCollection<XSeeAlsoLink> BaseClasses
		{
			get
			{
				CheckElement(Tags.BaseClasses, true);
				XmlNode nd = objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.BaseClasses));
				XmlNodeList lst = objectRoot.SelectNodes(XBaseXMLObject.ConvertTagName(Tags.BaseClasses) + "/" + XBaseXMLObject.ConvertTagName(Tags.BaseClassItem));
				if (lst == null || lst.Count == 0)
				{
					return new XCollection<XSeeAlsoLink>(nd as XmlElement, Tags.BaseClassItem);
				}
				
				List<XSeeAlsoLink> li = new List<XSeeAlsoLink>();
				
				foreach (XmlNode anod in lst)
				{
					XSeeAlsoLink lnk = new XSeeAlsoLink(anod as XmlElement);
					li.Add(lnk);
				}
				
				return new XCollection<XSeeAlsoLink>(li, nd as XmlElement, Tags.BaseClassItem);
			}
		}
		
		/// <summary>
		/// Same pattern as BaseClasses, applied to templateParameters/templateParameter.
		/// </summary>
		public XCollection<XTemplateParameter> TemplateParameters
		{
			get
			{
				CheckElement(Tags.TemplateParameters, true);
				
				XmlNode nd = objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.TemplateParameters));
				XmlNodeList lst = objectRoot.SelectNodes(XBaseXMLObject.ConvertTagName(Tags.TemplateParameters) + "/" + XBaseXMLObject.ConvertTagName(Tags.TemplateParameter));
				if (lst == null || lst.Count == 0)
				{
					return new XCollection<XTemplateParameter>(nd as XmlElement, Tags.TemplateParameter);
				}
				
				List<XTemplateParameter> li = new List<XTemplateParameter>();
				
				foreach (XmlNode anod in lst)
				{
					XTemplateParameter lnk = new XTemplateParameter(anod as XmlElement);
					li.Add(lnk);
				}
				
				return new XCollection<XTemplateParameter>(li, nd as XmlElement, Tags.TemplateParameter);
			}
		}
		
		/// <summary>
		/// Drops the four summary sections that Prepare generates from Children.
		/// </summary>
		public override void ResetLinkage()
		{
			RemoveElement(Tags.DataMembers);
			RemoveElement(Tags.Functions);
			RemoveElement(Tags.CoDestructors);
			RemoveElement(Tags.NestedClasses);
		}
		
		/// <summary>
		/// Wraps an existing element. A null element throws a plain Exception.
		/// </summary>
		public static XClass Create(XmlElement xel)
		{
			if (xel == null)
			{
				throw new Exception("Given Xml Element and Document objects are invalid!");
			}
			
			return new XClass(xel);
		}
		
		/// <summary>
		/// Creates a new object element and appends it to the document element of the shared
		/// XmlDocument. It then marks the element with a documentType attribute holding the Class
		/// type name and wraps it.
		/// </summary>
		public static XClass Create()
		{
			XmlElement xel = XInstanceManager.Instance.XmlDocument.CreateElement(XBaseXMLObject.ConvertTagName(Tags.Object));
			XInstanceManager.Instance.XmlDocument.DocumentElement.AppendChild(xel);
			
			XmlAttribute atr = XInstanceManager.Instance.XmlDocument.CreateAttribute(XBaseXMLObject.ConvertAttributeName(PelneRel.XComment.Core.Attributes.DocumentType));
			atr.Value = EnumerationConverter.GetObjectTypeName(ObjectType.Class);
			xel.Attributes.Append(atr);
			
			return new XClass(xel);			
		}
		
		/// <summary>
		/// Returns a clone of this class's XML whose summary sections are built from Children.
		/// </summary>
		public override XmlDocument Prepare()
		{
			XmlDocument aDoc = Clone();
			XmlElement oroot = objectRoot;
			try
			{
				// Pointing objectRoot at the clone makes the this.objectRoot lookups below select
				// nodes inside the clone rather than the live element.
				objectRoot = aDoc.DocumentElement;
				base.Prepare();
				
				bool hasData = false;
				bool hasFunc = false;
				bool hasNestedClass = false;
				bool hasCoDes = false;
				
				XmlNode dataRoot = null;
				XCollection<XDataMemberShortInfo> dataCol = null;
				XDataMemberShortInfo dataInfo = null;
				
				XmlNode funcRoot = null;
				XCollection<XFunctionShortInfo> funcCol = null;
				XFunctionShortInfo funcInfo = null;

				XmlNode coDesRoot = null;
				XCollection<XFunctionShortInfo> coDesCol = null;

				XmlNode nestedClassRoot = null;
				XCollection<XClassShortInfo> nestedClassCol = null;
				XClassShortInfo nestedClassInfo = null;
				
				// Sections copied into the clone are removed first, so they are rebuilt from
				// Children instead of keeping stale entries.
				RemoveElement(Tags.DataMembers);
				RemoveElement(Tags.Functions);
				RemoveElement(Tags.CoDestructors);
				RemoveElement(Tags.NestedClasses);
				
				// Records generated overload names already emitted, so overloads that share one
				// generated name give a single entry per section.
				List<string> funcOverLoadCheck = new List<string>();
				List<string> coDesOverLoadCheck = new List<string>();
				
				foreach (IXBasicInfo aninfo in Children.Values)
				{
					if (aninfo.Type == ObjectType.Class)
					{
						// Each section's container and collection are created on the first child
						// of that kind, so a class with no such children gets no section.
						if (hasNestedClass == false)
						{
							CheckElement(Tags.NestedClasses, true);
							
							nestedClassRoot = this.objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.NestedClasses));
							nestedClassCol = new XCollection<XClassShortInfo>(nestedClassRoot as XmlElement, Tags.NestedClassItem);
							
							hasNestedClass = true;
						}
						
						nestedClassInfo = nestedClassCol.AddNew();
						nestedClassInfo.Description = (aninfo as XClass).ShortDescription;
						nestedClassInfo.CloneBaseXml(aninfo as XClass);
					}
					else if (aninfo.Type == ObjectType.Function)
					{
						// A function flagged Constructor or Destructor goes to coDestructors.
						// Every other function goes to functions.
						if (((aninfo as XFunction).Attributes & FunctionAttributes.Constructor) == FunctionAttributes.Constructor ||
							((aninfo as XFunction).Attributes & FunctionAttributes.Destructor) == FunctionAttributes.Destructor)
						{
							// Constructor or Destructor
						
							if (hasCoDes == false)
							{
								CheckElement(Tags.CoDestructors, true);
							
								coDesRoot = this.objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.CoDestructors));
								coDesCol = new XCollection<XFunctionShortInfo>(coDesRoot as XmlElement, Tags.CoDestructorItem);
							
								hasCoDes = true;
							}
							
							if (XInstanceManager.Instance.HasFunctionOverload(aninfo.QualifiedName))
							{
								string autogenOverloadName = XInstanceManager.GenerateFunctionOverloadQualifiedName(aninfo.QualifiedName);
								if (!coDesOverLoadCheck.Contains(autogenOverloadName))
								{
									coDesOverLoadCheck.Add(autogenOverloadName);
									
									funcInfo = coDesCol.AddNew();
									funcInfo.CloneBaseXml(aninfo as XFunction);
									funcInfo.Description = (aninfo as XFunction).ShortDescription;
									// The mask keeps only the Constructor, Destructor and Operator
									// bits. For example, Virtual|Constructor (8|2 = 10) AND 38
									// gives 2.
									funcInfo.Attributes &= FunctionAttributes.Constructor | FunctionAttributes.Destructor | FunctionAttributes.Operator;
									// The entry links to the hash of the generated overload name,
									// not to the individual function.
									funcInfo.Link = XInstanceManager.GenerateHash(autogenOverloadName);
								}
							}
							else
							{
								funcInfo = coDesCol.AddNew();
								funcInfo.CloneBaseXml(aninfo as XFunction);
								funcInfo.Attributes &= FunctionAttributes.Constructor | FunctionAttributes.Destructor | FunctionAttributes.Operator;
							}
						}
						else
						{
							// normal function
							if (hasFunc == false)
							{
								CheckElement(Tags.Functions, true);
							
								funcRoot = this.objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.Functions));
								funcCol = new XCollection<XFunctionShortInfo>(funcRoot as XmlElement, Tags.FunctionItem);
							
								hasFunc = true;
							}
							
							
							if (XInstanceManager.Instance.HasFunctionOverload(aninfo.QualifiedName))
							{
								// overload
								string autogenOverloadName = XInstanceManager.GenerateFunctionOverloadQualifiedName(aninfo.QualifiedName);
								if (funcOverLoadCheck.Contains(autogenOverloadName))
								{
									// A later overload whose generated name was already emitted is
									// skipped entirely.
									continue;
								}
								funcOverLoadCheck.Add(autogenOverloadName);
								
								funcInfo = funcCol.AddNew();
								funcInfo.CloneBaseXml(aninfo as XFunction);
								funcInfo.Description = (aninfo as XFunction).ShortDescription;
								funcInfo.Link = XInstanceManager.GenerateHash(autogenOverloadName);
								funcInfo.Attributes &= FunctionAttributes.Constructor | FunctionAttributes.Destructor | FunctionAttributes.Operator;
								funcInfo.Prepare();
							}
							else
							{
								// normal function
								funcInfo = funcCol.AddNew();
								funcInfo.CloneBaseXml(aninfo as XFunction);
								funcInfo.Attributes &= FunctionAttributes.Constructor | FunctionAttributes.Destructor | FunctionAttributes.Operator;
								funcInfo.Prepare();
							}
						}
					}
					else if (aninfo.Type == ObjectType.DataMember)
					{
						if (hasData == false)
						{
							CheckElement(Tags.DataMembers, true);
							
							dataRoot = this.objectRoot.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.DataMembers));
							dataCol = new XCollection<XDataMemberShortInfo>(dataRoot as XmlElement, Tags.DataMemberItem);
							
							hasData = true;
						}
						
						dataInfo = dataCol.AddNew();
						dataInfo.CloneBaseXml(aninfo as XDataMember);
					}
				}
			}
			catch
			{
				throw;
			}
			finally
			{
				// Restores the live root whether or not an exception escaped, so later property
				// access targets this object's element and not the clone.
				objectRoot = oroot;
			}
			
			return aDoc;
		}
		
		public override ObjectType Type { get { return ObjectType.Class; }}
		
		/// <summary>
		/// Does nothing when source is null, not an XClass, or this instance. After base.CloneInfo
		/// it copies the scalar properties through their setters and copies the template parameters
		/// into this class's collection. BaseClasses is not copied here.
		/// </summary>
		public override void CloneInfo(IXBasicInfo source)
		{
			if (source == null || !(source is XClass) || source == this)
			{
				return;
			}
			
			base.CloneInfo(source);
			
			XClass src = source as XClass;
			this.Access = src.Access;
			this.AssemblyName = src.AssemblyName;
			this.Attributes = src.Attributes;
			this.LongDescription = src.LongDescription;
			this.Remarks = src.Remarks;
			this.ShortDescription = src.ShortDescription;
			this.Syntax = src.Syntax;
			this.VersionName = src.VersionName;

			this.TemplateParameters.CopyFrom(src.TemplateParameters);
		}
			
		/// <summary>
		/// Search order: when checkSelf is true, this class's functions come first, and the first
		/// whose FunctionWholeName matches and which is Virtual or Abstract wins. Then each base
		/// class is searched in link order, recursively with checkSelf true, depth first. Null
		/// means nothing was found.
		/// </summary>
		public IXBasicInfo FindVirtualOverridenFunction(string overridenFunctionName, bool checkSelf)
		{
			if (checkSelf)
			{
				List<IXBasicInfo> li = this.GetClassFunctions();
			
				foreach (IXBasicInfo ibf in li)
				{
					if ((ibf as XFunction).FunctionWholeName == overridenFunctionName)
					{
						if (((ibf as XFunction).Attributes & FunctionAttributes.Virtual) == FunctionAttributes.Virtual ||
							((ibf as XFunction).Attributes & FunctionAttributes.Abstract) == FunctionAttributes.Abstract)
						{
							return ibf;
						}
					}
				}
			}
			
			XIterator<XSeeAlsoLink> it = this.BaseClasses.CreateIterator();
			
			XClass cls = null;
			
			IXBasicInfo found = null;
			
			while (it.Next())
			{
				XSeeAlsoLink lnk = it.Item;
				
				// Base links missing from the node table, or resolving to something other than an
				// XClass, are skipped.
				if (XInstanceManager.Instance.Nodes.ContainsKey(lnk.Link))
				{
					cls = XInstanceManager.Instance.Nodes[lnk.Link] as XClass;
					
					if (cls != null)
					{
						found = cls.FindVirtualOverridenFunction(overridenFunctionName, true);
						if (found != null)
						{
							return found;
						}
					}
				}
			}

			return null;
		}
		
		/// <summary>
		/// Filters items to entries whose Type is Function, in dictionary enumeration order.
		/// </summary>
		private List<IXBasicInfo> GetClassFunctions()
		{
			List<IXBasicInfo> li = new List<IXBasicInfo>();
			foreach (KeyValuePair<string, IXBasicInfo> anivp in items)
			{
				if (anivp.Value.Type == ObjectType.Function)
				{
					li.Add(anivp.Value);
				}
			}
			
			return li;
		}
		
		/// <summary>
		/// Returns the live items dictionary, not a copy.
		/// </summary>
		public Dictionary<string, IXBasicInfo> Children 
		{
			get
			{
				return items;
			}
		}
	}
}

/*
 * Enumerations naming the XML vocabulary and the typed values stored in it. Tags and Attributes
 * give element and attribute names through their Tag attribute. The other enums carry their own
 * text tags. Code such as XClass turns these into stored text through
 * XBaseXMLObject.ConvertTagName, ConvertAttributeName and EnumerationConverter.
 */
using System;

namespace PelneRel.XComment.Core
{
	public enum Tags
	{
		[Tag("root")]
		Root,
		
		// xworkpiece
		[Tag("description")]
		Description,
		
		[Tag("assembly")]
		AssemblyName,
		
		[Tag("version")]
		VersionName,
		
		[Tag("syntax")]
		Syntax,
		
		// shared
		[Tag("longDesc")]
		LongDescription,
		
		[Tag("shortDesc")]
		ShortDescription,
		
		[Tag("remarks")]
		Remarks,
		
		// xcomment
		[Tag("object")]
		Object,
		
		// xseealsolinks
		
		[Tag("text")]
		Text,
		
		[Tag("name")]
		Name,
		
		[Tag("longName")]
		LongName,
		
		[Tag("seeAlsoLinks")]
		SeeAlsoLinks,
		
		/// <summary>
		/// Several item-level tags share the text "item". They are told apart only by their
		/// container element, for example functions/item versus dataMembers/item.
		/// </summary>
		[Tag("item")]
		SeeAlsoLinkItem,
		
		[Tag("nspHierarchy")]
		NamespaceHierarchy,
		
		[Tag("item")]
		NamespaceHierarchyItem,
		
		// xexceptions
		[Tag("exceptions")]
		Exceptions,
		
		[Tag("item")]
		ExceptionItem,
		
		// xreturnvalue
		[Tag("returnPar")]
		ReturnParameter,
		
		[Tag("item")]
		ReturnParameterItem,
		
		// xparameters
		[Tag("parameters")]
		Parameters,

		[Tag("item")]
		Parameter,

		[Tag("parameterType")]
		ParameterType,				
				
		// xcollection
		[Tag("functions")]
		Functions,
		
		[Tag("item")]
		FunctionItem,
		
		[Tag("dataMembers")]
		DataMembers,
		
		[Tag("item")]
		DataMemberItem,
		
		[Tag("coDestructors")]
		CoDestructors,
		
		[Tag("item")]
		CoDestructorItem,
		
		[Tag("nestedClasses")]
		NestedClasses,
		
		[Tag("item")]
		NestedClassItem,
		
		[Tag("namespaces")]
		Namespaces,
		
		[Tag("item")]
		NamespaceItem,
		
		[Tag("classes")]
		Classes,
		
		[Tag("item")]
		ClassItem,	
		
		[Tag("qualifiedName")]
		QualifiedName,
		
		// XClass 
		[Tag("baseClasses")]
		BaseClasses,
		
		/// <summary>
		/// Uses baseClass rather than item. XClass.BaseClasses selects baseClasses/baseClass.
		/// </summary>
		[Tag("baseClass")]
		BaseClassItem,
		
		[Tag("overridenFunction")]
		OverridenFunction,
		
		// xfunctiondatamembereturnparam
		[Tag("typename")]
		TypeName,
		
		[Tag("defaultTypeName")]
		DefaultTypeName,
		
		// xtemplate object
		[Tag("templateParameters")]
		TemplateParameters,
		
		[Tag("templateParameter")]
		TemplateParameter,
	}
	
	public enum Attributes
	{
		[Tag("access")]
		Access,
		
		[Tag("attributes")]
		Attributes,
		
		[Tag("documentType")]
		DocumentType,

		[Tag("link")]
		Link,
		
		[Tag("defaultValue")]
		DefaultValue,
		
		[Tag("order")]
		Order,

		[Tag("hash")]
		Hash,
		
		// xseealsotype
		[Tag("isSpecifierTypeName")]
		IsSpecifierTypeName,
	}
	
	/// <summary>
	/// XClass reads a missing access attribute as Public.
	/// </summary>
	public enum AccessModifier
	{
		[Tag("Public")]
		Public,
		
		[Tag("Protected")]
		Protected,
		
		[Tag("Private")]
		Private
	}
	
	/// <summary>
	/// XClass.Prepare dispatches only on Class, Function and DataMember, so children of the other
	/// two types get no summary entry.
	/// </summary>
	public enum ObjectType
	{
		[ObjectTypeTag("Namespace", "namespace#", "ns_")]
		Namespace,
		
		[ObjectTypeTag("Class", "class#", "cl_")]
		Class,
		
		[ObjectTypeTag("Function", "function#", "fn_")]
		Function,
		
		[ObjectTypeTag("DataMember", "datamember#", "dm_")]
		DataMember,
		
		[ObjectTypeTag("FunctionOverload", "functionoverload#", "ov_")]
		FunctionOverload
	}
	
	/// <summary>
	/// Powers of two combined with OR and tested with AND; for example, Virtual|Abstract = 24, and
	/// Void = 0 means no flags. The enum has no Flags attribute, so the combining is done by the
	/// code that uses it.
	/// </summary>
	public enum FunctionAttributes
	{
		[Tag("void")]
		Void = 0,
		
		[Tag("static")]
		Static = 1,
		
		[Tag("constructor")]
		Constructor = 2,
		
		[Tag("destructor")]
		Destructor = 4,
		
		[Tag("virtual")]
		Virtual = 8,
		
		[Tag("abstract")]
		Abstract = 16,
		
		[Tag("operator")]
		Operator = 32,
		
		[Tag("constant")]
		Constant = 64,
		
		[Tag("template")]
		Template = 128
	}
	
	/// <summary>
	/// Bit values like FunctionAttributes but numbered separately, so Constant is 2 here and 64
	/// there.
	/// </summary>
	public enum DataMemberAttributes
	{
		[Tag("void")]
		Void = 0,
		
		[Tag("static")]
		Static = 1,
		
		[Tag("constant")]
		Constant = 2,
		
		[Tag("mutable")]
		Mutable = 4,
	}
	
	/// <summary>
	/// Also bit values. XClass reads a missing attributes attribute as Void.
	/// </summary>
	public enum ClassAttributes
	{
		[Tag("void")]
		Void = 0,
		
		[Tag("template")]
		Template = 1,
		
		[Tag("abstract")]
		Abstract = 2,
		
		[Tag("interface")]
		Interface = 4,
		
		[Tag("sealed")]
		Sealed = 8
	}
}

// Stands in for Visual Studio's C++ code model (VCCodeModel and its code elements), as the importer
// plug-ins read it. Every element answers as an EnvDTE.CodeElement and as its VC interface; collections
// are 1-based. Only the members the importers call do work; the others throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using EnvDTE;
using VCCodeModelLibrary;

namespace VisualStudio.StandIn
{
    internal class Elements : CodeElements
    {
        internal readonly List<CodeElement> items = new List<CodeElement>();

        DTE CodeElements.DTE { get => throw new NotSupportedException(); }
        object CodeElements.Parent { get => throw new NotSupportedException(); }
        int CodeElements.Count { get => this.items.Count; }
        IEnumerator CodeElements.GetEnumerator() => this.items.GetEnumerator();
        /// <summary>
        /// The index is always converted to a number and taken as 1-based. A member name, which
        /// EnvDTE's Item also accepts, makes Convert.ToInt32 throw here instead of finding the
        /// element.
        /// </summary>
        CodeElement CodeElements.Item(object index) => this.items[Convert.ToInt32(index) - 1];
        void CodeElements.Reserved1(object Element) => throw new NotSupportedException();
        bool CodeElements.CreateUniqueID(string Prefix, ref string NewName) => throw new NotSupportedException();
        IEnumerator IEnumerable.GetEnumerator() => this.items.GetEnumerator();
    }

    internal abstract class Element : CodeElement
    {
        internal string name;
        internal string fullName;
        internal vsCMAccess access = vsCMAccess.vsCMAccessPublic;

        DTE CodeElement.DTE { get => throw new NotSupportedException(); }
        CodeElements CodeElement.Collection { get => throw new NotSupportedException(); }
        string CodeElement.Name { get => this.name; set => throw new NotSupportedException(); }
        string CodeElement.FullName { get => this.fullName; }
        ProjectItem CodeElement.ProjectItem { get => throw new NotSupportedException(); }
        vsCMElement CodeElement.Kind { get => throw new NotSupportedException(); }
        bool CodeElement.IsCodeType { get => throw new NotSupportedException(); }
        vsCMInfoLocation CodeElement.InfoLocation { get => throw new NotSupportedException(); }
        CodeElements CodeElement.Children { get => throw new NotSupportedException(); }
        string CodeElement.Language { get => throw new NotSupportedException(); }
        TextPoint CodeElement.StartPoint { get => throw new NotSupportedException(); }
        TextPoint CodeElement.EndPoint { get => throw new NotSupportedException(); }
        object CodeElement.ExtenderNames { get => throw new NotSupportedException(); }
        string CodeElement.ExtenderCATID { get => throw new NotSupportedException(); }
        object CodeElement.get_Extender(string ExtenderName) => throw new NotSupportedException();
        TextPoint CodeElement.GetStartPoint(vsCMPart Part) => throw new NotSupportedException();
        TextPoint CodeElement.GetEndPoint(vsCMPart Part) => throw new NotSupportedException();
    }

    internal class Model : VCCodeModel
    {
        internal readonly Elements namespaces = new Elements();
        internal readonly Elements classes = new Elements();

        DTE CodeModel.DTE { get => throw new NotSupportedException(); }
        Project CodeModel.Parent { get => throw new NotSupportedException(); }
        string CodeModel.Language { get => throw new NotSupportedException(); }
        CodeElements CodeModel.CodeElements { get => throw new NotSupportedException(); }
        bool CodeModel.IsCaseSensitive { get => throw new NotSupportedException(); }
        CodeType CodeModel.CodeTypeFromFullName(string Name) => throw new NotSupportedException();
        CodeNamespace CodeModel.AddNamespace(string Name, object Location, object Position) => throw new NotSupportedException();
        CodeClass CodeModel.AddClass(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeInterface CodeModel.AddInterface(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw new NotSupportedException();
        CodeFunction CodeModel.AddFunction(string Name, object Location, vsCMFunction Kind, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeVariable CodeModel.AddVariable(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeStruct CodeModel.AddStruct(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeEnum CodeModel.AddEnum(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw new NotSupportedException();
        CodeDelegate CodeModel.AddDelegate(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeAttribute CodeModel.AddAttribute(string Name, object Location, string Value, object Position) => throw new NotSupportedException();
        void CodeModel.Remove(object Element) => throw new NotSupportedException();
        bool CodeModel.IsValidID(string Name) => throw new NotSupportedException();
        CodeTypeRef CodeModel.CreateCodeTypeRef(object Type) => throw new NotSupportedException();
        DTE VCCodeModel.DTE { get => throw new NotSupportedException(); }
        Project VCCodeModel.Parent { get => throw new NotSupportedException(); }
        string VCCodeModel.Language { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.CodeElements { get => throw new NotSupportedException(); }
        bool VCCodeModel.IsCaseSensitive { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Attributes { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Classes { get => this.classes; }
        CodeElements VCCodeModel.Enums { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Interfaces { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Macros { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Maps { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Functions { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Namespaces { get => this.namespaces; }
        CodeElements VCCodeModel.Structs { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Typedefs { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Unions { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Variables { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Includes { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Imports { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Usings { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.IDLImports { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.IDLLibraries { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.Delegates { get => throw new NotSupportedException(); }
        CodeElements VCCodeModel.this[string Filter] { get => throw new NotSupportedException(); }
        CodeType VCCodeModel.CodeTypeFromFullName(string Name) => throw new NotSupportedException();
        CodeNamespace VCCodeModel.AddNamespace(string Name, object Location, object Position) => throw new NotSupportedException();
        CodeClass VCCodeModel.AddClass(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeInterface VCCodeModel.AddInterface(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw new NotSupportedException();
        CodeFunction VCCodeModel.AddFunction(string Name, object Location, vsCMFunction Kind, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeVariable VCCodeModel.AddVariable(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeStruct VCCodeModel.AddStruct(string Name, object Location, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeEnum VCCodeModel.AddEnum(string Name, object Location, object Position, object Bases, vsCMAccess Access) => throw new NotSupportedException();
        CodeDelegate VCCodeModel.AddDelegate(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        CodeAttribute VCCodeModel.AddAttribute(string Name, object Location, string Value, object Position) => throw new NotSupportedException();
        void VCCodeModel.Remove(object Element) => throw new NotSupportedException();
        bool VCCodeModel.IsValidID(string Name) => throw new NotSupportedException();
        CodeTypeRef VCCodeModel.CreateCodeTypeRef(object Type) => throw new NotSupportedException();
        bool VCCodeModel.ValidateMember(string bstrName, vsCMElement Kind, string bstrType) => throw new NotSupportedException();
        CodeElements VCCodeModel.CodeElementFromFullName(string Name) => throw new NotSupportedException();
        void VCCodeModel.StartTransaction(string bstrName) => throw new NotSupportedException();
        void VCCodeModel.AbortTransaction() => throw new NotSupportedException();
        void VCCodeModel.CommitTransaction() => throw new NotSupportedException();
        void VCCodeModel.Synchronize() => throw new NotSupportedException();
        VCCodeMacro VCCodeModel.AddMacro(string Name, object Location, string Value, object Position) => throw new NotSupportedException();
        VCCodeMap VCCodeModel.AddMap(string Name, object Location, string ParameterText, object Position) => throw new NotSupportedException();
        VCCodeTypedef VCCodeModel.AddTypedef(string Name, object Location, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        VCCodeUnion VCCodeModel.AddUnion(string Name, object Location, object Position, vsCMAccess Access) => throw new NotSupportedException();
        VCCodeInclude VCCodeModel.AddInclude(string Name, object Location, object Position) => throw new NotSupportedException();
        VCCodeImport VCCodeModel.AddImport(string Name, object Location, object Position, string Attributes) => throw new NotSupportedException();
        VCCodeUsing VCCodeModel.AddUsing(string Name, object Location, object Position) => throw new NotSupportedException();
        VCCodeIDLImport VCCodeModel.AddIDLImport(string Name, object Location, object Position) => throw new NotSupportedException();
        VCCodeIDLLibrary VCCodeModel.AddIDLLibrary(string Name, object Location, object Position) => throw new NotSupportedException();
    }

    internal class NamespaceElement : Element, VCCodeNamespace
    {
        internal readonly Elements namespaces = new Elements();
        internal readonly Elements classes = new Elements();

        string VCCodeNamespace.Name { get => this.name; }
        string VCCodeNamespace.FullName { get => this.fullName; }
        CodeElements VCCodeNamespace.Namespaces { get => this.namespaces; }
        CodeElements VCCodeNamespace.Classes { get => this.classes; }
    }

    internal class ClassElement : Element, VCCodeClass, CodeType
    {
        internal readonly Elements bases = new Elements();
        internal readonly Elements classes = new Elements();
        internal readonly Elements functions = new Elements();
        internal readonly Elements variables = new Elements();
        /// <summary>
        /// Null unless the class is declared as a template.
        /// </summary>
        internal Elements templateParameters;

        DTE VCCodeClass.DTE { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Collection { get => throw new NotSupportedException(); }
        string VCCodeClass.Name { get => this.name; set => throw new NotSupportedException(); }
        string VCCodeClass.FullName { get => this.fullName; }
        ProjectItem VCCodeClass.ProjectItem { get => throw new NotSupportedException(); }
        vsCMElement VCCodeClass.Kind { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsCodeType { get => throw new NotSupportedException(); }
        vsCMInfoLocation VCCodeClass.InfoLocation { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Children { get => throw new NotSupportedException(); }
        string VCCodeClass.Language { get => throw new NotSupportedException(); }
        TextPoint VCCodeClass.StartPoint { get => throw new NotSupportedException(); }
        TextPoint VCCodeClass.EndPoint { get => throw new NotSupportedException(); }
        object VCCodeClass.ExtenderNames { get => throw new NotSupportedException(); }
        object VCCodeClass.this[string ExtenderName] { get => throw new NotSupportedException(); }
        string VCCodeClass.ExtenderCATID { get => throw new NotSupportedException(); }
        object VCCodeClass.Parent { get => throw new NotSupportedException(); }
        CodeNamespace VCCodeClass.Namespace { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Bases { get => this.bases; }
        CodeElements VCCodeClass.Members { get => throw new NotSupportedException(); }
        vsCMAccess VCCodeClass.Access { get => this.access; set => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Attributes { get => throw new NotSupportedException(); }
        string VCCodeClass.DocComment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string VCCodeClass.Comment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeElements VCCodeClass.DerivedTypes { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.ImplementedInterfaces { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsAbstract { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string VCCodeClass.DisplayName { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsCaseSensitive { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsReadOnly { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsZombie { get => throw new NotSupportedException(); }
        object VCCodeClass.Picture { get => throw new NotSupportedException(); }
        Project VCCodeClass.Project { get => throw new NotSupportedException(); }
        VCCodeModel VCCodeClass.CodeModel { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsInjected { get => throw new NotSupportedException(); }
        string VCCodeClass.File { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Classes { get => this.classes; }
        CodeElements VCCodeClass.Enums { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Maps { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Functions { get => this.functions; }
        CodeElements VCCodeClass.Structs { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Typedefs { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Unions { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Variables { get => this.variables; }
        CodeElements VCCodeClass.Properties { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Events { get => throw new NotSupportedException(); }
        CodeElements VCCodeClass.Templatizations { get => throw new NotSupportedException(); }
        bool VCCodeClass.IsTemplate { get => this.templateParameters != null; }
        bool VCCodeClass.IsManaged { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        bool VCCodeClass.IsValue { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        bool VCCodeClass.IsSealed { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string VCCodeClass.BodyText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string VCCodeClass.DeclarationText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeElements VCCodeClass.TemplateParameters { get => this.templateParameters ?? new Elements(); }
        TextPoint VCCodeClass.GetStartPoint(vsCMPart Part) => throw new NotSupportedException();
        TextPoint VCCodeClass.GetEndPoint(vsCMPart Part) => throw new NotSupportedException();
        CodeElement VCCodeClass.AddBase(object Base, object Position) => throw new NotSupportedException();
        CodeAttribute VCCodeClass.AddAttribute(string Name, string Value, object Position) => throw new NotSupportedException();
        void VCCodeClass.RemoveBase(object Element) => throw new NotSupportedException();
        void VCCodeClass.RemoveMember(object Element) => throw new NotSupportedException();
        bool VCCodeClass.get_IsDerivedFrom(string FullName) => throw new NotSupportedException();
        CodeInterface VCCodeClass.AddImplementedInterface(object Base, object Position) => throw new NotSupportedException();
        CodeFunction VCCodeClass.AddFunction(string Name, vsCMFunction Kind, object Type, object Position, vsCMAccess Access, object Location) => throw new NotSupportedException();
        CodeVariable VCCodeClass.AddVariable(string Name, object Type, object Position, vsCMAccess Access, object Location) => throw new NotSupportedException();
        CodeProperty VCCodeClass.AddProperty(string GetterName, string PutterName, object Type, object Position, vsCMAccess Access, object Location) => throw new NotSupportedException();
        CodeClass VCCodeClass.AddClass(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeStruct VCCodeClass.AddStruct(string Name, object Position, object Bases, object ImplementedInterfaces, vsCMAccess Access) => throw new NotSupportedException();
        CodeEnum VCCodeClass.AddEnum(string Name, object Position, object Bases, vsCMAccess Access) => throw new NotSupportedException();
        CodeDelegate VCCodeClass.AddDelegate(string Name, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        void VCCodeClass.RemoveInterface(object Element) => throw new NotSupportedException();
        bool VCCodeClass.IsSelf(object pOther) => throw new NotSupportedException();
        string VCCodeClass.get_Location(vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeClass.get_StartPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeClass.get_EndPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();
        VCCodeEvent VCCodeClass.AddEvent(string Name, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        VCCodeMap VCCodeClass.AddMap(string Name, string ParameterText, object Position, object Location) => throw new NotSupportedException();
        VCCodeTypedef VCCodeClass.AddTypedef(string Name, object Type, object Position, vsCMAccess Access) => throw new NotSupportedException();
        VCCodeUnion VCCodeClass.AddUnion(string Name, object Position, vsCMAccess Access) => throw new NotSupportedException();
        bool VCCodeClass.ValidateMember(string bstrName, vsCMElement Kind, string bstrType) => throw new NotSupportedException();
        DTE CodeType.DTE { get => throw new NotSupportedException(); }
        CodeElements CodeType.Collection { get => throw new NotSupportedException(); }
        string CodeType.Name { get => this.name; set => throw new NotSupportedException(); }
        string CodeType.FullName { get => this.fullName; }
        ProjectItem CodeType.ProjectItem { get => throw new NotSupportedException(); }
        vsCMElement CodeType.Kind { get => throw new NotSupportedException(); }
        bool CodeType.IsCodeType { get => throw new NotSupportedException(); }
        vsCMInfoLocation CodeType.InfoLocation { get => throw new NotSupportedException(); }
        CodeElements CodeType.Children { get => throw new NotSupportedException(); }
        string CodeType.Language { get => throw new NotSupportedException(); }
        TextPoint CodeType.StartPoint { get => throw new NotSupportedException(); }
        TextPoint CodeType.EndPoint { get => throw new NotSupportedException(); }
        object CodeType.ExtenderNames { get => throw new NotSupportedException(); }
        string CodeType.ExtenderCATID { get => throw new NotSupportedException(); }
        object CodeType.Parent { get => throw new NotSupportedException(); }
        CodeNamespace CodeType.Namespace { get => throw new NotSupportedException(); }
        CodeElements CodeType.Bases { get => this.bases; }
        CodeElements CodeType.Members { get => throw new NotSupportedException(); }
        vsCMAccess CodeType.Access { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeElements CodeType.Attributes { get => throw new NotSupportedException(); }
        string CodeType.DocComment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string CodeType.Comment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeElements CodeType.DerivedTypes { get => throw new NotSupportedException(); }
        object CodeType.get_Extender(string ExtenderName) => throw new NotSupportedException();
        TextPoint CodeType.GetStartPoint(vsCMPart Part) => throw new NotSupportedException();
        TextPoint CodeType.GetEndPoint(vsCMPart Part) => throw new NotSupportedException();
        CodeElement CodeType.AddBase(object Base, object Position) => throw new NotSupportedException();
        CodeAttribute CodeType.AddAttribute(string Name, string Value, object Position) => throw new NotSupportedException();
        void CodeType.RemoveBase(object Element) => throw new NotSupportedException();
        void CodeType.RemoveMember(object Element) => throw new NotSupportedException();
        bool CodeType.get_IsDerivedFrom(string FullName) => throw new NotSupportedException();
    }

    internal class FunctionElement : Element, VCCodeFunction
    {
        internal readonly Elements parameters = new Elements();
        internal string declarationText;
        internal string displayName;
        internal bool isConstant, isVirtual, isTemplate, isShared;

        string VCCodeFunction.Name { get => this.name; }
        string VCCodeFunction.FullName { get => this.fullName; }
        vsCMAccess VCCodeFunction.Access { get => this.access; }
        CodeElements VCCodeFunction.Parameters { get => this.parameters; }
        string VCCodeFunction.DeclarationText { get => this.declarationText; }
        string VCCodeFunction.DisplayName { get => this.displayName; }
        bool VCCodeFunction.IsConstant { get => this.isConstant; }
        bool VCCodeFunction.IsVirtual { get => this.isVirtual; }
        bool VCCodeFunction.IsTemplate { get => this.isTemplate; }
        bool VCCodeFunction.IsShared { get => this.isShared; }
    }

    internal class VariableElement : Element, VCCodeVariable
    {
        internal bool isConstant, isShared;

        string VCCodeVariable.Name { get => this.name; }
        string VCCodeVariable.FullName { get => this.fullName; }
        vsCMAccess VCCodeVariable.Access { get => this.access; }
        bool VCCodeVariable.IsConstant { get => this.isConstant; }
        bool VCCodeVariable.IsShared { get => this.isShared; }
    }

    internal class BaseElement : Element, VCCodeBase
    {
        /// <summary>
        /// The scope the base name was written in; the class it names is looked up from there.
        /// </summary>
        internal string scope;
        internal bool isVirtual;
        /// <summary>
        /// The base class found among the project's classes, or null.
        /// </summary>
        internal ClassElement Class;

        DTE VCCodeBase.DTE { get => throw new NotSupportedException(); }
        CodeElements VCCodeBase.Collection { get => throw new NotSupportedException(); }
        string VCCodeBase.Name { get => this.name; set => throw new NotSupportedException(); }
        string VCCodeBase.FullName { get => this.fullName; }
        ProjectItem VCCodeBase.ProjectItem { get => throw new NotSupportedException(); }
        vsCMElement VCCodeBase.Kind { get => throw new NotSupportedException(); }
        bool VCCodeBase.IsCodeType { get => throw new NotSupportedException(); }
        vsCMInfoLocation VCCodeBase.InfoLocation { get => throw new NotSupportedException(); }
        CodeElements VCCodeBase.Children { get => throw new NotSupportedException(); }
        string VCCodeBase.Language { get => throw new NotSupportedException(); }
        TextPoint VCCodeBase.StartPoint { get => throw new NotSupportedException(); }
        TextPoint VCCodeBase.EndPoint { get => throw new NotSupportedException(); }
        object VCCodeBase.ExtenderNames { get => throw new NotSupportedException(); }
        object VCCodeBase.this[string ExtenderName] { get => throw new NotSupportedException(); }
        string VCCodeBase.ExtenderCATID { get => throw new NotSupportedException(); }
        string VCCodeBase.DisplayName { get => throw new NotSupportedException(); }
        bool VCCodeBase.IsCaseSensitive { get => throw new NotSupportedException(); }
        bool VCCodeBase.IsReadOnly { get => throw new NotSupportedException(); }
        bool VCCodeBase.IsZombie { get => throw new NotSupportedException(); }
        object VCCodeBase.Picture { get => throw new NotSupportedException(); }
        Project VCCodeBase.Project { get => throw new NotSupportedException(); }
        VCCodeModel VCCodeBase.CodeModel { get => throw new NotSupportedException(); }
        bool VCCodeBase.IsInjected { get => throw new NotSupportedException(); }
        string VCCodeBase.File { get => throw new NotSupportedException(); }
        string VCCodeBase.Comment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        vsCMAccess VCCodeBase.Access { get => this.access; set => throw new NotSupportedException(); }
        CodeType VCCodeBase.Parent { get => throw new NotSupportedException(); }
        CodeType VCCodeBase.Class { get => this.Class; }
        bool VCCodeBase.IsVirtual { get => this.isVirtual; set => throw new NotSupportedException(); }
        string VCCodeBase.DeclarationText { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        TextPoint VCCodeBase.GetStartPoint(vsCMPart Part) => throw new NotSupportedException();
        TextPoint VCCodeBase.GetEndPoint(vsCMPart Part) => throw new NotSupportedException();
        bool VCCodeBase.IsSelf(object pOther) => throw new NotSupportedException();
        string VCCodeBase.get_Location(vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeBase.get_StartPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeBase.get_EndPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();
    }

    /// <summary>
    /// A function or template parameter; it is its own type reference.
    /// </summary>
    internal class ParameterElement : Element, VCCodeParameter, CodeTypeRef
    {
        internal string typeString;
        internal string defaultExpression;

        DTE VCCodeParameter.DTE { get => throw new NotSupportedException(); }
        CodeElements VCCodeParameter.Collection { get => throw new NotSupportedException(); }
        string VCCodeParameter.Name { get => this.name; set => throw new NotSupportedException(); }
        string VCCodeParameter.FullName { get => this.fullName; }
        ProjectItem VCCodeParameter.ProjectItem { get => throw new NotSupportedException(); }
        vsCMElement VCCodeParameter.Kind { get => throw new NotSupportedException(); }
        bool VCCodeParameter.IsCodeType { get => throw new NotSupportedException(); }
        vsCMInfoLocation VCCodeParameter.InfoLocation { get => throw new NotSupportedException(); }
        CodeElements VCCodeParameter.Children { get => throw new NotSupportedException(); }
        string VCCodeParameter.Language { get => throw new NotSupportedException(); }
        TextPoint VCCodeParameter.StartPoint { get => throw new NotSupportedException(); }
        TextPoint VCCodeParameter.EndPoint { get => throw new NotSupportedException(); }
        object VCCodeParameter.ExtenderNames { get => throw new NotSupportedException(); }
        object VCCodeParameter.this[string ExtenderName] { get => throw new NotSupportedException(); }
        string VCCodeParameter.ExtenderCATID { get => throw new NotSupportedException(); }
        CodeElement VCCodeParameter.Parent { get => throw new NotSupportedException(); }
        CodeTypeRef VCCodeParameter.Type { get => this; set => throw new NotSupportedException(); }
        CodeElements VCCodeParameter.Attributes { get => throw new NotSupportedException(); }
        string VCCodeParameter.DocComment { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string VCCodeParameter.DisplayName { get => throw new NotSupportedException(); }
        bool VCCodeParameter.IsCaseSensitive { get => throw new NotSupportedException(); }
        bool VCCodeParameter.IsReadOnly { get => throw new NotSupportedException(); }
        bool VCCodeParameter.IsZombie { get => throw new NotSupportedException(); }
        object VCCodeParameter.Picture { get => throw new NotSupportedException(); }
        Project VCCodeParameter.Project { get => throw new NotSupportedException(); }
        VCCodeModel VCCodeParameter.CodeModel { get => throw new NotSupportedException(); }
        bool VCCodeParameter.IsInjected { get => throw new NotSupportedException(); }
        string VCCodeParameter.File { get => throw new NotSupportedException(); }
        object VCCodeParameter.DefaultExpression { get => this.defaultExpression; set => throw new NotSupportedException(); }
        string VCCodeParameter.TypeString { get => this.typeString; set => throw new NotSupportedException(); }
        int VCCodeParameter.Index { get => throw new NotSupportedException(); }
        TextPoint VCCodeParameter.GetStartPoint(vsCMPart Part) => throw new NotSupportedException();
        TextPoint VCCodeParameter.GetEndPoint(vsCMPart Part) => throw new NotSupportedException();
        CodeAttribute VCCodeParameter.AddAttribute(string Name, string Value, object Position) => throw new NotSupportedException();
        bool VCCodeParameter.IsSelf(object pOther) => throw new NotSupportedException();
        string VCCodeParameter.get_Location(vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeParameter.get_StartPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();
        TextPoint VCCodeParameter.get_EndPointOf(vsCMPart Part, vsCMWhere Where) => throw new NotSupportedException();

        DTE CodeTypeRef.DTE { get => throw new NotSupportedException(); }
        object CodeTypeRef.Parent { get => throw new NotSupportedException(); }
        vsCMTypeRef CodeTypeRef.TypeKind { get => throw new NotSupportedException(); }
        CodeType CodeTypeRef.CodeType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeTypeRef CodeTypeRef.ElementType { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string CodeTypeRef.AsString { get => this.typeString; }
        /// <summary>
        /// Gives the type exactly as written, the same text as AsString, so names are not qualified
        /// with their namespace or class as EnvDTE's AsFullName qualifies them.
        /// </summary>
        string CodeTypeRef.AsFullName { get => this.typeString; }
        int CodeTypeRef.Rank { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        CodeTypeRef CodeTypeRef.CreateArrayType(int Rank) => throw new NotSupportedException();
    }
}

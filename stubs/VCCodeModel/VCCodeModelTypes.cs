// Stand-in for the parts of Microsoft's VC code model type library (Microsoft.VisualStudio.VCCodeModel)
// that VCCodeModelLibrary names but does not declare. That library is not served by any registry here.
// Only the members the importers call are declared; the rest are empty interfaces that are only referenced.
namespace VCCodeModelLibrary
{
    using EnvDTE;

    public enum vsCMWhere
    {
        vsCMWhereInvalid = -1,
        vsCMWhereDefault = 0,
        vsCMWhereDeclaration = 1,
        vsCMWhereDefinition = 2
    }

    public enum vsCMSort { }

    public interface VCCodeUnion { }
    public interface VCCodeMap { }
    public interface VCCodeMacro { }
    public interface VCCodeInclude { }
    public interface VCCodeImport { }
    public interface VCCodeEvent { }
    public interface VCCodeIDLCoClass { }

    public interface VCCodeNamespace
    {
        string Name { get; }
        string FullName { get; }
        CodeElements Namespaces { get; }
        CodeElements Classes { get; }
    }

    public interface VCCodeFunction
    {
        string Name { get; }
        string FullName { get; }
        vsCMAccess Access { get; }
        CodeElements Parameters { get; }
        string DeclarationText { get; }
        string DisplayName { get; }
        bool IsConstant { get; }
        bool IsVirtual { get; }
        bool IsTemplate { get; }
        bool IsShared { get; }
    }

    public interface VCCodeVariable
    {
        string Name { get; }
        string FullName { get; }
        vsCMAccess Access { get; }
        bool IsConstant { get; }
        bool IsShared { get; }
    }

    public partial interface VCCodeClass
    {
        CodeElements TemplateParameters { get; }
    }
}

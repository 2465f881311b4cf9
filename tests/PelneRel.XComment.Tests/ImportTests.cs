using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using PelneRel.XComment.Core;
using PelneRel.XComment.SolutionImport;
using Xunit;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The importer plug-ins, loaded by path next to the tests as the program loads them next to the exe,
    /// run on the small C++ solution in data/ (format 8 and format 9 share its project and headers)
    /// through the Visual Studio stand-in.
    /// </summary>
    public class ImportTests
    {
        private const string VS2005 = "PelneRel.XComment.SolutionImport.VS2005.dll";
        private const string VS2003 = "PelneRel.XComment.SolutionImport.VS2003.dll";
        private static readonly string Folder = Path.GetDirectoryName(typeof(ImportTests).Assembly.Location);
        private static readonly string ClassPrefix = EnumerationConverter.GetPrefixName(ObjectType.Class);

        /// <summary>
        /// Loads the plug-in as SolutionImportForm does, lists the projects and parses the C++ one.
        /// </summary>
        private static CodeProject Parse(string plugIn, string solution)
        {
            Assembly asm = Assembly.LoadFile(Path.Combine(Folder, plugIn));
            using (SolutionImporter importer = (SolutionImporter)Activator.CreateInstance(asm.FullName,
                "PelneRel.XComment.SolutionImport.VSSolutionImporter").Unwrap())
            {
                List<string> errors = new List<string>();
                int counted = 0, parsed = 0;
                ManualResetEvent ended = new ManualResetEvent(false);
                importer.OnError += (ex, message) => errors.Add(message + " " + ex);
                importer.SetProgressBarValue += (type, value, counting) =>
                {
                    if (type == ProgressValueTypes.Increment)
                    {
                        if (counting) counted += value; else parsed += value;
                    }
                };
                importer.OnParseSolutionEnd += () => ended.Set();
                Assert.True(importer.Initialize(Path.Combine(Folder, "data", solution)), string.Join("\n", errors));
                // the C# project of the solution is not listed
                Assert.Equal(new[] { "Shapes" }, importer.Projects);
                Assert.True(importer.StartParsingSolution("Shapes"));
                Assert.True(ended.WaitOne(30000));
                Assert.Empty(errors);
                Assert.Equal(ParseStates.Completed, importer.ParseState);
                Assert.True(counted > 0);
                Assert.Equal(counted, parsed);
                return importer.ParsedProject;
            }
        }

        private static CodeClass Class(CodeNamespace ns, string name)
        {
            return ns.Classes[ClassPrefix + ns.FullName + "::" + name];
        }

        [Theory]
        [InlineData(VS2005, "Shapes9.sln", "Geo::Holder<T, U>")]
        [InlineData(VS2003, "Shapes8.sln", "Geo::Holder<>")]
        public void ImporterParsesTheCppProjectOfTheSolution(string plugIn, string solution, string holder)
        {
            CodeProject project = Parse(plugIn, solution);

            CodeNamespace geo = project.Namespaces.Values.Single();
            Assert.Equal("Geo", geo.WholeName);
            Assert.Equal("Geo::Detail", geo.Namespaces.Values.Single().WholeName);
            Assert.Equal(new[] { "Circle", "Holder", "Shape" }, geo.Classes.Values.Select(c => c.Name));
            Assert.Equal(holder, Class(geo, "Holder").WholeName);

            CodeClass shape = Class(geo, "Shape");
            CodeFunction move = shape.Functions.Values.Single(f => f.Name == "Move");
            Assert.Equal("void", move.ReturnParameter);
            Assert.Equal(new[] { "dx int ", "dy int 0" }, move.InputParameters.Select(p => p.Name + " " + p.Type + " " + p.Default));
            CodeFunction area = shape.Functions.Values.Single(f => f.Name == "Area");
            Assert.Equal((int)(FunctionAttributes.Constant | FunctionAttributes.Virtual), area.Attributes);
            CodeDataMember maxSides = shape.DataMembers.Values.Single(d => d.Name == "MaxSides");
            Assert.Equal(AccessModifier.Protected, maxSides.Access);
            Assert.Equal((int)(DataMemberAttributes.Constant | DataMemberAttributes.Static), maxSides.Attributes);
            Assert.Equal(new[] { "x", "y" }, geo.Namespaces.Values.Single().Classes.Values.Single().DataMembers.Values.Select(d => d.Name));
        }

        /// <summary>
        /// Circle is first met as a forward declaration without bases; its definition is merged into
        /// the same class through Assign, which collects the base.
        /// </summary>
        [Fact]
        public void RepeatedClassDeclarationIsMergedThroughAssign()
        {
            CodeNamespace geo = Parse(VS2005, "Shapes9.sln").Namespaces.Values.Single();
            CodeClass circle = Class(geo, "Circle");
            Assert.Equal(new[] { "Shape," + ClassPrefix + "Geo::Shape" }, circle.InheritedClasses);
            Assert.Equal(new[] { "Area", "Contains" }, circle.Functions.Values.Select(f => f.Name));
        }

        /// <summary>
        /// A function's key holds its class's whole name (with template parameters) and its
        /// signature, so it is the function's qualified name and overloads get separate keys.
        /// </summary>
        [Fact]
        public void FunctionKeyIsItsQualifiedNameWithTheSignature()
        {
            CodeNamespace geo = Parse(VS2005, "Shapes9.sln").Namespaces.Values.Single();
            string prefix = EnumerationConverter.GetPrefixName(ObjectType.Function);
            KeyValuePair<string, CodeFunction> get = Class(geo, "Holder").Functions.Single();
            Assert.Equal(prefix + "Geo::Holder<T, U>::Get( void ) const", get.Key);
            Assert.Equal(get.Key, get.Value.QualifiedName);
            KeyValuePair<string, CodeFunction> move = Class(geo, "Shape").Functions.Single(f => f.Value.Name == "Move");
            Assert.Equal(prefix + "Geo::Shape::Move( int, int = 0 )", move.Key);
            Assert.Equal(move.Key, move.Value.QualifiedName);
        }

        private class MasterLookup : SolutionImporter
        {
            public MasterLookup(CodeProject project) { this.currentProject = project; }
            public ICodeObject Master(string fullName) { return this.GetMaster(fullName); }
            public override VSVersions SupportedVSVersion { get { return VSVersions.Unknown; } }
            protected override void CreateNewVSInstance() { }
            protected override bool GetProjects(string solutionPath) { return false; }
            protected override void ParseSolution(string projectName) { }
        }

        [Fact]
        public void GetMasterFindsTheEnclosingNamespaceOrClass()
        {
            CodeProject project = Parse(VS2005, "Shapes9.sln");
            CodeNamespace geo = project.Namespaces.Values.Single();
            MasterLookup lookup = new MasterLookup(project);

            Assert.Same(project, lookup.Master("Geo"));
            Assert.Same(geo.Namespaces.Values.Single(), lookup.Master("Geo::Detail::Point"));
            Assert.Same(Class(geo, "Circle"), lookup.Master("Geo::Circle::Contains(const Detail::Point& p)"));
            Assert.Null(lookup.Master("Geo::Square::Area"));
        }

        [Fact]
        public void RemoveTemplateTagsStripsEveryArgumentList()
        {
            Assert.Equal("A::D::f", Common.RemoveTemplateTags("A<B<C> >::D<E>::f"));
            Assert.Equal("N::C", Common.RemoveTemplateTags("N::C"));
            Assert.Equal(string.Empty, Common.RemoveTemplateTags(null));
        }
    }
}

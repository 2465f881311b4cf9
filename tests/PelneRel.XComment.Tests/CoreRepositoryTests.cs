/*
 * Checks the process-wide XInstanceManager repository. Items are added by qualified name, saved to
 * a temporary file and read back, and the tests then check names, parents, hashes, whole function
 * names, refused duplicates, removal and renaming. Every test starts and ends with
 * CleanState.Reset, because one repository is shared by all tests. AddTree builds the same
 * four-item tree each time. SaveAndReload writes that tree, empties the repository and adds each
 * saved object element back as text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using PelneRel.XComment.Core;
using Xunit;

namespace PelneRel.XComment.Tests
{
    public class CoreRepositoryTests : IDisposable
    {
        /// <summary>
        /// Kind prefix, path, then the whole name with parameters, default and const; after a round
        /// trip, FunctionWholeName must be the part after "function#N::C::".
        /// </summary>
        const string Function = "function#N::C::f( int, double = 0.5 ) const";
        /// <summary>
        /// GetTempFileName creates an empty file, and xUnit builds a new instance for every test,
        /// so each test writes its own file, which Dispose deletes.
        /// </summary>
        readonly string file = Path.GetTempFileName();
        static XInstanceManager Repo { get { return XInstanceManager.Instance; } }

        public CoreRepositoryTests() { CleanState.Reset(); }
        public void Dispose() { CleanState.Reset(); File.Delete(file); }

        // As the item viewer saves a new item: create, set qualified name and name, add.
        static IXBasicInfo Add(IXBasicInfo item, string qualifiedName, string name)
        {
            bool exists;
            item.QualifiedName = qualifiedName;
            item.Name = name;
            // AddNewItem returns the item the repository holds under that name. For a name already
            // taken it sets exists and returns the stored item, which the duplicate test relies
            // on.
            return Repo.AddNewItem(item, out exists);
        }

        // namespace N { class C { void f(int x, double y = 0.5) const; int m; }; }
        static void AddTree()
        {
            Add(XNamespace.Create(), "namespace#N", "N");
            Add(XClass.Create(), "class#N::C", "C");
            XFunction f = XFunction.Create();
            XParameter p = f.Parameters.AddNew(); p.Name = "x"; p.Type = "int";
            p = f.Parameters.AddNew(); p.Name = "y"; p.Type = "double"; p.DefaultValue = "0.5";
            f.Attributes = FunctionAttributes.Constant;
            Add(f, Function, "f");
            Add(XDataMember.Create(), "datamember#N::C::m", "m");
        }

        // Save, empty the repository and read the file back as MainForm.InitializeFromFile does.
        void SaveAndReload()
        {
            Repo.SaveRepository(file);
            // Emptying between save and load means every node found afterwards came from the file.
            CleanState.Reset();
            Load();
        }

        void Load()
        {
            bool exists;
            XmlDocument doc = new XmlDocument();
            doc.Load(file);
            // The saved file holds one object element per item under root; each is passed whole,
            // as XML text, to the string overload of AddNewItem.
            foreach (XmlNode node in doc.SelectNodes("/root/object"))
                Repo.AddNewItem(node.OuterXml, out exists);
        }

        static string ParentOf(string qualifiedName)
        {
            IXContainerNode parent = Repo.Nodes[qualifiedName].Parent;
            return parent == null ? null : parent.QualifiedName;
        }

        [Fact]
        public void SavedRepositoryLoadsBackWithNamesQualifiedNamesAndParents()
        {
            AddTree();
            SaveAndReload();

            Assert.Equal(new[] { "namespace#N" }, Repo.RootNodes.Keys);
            Assert.Equal(4, Repo.Nodes.Count);
            Assert.Null(ParentOf("namespace#N"));
            Assert.Equal("namespace#N", ParentOf("class#N::C"));
            Assert.Equal("class#N::C", ParentOf(Function));
            Assert.Equal("class#N::C", ParentOf("datamember#N::C::m"));
            // Names come back in the order AddTree added them, and each key is its item's own
            // qualified name.
            Assert.Equal(new[] { "N", "C", "f", "m" }, Repo.Nodes.Values.Select(n => n.Name));
            Assert.Equal(Repo.Nodes.Keys, Repo.Nodes.Values.Select(n => n.QualifiedName));
            XFunction f = (XFunction)Repo.Nodes[Function];
            // The parameters survive in order: the default and const are rebuilt into the whole
            // name, and y is still second.
            Assert.Equal("f( int, double = 0.5 ) const", f.FunctionWholeName);
            Assert.Equal("y", f.Parameters[1].Name);
        }

        [Fact]
        public void GenerateHashIsStableForOneQualifiedName()
        {
            Assert.Equal(XInstanceManager.GenerateHash("N::C"), XInstanceManager.GenerateHash("N::C"));
            Assert.NotEqual(XInstanceManager.GenerateHash("N::C"), XInstanceManager.GenerateHash("N::D"));
        }

        [Fact]
        public void GenerateFunctionWholeNameWritesTemplatesAndVoidForNoParameters()
        {
            // No parameters are written as "( void )", and template parameters go in angle
            // brackets after the name, so "g" with T gives "g<T>( void )".
            Assert.Equal("g<T>( void )", XFunction.GenerateFunctionWholeName("g", new List<string[]>(), new List<string> { "T" }, false));
        }

        [Fact]
        public void TemplateParameterTypesSetOverPlainTextOrAnEmptyElementAreKept()
        {
            XTemplateParameter t = XFunction.Create().TemplateParameters.AddNew();
            // as a repository file written by hand holds them
            t.ObjectRoot.InnerXml = "<typename>T</typename><defaultTypeName />";
            t.TypeName = "int";
            t.DefaultTypeName = "long";
            Assert.Equal(new[] { "int", "long" }, new[] { t.TypeName, t.DefaultTypeName });
        }

        [Fact]
        public void ExistingQualifiedNameIsRefusedAndTheRepositoryStillLoads()
        {
            AddTree();
            IXBasicInfo stored = Repo.Nodes["class#N::C"];
            bool exists;
            IXBasicInfo dup = XClass.Create();
            dup.QualifiedName = "class#N::C";
            // The copy is refused: the stored instance comes back, exists is true and the stored
            // name C is left as it was.
            Assert.Same(stored, Repo.AddNewItem(dup, out exists));
            Assert.True(exists);
            Assert.Equal("C", stored.Name);

            SaveAndReload();
            Assert.Equal(4, Repo.Nodes.Count);
            // Loading the same file again meets qualified names the reloaded repository already
            // holds, so it throws; the count stays 4, so the failed load adds nothing.
            Assert.ThrowsAny<Exception>(() => Load());
            Assert.Equal(4, Repo.Nodes.Count);
        }

        [Fact]
        public void RemovingAClassRemovesItsChildrenFromTheRepositoryFile()
        {
            AddTree();
            // Removing C takes its members f and m with it, and after a reload N has no children
            // left.
            Repo.RemoveNode(Repo.Nodes["class#N::C"]);
            Assert.Equal(new[] { "namespace#N" }, Repo.Nodes.Keys);

            SaveAndReload();
            Assert.Equal(new[] { "namespace#N" }, Repo.Nodes.Keys);
            Assert.Empty(((IXContainerNode)Repo.Nodes["namespace#N"]).Children);
        }

        [Fact]
        public void RenamedClassKeepsItsPlaceAndItsChildrenCanFollowIt()
        {
            AddTree();
            IXBasicInfo c = Repo.Nodes["class#N::C"];
            XNamespace n = (XNamespace)Repo.Nodes["namespace#N"];
            // Links have the form $qualifiedName$text$. CX's name begins with C's, to show that
            // only the exact name is matched.
            n.LongDescription = "$class#N::C$C$ and $class#N::CX$CX$";
            // Changing the kind prefix of a class is refused.
            Assert.ThrowsAny<Exception>(() => Repo.RenameItem(c, "class#N::C", "namespace#N"));
            // a nested item may not leave its parent for the root
            Assert.ThrowsAny<Exception>(() => Repo.RenameItem(c, "class#N::C", "class#D"));
            Repo.RenameItem(c, "class#N::C", "class#N::D");
            // only whole occurrences of the old name are rewritten
            Assert.Equal("$class#N::D$C$ and $class#N::CX$CX$", n.LongDescription);
            // Members keep their old qualified names until each is renamed itself. Once both sit
            // under D, their overload name, which drops the parameter list, resolves to class D.
            Repo.RenameItem(Repo.Nodes[Function], Function, "function#N::D::f( int, double = 0.5 ) const");
            Repo.RenameItem(Repo.Nodes["datamember#N::C::m"], "datamember#N::C::m", "datamember#N::D::m");
            Assert.Equal("class#N::D", Repo.FunctionOverloadMaster("functionoverload#N::D::f"));

            SaveAndReload();
            // After the reload the renamed class is N's only child, and both members hang under
            // it.
            Assert.Equal(new[] { "class#N::D" }, ((IXContainerNode)Repo.Nodes["namespace#N"]).Children.Keys);
            Assert.Equal("class#N::D", ParentOf("function#N::D::f( int, double = 0.5 ) const"));
            Assert.Equal("class#N::D", ParentOf("datamember#N::D::m"));
        }
    }
}

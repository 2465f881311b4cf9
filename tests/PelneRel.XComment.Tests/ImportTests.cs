/*
 * Tests the solution importer plug-ins two ways: directly, by loading each plug-in assembly from
 * the test folder, creating its VSSolutionImporter and parsing the Shapes project of a solution in
 * data/, and through SolutionImportForm, whose file dialog and message boxes are answered by
 * WinForms timers. Parse waits on an event set by OnParseSolutionEnd, while the form tests pump
 * messages in WaitFor until the form's controls show the result. The parsed CodeProject is checked
 * for namespaces, classes, functions and data members keyed by prefixed names, and the form test
 * checks what reaches XInstanceManager. MasterLookup subclasses the importer base only to reach
 * its protected GetMaster.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.Core;
using PelneRel.XComment.SolutionImport;
using Xunit;
using static PelneRel.XComment.Tests.Lookup;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The importer plug-ins, loaded by path next to the tests as the program loads them next to the exe,
    /// run on the small C++ solution in data/ (format 8 and format 9 share its project and headers)
    /// through the Visual Studio stand-in.
    /// </summary>
    public class ImportTests
    {
        /// <summary>
        /// VS2005 is paired with the format 9 solution and VS2003 with format 8 in the theory
        /// below.
        /// </summary>
        private const string VS2005 = "PelneRel.XComment.SolutionImport.VS2005.dll";
        private const string VS2003 = "PelneRel.XComment.SolutionImport.VS2003.dll";
        /// <summary>
        /// The test assembly's own folder, where the plug-ins and data/ sit beside it.
        /// </summary>
        private static readonly string Folder = Path.GetDirectoryName(typeof(ImportTests).Assembly.Location);
        /// <summary>
        /// Class keys start with this prefix; the Class helper builds lookup keys from it.
        /// </summary>
        private static readonly string ClassPrefix = EnumerationConverter.GetPrefixName(ObjectType.Class);

        /// <summary>
        /// Loads the plug-in as SolutionImportForm does, lists the projects and parses the C++ one.
        /// </summary>
        private static CodeProject Parse(string plugIn, string solution)
        {
            Assembly asm = Assembly.LoadFile(Path.Combine(Folder, plugIn));
            // CreateInstance takes the assembly and type names and returns an ObjectHandle, which
            // Unwrap turns into the importer.
            using (SolutionImporter importer = (SolutionImporter)Activator.CreateInstance(asm.FullName,
                "PelneRel.XComment.SolutionImport.VSSolutionImporter").Unwrap())
            {
                List<string> errors = new List<string>();
                // Increment events are summed apart for counting and for parsing; a complete parse
                // must count more than zero steps and parse as many as it counted.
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
                // The errors gathered so far become the assertion's message, showing why
                // Initialize failed.
                Assert.True(importer.Initialize(Path.Combine(Folder, "data", solution)), string.Join("\n", errors));
                // the C# project of the solution is not listed
                Assert.Equal(new[] { "Shapes" }, importer.Projects);
                Assert.True(importer.StartParsingSolution("Shapes"));
                // Waits at most 30 seconds for the end event, so a stalled parse fails instead of
                // hanging the run.
                Assert.True(ended.WaitOne(30000));
                Assert.Empty(errors);
                Assert.Equal(ParseStates.Completed, importer.ParseState);
                Assert.True(counted > 0);
                Assert.Equal(counted, parsed);
                // Read before the using block disposes the importer.
                return importer.ParsedProject;
            }
        }

        /// <summary>
        /// Clicks the form's solution button; the file dialog is answered with the solution and each
        /// message box is closed. Returns the message box captions.
        /// </summary>
        private static string SelectSolution(SolutionImportForm form, string solution)
        {
            string captions = "";
            // A WinForms timer, since its ticks run on the UI thread inside the dialog's modal
            // loop while the click handler is blocked.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                {
                    List<Control> controls = AllControls(f).ToList();
                    // The file dialog is told apart by a combo box with editable text, its file
                    // name box; any other modal form is treated as a message box.
                    ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    if (fileName != null)
                    {
                        fileName.Text = solution;
                        // The Open button is matched with its & marker removed; First throws when
                        // there is none.
                        controls.OfType<Button>().First(b => b.Text.Replace("&", "") == "Open").PerformClick();
                    }
                    else
                    {
                        captions += f.Text + ";";
                        f.Close();
                    }
                }
            };
            timer.Start();
            // The private click handler is invoked directly, so the call returns only after every
            // dialog it opened has been closed.
            typeof(SolutionImportForm).GetMethod("btnSelectSolution_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });
            timer.Stop();
            return captions;
        }

        /// <summary>
        /// Depth-first, each control before its own children.
        /// </summary>
        private static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in AllControls(c))
                    yield return child;
            }
        }

        /// <summary>
        /// Lets the form work until the condition holds; a timer closes the message boxes it shows.
        /// </summary>
        private static void WaitFor(Func<bool> done)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
                    f.Close();
            };
            timer.Start();
            // Gives up after 30 seconds; the final assertion then fails if done still does not
            // hold.
            DateTime end = DateTime.Now.AddSeconds(30);
            while (!done() && DateTime.Now < end)
            {
                // The test runs on the UI thread, so DoEvents is what lets the form handle its
                // messages and the timer tick.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            timer.Stop();
            Assert.True(done());
        }

        /// <summary>
        /// Checks every node at every depth.
        /// </summary>
        private static void CheckAll(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                node.Checked = true;
                CheckAll(node.Nodes);
            }
        }

        /// <summary>
        /// File › Import Solution: pick a format 8 solution, its C++ project, Parse Project (twice), check
        /// the items and Import; the classes, bases, functions and data members reach the repository.
        /// </summary>
        [Fact]
        public void FormImportsTheSolutionIntoTheRepository()
        {
            CleanState.Reset();
            SolutionImportForm form = new SolutionImportForm();
            form.Show();
            try
            {
                // An empty result means no message box appeared while the solution was opened.
                Assert.Equal("", SelectSolution(form, Path.Combine(Folder, "data", "Shapes8.sln")));
                ComboBox projects = Find<ComboBox>(form, "cmbProjects");
                Assert.Equal(new[] { "Shapes" }, projects.Items.Cast<string>());
                projects.SelectedIndex = 0;
                TreeView tree = Find<TreeView>(form, "tvObjects");
                Button import = Find<Button>(form, "btnImportProject");
                Find<Button>(form, "btnParseProject").PerformClick();
                // The parse's end enables the tree before the Import button; a click on it while disabled is lost.
                WaitFor(() => tree.Nodes.Count > 0 && tree.Enabled && import.Enabled);
                // The progress label ends with both counts equal once the parse is complete.
                Assert.Equal("22 / 22", Find<Label>(form, "lbProgress").Text);
                // Parse Project again: the importer was released after the first parse, and its
                // fresh one lists the project's items again.
                int roots = tree.Nodes.Count;
                Find<Button>(form, "btnParseProject").PerformClick();
                // Waiting for more root nodes than before tells the second parse's listing apart
                // from the first one's.
                WaitFor(() => tree.Nodes.Count > roots && tree.Enabled && import.Enabled);
                Assert.Equal("22 / 22", Find<Label>(form, "lbProgress").Text);
                CheckAll(tree.Nodes);
                import.PerformClick();
                // Import hides or closes the form once it is done.
                WaitFor(() => form.IsDisposed || !form.Visible);

                Dictionary<string, IXBasicInfo> items = XInstanceManager.Instance.Nodes;
                Assert.Contains("namespace#Geo::Detail", items.Keys);
                Assert.Contains("datamember#Geo::Detail::Point::y", items.Keys);
                XClass circle = (XClass)items["class#Geo::Circle"];
                // Circle's first base links to Shape's key; Area records the base function it
                // overrides and its return type keeps "virtual"; Move's second parameter keeps its
                // default "0".
                Assert.Equal("class#Geo::Shape", circle.BaseClasses[0].Link);
                XFunction area = (XFunction)items["function#Geo::Circle::Area( void ) const"];
                Assert.Equal("function#Geo::Shape::Area( void ) const", area.OverridenFunction);
                Assert.Equal("virtual double", area.ReturnParameter.Type);
                XFunction move = (XFunction)items["function#Geo::Shape::Move( int, int = 0 )"];
                Assert.Equal("dy", move.Parameters[1].Name);
                Assert.Equal("0", move.Parameters[1].DefaultValue);
            }
            finally
            {
                // The form is disposed and the repository cleared even when an assertion fails.
                form.Dispose();
                CleanState.Reset();
            }
        }

        /// <summary>
        /// A solution whose format version has no importer in the configuration is refused.
        /// </summary>
        [Fact]
        public void FormRefusesASolutionFormatWithNoImporter()
        {
            string solution = Path.Combine(Path.GetTempPath(), "Format12.sln");
            // A copy of the format 9 solution whose header is changed to format 12, written to the
            // temporary folder.
            File.WriteAllText(solution, File.ReadAllText(Path.Combine(Folder, "data", "Shapes9.sln")).Replace("Format Version 9.00", "Format Version 12.00"));
            using (SolutionImportForm form = new SolutionImportForm())
            {
                form.Show();
                // Only an "Error!" box appears and no project is listed.
                Assert.Equal("Error!;", SelectSolution(form, solution));
                Assert.Empty(Find<ComboBox>(form, "cmbProjects").Items);
            }
        }

        private static CodeClass Class(CodeNamespace ns, string name)
        {
            // The key is the class prefix, the namespace's FullName, "::" and the class name; the
            // indexer throws when no class has that key.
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
            // The VS2005 importer keeps Holder's template parameter names in its whole name, while
            // the VS2003 one leaves the list empty.
            Assert.Equal(holder, Class(geo, "Holder").WholeName);
            Assert.Equal((int)ClassAttributes.Template, Class(geo, "Holder").Attributes);

            CodeClass shape = Class(geo, "Shape");
            CodeFunction move = shape.Functions.Values.Single(f => f.Name == "Move");
            Assert.Equal("void", move.ReturnParameter);
            // Each parameter is rendered as name, type and default joined by spaces, so one
            // without a default ends in a space, as "dx int " shows.
            Assert.Equal(new[] { "dx int ", "dy int 0" }, move.InputParameters.Select(p => p.Name + " " + p.Type + " " + p.Default));
            CodeFunction scale = shape.Functions.Values.Single(f => f.Name == "Scale");
            Assert.Equal("factor double 2.0", scale.InputParameters.Select(p => p.Name + " " + p.Type + " " + p.Default).Single());
            Assert.Equal("bool", shape.Functions.Values.Single(f => f.Name == "operator==").ReturnParameter);
            CodeFunction area = shape.Functions.Values.Single(f => f.Name == "Area");
            // Attributes is an int, so the flag combinations are cast before comparing.
            Assert.Equal((int)(FunctionAttributes.Constant | FunctionAttributes.Virtual), area.Attributes);
            CodeDataMember maxSides = shape.DataMembers.Values.Single(d => d.Name == "MaxSides");
            Assert.Equal(AccessModifier.Protected, maxSides.Access);
            Assert.Equal((int)(DataMemberAttributes.Constant | DataMemberAttributes.Static), maxSides.Attributes);
            // Detail's single class has the data members x and y, in that order.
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
            // An inherited entry pairs the base name as written with the base class's key,
            // separated by a comma.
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
            // The default value "= 0" is kept in the signature part of the key.
            Assert.Equal(prefix + "Geo::Shape::Move( int, int = 0 )", move.Key);
            Assert.Equal(move.Key, move.Value.QualifiedName);
        }

        /// <summary>
        /// Sets currentProject to an already parsed project so the protected GetMaster can be
        /// called; the abstract members get empty bodies because no solution is opened.
        /// </summary>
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

            // A top-level name's master is the project, Point's is Detail, a function name with
            // its parameters resolves to its class, and a name under an unknown class gives null.
            Assert.Same(project, lookup.Master("Geo"));
            Assert.Same(geo.Namespaces.Values.Single(), lookup.Master("Geo::Detail::Point"));
            Assert.Same(Class(geo, "Circle"), lookup.Master("Geo::Circle::Contains(const Detail::Point& p)"));
            Assert.Null(lookup.Master("Geo::Square::Area"));
        }

        [Fact]
        public void RemoveTemplateTagsStripsEveryArgumentList()
        {
            // Nested lists such as "<B<C> >" are removed whole; null gives the empty string.
            Assert.Equal("A::D::f", Common.RemoveTemplateTags("A<B<C> >::D<E>::f"));
            Assert.Equal("N::C", Common.RemoveTemplateTags("N::C"));
            Assert.Equal(string.Empty, Common.RemoveTemplateTags(null));
        }
    }
}

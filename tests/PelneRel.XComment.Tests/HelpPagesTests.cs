/*
 * Runs the help page jobs on a small repository built in the constructor and checks the files they
 * write. These are one HTML page per item named by its hash, the overload page, index, style
 * sheet, images, a compiled help file, and single pages made with the default or a custom sheet.
 * Other tests cover cancellation, sorting, link conversion, the preview form and the text editor's
 * menu. Every test works in its own folder under the temp path, removed in Dispose, and
 * CleanState.Reset runs first and last because the repository is shared.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using PelneRel.XComment.CommentCreator;
using PelneRel.XComment.CommentCreator.Specialized;
using PelneRel.XComment.Core;
using PelneRel.XComment.Document;
using Xunit;
using static PelneRel.XComment.Tests.Lookup;
using Res = PelneRel.XComment.HelpResources.HelpResources;

namespace PelneRel.XComment.Tests
{
    /// <summary>
    /// The help page jobs (Create Help Pages, Generate Document) on a small repository:
    /// N { M; Base; C : Base { f(int); f(double); x } }.
    /// </summary>
    public class HelpPagesTests : IDisposable
    {
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each test gets a fresh folder.
        /// The trailing separator lets the tests build paths by plain concatenation.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "helppages_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        private readonly XNamespace n;
        private readonly XClass baseClass, c;
        private readonly XFunction f1;
        private readonly XDataMember x;

        public HelpPagesTests()
        {
            CleanState.Reset();
            // A fresh editor menu, watching this repository from its first item (the program makes it once).
            typeof(GlobalContextMenuStrip).GetField("singleton", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.NotNull(GlobalContextMenuStrip.Instance);
            n = Add(XNamespace.Create(), "namespace#N", "N");
            // One link in $qualifiedName$text$ form and one [!b] tag, which the namespace page
            // must turn into an anchor and <b>.
            n.LongDescription = "Holds $class#N::C$the class$ and [!b]more[/b!].";
            Add(XNamespace.Create(), "namespace#N::M", "M");
            baseClass = Add(XClass.Create(), "class#N::Base", "Base");
            c = XClass.Create();
            XSeeAlsoLink b = c.BaseClasses.AddNew();
            b.Link = "class#N::Base";
            b.Text = "Base";
            Add(c, "class#N::C", "C");
            // Both overloads of f share one overload page; only the first is kept for the asserts.
            f1 = Function("function#N::C::f(int)", "int");
            Function("function#N::C::f(double)", "double");
            x = Add(XDataMember.Create(), "datamember#N::C::x", "x");
            XSeeAlsoLink link = c.SeeAlsoLinks.AddNew();
            link.Link = x.QualifiedName;
            link.Text = "x";
        }

        public void Dispose()
        {
            CleanState.Reset();
            if (Directory.Exists(dir))
                Directory.Delete(dir, true);
        }

        private static T Add<T>(T item, string qualifiedName, string name) where T : IXBasicInfo
        {
            bool exists;
            item.QualifiedName = qualifiedName;
            item.Name = name;
            XInstanceManager.Instance.AddNewItem(item, out exists);
            return item;
        }

        private static XFunction Function(string qualifiedName, string parameterType)
        {
            XFunction f = XFunction.Create();
            XParameter p = f.Parameters.AddNew();
            p.Name = "a";
            p.Type = parameterType;
            f.Syntax = "void f( " + parameterType + " a )";
            return Add(f, qualifiedName, "f");
        }

        private static string OverloadHash
        {
            // File name of the overload page: the hash of the overload qualified name derived from
            // f(int).
            get { return XInstanceManager.GenerateHash(XInstanceManager.GenerateFunctionOverloadQualifiedName("function#N::C::f(int)")); }
        }

        /// <summary>Runs GenerateDocuments as HelpPageGeneratorForm does and waits for its last message.</summary>
        private static void Run(DocumentGenerator generator, string xsl, string chmProjectNTOCPath, string target)
        {
            // GenerateDocuments reports through the state event. Only the call flagged last
            // records the state and message and releases the wait, which is capped at a minute.
            // The message becomes the assert text when the state is not Completed.
            ManualResetEvent done = new ManualResetEvent(false);
            DocumentGenerationStates state = DocumentGenerationStates.Failed;
            string message = null;
            generator.OnDocumentGenerateStateChange += (s, m, last) => { if (last) { state = s; message = m; done.Set(); } };
            generator.GenerateDocuments(xsl, chmProjectNTOCPath, true, target);
            Assert.True(done.WaitOne(60000), "no end of generation");
            Assert.True(state == DocumentGenerationStates.Completed, message);
        }

        private static string Field(object o, string name)
        {
            // Reads a private instance field by reflection; the cast assumes it holds a string.
            return (string)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static ToolStripMenuItem MenuItem(ToolStripItemCollection items, params string[] path)
        {
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                // First fails if no item at that level has the text; each step goes down into the
                // found item's drop-down items.
                item = items.OfType<ToolStripMenuItem>().First(i => i.Text == text);
                items = item.DropDownItems;
            }
            return item;
        }

        private static void AssertLinksResolve(string folder)
        {
            foreach (string page in Directory.GetFiles(folder, "*.html"))
            {
                string html = File.ReadAllText(page);
                // A $ left over would be a link that was not converted.
                Assert.DoesNotContain("$", html);
                // Captures href or src values up to a quote or #, skipping any with a colon. So
                // "abc.html#classes" checks abc.html, while a URL with a scheme is passed over.
                foreach (Match m in Regex.Matches(html, "(?:href|src)=\"([^\"#:]+)[\"#]"))
                    Assert.True(File.Exists(Path.Combine(folder, m.Groups[1].Value)), Path.GetFileName(page) + " -> " + m.Groups[1].Value);
            }
        }

        [Fact]
        public void CreateHelpPagesWritesHtmlWithIndex()
        {
            string ws = dir + "WS" + Path.DirectorySeparatorChar, target = dir + "html" + Path.DirectorySeparatorChar;
            // Empty strings where the compiled help test passes its help file and compiler, so
            // only HTML is written.
            Run(new DocumentGenerator(ws, "Help", string.Empty, target, string.Empty), Res.XSL_NoWhitespace, string.Empty, target);

            foreach (IXBasicInfo item in XInstanceManager.Instance.Nodes.Values)
                Assert.True(File.Exists(target + item.Hash + ".html"), item.QualifiedName);
            Assert.True(File.Exists(target + OverloadHash + ".html"));
            Assert.True(File.Exists(Path.Combine(target, "css", "default.css")));
            Assert.True(File.Exists(Path.Combine(target, "images", "plus.gif")));
            AssertLinksResolve(target);

            string index = File.ReadAllText(target + "index.html");
            // The index calls showChildren for the root namespace and names a right frame for the
            // pages.
            Assert.Contains("showChildren( 'namespace#N' )", index);
            Assert.Contains("name=\"right\"", index);

            string cls = File.ReadAllText(target + c.Hash + ".html");
            Assert.Contains("<a href=\"" + baseClass.Hash + ".html\" >Base</a>", cls);
            Assert.Contains("<a href=\"" + OverloadHash + ".html\">f</a>", cls);
            Assert.Contains("<a name=\"datamembers\">", cls);
            Assert.Contains("<a href=\"" + x.Hash + ".html\">x</a>", cls);

            string ns = File.ReadAllText(target + n.Hash + ".html");
            Assert.Contains("<a href=\"" + c.Hash + ".html\" >the class</a> and <b>more</b>", ns);
            Assert.Contains("<a name=\"namespaces\">", ns);

            string overload = File.ReadAllText(target + OverloadHash + ".html");
            Assert.Contains("<a href=\"" + f1.Hash + ".html\">f</a>", overload);
            Assert.Contains("<td><span class=\"value\">double</span></td>", File.ReadAllText(target + XInstanceManager.GenerateHash("function#N::C::f(double)") + ".html"));
        }

        [Fact]
        public void CreateHelpPagesWritesChmThroughTheCompiler()
        {
            string ws = dir + "WS" + Path.DirectorySeparatorChar, target = dir + "html" + Path.DirectorySeparatorChar, chm = dir + "help.chm";
            string hhc = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "hhc.exe");
            // Here the help file and the compiler from the test's output folder are given, with
            // dir passed as the CHM project path.
            Run(new DocumentGenerator(ws, chm, chm, target, hhc), Res.XSL_NoWhitespace, dir, target);

            Assert.True(File.Exists(dir + "project.hhp"));
            // project.hhp is written both to dir and to the workspace. The workspace copy names
            // the compiled file, and the contents file points at workspace pages with anchors such
            // as #classes for the namespace.
            Assert.Contains("Compiled file=" + chm, File.ReadAllText(ws + "project.hhp"));
            Assert.Contains("<param name=\"Local\" value=\"" + ws + n.Hash + ".html#classes\">", File.ReadAllText(ws + "toc.hhc"));
            // The compiled file is read as a zip archive and must hold the contents file, the
            // class page and an image under images/.
            using (ZipArchive zip = ZipFile.OpenRead(chm))
            {
                Assert.NotNull(zip.GetEntry("toc.hhc"));
                Assert.NotNull(zip.GetEntry(c.Hash + ".html"));
                Assert.NotNull(zip.GetEntry("images/class_public.gif"));
            }
            Assert.True(File.Exists(target + "index.html"));
        }

        [Fact]
        public void CreateHelpPagesStopsWhenCanceled()
        {
            DocumentGenerator generator = new DocumentGenerator(dir, "Help", string.Empty, dir + "html", string.Empty);
            // The first Increment progress report sets the state to Canceled. The job then returns
            // false and leaves a single file in the workspace.
            generator.OnDocumentGenerateProgressChange += (v, t) => { if (t == DocumentGenerateProgressValueTypes.Increment) generator.DocumentGenerationState = DocumentGenerationStates.Canceled; };

            Assert.False(generator.GenerateHelpDocuments(dir + "WS", Res.XSL_NoWhitespace));
            Assert.Single(Directory.GetFiles(dir + "WS"));
        }

        [Fact]
        public void GenerateDocumentWritesOnePageWithDefaultAndCustomSheet()
        {
            Directory.CreateDirectory(dir);
            // Writes one page, named by the item's hash, into dir with the given sheet.
            DocumentGenerator.GenerateHelpDocument(c, dir, Res.XSL_NoWhitespace);
            Assert.Contains("<h1>C</h1>", File.ReadAllText(dir + c.Hash + ".html"));

            // The sheet matches the object root and prints the item's name, so the whole page must
            // equal that one paragraph.
            File.WriteAllText(dir + "custom.xsl", "<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\"><xsl:template match=\"/object\"><p>custom <xsl:value-of select=\"name\" /></p></xsl:template></xsl:stylesheet>");
            DocumentGenerator.GenerateHelpDocument(x, dir, File.ReadAllText(dir + "custom.xsl"));
            Assert.Equal("<p>custom x</p>", File.ReadAllText(dir + x.Hash + ".html"));
        }

        [Fact]
        public void SortersOrderListsAndKeepParameterOrder()
        {
            // A is added last but must come first among the namespace's classes. The parameter
            // named 0 stays after a, though it sorts before it.
            Add(XClass.Create(), "class#N::A", "A");
            XFunction g = Function("function#N::C::g(int)", "int");
            g.Parameters.AddNew().Name = "0";
            Directory.CreateDirectory(dir);
            DocumentGenerator.GenerateHelpDocument(n, dir, Res.XSL_NoWhitespace);
            DocumentGenerator.GenerateHelpDocument(g, dir, Res.XSL_NoWhitespace);

            string ns = File.ReadAllText(dir + n.Hash + ".html");
            Assert.True(ns.IndexOf(">A</a>") < ns.IndexOf(">Base</a>") && ns.IndexOf(">Base</a>") < ns.IndexOf(">C</a>"));
            string fn = File.ReadAllText(dir + g.Hash + ".html");
            Assert.True(fn.IndexOf(">a</span>") < fn.IndexOf(">0</span>"));
        }

        [Fact]
        public void TransformLinksPointsFunctionsAtTheirOverloadPage()
        {
            // A data member links to its own page and a function to its overload page; a lone $ is
            // left as it is.
            Assert.Equal("<a href=\"" + x.Hash + ".html\" >the x</a>", DocumentGenerator.TransformLinks("$datamember#N::C::x$the x$"));
            Assert.Equal("see <a href=\"" + OverloadHash + ".html\" >f</a>", DocumentGenerator.TransformLinks("see $function#N::C::f(int)$f$"));
            Assert.Equal("1 $ only", DocumentGenerator.TransformLinks("1 $ only"));
        }

        [Fact]
        public void ChmIsRefusedWhenTheCompilerDoesNotExist()
        {
            Directory.CreateDirectory(dir);
            string chm = dir + "help.chm";
            // The compiler path sits in a folder that does not exist, so the call returns false
            // and writes no help file.
            Assert.False(new CHMGenerator("Help", dir + "missing" + Path.DirectorySeparatorChar + "hhc.exe", dir, chm).CreateCHMFile());
            Assert.False(File.Exists(chm));
        }

        [Fact]
        public void PreviewFormShowsItemXmlAndSheetsAndWritesThePreviewPage()
        {
            using (XSLTransformPreviewForm form = new XSLTransformPreviewForm())
            {
                form.Show();
                form.SelectedItem = c;
                Assert.Contains("<qualifiedName>class#N::C</qualifiedName>", Find<RichTextBox>(form, "rtbObjectXML").Text);
                // Index 1 of the sheet source list gives the no-whitespace sheet and index 0 the
                // default one, compared without trailing whitespace.
                Find<ComboBox>(form, "cmbXSLStyleSheetSource").SelectedIndex = 1;
                Assert.Equal(Res.XSL_NoWhitespace, Find<RichTextBox>(form, "rtbXSLSheet").Text);
                Find<ComboBox>(form, "cmbXSLStyleSheetSource").SelectedIndex = 0;
                Assert.Equal(Res.XSL.TrimEnd(), Find<RichTextBox>(form, "rtbXSLSheet").Text.TrimEnd());

                // Selecting the third tab writes the preview into the form's temp folder together
                // with the style sheet.
                Find<TabControl>(form, "tcEditors").SelectedIndex = 2;
                string temp = Field(form, "tempFolder");
                Assert.Contains("<h1>C</h1>", File.ReadAllText(temp + c.Hash + ".html"));
                Assert.True(File.Exists(Path.Combine(temp, "css", "default.css")));

                // without a temp folder the failure page is shown from the working folder
                FieldInfo folder = form.GetType().GetField("tempFolder", BindingFlags.NonPublic | BindingFlags.Instance);
                folder.SetValue(form, "");
                // Leaving the tab and coming back makes the preview again, now with an empty
                // folder, so the failure page lands in the working folder.
                Find<TabControl>(form, "tcEditors").SelectedIndex = 0;
                Find<TabControl>(form, "tcEditors").SelectedIndex = 2;
                folder.SetValue(form, temp);
                Assert.True(File.Exists("PreviewFailed.html"));
                // Both files are removed from the working folder, which an empty folder path
                // resolves to.
                File.Delete("PreviewFailed.html");
                File.Delete(c.Hash + ".html");
            }
        }

        [Fact]
        public void EditorMenuAddsTagsAndLinksAndPreviewConvertsThem()
        {
            using (Form host = new Form())
            {
                XTextEditor editor = new XTextEditor();
                host.Controls.Add(editor);
                host.Show();
                editor.ReadOnly = false;
                RichTextBox text = Find<RichTextBox>(editor, "rtbText");
                text.Text = "see now";
                text.Focus();
                // Selecting 4, 3 marks "now"; the menu is shown as a right click would show it
                // before its items are clicked.
                text.Select(4, 3);
                text.ContextMenuStrip.Show(text, Point.Empty);
                // Bold wraps the selection in [!b] and [/b!].
                MenuItem(text.ContextMenuStrip.Items, "Add HTML Tag", "Bold").PerformClick();
                Assert.Equal("see [!b]now[/b!]", text.Text);
                text.Select(0, 0);
                text.ContextMenuStrip.Show(text, Point.Empty);
                // With an empty selection at 0, the object link found through the N then C
                // submenus inserts $class#N::C$C$ at the caret.
                MenuItem(text.ContextMenuStrip.Items, "Add Object Link", "N", "C").PerformClick();
                Assert.Equal("$class#N::C$C$see [!b]now[/b!]", text.Text);

                // Checking Preview writes the converted text to the editor's temp page, where the
                // link and tag become HTML and the style sheet is referenced by file name only.
                Find<RadioButton>(editor, "btnPreview").Checked = true;
                string page = File.ReadAllText(Field(editor, "tempWebFile"));
                Assert.Contains("<a href=\"" + c.Hash + ".html\" >C</a>see <b>now</b>", page);
                Assert.Contains("href=\"" + Path.GetFileName(Field(editor, "tempCssFile")) + "\"", page);
            }
        }
    }
}

/*
 * Builds documentation output in two phases. GenerateDocuments starts GenerateHelpDocuments on a
 * thread-pool thread through a delegate's BeginInvoke. That method rebuilds the workspace folder
 * and writes one HTML page per node and per function overload, each produced by
 * GenerateHelpDocument through XML sorting, an XSL transform, link expansion and XTextTransformer
 * markup. When it ends, DocumentationEnded extracts help resources into the workspace, then builds
 * the CHM file and copies pages to the HTML folder, for whichever generators the constructor
 * created. The docGenState field is shared across threads: it records the outcome, and setting it
 * away from Working stops page generation.
 */
namespace PelneRel.XComment.Document
{
    #region

    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Web;
    using System.Xml;

    using PelneRel.XComment.Core;
    using PelneRel.XslTransformer;

    #endregion

    /// <summary>
    /// Documentation generator which hosts the CHM and HTML generators
    /// </summary>
    public class DocumentGenerator
    {
        /// <summary>
        /// Progress events carry a value and its kind: a reset to 0, the total item count, or an
        /// increment of 1 per page. State events carry the state, a message and a flag. Both events
        /// are raised from the worker and callback threads, not from the caller's thread.
        /// </summary>
        public event GenerateDocumentProgressHandler OnDocumentGenerateProgressChange;
        public event GenerateDocumentStateHandler OnDocumentGenerateStateChange;
        /// <summary>
        /// The pages are built in this folder, and GenerateHelpDocuments deletes and recreates it
        /// on every run. Paths are joined to it both with Path.Combine and by plain concatenation,
        /// so it needs a trailing separator.
        /// </summary>
        private string workspacePath;

        /// <summary>
        /// This field and the two below are set by GenerateDocuments only so that the
        /// DocumentationEnded callback can read them later.
        /// </summary>
        private string chmProjectNTOCPath;

        private bool generateHTMLIndex;

        private string targetHTMLFolder;

        /// <summary>
        /// This stays null unless the constructor received a target CHM file, and
        /// DocumentationEnded skips CHM output when it is null.
        /// </summary>
        private CHMGenerator chmGenerator;

        /// <summary>
        /// This stays null unless the constructor received a target HTML folder, and the HTML copy
        /// step is skipped when it is null.
        /// </summary>
        private HTMLGenerator htmlGenerator;

        /// <summary>
        /// Completed is the starting value. DocumentationEnded only produces outputs when the
        /// worker left the state at Completed.
        /// </summary>
        private DocumentGenerationStates docGenState = DocumentGenerationStates.Completed;

        /// <summary>
        /// Initializes a new instance of the <see cref="DocumentGenerator"/> class.
        /// </summary>
        /// <param name="workspacePath">
        /// The target folder path
        /// </param>
        /// <param name="chmFileTitle">
        /// The title for target chm file
        /// </param>
        /// <param name="targetCHMFile">
        /// The target chm file path
        /// </param>
        /// <param name="targetHTMLFolder">
        /// The target folder for HTML generation
        /// </param>
        /// <param name="hhcPath">
        /// The hhc compiler path
        /// </param>
        public DocumentGenerator(
            string workspacePath, string chmFileTitle, string targetCHMFile, string targetHTMLFolder, string hhcPath)
        {
            // The constructor's HTML folder argument only decides whether an HTML generator
            // exists. The folder actually written to comes later from GenerateDocuments.
            this.workspacePath = workspacePath;
            if (!string.IsNullOrEmpty(targetCHMFile))
            {
                this.chmGenerator = new CHMGenerator(chmFileTitle, hhcPath, workspacePath, targetCHMFile);
            }

            if (!string.IsNullOrEmpty(targetHTMLFolder))
            {
                this.htmlGenerator = new HTMLGenerator(workspacePath);
            }

            // An empty CHM file path and an empty HTML folder together would leave nothing to
            // produce, so construction fails.
            if (this.chmGenerator == null && this.htmlGenerator == null)
            {
                throw new Exception("Invalid options! Document generator will not generate any type of document!");
            }
        }

        #region Public interface

        /// <summary>
        /// Gets or sets the Workspace path
        /// </summary>
        public string WorkspacePath
        {
            get
            {
                return this.workspacePath;
            }
            set
            {
                // The generators received the constructor's path. A new value here changes only
                // the paths this class reads, deletes and copies from.
                this.workspacePath = value;
            }
        }

        /// <summary>
        /// Gets the CHM Generator
        /// </summary>
        public CHMGenerator CHMGenerator
        {
            get
            {
                return this.chmGenerator;
            }
        }

        /// <summary>
        /// Gets the HTML Generator
        /// </summary>
        public HTMLGenerator HTMLGenerator
        {
            get
            {
                return this.htmlGenerator;
            }
        }

        /// <summary>
        /// Gets and Sets the generation state
        /// </summary>
        public DocumentGenerationStates DocumentGenerationState
        {
            get
            {
                return docGenState;
            }
            // Setting any value other than Working while pages are being generated makes
            // GenerateHelpDocuments stop before its next item and return false.
            set
            {
                docGenState = value;
            }
        }

        #endregion
        #region Documentation generation process

        /// <summary>
        /// Generates the documentation
        /// </summary>
        /// <param name="xslStyleSheetContent">XSL stylesheet content for to transform output</param>
        /// <param name="chmProjectNTOCPath">Path to copy project.hhp and toc.hhc files</param>
        /// <param name="generateHTMLIndex">determines if html index file is generated</param>
        /// <param name="targetHTMLFolder">HTML Folder path for generation</param>
        public void GenerateDocuments(
            string xslStyleSheetContent,
            string chmProjectNTOCPath,
            bool generateHTMLIndex,
            string targetHTMLFolder)
        {
            // Working is set before the asynchronous start, so a state read right after this call
            // already shows the run as busy.
            this.docGenState = DocumentGenerationStates.Working;
            if (this.OnDocumentGenerateStateChange != null)
            {
                this.OnDocumentGenerateStateChange.Invoke(
                    this.docGenState, 
                    string.Format("Documentation started @{0}!", DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss")), 
                    false);
            }

            this.chmProjectNTOCPath = chmProjectNTOCPath;
            this.generateHTMLIndex = generateHTMLIndex;
            this.targetHTMLFolder = targetHTMLFolder;

            // The delegate itself is passed as the async state, because the callback needs it to
            // call EndInvoke. The workspace path is the folder GenerateHelpDocuments will wipe and
            // fill.
            StartDocumentGenerationDelegate del = new StartDocumentGenerationDelegate(this.GenerateHelpDocuments);
            del.BeginInvoke(this.workspacePath, xslStyleSheetContent, new AsyncCallback(this.DocumentationEnded), del);
        }

        /// <summary>
        /// Runs on the thread that finished GenerateHelpDocuments. Inside the try block, true is
        /// passed as the last event argument exactly on the messages after which this method stops.
        /// </summary>
        private void DocumentationEnded(IAsyncResult ar)
        {
            if (!ar.IsCompleted)
            {
                return;
            }

            StartDocumentGenerationDelegate del = ar.AsyncState as StartDocumentGenerationDelegate;

            if (del == null)
            {
                return;
            }
            
            // This returns GenerateHelpDocuments' result. That method catches its own exceptions,
            // so a failure shows up here as false.
            bool result = del.EndInvoke(ar);

            try
            {
                // A Failed state, or a state set from outside to stop the run, ends the callback
                // without any further event. The Failed case was already reported by
                // GenerateHelpDocuments.
                if (this.docGenState != DocumentGenerationStates.Completed)
                {
                    return;
                }

                // This branch is reached only when the result is false while the state still reads
                // Completed.
                if (!result)
                {
                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(
                            DocumentGenerationStates.Failed, "Document generation failed for some reason!", true);
                    }

                    return;
                }

                // Help resources are extracted into the workspace before either output is built,
                // so the CHM compiler and the HTML copy both find them there.
                this.docGenState = DocumentGenerationStates.Working;
                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(this.docGenState, "Generating outputs!", false);
                }

                // extract necessary Help resources;
                HelpResources.HelpResources.ExtractResources(this.workspacePath);
                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(this.docGenState, "Resources extracted!", false);
                }

                // The CHM is built before the HTML copy. A failed CHM build returns early, so no
                // HTML output is produced in that run.
                if (this.chmGenerator != null)
                {
                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(this.docGenState, "CHM creation started!", false);
                    }

                    // first create the chm file
                    if (!this.chmGenerator.CreateCHMFile())
                    {
                        if (this.OnDocumentGenerateStateChange != null)
                        {
                            this.OnDocumentGenerateStateChange.Invoke(
                                this.docGenState, "CHM generation failed!", true);
                        }

                        return;
                    }

                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(
                            this.docGenState, "CHM generation completed!", false);
                    }

                    // then copy hhp and hhc files
                    if (!string.IsNullOrEmpty(this.chmProjectNTOCPath))
                    {
                        if (this.OnDocumentGenerateStateChange != null)
                        {
                            this.OnDocumentGenerateStateChange.Invoke(
                                this.docGenState, "Copying CHM project and TOC files!", false);
                        }

                        // The target path is joined by plain concatenation, so chmProjectNTOCPath
                        // needs a trailing separator. project.hhp and toc.hhc are expected to
                        // exist in the workspace. Existing copies are overwritten.
                        File.Copy(
                            Path.Combine(this.workspacePath, "project.hhp"), this.chmProjectNTOCPath + "project.hhp", true);
                        File.Copy(
                            Path.Combine(this.workspacePath, "toc.hhc"), this.chmProjectNTOCPath + "toc.hhc", true);

                        if (this.OnDocumentGenerateStateChange != null)
                        {
                            this.OnDocumentGenerateStateChange.Invoke(
                                this.docGenState, "CHM project and TOC files are copied!", false);
                        }
                    }
                }

                // generate the html files
                if (this.htmlGenerator != null)
                {
                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(
                            this.docGenState, "HTML content generation started!", false);
                    }
                    
                    // A separator is added because file names are appended directly below.
                    string targetFolder = this.targetHTMLFolder;
                    if (!targetFolder.EndsWith(Path.DirectorySeparatorChar.ToString()))
                    {
                        targetFolder += Path.DirectorySeparatorChar;
                    }

                    // first generate index
                    if (this.generateHTMLIndex)
                    {
                        // The index is written as index.html into the workspace. It must come
                        // before the copy step below so that it is copied along with the other
                        // pages.
                        if (!this.htmlGenerator.GenerateIndex())
                        {
                            if (this.OnDocumentGenerateStateChange != null)
                            {
                                this.OnDocumentGenerateStateChange.Invoke(
                                    this.docGenState, "HTML index generation failed!", true);
                            }

                            return;
                        }

                        if (this.OnDocumentGenerateStateChange != null)
                        {
                            this.OnDocumentGenerateStateChange.Invoke(
                                this.docGenState, "HTML index generation completed!", false);
                        }
                    }

                    // create target folder
                    Directory.CreateDirectory(targetFolder);

                    // copy resources
                    HelpResources.HelpResources.ExtractResources(targetFolder);
                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(
                            this.docGenState, "Resources extracted for HTML content!", false);
                    }

                    // copy all documentation files
                    string[] fileNames = Directory.GetFiles(this.workspacePath, "*.html", SearchOption.TopDirectoryOnly);
                    // Only top-level .html files are copied, and existing files of the same name
                    // in the target are overwritten.
                    foreach (string fileName in fileNames)
                    {
                        File.Copy(
                            fileName, 
                            targetFolder + Path.GetFileName(fileName), 
                            true);
                    }

                    if (this.OnDocumentGenerateStateChange != null)
                    {
                        this.OnDocumentGenerateStateChange.Invoke(
                            this.docGenState, "Copying of web content completed!", false);
                    }
                }

                // Completed is set again only after every requested output step has succeeded.
                this.docGenState = DocumentGenerationStates.Completed;
                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, 
                        string.Format(
                            "Output generation finished successfully @ {0}!", 
                            DateTime.Now.ToString("yyyy.MM.dd HH:mm:ss")), 
                        true);
                }
            }
            catch (Exception ex)
            {
                // The reported state is whatever the field holds, normally still Working. The
                // field is not changed to Failed here.
                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, 
                        string.Format(
                            "Exception occured: {0}\nSource: {1}\nStackTrace: {2}", 
                            ex.Message, 
                            ex.Source, 
                            ex.StackTrace), 
                        true);
                }
            }
        }

        /// <summary>
        /// Converts the $TYPE$[Qualified Name]$CONTENT$ text to URL based on the object and function overload
        /// </summary>
        /// <param name="val">String which possible contains topic name markup</param>
        /// <returns>Updated string</returns>
        public static string TransformLinks(string val)
        {
            // Each pass searches the current string from its start for three dollar signs. Fewer
            // than three remaining dollar signs end the loop, and those are left as plain text.
            int firstDollar = -1, secondDollar, thirdDollar;
            string source = val;
            string name = null, content = null;
            string src = null, reference = null;

            while (true)
            {
                firstDollar = source.IndexOf('$');
                if (firstDollar < 0)
                {
                    break;
                }

                secondDollar = source.IndexOf('$', firstDollar + 1);
                if (secondDollar < 0)
                {
                    break;
                }

                thirdDollar = source.IndexOf('$', secondDollar + 1);
                if (thirdDollar < 0)
                {
                    break;
                }

                // result: $<TYPE>$<NAME>$CONTENT$
                name = HttpUtility.HtmlDecode(source.Substring(firstDollar + 1, secondDollar - firstDollar - 1));
                // Both parts are HTML-decoded because they are read from transformed markup. The
                // decoded content is inserted into the anchor as it stands.
                content = HttpUtility.HtmlDecode(source.Substring(secondDollar + 1, thirdDollar - secondDollar - 1));
                // This is the full marker, including all three dollar signs. It is the exact text
                // that gets replaced below.
                src = source.Substring(firstDollar, thirdDollar - firstDollar + 1);

                // if type is fucntion and function is overloaded then append appropiate overload info
                if (name.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Function))
                    && XInstanceManager.Instance.HasFunctionOverload(name))
                {
                    // Overloaded functions link to their overload page, not to a single function
                    // page. Other names are used unchanged.
                    name = XInstanceManager.GenerateFunctionOverloadQualifiedName(name);
                }

                // Page files are named by hash, so the link target is the hash plus .html. For
                // example, $N$Text$ becomes an anchor to GenerateHash("N").html with the text
                // Text.
                name = XInstanceManager.GenerateHash(name);
                reference = "<a href=\"" + name + ".html\" >" + content + "</a>";

                // Replace swaps every identical marker at once, so repeated links to the same
                // target are handled in one pass.
                source = source.Replace(src, reference);
            }

            return source;
        }

        /// <summary>
        /// Makes output in the target folder
        /// </summary>
        /// <param name="targetFolder">a folder which output will be stored</param>
        /// <param name="styleSheetContent">the output build file stream</param>
        /// <returns>true if succeeds</returns>
        public bool GenerateHelpDocuments(string targetFolder, string styleSheetContent)
        {
            // Runs on the thread-pool thread that GenerateDocuments started. It returns true only
            // if every page was written while the state stayed Working.
            XInstanceManager.LOG(XInstanceManager.LoggingLevel.Debug, "Started CreateHelpPages() Function");

            this.docGenState = DocumentGenerationStates.Working;
            IXBasicInfo curItem = null;

            List<XFunctionOverload> functionOverloadList;
            string target;

            try
            {
                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, "Started generating document files", false);
                }

                // generate the overload list
                functionOverloadList = XInstanceManager.Instance.GenerateFunctionOverloadList();

                // clear progress bar and set count of max information value
                if (this.OnDocumentGenerateProgressChange != null)
                {
                    // Resets the progress to 0 first, then sends the total. For example, 40 nodes
                    // and 5 overloads give a count of 45, reached by 45 increments.
                    this.OnDocumentGenerateProgressChange.Invoke(0, DocumentGenerateProgressValueTypes.Value);
                    this.OnDocumentGenerateProgressChange.Invoke(
                        XInstanceManager.Instance.Nodes.Count + functionOverloadList.Count, 
                        DocumentGenerateProgressValueTypes.Count);
                }

                // first delete the target folder and recreate it and copy the necessary documentation files into folder
                target = targetFolder;
                // target gains a trailing separator for joining file names, while the existence
                // check and delete below use the folder as given.
                if (!target.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    target += Path.DirectorySeparatorChar;
                }

                // The whole folder is removed with its contents. When GenerateDocuments calls
                // this, that folder is the workspace, so every earlier file there is lost.
                if (Directory.Exists(targetFolder))
                {
                    Directory.Delete(targetFolder, true);
                }

                Directory.CreateDirectory(targetFolder);

                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, 
                        "Generating static (namespace, class, function, datamember) document manual pages", 
                        false);
                }

                // The state is checked before every item, which is how a caller stops the run.
                // Static pages for all nodes come before overload pages.
                foreach (IXBasicInfo node in XInstanceManager.Instance.Nodes.Values)
                {
                    curItem = node;
                    if (this.docGenState == DocumentGenerationStates.Working)
                    {
                        GenerateHelpDocument(node, target, styleSheetContent);
                        if (this.OnDocumentGenerateProgressChange != null)
                        {
                            this.OnDocumentGenerateProgressChange.Invoke(1, DocumentGenerateProgressValueTypes.Increment);
                        }
                    }
                    else
                    {
                        // A stop returns false without an event, leaving the state as the caller
                        // set it. DocumentationEnded then also returns without a message.
                        return false;
                    }
                }

                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, "Generating static object document manual pages finished successfully", false);

                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, "Generating dynamic (function overload) document manual pages", false);
                }

                // The overload list was built before the loops, so it is also counted in the
                // progress total.
                foreach (IXBasicInfo node in functionOverloadList)
                {
                    curItem = node;
                    if (this.docGenState == DocumentGenerationStates.Working)
                    {
                        GenerateHelpDocument(node, target, styleSheetContent);
                        if (this.OnDocumentGenerateProgressChange != null)
                        {
                            this.OnDocumentGenerateProgressChange.Invoke(1, DocumentGenerateProgressValueTypes.Increment);
                        }
                    }
                    else
                    {
                        return false;
                    }
                }

                if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, 
                        "Generating dynamic object document manual pages finished successfully", 
                        false);
                }

                // Completed is what tells DocumentationEnded to go on and produce the outputs.
                this.docGenState = DocumentGenerationStates.Completed;
            }
            catch (Exception ex)
            {
                // Failed makes DocumentationEnded return silently, so the message below is the
                // only report of this failure.
                this.docGenState = DocumentGenerationStates.Failed;
                XInstanceManager.LOG(XInstanceManager.LoggingLevel.Release, "CreateHelpPages() Function", ex);
                if (this.OnDocumentGenerateStateChange != null && curItem != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, 
                        string.Format(
                            "Document generation failed at item '{0}' with error: {1}", 
                            curItem.QualifiedName, 
                            ex.Message), 
                        false);
                }
                else if (this.OnDocumentGenerateStateChange != null)
                {
                    this.OnDocumentGenerateStateChange.Invoke(
                        this.docGenState, string.Format("Document generation failed with error: {0}", ex.Message), false);
                }

                return false;
            }

            XInstanceManager.LOG(XInstanceManager.LoggingLevel.Debug, "Finished CreateHelpPages() Function");
            return true;
        }

        #region Static methods - To generate documents

        /// <summary>
        /// The folder must end with a separator, because the file name is appended directly. The
        /// order matters: sorting, then the XSL transform, then dollar link markers turned into
        /// anchors, and last, [!tag] markup turned into HTML.
        /// </summary>
        public static void GenerateHelpDocument(IXBasicInfo item, string targetFolder, string xslStyleSheetContent)
        {
            XslTextTransformer transformer = new XslTextTransformer();
            XmlDocument xdoc = item.Prepare();

            // The prepared XML is sorted into a string before the stylesheet sees it, so list
            // order in the page follows the sorters.
            string output = Sort(xdoc, item.Type);

            transformer.Load(xslStyleSheetContent);
            transformer.SourceXmlContent = output;

            output = transformer.Transform();
            output = TransformLinks(output);
            output = XTextTransformer.Transform(output);

            // remove the old document
            string file = targetFolder + item.Hash + ".html";
            // Each page is named by the item's hash, which is how links and the index point to it.
            if (File.Exists(file))
            {
                File.Delete(file);
            }

            File.WriteAllText(file, output);

            XInstanceManager.LOG(
                XInstanceManager.LoggingLevel.Debug, "Generation help document for {0} success!", item.QualifiedName);
        }

        /// <summary>
        /// Chooses the sorter stylesheets by object type and applies them in the listed order. Any
        /// type not listed below is returned as the unsorted XML text.
        /// </summary>
        private static string Sort(XmlDocument xdoc, ObjectType type)
        {
            XslTextTransformer transformer = new XslTextTransformer();
            string result = xdoc.OuterXml;

            switch (type)
            {
                case ObjectType.Class:
                    return RunSorters(
                        result, 
                        XmlSorterXSL.Class_ClassListSorter, 
                        XmlSorterXSL.Class_FunctionListSorter, 
                        XmlSorterXSL.Class_DataMemberListSorter, 
                        XmlSorterXSL.Class_CoDestructorListSorter, 
                        XmlSorterXSL.SeeAlsoLinksSorter);

                case ObjectType.DataMember:
                    return RunSorters(result, XmlSorterXSL.SeeAlsoLinksSorter);

                case ObjectType.Function:
                    return RunSorters(result, XmlSorterXSL.Function_ParameterSorter, XmlSorterXSL.SeeAlsoLinksSorter);

                case ObjectType.Namespace:
                    return RunSorters(
                        result, 
                        XmlSorterXSL.Namespace_ClassListSorter, 
                        XmlSorterXSL.Namespace_NamespaceListSorter, 
                        XmlSorterXSL.Namespace_NamespaceHierarchySorter, 
                        XmlSorterXSL.SeeAlsoLinksSorter);

                case ObjectType.FunctionOverload:
                    return RunSorters(result, XmlSorterXSL.FunctionOverload_FunctionListSorter);
            }

            return result;
        }

        /// <summary>
        /// Each stylesheet is applied to the previous one's output. For example, a function is
        /// sorted by parameters, and that result by see-also links. With no stylesheets, the
        /// content is returned unchanged.
        /// </summary>
        private static string RunSorters(string content, params string[] sorterXSLs)
        {
            XslTextTransformer transformer = new XslTextTransformer();
            string res = content;

            foreach (string xml in sorterXSLs)
            {
                // One transformer is reused, and its stylesheet is reloaded before each pass.
                transformer.Load(xml);
                transformer.SourceXmlContent = res;
                res = transformer.Transform();
            }

            return res;
        }
        #endregion
        #endregion
    }
}

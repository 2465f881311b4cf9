// Stands in for Visual Studio's automation server (EnvDTE.DTE, EnvDTE80.DTE2) on machines without it:
// the importer plug-ins start it by ProgID and read a C++ solution's code model through it.
// Only the members the importers call do work; the others throw NotSupportedException.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using EnvDTE;
using EnvDTE80;

namespace VisualStudio.StandIn
{
    /// <summary>
    /// The automation object that the Visual Studio 2003 importer starts.
    /// </summary>
    [ProgId("VisualStudio.DTE.7.1")]
    public class StandInDTE : DTE
    {
        protected readonly Solution solution = new StandInSolution();

        string DTE.Name { get => throw new NotSupportedException(); }
        string DTE.FileName { get => throw new NotSupportedException(); }
        string DTE.Version { get => throw new NotSupportedException(); }
        object DTE.CommandBars { get => throw new NotSupportedException(); }
        Windows DTE.Windows { get => throw new NotSupportedException(); }
        Events DTE.Events { get => throw new NotSupportedException(); }
        AddIns DTE.AddIns { get => throw new NotSupportedException(); }
        Window DTE.MainWindow { get => throw new NotSupportedException(); }
        Window DTE.ActiveWindow { get => throw new NotSupportedException(); }
        vsDisplay DTE.DisplayMode { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Solution DTE.Solution { get => this.solution; }
        Commands DTE.Commands { get => throw new NotSupportedException(); }
        SelectedItems DTE.SelectedItems { get => throw new NotSupportedException(); }
        string DTE.CommandLineArguments { get => throw new NotSupportedException(); }
        DTE DTE.DTE { get => throw new NotSupportedException(); }
        int DTE.LocaleID { get => throw new NotSupportedException(); }
        WindowConfigurations DTE.WindowConfigurations { get => throw new NotSupportedException(); }
        Documents DTE.Documents { get => throw new NotSupportedException(); }
        Document DTE.ActiveDocument { get => throw new NotSupportedException(); }
        Globals DTE.Globals { get => throw new NotSupportedException(); }
        StatusBar DTE.StatusBar { get => throw new NotSupportedException(); }
        string DTE.FullName { get => throw new NotSupportedException(); }
        bool DTE.UserControl { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        ObjectExtenders DTE.ObjectExtenders { get => throw new NotSupportedException(); }
        Find DTE.Find { get => throw new NotSupportedException(); }
        vsIDEMode DTE.Mode { get => throw new NotSupportedException(); }
        ItemOperations DTE.ItemOperations { get => throw new NotSupportedException(); }
        UndoContext DTE.UndoContext { get => throw new NotSupportedException(); }
        Macros DTE.Macros { get => throw new NotSupportedException(); }
        object DTE.ActiveSolutionProjects { get => throw new NotSupportedException(); }
        DTE DTE.MacrosIDE { get => throw new NotSupportedException(); }
        string DTE.RegistryRoot { get => throw new NotSupportedException(); }
        DTE DTE.Application { get => throw new NotSupportedException(); }
        ContextAttributes DTE.ContextAttributes { get => throw new NotSupportedException(); }
        SourceControl DTE.SourceControl { get => throw new NotSupportedException(); }
        bool DTE.SuppressUI { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Debugger DTE.Debugger { get => throw new NotSupportedException(); }
        string DTE.Edition { get => throw new NotSupportedException(); }
        /// <summary>
        /// Quit in this stub only empties the solution's project list and leaves the object usable,
        /// while Visual Studio's Quit shuts the IDE down.
        /// </summary>
        void DTE.Quit() => this.solution.Close(false);
        object DTE.GetObject(string Name) => throw new NotSupportedException();
        Properties DTE.get_Properties(string Category, string Page) => throw new NotSupportedException();
        Window DTE.OpenFile(string ViewKind, string FileName) => throw new NotSupportedException();
        bool DTE.get_IsOpenFile(string ViewKind, string FileName) => throw new NotSupportedException();
        void DTE.ExecuteCommand(string CommandName, string CommandArgs) => throw new NotSupportedException();
        wizardResult DTE.LaunchWizard(string VSZFile, ref object[] ContextParams) => throw new NotSupportedException();
        string DTE.SatelliteDllPath(string Path, string Name) => throw new NotSupportedException();
    }

    /// <summary>
    /// The automation object that the Visual Studio 2005 importer starts.
    /// </summary>
    [ProgId("VisualStudio.DTE.8.0")]
    public class StandInDTE2 : StandInDTE, DTE2
    {
        string DTE2.Name { get => throw new NotSupportedException(); }
        string DTE2.FileName { get => throw new NotSupportedException(); }
        string DTE2.Version { get => throw new NotSupportedException(); }
        object DTE2.CommandBars { get => throw new NotSupportedException(); }
        Windows DTE2.Windows { get => throw new NotSupportedException(); }
        Events DTE2.Events { get => throw new NotSupportedException(); }
        AddIns DTE2.AddIns { get => throw new NotSupportedException(); }
        Window DTE2.MainWindow { get => throw new NotSupportedException(); }
        Window DTE2.ActiveWindow { get => throw new NotSupportedException(); }
        vsDisplay DTE2.DisplayMode { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Solution DTE2.Solution { get => this.solution; }
        Commands DTE2.Commands { get => throw new NotSupportedException(); }
        SelectedItems DTE2.SelectedItems { get => throw new NotSupportedException(); }
        string DTE2.CommandLineArguments { get => throw new NotSupportedException(); }
        DTE DTE2.DTE { get => throw new NotSupportedException(); }
        int DTE2.LocaleID { get => throw new NotSupportedException(); }
        WindowConfigurations DTE2.WindowConfigurations { get => throw new NotSupportedException(); }
        Documents DTE2.Documents { get => throw new NotSupportedException(); }
        Document DTE2.ActiveDocument { get => throw new NotSupportedException(); }
        Globals DTE2.Globals { get => throw new NotSupportedException(); }
        StatusBar DTE2.StatusBar { get => throw new NotSupportedException(); }
        string DTE2.FullName { get => throw new NotSupportedException(); }
        bool DTE2.UserControl { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        ObjectExtenders DTE2.ObjectExtenders { get => throw new NotSupportedException(); }
        Find DTE2.Find { get => throw new NotSupportedException(); }
        vsIDEMode DTE2.Mode { get => throw new NotSupportedException(); }
        ItemOperations DTE2.ItemOperations { get => throw new NotSupportedException(); }
        UndoContext DTE2.UndoContext { get => throw new NotSupportedException(); }
        Macros DTE2.Macros { get => throw new NotSupportedException(); }
        object DTE2.ActiveSolutionProjects { get => throw new NotSupportedException(); }
        DTE DTE2.MacrosIDE { get => throw new NotSupportedException(); }
        string DTE2.RegistryRoot { get => throw new NotSupportedException(); }
        DTE DTE2.Application { get => throw new NotSupportedException(); }
        ContextAttributes DTE2.ContextAttributes { get => throw new NotSupportedException(); }
        SourceControl DTE2.SourceControl { get => throw new NotSupportedException(); }
        bool DTE2.SuppressUI { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Debugger DTE2.Debugger { get => throw new NotSupportedException(); }
        string DTE2.Edition { get => throw new NotSupportedException(); }
        ToolWindows DTE2.ToolWindows { get => throw new NotSupportedException(); }
        void DTE2.Quit() => this.solution.Close(false);
        object DTE2.GetObject(string Name) => throw new NotSupportedException();
        Properties DTE2.get_Properties(string Category, string Page) => throw new NotSupportedException();
        Window DTE2.OpenFile(string ViewKind, string FileName) => throw new NotSupportedException();
        bool DTE2.get_IsOpenFile(string ViewKind, string FileName) => throw new NotSupportedException();
        void DTE2.ExecuteCommand(string CommandName, string CommandArgs) => throw new NotSupportedException();
        wizardResult DTE2.LaunchWizard(string VSZFile, ref object[] ContextParams) => throw new NotSupportedException();
        string DTE2.SatelliteDllPath(string Path, string Name) => throw new NotSupportedException();
        uint DTE2.GetThemeColor(vsThemeColors Element) => throw new NotSupportedException();
    }

    internal class StandInSolution : Solution
    {
        private static readonly Regex ProjectLine = new Regex("^Project\\(\"[^\"]*\"\\)\\s*=\\s*\"([^\"]*)\"\\s*,\\s*\"([^\"]*)\"");
        private readonly StandInProjects projects = new StandInProjects();

        DTE _Solution.DTE { get => throw new NotSupportedException(); }
        DTE _Solution.Parent { get => throw new NotSupportedException(); }
        int _Solution.Count { get => throw new NotSupportedException(); }
        string _Solution.FileName { get => throw new NotSupportedException(); }
        Properties _Solution.Properties { get => throw new NotSupportedException(); }
        bool _Solution.IsDirty { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        string _Solution.FullName { get => throw new NotSupportedException(); }
        bool _Solution.Saved { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Globals _Solution.Globals { get => throw new NotSupportedException(); }
        AddIns _Solution.AddIns { get => throw new NotSupportedException(); }
        object _Solution.ExtenderNames { get => throw new NotSupportedException(); }
        string _Solution.ExtenderCATID { get => throw new NotSupportedException(); }
        bool _Solution.IsOpen { get => throw new NotSupportedException(); }
        SolutionBuild _Solution.SolutionBuild { get => throw new NotSupportedException(); }
        Projects _Solution.Projects { get => this.projects; }
        Project _Solution.Item(object index) => throw new NotSupportedException();
        /// <summary>
        /// Enumerating the solution throws in this stub, whereas Visual Studio's Solution
        /// enumerates its projects; go through Projects to reach them here.
        /// </summary>
        System.Collections.IEnumerator _Solution.GetEnumerator() => throw new NotSupportedException();
        void _Solution.SaveAs(string FileName) => throw new NotSupportedException();
        Project _Solution.AddFromTemplate(string FileName, string Destination, string ProjectName, bool Exclusive) => throw new NotSupportedException();
        Project _Solution.AddFromFile(string FileName, bool Exclusive) => throw new NotSupportedException();
        /// <summary>
        /// Reads the solution's Project lines: the project name and its file, relative to the solution.
        /// </summary>
        void _Solution.Open(string FileName)
        {
            // Opening in this stub only rebuilds the project list from lines that match
            // ProjectLine, and FileName, IsOpen and Count still throw afterwards, unlike Visual
            // Studio, which loads the projects and fills in those members.
            this.projects.Items.Clear();
            string folder = Path.GetDirectoryName(Path.GetFullPath(FileName));
            foreach (string line in File.ReadAllLines(FileName))
            {
                Match m = ProjectLine.Match(line);
                if (m.Success)
                    this.projects.Items.Add(new StandInProject(m.Groups[1].Value,
                        Path.Combine(folder, m.Groups[2].Value.Replace('\\', Path.DirectorySeparatorChar))));
            }
        }
        /// <summary>
        /// SaveFirst is ignored and nothing is written, whereas Visual Studio saves the solution
        /// before closing when it is true.
        /// </summary>
        void _Solution.Close(bool SaveFirst) => this.projects.Items.Clear();
        void _Solution.Remove(Project proj) => throw new NotSupportedException();
        string _Solution.get_TemplatePath(string ProjectType) => throw new NotSupportedException();
        object _Solution.get_Extender(string ExtenderName) => throw new NotSupportedException();
        void _Solution.Create(string Destination, string Name) => throw new NotSupportedException();
        ProjectItem _Solution.FindProjectItem(string FileName) => throw new NotSupportedException();
        string _Solution.ProjectItemsTemplatePath(string ProjectKind) => throw new NotSupportedException();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => throw new NotSupportedException();
    }

    internal class StandInProjects : Projects
    {
        internal readonly List<Project> Items = new List<Project>();

        DTE Projects.Parent { get => throw new NotSupportedException(); }
        int Projects.Count { get => this.Items.Count; }
        DTE Projects.DTE { get => throw new NotSupportedException(); }
        Properties Projects.Properties { get => throw new NotSupportedException(); }
        string Projects.Kind { get => throw new NotSupportedException(); }
        /// <summary>
        /// Only a 1-based number works as index here; a project name, which Visual Studio also
        /// accepts, fails in Convert.ToInt32.
        /// </summary>
        Project Projects.Item(object index) => this.Items[Convert.ToInt32(index) - 1];
        IEnumerator Projects.GetEnumerator() => this.Items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => this.Items.GetEnumerator();
    }

    internal class StandInProject : Project
    {
        private readonly string name;
        private readonly string fileName;
        private CodeModel codeModel;

        internal StandInProject(string name, string fileName)
        {
            this.name = name;
            this.fileName = fileName;
        }

        string Project.Name { get => this.name; set => throw new NotSupportedException(); }
        string Project.FileName { get => this.fileName; }
        bool Project.IsDirty { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        Projects Project.Collection { get => throw new NotSupportedException(); }
        DTE Project.DTE { get => throw new NotSupportedException(); }
        string Project.Kind { get => throw new NotSupportedException(); }
        ProjectItems Project.ProjectItems { get => throw new NotSupportedException(); }
        Properties Project.Properties { get => throw new NotSupportedException(); }
        string Project.UniqueName { get => throw new NotSupportedException(); }
        object Project.Object { get => throw new NotSupportedException(); }
        object Project.ExtenderNames { get => throw new NotSupportedException(); }
        string Project.ExtenderCATID { get => throw new NotSupportedException(); }
        string Project.FullName { get => throw new NotSupportedException(); }
        bool Project.Saved { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        ConfigurationManager Project.ConfigurationManager { get => throw new NotSupportedException(); }
        Globals Project.Globals { get => throw new NotSupportedException(); }
        ProjectItem Project.ParentProjectItem { get => throw new NotSupportedException(); }
        /// <summary>
        /// A .vcproj is a C++ project: its code model is read from its files once, on first use.
        /// Other projects have no C++ code model here.
        /// </summary>
        CodeModel Project.CodeModel
        {
            get
            {
                // Projects whose file doesn't end in .vcproj get null here, while Visual Studio
                // also gives C# and Visual Basic projects a code model; the model is read once and
                // kept, so later edits to the files don't show.
                if (this.codeModel == null && this.fileName.EndsWith(".vcproj", StringComparison.OrdinalIgnoreCase))
                    this.codeModel = Scanner.ReadProject(this.fileName);
                return this.codeModel;
            }
        }
        void Project.SaveAs(string NewFileName) => throw new NotSupportedException();
        object Project.get_Extender(string ExtenderName) => throw new NotSupportedException();
        void Project.Save(string FileName) => throw new NotSupportedException();
        void Project.Delete() => throw new NotSupportedException();
    }
}

/*
 * Compiles the generated HTML pages into a CHM help file with the HTML Help compiler.
 * CreateCHMFile writes a project file (project.hhp) and a table of contents (toc.hhc) into the
 * workspace folder, runs the compiler on the project, then checks that the target file exists. The
 * contents tree is built recursively from the root nodes of XInstanceManager.Instance, and each
 * entry links to workspacePath + Hash + ".html". CopyProjectandTOC needs both files already
 * written, and SearchHHC finds a compiler path to pass in as hhcPath.
 */
using System;
using System.Collections.Generic;
using PelneRel.XComment.Core;
using System.IO;
using Microsoft.Win32;
using System.Diagnostics;

namespace PelneRel.XComment.Document
{
    public class CHMGenerator
    {
        /// <summary>
        /// Every file path below is joined onto workspacePath by plain string concatenation.
        /// </summary>
        string workspacePath, targetCHMFile, hhcPath, title;

        public CHMGenerator(string title, string hhcPath, string workspacePath, string targetCHMFile)
        {
            this.hhcPath = hhcPath;
            this.workspacePath = workspacePath;
            this.targetCHMFile = targetCHMFile;
            this.title = title;

            // Paths below are built by plain concatenation, so the workspace path must end in a
            // separator; with "C:\work", the project file becomes "C:\work\project.hhp" rather
            // than "C:\workproject.hhp".
            if (!this.workspacePath.EndsWith(Path.DirectorySeparatorChar.ToString())) this.workspacePath += Path.DirectorySeparatorChar;
        }

        public string WorkspacePath
        {
            get { return workspacePath; }
            // The setter stores the value as given; unlike the constructor it adds no trailing
            // separator, so a value set here must already end in one.
            set { workspacePath = value; }
        }

        public string TargetCHMFile
        {
            get { return targetCHMFile; }
            set { targetCHMFile = value; }
        }

        public string HHCPath
        {
            get { return hhcPath; }
            set { hhcPath = value; }
        }

        /// <summary>
        /// Wraps the entries for every root node, in the order RootNodes yields them, between the
        /// CHMTOCStart and CHMTOCEnd templates.
        /// </summary>
        private string GenerateTableofContents()
        {
            string tocContents = string.Format(HTMLResources.CHMTOCStart);

            foreach (IXBasicInfo item in XInstanceManager.Instance.RootNodes.Values)
            {
                tocContents += AddNodetoTableofContents(item);
            }

            tocContents += HTMLResources.CHMTOCEnd;

            return tocContents;
        }

        private string AddNodetoTableofContents(IXBasicInfo item)
        {
            string str;

            int imageIndex = 0;

            // Classes and namespaces get image index 1 and every other type gets 11; the number is
            // only passed on to the CHMTOCItem template.
            if (item.Type == ObjectType.Class || item.Type == ObjectType.Namespace)
            {
                imageIndex = 1;
            }
            else
            {
                imageIndex = 11;
            }
            
            string type = EnumerationConverter.GetObjectTypeName(item.Type);


            // The entry text is the type name, a space and the node name, so a class named Foo
            // reads "Class Foo" if GetObjectTypeName returns "Class"; the link is that node's page
            // in the workspace.
            str = string.Format(HTMLResources.CHMTOCItem, type + " " + item.Name, workspacePath + item.Hash + ".html", imageIndex);

            // Only container nodes get a nested list: an overview entry, then up to four member
            // groups, each written only when it is not empty.
            if (item is IXContainerNode)
            {
                str += "<UL>";

                str += string.Format(HTMLResources.CHMTOCOverview, workspacePath, item.Hash);

                // Children are sorted into four maps keyed by QualifiedName, each built with
                // XInstanceManager.Instance passed to its constructor; Add throws
                // ArgumentException if two children of the same type share a qualified name.
                SortedDictionary<string, IXBasicInfo> namespaceList = new SortedDictionary<string, IXBasicInfo>(XInstanceManager.Instance); ;
                SortedDictionary<string, IXBasicInfo> classList = new SortedDictionary<string, IXBasicInfo>(XInstanceManager.Instance); ;
                SortedDictionary<string, IXBasicInfo> functionList = new SortedDictionary<string, IXBasicInfo>(XInstanceManager.Instance); ;
                SortedDictionary<string, IXBasicInfo> dataMemberList = new SortedDictionary<string, IXBasicInfo>(XInstanceManager.Instance); ;

                foreach (IXBasicInfo childItem in ((IXContainerNode)item).Children.Values)
                {
                    // A child of any other type matches no case and is left out of the contents.
                    switch (childItem.Type)
                    {
                        case ObjectType.Class:
                            {
                                classList.Add(childItem.QualifiedName, childItem);
                                break;
                            }

                        case ObjectType.Namespace:
                            {
                                namespaceList.Add(childItem.QualifiedName, childItem);
                                break;
                            }

                        case ObjectType.DataMember:
                            {
                                dataMemberList.Add(childItem.QualifiedName, childItem);
                                break;
                            }

                        case ObjectType.Function:
                            {
                                functionList.Add(childItem.QualifiedName, childItem);
                                break;
                            }
                    }
                }

                // Groups follow a fixed order of namespaces, classes, functions and data members;
                // each gets a CHMTOCMembers heading for this node's hash and its own nested list,
                // and each child recurses through this method.
                if (namespaceList.Count > 0)
                {
                    str += string.Format(HTMLResources.CHMTOCMembers, workspacePath, item.Hash, "Namespaces", "namespaces", 1);
                    str += "<UL>";

                    foreach (IXBasicInfo childItem in namespaceList.Values)
                    {
                        str += AddNodetoTableofContents(childItem);
                    }

                    str += "</UL>\n";
                }

                if (classList.Count > 0)
                {
                    str += string.Format(HTMLResources.CHMTOCMembers, workspacePath, item.Hash, "Classes", "classes", 2);
                    str += "<UL>";

                    foreach (IXBasicInfo childItem in classList.Values)
                    {
                        str += AddNodetoTableofContents(childItem);
                    }

                    str += "</UL>\n";
                }

                if (functionList.Count > 0)
                {
                    str += string.Format(HTMLResources.CHMTOCMembers, workspacePath, item.Hash, "Functions", "functions", 5);
                    str += "<UL>";

                    foreach (IXBasicInfo childItem in functionList.Values)
                    {
                        str += AddNodetoTableofContents(childItem);
                    }

                    str += "</UL>\n";
                }


                if (dataMemberList.Count > 0)
                {
                    str += string.Format(HTMLResources.CHMTOCMembers, workspacePath, item.Hash, "Data Members", "datamembers", 8);
                    str += "<UL>";

                    foreach (IXBasicInfo childItem in dataMemberList.Values)
                    {
                        str += AddNodetoTableofContents(childItem);
                    }

                    str += "</UL>\n";
                }

                // Closes the list opened for this container.
                str += "</UL>\n";
            }

            return str + "\n";
        }

        private string GenerateProject()
        {
            IXBasicInfo rootObject = null;

            // Only the first root node that RootNodes yields is used, for its hash; at least one
            // root node is required, because otherwise rootObject stays null and reading Hash
            // throws.
            foreach (IXBasicInfo item in XInstanceManager.Instance.RootNodes.Values)
            {
                rootObject = item;
                break;
            }

            // The title is used only here, as the last template argument.
            return string.Format(HTMLResources.CHMProject, targetCHMFile, workspacePath, rootObject.Hash, title);
        }

        private void GenerateReqFiles()
        {
            // Both contents are built before any file is touched, so if building throws, the
            // previous project.hhp and toc.hhc stay in place.
            string toc = GenerateTableofContents();
            string projectContents = GenerateProject();

            if (File.Exists(workspacePath + "project.hhp"))
                File.Delete(workspacePath + "project.hhp");

            if (File.Exists(workspacePath + "toc.hhc"))
                File.Delete(workspacePath + "toc.hhc");

            File.WriteAllText(workspacePath + "project.hhp", projectContents);
            File.WriteAllText(workspacePath + "toc.hhc", toc);
        }

        public bool CreateCHMFile()
        {
            // The project and contents files are rewritten on every call, and any old target file
            // is deleted before the compiler path is checked, so a false return leaves no earlier
            // CHM behind.
            GenerateReqFiles();

            if (File.Exists(targetCHMFile))
                File.Delete(targetCHMFile);

            if (!File.Exists(hhcPath))
            {
                return false;
            }

            Process proc = new Process();

            ProcessStartInfo procStartInfo = new ProcessStartInfo();

            procStartInfo.FileName = hhcPath;
            // The project path is quoted so that a workspace path with spaces stays one argument.
            procStartInfo.Arguments = string.Format("\"{0}project.hhp\"", workspacePath);
            procStartInfo.ErrorDialog = false;
            procStartInfo.WorkingDirectory = workspacePath;
            procStartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // UseShellExecute must be false for the output to be redirected.
            procStartInfo.UseShellExecute = false;
            procStartInfo.CreateNoWindow = true;
            procStartInfo.RedirectStandardError = false;
            procStartInfo.RedirectStandardOutput = true;

            proc.StartInfo = procStartInfo;
            proc.Start();

            // The text is discarded; reading to the end before WaitForExit keeps the compiler from
            // blocking on a full output pipe while this thread waits.
            proc.StandardOutput.ReadToEnd();

            proc.WaitForExit();

            // An exit code of 0 is treated as failure; success needs a nonzero exit code and the
            // target file on disk.
            if (proc.ExitCode == 0)
            {
                return false;
            }

            if (!File.Exists(targetCHMFile)) 
            {
                return false;
            }
            
            return true;
        }

        public void CopyProjectandTOC()
        {
            // Copies both generated files into the target CHM file's folder; File.Copy does not
            // overwrite, so this throws if either file is already there.
            string newPath = targetCHMFile;

            // Keeps everything up to and including the last separator; with no separator,
            // LastIndexOf gives -1 and the result is an empty string, so the files go to the
            // current directory.
            newPath = newPath.Substring(0, newPath.LastIndexOf(Path.DirectorySeparatorChar) + 1);

            File.Copy(workspacePath + "project.hhp", newPath + "project.hhp");
            File.Copy(workspacePath + "toc.hhc", newPath + "toc.hhc");
        }

        /// <summary>
        /// Returns the compiler path, or an empty string when neither candidate exists: first the
        /// HTML Help Workshop folder under Program Files, then the folder named by a registry icon
        /// entry.
        /// </summary>
        public static string SearchHHC()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

            if (!path.EndsWith("\\")) path += "\\";

            path += "HTML Help Workshop\\hhc.exe";

            if (File.Exists(path))
            {
                return path;
            }

            // The fallback reads the default value of HKEY_CLASSES_ROOT\hhc.file\DefaultIcon; a
            // missing key or empty value leaves path as the Program Files candidate, which the
            // final check rejects again.
            RegistryKey shell = Registry.ClassesRoot.OpenSubKey("hhc.file");

            if (shell != null)
            {
                shell = shell.OpenSubKey("DefaultIcon");

                if (shell != null)
                {
                    object iconValue = shell.GetValue(null);

                    if (iconValue != null)
                    {
                        string iconPath = (string)iconValue;

                        if (iconPath.Length > 0)
                        {
                            
                            // An icon value is a file path optionally followed by ",index";
                            // "C:\HHW\hhw.exe,0" splits to "C:\HHW\hhw.exe", whose folder "C:\HHW"
                            // gives the candidate "C:\HHW\hhc.exe".
                            iconPath = iconPath.Split(',')[0];

                            iconPath = Path.GetDirectoryName(iconPath);

                          
                            path = Path.Combine(iconPath, "hhc.exe");
                        }
                    }
                }
            }

            // The registry candidate is checked too, so an entry pointing to a folder without
            // hhc.exe still yields an empty string.
            if (File.Exists(path)) return path;

            return string.Empty;
        }
    }
}

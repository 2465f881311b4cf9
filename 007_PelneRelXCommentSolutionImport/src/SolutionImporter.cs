/*
 * Drives import of a solution in the background and exposes the result as a CodeProject tree. A
 * caller first runs Initialize, which registers the COM message filter, lets the derived type
 * start its IDE instance and list the projects, then revokes the filter. StartParsingSolution runs
 * the derived ParseSolution asynchronously. EndParseSolution, the completion callback, collects
 * any exception, sets the final ParseState and raises OnParseSolutionEnd. GetMaster lets derived
 * parsers find the namespace or class that owns a scoped name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;


namespace PelneRel.XComment.SolutionImport
{
    public abstract class SolutionImporter : IDisposable
    {
        #region Fields and Properties
        /// <summary>
        /// Non-null while a parse started by StartParsingSolution is unfinished; EndParseSolution
        /// clears it, which lets the next parse start.
        /// </summary>
        protected IAsyncResult parseProgress;
        protected ParseStates parseState;
        protected List<string> projects;
        /// <summary>
        /// Root of the tree that GetMaster searches; derived types assign it, and ParsedProject
        /// exposes it.
        /// </summary>
        protected CodeProject currentProject;

        protected string lastProcessedItem = string.Empty;

        public abstract VSVersions SupportedVSVersion { get; }
        #endregion

        #region Constructors and Destructor
        protected SolutionImporter()
        {
        }
        #endregion

        #region Public Methods

        public CodeProject ParsedProject
        {
            get { return this.currentProject; }
        }

        /// <summary>
        /// Returns false when GetProjects reports failure or any step throws, and exceptions go to
        /// OnError rather than the caller. The finally block revokes the message filter, so it
        /// stays registered only for this call.
        /// </summary>
        public virtual bool Initialize(string solutionPath)
        {
            try
            {
                MessageFilter.Register();

                CreateNewVSInstance();
                if (GetProjects(solutionPath) == false)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                OnErrorInvoker(ex, "Error occured on object initialization!");
                return false;
            }
            finally
            {
                MessageFilter.Revoke();
            }

            return true;
        }

        public List<string> Projects
        {
            get
            {
                if (projects == null)
                {
                    projects = new List<string>();
                }

                return projects;
            }
        }

        public virtual bool StartParsingSolution(string projectName)
        {
            // Refuses a second parse while one is still running and returns false; the request is
            // not queued.
            if (parseProgress != null && parseProgress.IsCompleted == false)
            {
                return false;
            }

            parseState = ParseStates.Ongoing;

            if (SetProgressBarValue != null)
            {
                SetProgressBarValue(ProgressValueTypes.Value, 0, true);
                SetProgressBarValue(ProgressValueTypes.Count, 0, true);
            }

            ParseSolutionDelegate parseAsyncDelegate = new ParseSolutionDelegate(ParseSolution);
            // The delegate itself is passed as the async state so that EndParseSolution can call
            // EndInvoke on it.
            parseProgress = parseAsyncDelegate.BeginInvoke(projectName, new AsyncCallback(EndParseSolution), parseAsyncDelegate);
            return true;
        }

        /// <summary>
        /// Only marks the request and does not interrupt ParseSolution; it has no effect unless a
        /// parse is Ongoing. When the parse ends, EndParseSolution turns any state other than
        /// Ongoing into Stopped.
        /// </summary>
        public virtual void StopParsing()
        {
            if (parseState == ParseStates.Ongoing)
            {
                parseState = ParseStates.PendingStop;
            }
        }

        public ParseStates ParseState
        {
            get { return parseState; }
        }

        public virtual void WaitOne()
        {
            if (parseProgress != null)
            {
                // Waits at most 3000 ms and ignores whether the parse finished in that time.
                parseProgress.AsyncWaitHandle.WaitOne(3000);
            }
        }

        #region Events

        public event ProgressValueDelegate SetProgressBarValue;
        public event EndParseSolutionDelegate OnParseSolutionEnd;
        public event OnErrorDelegate OnError;
        #endregion

        #endregion

        protected void SetProgressBarValueInvoker(ProgressValueTypes type, int value, bool isCounting)
        {
            if (SetProgressBarValue != null)
            {
                SetProgressBarValue(type, value, isCounting);
            }
        }

        protected void OnErrorInvoker(Exception ex, string message)
        {
            if (OnError != null)
            {
                OnError(ex, message);
            }
        }

        /// <summary>
        /// Runs as the BeginInvoke completion callback, not on the thread that called
        /// StartParsingSolution. EndInvoke rethrows whatever ParseSolution threw, which is reported
        /// through OnError; the state is still set and OnParseSolutionEnd still fires.
        /// </summary>
        protected virtual void EndParseSolution(IAsyncResult ar)
        {
            ParseSolutionDelegate parseAsyncDelegate = (ParseSolutionDelegate)ar.AsyncState;
            if (parseAsyncDelegate == null)
            {
                return;
            }

            try
            {
                parseAsyncDelegate.EndInvoke(ar);
            }
            catch (Exception ex)
            {
                OnErrorInvoker(ex, "Error occured while parsing solution!");
            }

            // Cleared before the end event fires, so a handler can start another parse at once.
            parseProgress = null;

            if (parseState == ParseStates.Ongoing)
            {
                parseState = ParseStates.Completed;
            }
            else
            {
                parseState = ParseStates.Stopped;
            }

            if (OnParseSolutionEnd != null)
            {
                OnParseSolutionEnd();
            }
        }

        /// <summary>
        /// Turns scope segments into cumulative paths: ["N", "C", "D"] becomes ["N", "N::C",
        /// "N::C::D"].
        /// </summary>
        protected virtual string[] GeneratePossiblePaths(string[] names)
        {
            string[] possiblePaths = new string[names.Length];

            for (int i = 0; i < names.Length; i++)
            {
                if (i == 0)
                {
                    possiblePaths[i] = names[i];
                }
                else
                {
                    possiblePaths[i] = possiblePaths[i - 1] + "::" + names[i];
                }
            }

            return possiblePaths;
        }

        /// <summary>
        /// Finds the node that owns a scoped name. Text from the first ( onward is dropped, and
        /// everything before the last :: becomes the owner path, while a name with no :: belongs to
        /// the project. For example, "N::C::f(int)" gives the paths "N" and "N::C": the first must
        /// be a top-level namespace, the second a namespace or class inside it. The method returns
        /// null as soon as a segment is not found.
        /// </summary>
        protected virtual ICodeObject GetMaster(string fullName)
        {
            string fullNameTidied = fullName;
            if (fullNameTidied.IndexOf("(") >= 0)
            {
                fullNameTidied = fullNameTidied.Substring(0, fullNameTidied.IndexOf("(")).Trim();
            }

            string masterName;

            if (fullNameTidied.LastIndexOf("::") >= 0)
            {
                masterName = fullNameTidied.Substring(0, fullNameTidied.LastIndexOf("::")).Trim();
            }
            else
            {
                masterName = fullNameTidied;
            }

            if (masterName == fullNameTidied)
            {
                return currentProject;
            }

            string[] names = masterName.Split(new string[] { "::" }, StringSplitOptions.RemoveEmptyEntries);
            names = GeneratePossiblePaths(names);

            if (names.Length == 0)
            {
                return currentProject;
            }

            ICodeObject rVal = null;
            CodeNamespace tmpNS = null;
            CodeClass tmpClass = null;

            // Lookup keys are the kind prefix plus the cumulative path, not the single segment.
            string nsPrefix = XComment.Core.EnumerationConverter.GetPrefixName(XComment.Core.ObjectType.Namespace);
            string clazzPrefix = XComment.Core.EnumerationConverter.GetPrefixName(XComment.Core.ObjectType.Class);

            for (int i = 0; i < names.Length; i++)
            {
                if (i == 0)
                {
                    if(currentProject.Namespaces.ContainsKey(nsPrefix + names[i]))
                    {
                        rVal = tmpNS = currentProject.Namespaces[nsPrefix + names[i]];
                        tmpClass = null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (tmpNS != null)
                {
                    // Inside a namespace, a child namespace wins over a class with the same path.
                    if (tmpNS.Namespaces.ContainsKey(nsPrefix + names[i]))
                    {
                        rVal = tmpNS = tmpNS.Namespaces[nsPrefix + names[i]];
                        tmpClass = null;
                    }
                    else if (tmpNS.Classes.ContainsKey(clazzPrefix + names[i]))
                    {
                        rVal = tmpClass = tmpNS.Classes[clazzPrefix + names[i]];
                        tmpNS = null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else if (tmpClass != null)
                {
                    // Once a class is reached, only nested classes are searched, so a namespace
                    // cannot follow a class in the path.
                    if (tmpClass.Classes.ContainsKey(clazzPrefix + names[i]))
                    {
                        rVal = tmpClass = tmpClass.Classes[clazzPrefix + names[i]];
                        tmpNS = null;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            return rVal;
        }

        #region Abstract Methods

        protected abstract void CreateNewVSInstance();
        protected abstract bool GetProjects(string solutionPath);

        protected abstract void ParseSolution(string projectName);

        #endregion

        public virtual void Dispose()
        {
        }
    }
}

/*
 * Imports a Visual C++ solution's code model through Visual Studio 2005 automation.
 * CreateNewVSInstance starts the IDE, and GetProjects and ParseSolution both dereference that
 * instance, so it must exist first. GetProjects opens the solution and lists the C++ project
 * names. ParseSolution walks one project twice: a counting pass that only advances progress, then
 * a building pass that creates or updates wrappers under parents found by GetMaster. Each walker
 * checks parseState and throws ParseCancelException once parsing is no longer Ongoing, and
 * lastProcessedItem records the current item for error text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using EnvDTE;
using VCCodeModelLibrary;
using EnvDTE80;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.SolutionImport
{
    public class VSSolutionImporter : SolutionImporter
    {
        #region *** Attributes ***
        /// <summary>
        /// Null until CreateNewVSInstance runs, and set back to null by Dispose.
        /// </summary>
        private DTE2 application = null;
        #endregion

        #region *** Methods ***
        #region Public
        public VSSolutionImporter()
            : base() { return; }

        public override VSVersions SupportedVSVersion
        {
            get { return VSVersions.VS2005; }
        }
        #endregion
        #region Protected
        protected override bool GetProjects(string solutionPath)
        {
            // Opening the solution happens outside the try, so a failure here goes straight to the
            // caller instead of through OnErrorInvoker.
            this.application.Solution.Open(solutionPath);
            this.projects = new List<string>();
            try
            {
                for (int i = 1; i <= this.application.Solution.Projects.Count; i++)
                {
                    Project item = this.application.Solution.Projects.Item(i);
                    // Only projects whose code model is a VCCodeModel are listed, which matches
                    // the cast in ParseProject.
                    if (item.CodeModel is VCCodeModel)
                        this.projects.Add(item.Name);
                }
                return true;
            }
            catch (Exception ex)
            {
                this.OnErrorInvoker(ex, "Project names could not be retrieved!");
                return false;
            }
        }

        protected override void CreateNewVSInstance()
        {
            // CreateObject starts the server registered for the ProgID and throws if there is none.
            this.application = (DTE2)Microsoft.VisualBasic.Interaction.CreateObject("VisualStudio.DTE.8.0");
        }

        /// <summary>
        /// Closes the solution without saving and quits the IDE. Clearing the field makes a second
        /// call skip this part.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            if (this.application != null)
            {
                this.application.Solution.Close(false);
                this.application.Quit();
                this.application = null;
            }
        }

        /// <summary>
        /// Finds the named project and walks it twice. Any failure sets the state to Stopped
        /// instead of propagating, so callers must check parseState.
        /// </summary>
        protected override void ParseSolution(string projectName)
        {
            // All exceptions are absorbed below. Cancellation stops silently, while parse and
            // other errors are also reported through OnErrorInvoker.
            try
            {
                #region *** Visual Studio 2005 parse routines ***
                // Registered before any automation calls and revoked in finally, so it is removed
                // on success, cancellation and error alike.
                MessageFilter.Register();
                Project proj = null;
                for (int i = 1, c = this.application.Solution.Projects.Count; i <= c; i++)
                {
                    if (this.application.Solution.Projects.Item(i).Name == projectName)
                    {
                        proj = this.application.Solution.Projects.Item(i);
                        break;
                    }
                }
                // An unknown name becomes a ParseException, which the catch below turns into
                // Stopped plus an error report.
                if (proj == null)
                    throw new ParseException("Project not found in solution");

                // A new root replaces any project from an earlier call.
                this.currentProject = new VS2005CodeProject();
                // The first pass passes justCount as true, so it only increments progress. The
                // second builds the model. Both walk the same tree, so the counts match.
                this.ParseProject(proj, true);
                this.ParseProject(proj, false);
                #endregion

            }
            catch (ParseCancelException)
            {
                this.parseState = ParseStates.Stopped;
            }
            catch (ParseException pe)
            {
                this.parseState = ParseStates.Stopped;
                this.OnErrorInvoker(pe, pe.Message
                    + "\nLast Processed Item: " + this.lastProcessedItem);
            }
            catch (Exception e)
            {
                this.parseState = ParseStates.Stopped;
                this.OnErrorInvoker(e, e.Message);
            }
            finally
            {
                MessageFilter.Revoke();
            }
        }
        #endregion
        #region Private
        #region Project
        /// <summary>
        /// Only namespaces are walked from the project root; classes are reached through their
        /// namespaces.
        /// </summary>
        protected void ParseProject(Project proj, bool justCount)
        {
            if (this.parseState != ParseStates.Ongoing)
                throw new ParseCancelException();

            VCCodeModel model = proj.CodeModel as VCCodeModel;
            for (int i = 1, c = model.Namespaces.Count; i <= c; i++)
            {
                VCCodeNamespace ns = model.Namespaces.Item(i) as VCCodeNamespace;
                this.ParseNamespace(ns, justCount);
            }
        }
        #endregion
        #region Namespace
        /// <summary>
        /// Namespaces that are already stored are kept as they are, with no Assign. Nested
        /// namespaces and classes are still walked in both passes.
        /// </summary>
        protected void ParseNamespace(VCCodeNamespace vcNamespace, bool justCount)
        {
            if (this.parseState != ParseStates.Ongoing)
                throw new ParseCancelException();

            if (vcNamespace == null)
                return;
            // The increment happens in both passes, and justCount tells the progress handler which
            // pass is running.
            this.SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

            // Set before the build step so that a ParseException names this namespace.
            this.lastProcessedItem = vcNamespace.FullName;
            if (!justCount)
            {
                string fullname = vcNamespace.FullName;
                string key = EnumerationConverter.GetPrefixName(ObjectType.Namespace) + fullname;
                ICodeObject master = this.GetMaster(fullname);
                if (master == null)
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is null or " +
                        "couldnot be found!"));

                SortedDictionary<string, CodeNamespace> namespaces = null;
                // A namespace may sit under the project or under another namespace. Any other
                // parent type stops the whole parse.
                if (master.CodeObjectType == CodeObjectTypes.Project)
                {
                    VS2005CodeProject project = master as VS2005CodeProject;
                    namespaces = project.Namespaces;
                }
                else if (master.CodeObjectType == CodeObjectTypes.Namespace)
                {
                    VS2005CodeNamespace ns = master as VS2005CodeNamespace;
                    namespaces = ns.Namespaces;
                }
                else
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is undefined!"));

                if (namespaces != null)
                {
                    if (!namespaces.ContainsKey(key))
                        namespaces.Add(key, new VS2005CodeNamespace(vcNamespace, master));
                }
            }

            for (int i = 1, c = vcNamespace.Namespaces.Count; i <= c; i++)
            {
                VCCodeNamespace ns = vcNamespace.Namespaces.Item(i) as VCCodeNamespace;
                this.ParseNamespace(ns, justCount);
            }
            for (int i = 1, c = vcNamespace.Classes.Count; i <= c; i++)
            {
                VCCodeClass cs = vcNamespace.Classes.Item(i) as VCCodeClass;
                this.ParseClass(cs, justCount);
            }
        }
        #endregion
        #region Class
        /// <summary>
        /// A class may sit under a namespace or, when nested, under another class. A key already
        /// present is merged with Assign, which appends any new base classes. Nested classes,
        /// functions and variables are then walked.
        /// </summary>
        protected void ParseClass(VCCodeClass vcClass, bool justCount)
        {
            if (this.parseState != ParseStates.Ongoing)
                throw new ParseCancelException();

            if (vcClass == null)
                return;
            this.SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

            this.lastProcessedItem = vcClass.FullName;
            if (!justCount)
            {
                string fullname = vcClass.FullName;
                string key = EnumerationConverter.GetPrefixName(ObjectType.Class) + fullname;
                ICodeObject master = this.GetMaster(fullname);
                if (master == null)
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is null or " +
                        "couldnot be found!"));

                SortedDictionary<string, CodeClass> classes = null;
                if (master.CodeObjectType == CodeObjectTypes.Namespace)
                {
                    VS2005CodeNamespace ns = master as VS2005CodeNamespace;
                    classes = ns.Classes;
                }
                else if (master.CodeObjectType == CodeObjectTypes.Class)
                {
                    VS2005CodeClass mc = master as VS2005CodeClass;
                    classes = mc.Classes;
                }
                else
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is undefined!"));

                if (classes != null)
                {
                    if (!classes.ContainsKey(key))
                        classes.Add(key, new VS2005CodeClass(vcClass, master));
                    else
                        classes[key].Assign(vcClass);
                }
            }

            for (int i = 1, c = vcClass.Classes.Count; i <= c; i++)
            {
                VCCodeClass cs = vcClass.Classes.Item(i) as VCCodeClass;
                this.ParseClass(cs, justCount);
            }
            for (int i = 1, c = vcClass.Functions.Count; i <= c; i++)
            {
                VCCodeFunction fn = vcClass.Functions.Item(i) as VCCodeFunction;
                this.ParseFunction(fn, justCount);
            }
            for (int i = 1, c = vcClass.Variables.Count; i <= c; i++)
            {
                VCCodeVariable var = vcClass.Variables.Item(i) as VCCodeVariable;
                this.ParseDataMember(var, justCount);
            }
        }
        #endregion
        #region Data Member
        /// <summary>
        /// Data members are accepted only under a class. Any other parent raises a ParseException
        /// and stops the whole parse.
        /// </summary>
        protected void ParseDataMember(VCCodeVariable vcVariable, bool justCount)
        {
            if (this.parseState != ParseStates.Ongoing)
                throw new ParseCancelException();

            if (vcVariable == null)
                return;
            this.SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

            this.lastProcessedItem = vcVariable.FullName;
            if (!justCount)
            {
                string fullname = vcVariable.FullName;
                ICodeObject master = this.GetMaster(fullname);
                if (master == null)
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is null or " +
                        "couldnot be found!"));

                // The key is the data-member prefix plus the full name. A repeat with the same key
                // is merged through Assign instead of added again.
                string key = EnumerationConverter.GetPrefixName(ObjectType.DataMember) + fullname;
                SortedDictionary<string, CodeDataMember> dms = null;
                if (master.CodeObjectType == CodeObjectTypes.Class)
                {
                    VS2005CodeClass cs = master as VS2005CodeClass;
                    dms = cs.DataMembers;
                }
                else
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is undefined!"));

                if (dms != null)
                {
                    if (!dms.ContainsKey(key))
                        dms.Add(key, new VS2005CodeDataMember(vcVariable, master));
                    else
                        dms[key].Assign(vcVariable);
                }
            }
        }
        #endregion
        #region Function
        protected void ParseFunction(VCCodeFunction vcFunction, bool justCount)
        {
            if (this.parseState != ParseStates.Ongoing)
                throw new ParseCancelException();

            if (vcFunction == null)
                return;
            this.SetProgressBarValueInvoker(ProgressValueTypes.Increment, 1, justCount);

            this.lastProcessedItem = vcFunction.FullName;
            if (!justCount)
            {
                string fullname = vcFunction.FullName;
                ICodeObject master = this.GetMaster(fullname);
                if (master == null)
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is null or " +
                        "couldnot be found!"));

                // The key combines the parent's WholeName and the generated signature. For
                // example, under "ns::Foo" two overloads of bar that differ in parameters give two
                // different keys, so both are kept.
                string key = EnumerationConverter.GetPrefixName(ObjectType.Function) + master.WholeName + "::"
                    + VS2005CodeFunction.GenerateFunctionWholeName(vcFunction);
                SortedDictionary<string, CodeFunction> functions = null;
                if (master.CodeObjectType == CodeObjectTypes.Class)
                {
                    VS2005CodeClass cs = master as VS2005CodeClass;
                    functions = cs.Functions;
                }
                else
                    throw new ParseException(this.lastProcessedItem, new Exception("Item master is undefined!"));

                if (functions != null)
                {
                    if (!functions.ContainsKey(key))
                        functions.Add(key, new VS2005CodeFunction(vcFunction, master));
                    else
                        functions[key].Assign(vcFunction);
                }
            }
        }
        #endregion
        /// <summary>
        /// Maps the three standard access levels. Any other vsCMAccess value, such as
        /// vsCMAccessDefault, falls back to Public.
        /// </summary>
        internal static AccessModifier GetAccessModifier(vsCMAccess access)
        {
            switch (access)
            {
                case vsCMAccess.vsCMAccessPublic:
                    return AccessModifier.Public;
                case vsCMAccess.vsCMAccessProtected:
                    return AccessModifier.Protected;
                case vsCMAccess.vsCMAccessPrivate:
                    return AccessModifier.Private;
                default:
                    return AccessModifier.Public;
            }
        }
        #endregion
        #endregion
    }
}

/*
 * Serves as the root container for one parsed project. Its sorted namespace collection receives
 * the top-level namespaces, and Assign does nothing.
 */
using System.Collections.Generic;
using PelneRel.XComment.Core;
using EnvDTE80;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeProject : CodeProject
    {
        #region *** Methods ***
        #region Internals
        internal VS2005CodeProject()
            : base() 
        {
            this.namespaces = new SortedDictionary<string, CodeNamespace>(XInstanceManager.Instance);
        }
        #endregion
        #region Publics
        public override void Assign(object project)
        {

        }
        #endregion
        #endregion
    }
}

/*
 * Models the root of the code tree: a project with a sorted map of top-level namespaces, no
 * container and empty names.
 */
using System.Collections.Generic;

namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeProject : ICodeObject
    {
        /// <summary>
        /// GetMaster resolves the first path segment here as the namespace prefix plus that
        /// segment, and it returns the project itself for names without a scope.
        /// </summary>
        protected SortedDictionary<string, CodeNamespace> namespaces;

        protected CodeProject()
        {
        }

        public SortedDictionary<string, CodeNamespace> Namespaces
        {
            get { return namespaces; }
        }

        public abstract void Assign(object source);

        #region ICodeObject Members

        public ICodeObject Master
        {
            get { return null; }
        }

        public virtual string QualifiedName
        {
            get { return string.Empty; }
        }

        public virtual string WholeName
        {
            get { return string.Empty; }
        }

        public CodeObjectTypes CodeObjectType
        {
            get { return CodeObjectTypes.Project; }
        }

        #endregion
    }
}

/*
 * Models a namespace node that holds nested namespaces and classes in sorted maps and links back
 * to its container through Master. SolutionImporter.GetMaster walks these two maps, trying
 * Namespaces before Classes at each step. QualifiedName is the namespace kind prefix plus
 * WholeName, which returns the short name unless a derived type overrides it.
 */
using System.Collections.Generic;

using PelneRel.XComment.Core;

namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeNamespace : ICodeObject
    {
        protected string fullName = string.Empty;
        protected string name = string.Empty;
        protected ICodeObject master;
        /// <summary>
        /// Lookups use the namespace prefix followed by a :: joined path from the top namespace,
        /// e.g. prefix plus "N::M" for M inside N.
        /// </summary>
        protected SortedDictionary<string, CodeNamespace> namespaces;
        protected SortedDictionary<string, CodeClass> classes;

        protected CodeNamespace(ICodeObject master)
        {
            this.master = master;
        }

        public string FullName
        {
            get { return fullName; }
        }

        public string Name
        {
            get { return name; }
        }

        public SortedDictionary<string, CodeNamespace> Namespaces
        {
            get { return namespaces; }
        }

        public SortedDictionary<string, CodeClass> Classes
        {
            get { return classes; }
        }

        public abstract void Assign(object source);

        #region ICodeObject Members

        public ICodeObject Master
        {
            get { return master; }
        }

        public virtual string QualifiedName
        {
            get { return XComment.Core.EnumerationConverter.GetPrefixName(XComment.Core.ObjectType.Namespace) + WholeName; }
        }

        public virtual string WholeName
        {
            get { return name; }
        }

        public CodeObjectTypes CodeObjectType
        {
            get { return CodeObjectTypes.Namespace; }
        }

        #endregion
    }
}

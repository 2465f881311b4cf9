/*
 * Adapts a Visual C++ namespace to a core CodeNamespace. It copies the name and full name and
 * creates empty sorted collections for nested namespaces and classes. ParseNamespace and
 * ParseClass fill those collections. WholeName adds a "::" prefix only when the parent is also a
 * namespace.
 */
using System.Collections.Generic;
using PelneRel.XComment.Core;
using VCCodeModelLibrary;
using EnvDTE;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeNamespace : CodeNamespace
    {
        #region *** Methods ***
        #region Internals
        internal VS2005CodeNamespace(VCCodeNamespace item, ICodeObject master)
            : base(master) 
        {
            this.fullName = item.FullName;
            this.name = item.Name;

            this.namespaces = new SortedDictionary<string, CodeNamespace>(XInstanceManager.Instance);
            this.classes = new SortedDictionary<string, CodeClass>(XInstanceManager.Instance);
        }
        #endregion

        #region Publics
        /// <summary>
        /// Only the names are refreshed, and empty values keep the old ones. Child collections are
        /// left unchanged.
        /// </summary>
        public override void Assign(object obj)
        {
            if (obj == null)
                return;

            VCCodeNamespace item = obj as VCCodeNamespace;
            if (item == null)
                return;

            if (!string.IsNullOrEmpty(item.FullName))
                this.fullName = item.FullName;
            if (!string.IsNullOrEmpty(item.Name))
                this.name = item.Name;
        }
        #endregion
        #endregion

        #region *** Properties ***
        public override string WholeName
        {
            get
            {
                string strRet = string.Empty;
                // A namespace directly under a project gets its bare name, so project names never
                // appear in qualified names.
                if (this.master != null && 
                    this.master.CodeObjectType == CodeObjectTypes.Namespace)
                    strRet = this.master.WholeName + "::";
                strRet += this.name;
                return strRet;
            }
        }
        #endregion
    }
}

/*
 * Models one function parameter with its name, type, default value text and full name. Unlike the
 * other nodes it has no container link, its QualifiedName and WholeName are empty, and Assign does
 * nothing unless a derived type overrides it.
 */
using System;

namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeParameter : ICodeObject
    {
        protected string defaultVal = string.Empty;
        protected string name = string.Empty;
        protected string type = string.Empty;
        protected string fullName = string.Empty;

        protected CodeParameter()
        {
        }

        /// <summary>
        /// Common.ExtractParameters copies Name, Type and Default into slots 0, 1 and 2 of each
        /// array it builds.
        /// </summary>
        public string Default
        {
            get { return defaultVal; }
        }

        public string Name
        {
            get { return name; }
        }

        public string Type
        {
            get { return type; }
        }

        public string FullName
        {
            get { return this.fullName; }
        }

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
            get { return CodeObjectTypes.Parameter; }
        }

        #endregion

        public virtual void Assign(object source)
        {
        }
    }
}

/*
 * Models one class read from a solution as a node in a tree of ICodeObject items. It keeps the
 * class's names, access level, attribute bits and base class names, along with sorted maps of
 * nested classes, functions and data members and a link to the object that contains it. The base
 * sets only that containing link, in its constructor; the other protected fields are left to
 * derived types, which also implement Assign. QualifiedName joins the class kind prefix with
 * WholeName, and SolutionImporter.GetMaster finds classes in these maps by the kind prefix
 * followed by a path.
 */
using System.Collections.Generic;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeClass : ICodeObject
    {
        #region Constants

        public const string TemplateTypeNameKeyword = "typename";
        public const string TemplateClassKeyword = "class";

        #endregion Constants

        protected string fullName = string.Empty;
        protected string name = string.Empty;
        protected ICodeObject master;
        /// <summary>
        /// GetMaster looks up nested classes as the class prefix plus a :: joined path, so entries
        /// must be keyed that way to be found as masters.
        /// </summary>
        protected SortedDictionary<string, CodeClass> classes;
        protected SortedDictionary<string, CodeFunction> functions;
        protected SortedDictionary<string, CodeDataMember> dataMembers;
        protected List<string> inheritedClasses;
        protected int attributes;
        protected AccessModifier access;

        protected CodeClass(ICodeObject master)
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

        public AccessModifier Access
        {
            get { return access; }
        }

        public SortedDictionary<string, CodeClass> Classes
        {
            get { return classes; }
        }

        public SortedDictionary<string, CodeFunction> Functions
        {
            get { return functions; }
        }

        public SortedDictionary<string, CodeDataMember> DataMembers
        {
            get { return dataMembers; }
        }

        public List<string> InheritedClasses
        {
            get { return inheritedClasses; }
        }

        public int Attributes
        {
            get { return attributes; }
        }

        public abstract void Assign(object source);

        #region ICodeObject Members

        public ICodeObject Master
        {
            get { return master; }
        }

        public virtual string QualifiedName
        {
            get { return XComment.Core.EnumerationConverter.GetPrefixName(XComment.Core.ObjectType.Class) + WholeName; }
        }

        public virtual string WholeName
        {
            get { return name; }
        }

        public CodeObjectTypes CodeObjectType
        {
            get { return CodeObjectTypes.Class; }
        }

        #endregion
    }
}

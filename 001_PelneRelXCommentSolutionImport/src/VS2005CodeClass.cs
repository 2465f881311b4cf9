/*
 * Wraps one Visual C++ code-model class as a core CodeClass. The constructor copies the name, full
 * name and access, along with the base classes and template parameters. It also creates empty
 * sorted collections for nested classes, data members and functions, which the importer fills
 * while it walks the class. Assign refreshes a class that is already stored when the same key is
 * met again. WholeName builds a "::"-qualified name from the parent chain and appends the template
 * parameter list.
 */
using System;
using System.Collections.Generic;
using PelneRel.XComment.Core;
using VCCodeModelLibrary;
using EnvDTE;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeClass : CodeClass
    {
        #region *** Attributes ***
        /// <summary>
        /// Copied from IsTemplate. When true, WholeName appends an angle-bracket list, even if
        /// templateParameters is empty, which gives "Name&lt;&gt;".
        /// </summary>
        private bool hasTemplateParameters = false;
        /// <summary>
        /// Holds the bare parameter names, with the leading "class" or "typename" keyword removed
        /// and no duplicates, in code-model order.
        /// </summary>
        private List<string> templateParameters = new List<string>();
        #endregion

        #region *** Methods ***
        #region Internals
        internal VS2005CodeClass(VCCodeClass item, ICodeObject master)
            : base(master)
        {
            this.fullName = item.FullName;
            this.inheritedClasses = new List<string>();
            // Code-model collections are 1-based, so the loop runs from 1 to Count inclusive.
            // Elements that are not VCCodeBase, or have no resolved Class, are skipped.
            for (int i = 1, c = item.Bases.Count; i <= c; i++)
            {
                CodeElement bs = item.Bases.Item(i);
                if (bs != null && bs is VCCodeBase)
                {
                    VCCodeBase vcbs = bs as VCCodeBase;
                    if (vcbs.Class != null)
                    {
                        // Each base is stored as "Name,<class prefix>FullName". The Contains check
                        // keeps a base listed once even if the code model reports it twice.
                        string value = vcbs.Class.Name + "," +
                            EnumerationConverter.GetPrefixName(ObjectType.Class) + vcbs.Class.FullName;
                        if (!this.inheritedClasses.Contains(value))
                            this.inheritedClasses.Add(value);
                    }
                }
            }
            this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);

            // All three child collections use XInstanceManager.Instance as their comparer.
            // ParseClass, ParseFunction and ParseDataMember later add to them under prefixed keys.
            this.classes = new SortedDictionary<string, CodeClass>(XInstanceManager.Instance);
            this.dataMembers = new SortedDictionary<string, CodeDataMember>(XInstanceManager.Instance);
            this.functions = new SortedDictionary<string, CodeFunction>(XInstanceManager.Instance);

            this.hasTemplateParameters = item.IsTemplate;
            this.templateParameters = new List<string>();
            if (item.IsTemplate)
                this.attributes |= (int)ClassAttributes.Template;
            for (int i = 1, c = item.TemplateParameters.Count; i <= c; i++)
            {
                CodeElement to = item.TemplateParameters.Item(i);
                if (to != null && to is VCCodeParameter)
                {
                    VCCodeParameter vcto = to as VCCodeParameter;
                    if (vcto != null)
                    {
                        string value = vcto.TypeString;
                        // Drops the keyword and the one character after it. For example, "class T"
                        // gives "T" and "typename U" gives "U". A type string without either
                        // keyword is kept as is.
                        if (value.StartsWith("class", StringComparison.CurrentCultureIgnoreCase))
                            value = value.Substring("class".Length + 1);
                        else if (value.StartsWith("typename", StringComparison.CurrentCultureIgnoreCase))
                            value = value.Substring("typename".Length + 1);

                        if (!this.templateParameters.Contains(value))
                            this.templateParameters.Add(value);
                    }
                }
            }
        }
        #endregion

        #region Publics
        /// <summary>
        /// Merges data from a VCCodeClass. Null or non-class input is ignored, and empty names keep
        /// their old values. Bases are only appended, never removed. Access is always overwritten,
        /// while template data and children are left unchanged.
        /// </summary>
        public override void Assign(object classItem)
        {
            if (classItem == null)
                return;

            VCCodeClass item = classItem as VCCodeClass;
            if (item == null)
                return;

            if (!string.IsNullOrEmpty(item.FullName))
                this.fullName = item.FullName;

            for (int i = 1, c = item.Bases.Count; i <= c; i++)
            {
                CodeElement bs = item.Bases.Item(i);
                if (bs != null && bs is VCCodeBase)
                {
                    VCCodeBase vcbs = bs as VCCodeBase;
                    if (vcbs.Class != null)
                    {
                        string value = vcbs.Class.Name + "," +
                            EnumerationConverter.GetPrefixName(ObjectType.Class) + vcbs.Class.FullName;
                        if (!this.inheritedClasses.Contains(value))
                            this.inheritedClasses.Add(value);
                    }
                }
            }

            if (!string.IsNullOrEmpty(item.Name))
                this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);
        }
        #endregion
        #endregion

        #region *** Properties ***
        /// <summary>
        /// The name is qualified by the parent's WholeName whatever the parent's type.
        /// </summary>
        public override string WholeName
        {
            get
            {
                string strRet = string.Empty;
                if (this.master != null)
                    strRet = this.master.WholeName + "::";
                strRet += this.name;
                if (this.hasTemplateParameters)
                {
                    strRet += "<";
                    foreach (string templateParameter in this.templateParameters)
                        strRet += templateParameter + ", ";
                    // Trim removes the trailing space and TrimEnd the trailing comma. For example,
                    // master "ns", name "Map" and parameters K and V build "ns::Map<K, V, ", which
                    // becomes "ns::Map<K, V>".
                    strRet = strRet.Trim().TrimEnd(',') + ">";
                }
                return strRet;
            }
        }
        #endregion
    }
}

/*
 * Wraps a Visual C++ parameter as a CodeParameter. It keeps the full name, the type's full name,
 * the name, and the default expression as text, which is empty when there is none.
 */
using System;
using PelneRel.XComment.Core;
using VCCodeModelLibrary;
using EnvDTE;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeParameter : CodeParameter
    {
        #region *** Methods ***
        #region Internals
        internal VS2005CodeParameter(VCCodeParameter item)
        {
            this.fullName = item.FullName;
            this.type = item.Type.AsFullName;
            this.defaultVal = item.DefaultExpression == null ?
                "" : item.DefaultExpression.ToString();
            this.name = item.Name;
        }
        #endregion

        #region Publics
        /// <summary>
        /// Copies from another VS2005CodeParameter, not from a VCCodeParameter. Only non-empty
        /// fields overwrite, and any other input is ignored.
        /// </summary>
        public override void Assign(object obj)
        {
            VS2005CodeParameter item = obj as VS2005CodeParameter;
            if (item == null)
                return;

            if (!string.IsNullOrEmpty(item.fullName))
                this.fullName = item.fullName;
            if (!string.IsNullOrEmpty(item.name))
                this.name = item.name;
            if (!string.IsNullOrEmpty(item.type))
                this.type = item.type;
            if (!string.IsNullOrEmpty(item.defaultVal))
                this.defaultVal = item.defaultVal;
        }
        #endregion
        #endregion
    }
}

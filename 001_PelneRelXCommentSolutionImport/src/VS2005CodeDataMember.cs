/*
 * Adapts a Visual C++ variable to a core CodeDataMember. The constructor and Assign both copy the
 * name, full name and access, then rebuild the flags from zero: IsConstant sets Constant and
 * IsShared sets Static. WholeName is the parent's WholeName, then "::", then the bare name.
 */
using PelneRel.XComment.Core;
using VCCodeModelLibrary;
using EnvDTE;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeDataMember : CodeDataMember
    {
        #region *** Methods ***
        #region Internals
        internal VS2005CodeDataMember(VCCodeVariable item, ICodeObject master)
            : base(master)
        {
            this.fullName = item.FullName;
            this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);
            this.attributes = 0;

            if (item.IsConstant)
                this.attributes |= (int)DataMemberAttributes.Constant;
            if (item.IsShared)
                this.attributes |= (int)DataMemberAttributes.Static;
        }
        #endregion

        #region Publics
        /// <summary>
        /// Null or non-variable input is ignored, and empty names keep their stored values.
        /// </summary>
        public override void Assign(object obj)
        {
            if (obj == null)
                return;

            VCCodeVariable item = obj as VCCodeVariable;
            if (item == null)
                return;

            if (!string.IsNullOrEmpty(item.FullName))
                this.fullName = item.FullName;
            if (!string.IsNullOrEmpty(item.Name))
                this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);
            // Clearing first makes the flags reflect only this item, so a Constant or Static flag
            // from an earlier merge does not survive.
            this.attributes = 0;
            if (item.IsConstant)
                this.attributes |= (int)DataMemberAttributes.Constant;
            if (item.IsShared)
                this.attributes |= (int)DataMemberAttributes.Static;
        }
        #endregion
        #endregion

        #region *** Properties ***
        public override string WholeName
        {
            get
            {
                string strRet = string.Empty;
                if (this.master != null)
                    strRet = this.master.WholeName + "::";
                strRet += this.name;
                return strRet;
            }
        }
        #endregion
    }
}

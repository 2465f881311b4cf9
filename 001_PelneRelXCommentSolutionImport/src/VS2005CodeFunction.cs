/*
 * Adapts a Visual C++ function to a core CodeFunction. The stored full name is not the code
 * model's FullName but a signature string built by GenerateFunctionWholeName. ParseFunction builds
 * its dictionary key from that same helper, so stored entries and lookups agree. Parameters are
 * wrapped as VS2005CodeParameter objects, and flags come from the const, virtual, template and
 * static properties. The return type text is cut out of the declaration text. WholeName joins the
 * parent's WholeName and the signature.
 */
using System;
using System.Collections.Generic;
using PelneRel.XComment.Core;
using VCCodeModelLibrary;

namespace PelneRel.XComment.SolutionImport
{
    public class VS2005CodeFunction : CodeFunction
    {
        #region *** Methods ***
        #region Internals
        internal VS2005CodeFunction(VCCodeFunction item, ICodeObject master)
            : base(master)
        {
            this.fullName = VS2005CodeFunction.GenerateFunctionWholeName(item);
            this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);

            this.inputParameters = new List<CodeParameter>();
            // Parameters are 1-based and added in declaration order.
            for (int i = 1, c = item.Parameters.Count; i <= c; i++)
            {
                VCCodeParameter vcParameter = item.Parameters.Item(i) as VCCodeParameter;
                this.inputParameters.Add(new VS2005CodeParameter(vcParameter));
            }
            this.declerationText = item.DeclarationText;
            this.displayName = item.DisplayName;

            this.attributes = 0;

            if (item.IsConstant)
                this.attributes |= (int)FunctionAttributes.Constant;
            if (item.IsVirtual)
                this.attributes |= (int)FunctionAttributes.Virtual;
            if (item.IsTemplate)
                this.attributes |= (int)FunctionAttributes.Template;
            if (item.IsShared)
                this.attributes |= (int)FunctionAttributes.Static;

            // Keeps the declaration text before the first occurrence of the name, trimmed. For
            // example, "const std::string& GetName() const" with name "GetName" gives "const
            // std::string&". If the name does not occur, the whole declaration text is kept.
            this.returnParam = declerationText;
            if (returnParam.IndexOf(name) >= 0)
                this.returnParam = this.returnParam.Substring(0, 
                    this.returnParam.IndexOf(this.name)).Trim();
        }
        #endregion

        #region Publics
        /// <summary>
        /// Merges from a VCCodeFunction. Null or non-function input is ignored. Empty strings keep
        /// the old values, while access, flags and return text are always recomputed.
        /// </summary>
        public override void Assign(object source)
        {
            if (source == null)
                return;

            VCCodeFunction item = source as VCCodeFunction;
            if (item == null)
                return;

            if (!string.IsNullOrEmpty(item.FullName))
                this.fullName = VS2005CodeFunction.GenerateFunctionWholeName(item);
            if (!string.IsNullOrEmpty(item.Name))
                this.name = item.Name;
            this.access = VSSolutionImporter.GetAccessModifier(item.Access);

            // The parameter list is rebuilt only when the incoming function has more parameters
            // than are stored. With the same count or fewer, the existing wrappers stay.
            if (this.inputParameters.Count < item.Parameters.Count)
            {
                this.inputParameters.Clear();
                for (int i = 1, c = item.Parameters.Count; i <= c; i++)
                {
                    VCCodeParameter vcParameter = item.Parameters.Item(i) as VCCodeParameter;
                    this.inputParameters.Add(new VS2005CodeParameter(vcParameter));
                }
            }
            if (!string.IsNullOrEmpty(item.DeclarationText))
                this.declerationText = item.DeclarationText;
            if (!string.IsNullOrEmpty(item.DisplayName))
                this.displayName = item.DisplayName;

            this.attributes = 0;

            if (item.IsConstant)
                this.attributes |= (int)FunctionAttributes.Constant;
            if (item.IsVirtual)
                this.attributes |= (int)FunctionAttributes.Virtual;
            if (item.IsTemplate)
                this.attributes |= (int)FunctionAttributes.Template;
            if (item.IsShared)
                this.attributes |= (int)FunctionAttributes.Static;

            // Uses the stored declaration text. If the incoming declaration was empty, the return
            // text is taken from the previous declaration.
            this.returnParam = declerationText;
            if (returnParam.IndexOf(name) >= 0)
                this.returnParam = this.returnParam.Substring(0,
                    this.returnParam.IndexOf(this.name)).Trim();
        }
        #endregion
        #endregion

        #region *** Static Methods ***
        /// <summary>
        /// Collects one triple per parameter: name, type string, and default expression, or empty
        /// if there is none. These are passed with an empty third list and the const flag to
        /// XFunction.GenerateFunctionWholeName. The result serves as both fullName and part of
        /// ParseFunction's key.
        /// </summary>
        internal static string GenerateFunctionWholeName(VCCodeFunction fn)
        {
            List<string[]> parameters = new List<string[]>();
            for (int i = 1, c = fn.Parameters.Count; i <= c; i++)
            {
                VCCodeParameter vcParameter = fn.Parameters.Item(i) as VCCodeParameter;
                string[] mysParam = new string[3];

                mysParam[0] = vcParameter.Name;
                mysParam[1] = vcParameter.TypeString;
                mysParam[2] = vcParameter.DefaultExpression == null ? 
                    string.Empty : vcParameter.DefaultExpression.ToString();
                parameters.Add(mysParam);
            }
            return XFunction.GenerateFunctionWholeName(fn.Name, parameters, new List<string>(),
                fn.IsConstant);
        }
        #endregion

        #region *** Properties ***
        /// <summary>
        /// Uses the signature in fullName rather than the bare name, so overloads get distinct
        /// whole names.
        /// </summary>
        public override string WholeName
        {
            get
            {
                string strRet = string.Empty;
                if (this.master != null)
                    strRet = this.master.WholeName + "::";
                strRet += this.fullName;
                return strRet;
            }
        }
        #endregion
    }
}

/*
 * Models a function of a class or namespace: its names, declaration text, return type ("void"
 * unless a derived type changes it), display name, input parameters, the name of the function it
 * overrides and an attribute bit field. WholeName is built on each read rather than stored. It
 * turns the parameters into [name, type, default] arrays through Common.ExtractParameters, then
 * hands them, along with the name and the Constant flag, to XFunction.GenerateFunctionWholeName.
 * Derived types set the fields and implement Assign.
 */
using System.Collections.Generic;

namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeFunction : ICodeObject
    {
        protected string name = string.Empty;
        protected string fullName = string.Empty;
        protected string declerationText = string.Empty;
        protected string returnParam = "void";
        protected string displayName = string.Empty;
        protected ICodeObject master;
        /// <summary>
        /// Must be set before WholeName or QualifiedName is read, because ExtractParameters reads
        /// its Count.
        /// </summary>
        protected List<CodeParameter> inputParameters;
        protected string overridenFunction;
        protected int attributes;

        protected CodeFunction(ICodeObject master)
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

        public string DeclerationText
        {
            get { return declerationText; }
        }

        public Core.AccessModifier Access
        {
            get { return access; }
        }

        public List<CodeParameter> InputParameters
        {
            get { return inputParameters; }
        }

        public string DisplayName
        {
            get { return displayName; }
        }

        public string OverridenFunction
        {
            get { return this.overridenFunction; }
        }

        public int Attributes
        {
            get { return this.attributes; }
        }

        public string ReturnParameter
        {
            get { return this.returnParam; }
        }

        protected Core.AccessModifier access;

        public abstract void Assign(object source);

        #region ICodeObject Members

        public ICodeObject Master
        {
            get { return master; }
        }

        public virtual string QualifiedName
        {
            get { return Core.EnumerationConverter.GetPrefixName(Core.ObjectType.Function) + WholeName; }
        }

        public virtual string WholeName
        {
            // The Constant test requires every bit of that flag to be set in attributes; an empty
            // list is passed as the third argument.
            get { return Core.XFunction.GenerateFunctionWholeName(name, Common.ExtractParameters(this), new List<string>(), (attributes & (int)Core.FunctionAttributes.Constant) == (int)Core.FunctionAttributes.Constant); }
        }

        public CodeObjectTypes CodeObjectType
        {
            get { return CodeObjectTypes.Function; }
        }

        #endregion
    }
}

/*
 * Models a data member as a leaf node of the code tree, holding its names, access level and an
 * attribute bit field, and pointing back to its container through Master. Only the constructor's
 * master argument is set here; derived types fill the remaining fields and supply Assign.
 */
namespace PelneRel.XComment.SolutionImport
{
    public abstract class CodeDataMember : ICodeObject
    {
        protected string fullName = string.Empty;
        protected string name = string.Empty;
        protected ICodeObject master;
        /// <summary>
        /// A bit field kept as a plain int; the base only returns it and never reads or combines
        /// its bits.
        /// </summary>
        protected int attributes;
        protected Core.AccessModifier access;

        protected CodeDataMember(ICodeObject master)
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

        public Core.AccessModifier Access
        {
            get { return access; }
        }

        public int Attributes
        {
            get { return this.attributes; }
        }

        public abstract void Assign(object source);

        #region ICodeObject Members

        public ICodeObject Master
        {
            get { return master; }
        }

        public virtual string QualifiedName
        {
            get { return Core.EnumerationConverter.GetPrefixName(Core.ObjectType.DataMember) + WholeName; }
        }

        public virtual string WholeName
        {
            get { return name; }
        }

        public CodeObjectTypes CodeObjectType
        {
            get { return CodeObjectTypes.DataMember; }
        }

        #endregion
    }
}

/*
 * Holds the short, index-file form of a data member on top of XShortInfo. Its flags are stored as
 * text in an XML attribute and parsed back through EnumerationConverter. CloneBaseXml fills the
 * fields from either a full XDataMember or another short info, then hands off to the base copy.
 */
using System;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Represents an XDataMember object to be used in index files.
    /// </summary>
    public class XDataMemberShortInfo : XShortInfo
    {
        #region Externals
        public XDataMemberShortInfo(XmlElement xel)
            : base(xel)
        { }
        public XDataMemberShortInfo()
            : base(null)
        { }

        /// <summary>
        /// Information about shortened data member attributes.
        /// </summary>
        public DataMemberAttributes Attributes
        {
            get
            {
                string value = GetAttributeValue(Core.Attributes.Attributes);
                // A missing attribute reads as Void instead of being passed to the substring
                // parser.
                if (value == null)
                    return DataMemberAttributes.Void;

                // Every flag whose Tag value occurs anywhere in the text is OR-ed in, so
                // separators and order in the stored text do not matter.
                return EnumerationConverter.GetDataMemberAttributes(value);
            }
            // The flags are stored as the Tag values of the set flags, joined by commas in enum
            // order, which is the form the getter reads back.
            set { SetAttributeValue(Core.Attributes.Attributes, EnumerationConverter.GetDataMemberAttributesInText(value), true); }
        }
        /// <summary>
        /// Copies the short information from an XDataMember or XDataMemberShortInfo object.
        /// </summary>
        public override void CloneBaseXml(IXBaseXMLObject source)
        {
            // A null source, a source of any other type, or a copy onto itself leaves this object
            // unchanged.
            if (source == null || (!(source is XDataMember) && !(source is XDataMemberShortInfo)) || source == this)
                return;
            if (source is XDataMember)
            {
                XDataMember s = source as XDataMember;
                Attributes = s.Attributes;
                Access = s.Access;
                // A full data member maps its long description to Description and its Hash to
                // Link.
                Description = s.LongDescription;
                Link = s.Hash;
                Syntax = s.Syntax;
                Name = s.Name;
            }
            else if (source is XDataMemberShortInfo)
            {
                XDataMemberShortInfo s = source as XDataMemberShortInfo;
                Attributes = s.Attributes;
                Access = s.Access;
                Description = s.Description;
                Link = s.Link;
                Syntax = s.Syntax;
                Name = s.Name;
            }

            // The base copy runs after the member-specific fields have been set.
            base.CloneBaseXml(source);
        }
        #endregion
    }
}

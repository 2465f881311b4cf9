using System;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Marks an enum member with the text used for it in XML; the converters read only the first
    /// Tag.
    /// </summary>
    public class Tag : Attribute
    {
        public string Value;

        public Tag(string value)
        {
            Value = value;
        }
    }

    public class ObjectTypeTag : Tag
    {
        public string Prefix;
        public string FileNamePrefix;

        /// <summary>
        /// Adds the qualified-name prefix and file-name prefix for an object type to its tag text.
        /// </summary>
        public ObjectTypeTag(string value, string qualifiedNamePrefix, string fileNamePrefix)
            : base(value)
        {
            Prefix = qualifiedNamePrefix;
            FileNamePrefix = fileNamePrefix;
        }
    }

    public static class EnumerationConverter
    {
        #region Function Attributes
        public static FunctionAttributes GetFunctionAttributes(string text)
        {
            FunctionAttributes fa = FunctionAttributes.Void;
            Array enumlist = Enum.GetValues(typeof(FunctionAttributes));
            Tag[] tags;
            System.Reflection.MemberInfo[] memInfo = null;

            foreach (FunctionAttributes item in enumlist)
            {
                memInfo = typeof(FunctionAttributes).GetMember(item.ToString());
                tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                // Parsing is substring-based: any flag whose tag text appears anywhere in the text
                // is set, so a tag contained in another tag is also set.
                if (tags != null && tags.Length > 0 && text.Contains(tags[0].Value))
                    fa |= item;
            }

            return fa;
        }

        public static string GetFunctionAttributesInText(FunctionAttributes fa)
        {
            string fas = "";
            Array enumlist = Enum.GetValues(typeof(FunctionAttributes));
            Tag[] tags;
            System.Reflection.MemberInfo[] memInfo = null;

            foreach (FunctionAttributes item in enumlist)
            {
                // Each member fully contained in the value is written, so a zero-valued member
                // always matches and is written whenever it has a tag.
                if ((fa & item) == item)
                {
                    memInfo = typeof(FunctionAttributes).GetMember(item.ToString());
                    tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                    if (tags != null && tags.Length > 0)
                    {
                        // Tags are joined by commas in enum declaration order, e.g. two set flags
                        // give "tagA,tagB".
                        if (fas != "")
                            fas += ",";
                        fas += tags[0].Value;
                    }
                }
            }

            return fas;
        }
        #endregion

        #region DataMember Attributes
        public static DataMemberAttributes GetDataMemberAttributes(string text)
        {
            DataMemberAttributes fa = DataMemberAttributes.Void;
            Array enumlist = Enum.GetValues(typeof(DataMemberAttributes));
            System.Reflection.MemberInfo[] memInfo = null;
            Tag[] tags;

            foreach (DataMemberAttributes item in enumlist)
            {
                memInfo = typeof(DataMemberAttributes).GetMember(item.ToString());
                tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                if (tags != null && tags.Length > 0 && text.Contains(tags[0].Value))
                    fa |= item;
            }

            return fa;
        }

        public static string GetDataMemberAttributesInText(DataMemberAttributes fa)
        {
            string fas = "";
            Array enumlist = Enum.GetValues(typeof(DataMemberAttributes));
            Tag[] tags;
            System.Reflection.MemberInfo[] memInfo = null;

            foreach (DataMemberAttributes item in enumlist)
            {
                if ((fa & item) == item)
                {
                    memInfo = typeof(DataMemberAttributes).GetMember(item.ToString());
                    tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                    if (tags != null && tags.Length > 0)
                    {
                        if (fas != "")
                            fas += ",";
                        fas += tags[0].Value;
                    }
                }
            }
            return fas;
        }
        #endregion

        #region Class Attributes
        public static ClassAttributes GetClassAttributes(string text)
        {
            ClassAttributes fa = ClassAttributes.Void;
            Array enumlist = Enum.GetValues(typeof(ClassAttributes));
            Tag[] tags;
            System.Reflection.MemberInfo[] memInfo = null;

            foreach (ClassAttributes item in enumlist)
            {
                memInfo = typeof(ClassAttributes).GetMember(item.ToString());
                tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                if (tags != null && tags.Length > 0 && text.Contains(tags[0].Value))
                    fa |= item;
            }

            return fa;
        }

        public static string GetClassAttributesInText(ClassAttributes fa)
        {
            string fas = "";
            Array enumlist = Enum.GetValues(typeof(ClassAttributes));

            Tag[] tags;
            System.Reflection.MemberInfo[] memInfo = null;
            foreach (ClassAttributes item in enumlist)
            {
                if ((fa & item) == item)
                {
                    memInfo = typeof(ClassAttributes).GetMember(item.ToString());
                    tags = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
                    if (tags != null && tags.Length > 0)
                    {
                        if (fas != "")
                            fas += ",";
                        fas += tags[0].Value;
                    }
                }
            }

            return fas;
        }
        #endregion

        #region Access Modifier
        /// <summary>
        /// This method gets an Access Modifier object's tag value if any. Otherwise it returns the ToString of the object.
        /// </summary>
        /// <param name="obj">AccessModifier to have a Tag value.</param>
        /// <returns>Returns the tag value of the given object paramater. If it has not any Tag definition, function returns
        /// the ToString version of the given object.
        /// </returns>
        public static string GetAccessModifierName(AccessModifier obj)
        {
            System.Reflection.MemberInfo[] memInfo = typeof(AccessModifier).GetMember(obj.ToString());
            Tag[] attrs = (Tag[])memInfo[0].GetCustomAttributes(typeof(Tag), false);
            // With no Tag on the member, the enum name itself is used, so lookups compare against
            // that name.
            if (attrs.Length > 0)
                return attrs[0].Value;
            else
                return obj.ToString();
        }
        /// <summary>
        /// Parses the text object into an AccessModifier object.
        /// </summary>
        /// <param name="caseInSensitive">Determines that either the string comparison is case-insensitive or is no-case.</param>
        public static AccessModifier GetAccessModifier(string text, bool caseInSensitive)
        {
            Array allAm = Enum.GetValues(typeof(AccessModifier));
            foreach (AccessModifier item in allAm)
            {
                    // The first match in declaration order wins; text that matches nothing falls
                    // through to Public.
                    if (caseInSensitive && GetAccessModifierName(item).Equals(text, StringComparison.CurrentCultureIgnoreCase))
                        return item;
                if (!caseInSensitive && GetAccessModifierName(item).Equals(text, StringComparison.CurrentCulture))
                    return item;
            }
            return AccessModifier.Public;
        }
        #endregion

        #region Object Prefix
        /// <summary>
        /// This method gets an Object Type object's tag value if any. Otherwise it returns the ToString of the object.
        /// </summary>
        /// <param name="obj">ObjectType to have a Tag value.</param>
        /// <returns>Returns the tag value of the given object paramater. If it has not any Tag definition, function returns
        /// the ToString version of the given object.
        /// </returns>
        public static string GetObjectTypeName(ObjectType obj)
        {
            System.Reflection.MemberInfo[] memInfo = typeof(ObjectType).GetMember(obj.ToString());
            ObjectTypeTag[] attrs = (ObjectTypeTag[])memInfo[0].GetCustomAttributes(typeof(ObjectTypeTag), false);
            if (attrs.Length > 0)
                return attrs[0].Value;
            else
                return obj.ToString();
        }
        /// <summary>
        /// Parses the text object into an ObjectType object.
        /// </summary>
        /// <param name="caseInSensitive">Determines that either the string comparison is case-insensitive or is no-case.</param>
        public static ObjectType GetObjectType(string text, bool caseInSensitive)
        {
            Array allAm = Enum.GetValues(typeof(ObjectType));
            foreach (ObjectType item in allAm)
            {
                if (caseInSensitive && GetObjectTypeName(item).Equals(text, StringComparison.CurrentCultureIgnoreCase))
                    return item;
                if (!caseInSensitive && GetObjectTypeName(item).Equals(text, StringComparison.CurrentCulture))
                    return item;
            }
            // Unknown type text becomes Namespace instead of failing.
            return ObjectType.Namespace;
        }
        /// <summary>
        /// This method gets an Object Type object's prefix value if any. Otherwise it returns the ToString of the object.
        /// </summary>
        /// <param name="obj">ObjectType to have a Tag value.</param>
        /// <returns>Returns the prefix value of the given object paramater. If it has not any Tag definition, function returns
        /// the ToString version of the given object.
        /// </returns>
        public static string GetPrefixName(ObjectType obj)
        {
            System.Reflection.MemberInfo[] memInfo = typeof(ObjectType).GetMember(obj.ToString());
            ObjectTypeTag[] attrs = (ObjectTypeTag[])memInfo[0].GetCustomAttributes(typeof(ObjectTypeTag), false);
            if (attrs.Length > 0)
                return attrs[0].Prefix;
            else
                return obj.ToString();
        }
        /// <summary>
        /// Parses the text object into an ObjectType object.
        /// </summary>
        /// <param name="caseInSensitive">Determines that either the string comparison is case-insensitive or is no-case.</param>
        public static ObjectType GetPrefix(string text, bool caseInSensitive)
        {
            Array allAm = Enum.GetValues(typeof(ObjectType));
            foreach (ObjectType item in allAm)
            {
                if (caseInSensitive && GetPrefixName(item).Equals(text, StringComparison.CurrentCultureIgnoreCase))
                    return item;
                if (!caseInSensitive && GetPrefixName(item).Equals(text, StringComparison.CurrentCulture))
                    return item;
            }
            // Unlike the type-name lookup, an unknown prefix throws, since there is no default to
            // fall back to.
            throw new Exception("No prefix with specified text found!");
        }
        /// <summary>
        /// This method gets an Object Type object's file name prefix value if any. Otherwise it returns the ToString of the object.
        /// </summary>
        /// <param name="obj">ObjectType to have a Tag value.</param>
        /// <returns>Returns the file name prefix value of the given object paramater. If it has not any Tag definition, function returns
        /// the ToString version of the given object.
        /// </returns>
        public static string GetFileNamePrefixName(ObjectType obj)
        {
            System.Reflection.MemberInfo[] memInfo = typeof(ObjectType).GetMember(obj.ToString());
            ObjectTypeTag[] attrs = (ObjectTypeTag[])memInfo[0].GetCustomAttributes(typeof(ObjectTypeTag), false);
            if (attrs.Length > 0)
                return attrs[0].FileNamePrefix;
            else
                return obj.ToString();
        }
        /// <summary>
        /// Parses the text object into an ObjectType object.
        /// </summary>
        /// <param name="caseInSensitive">Determines that either the string comparison is case-insensitive or is no-case.</param>
        public static ObjectType GetFileNamePrefix(string text, bool caseInSensitive)
        {
            Array allAm = Enum.GetValues(typeof(ObjectType));
            foreach (ObjectType item in allAm)
            {
                if (caseInSensitive && GetFileNamePrefixName(item).Equals(text, StringComparison.CurrentCultureIgnoreCase))
                    return item;
                if (!caseInSensitive && GetFileNamePrefixName(item).Equals(text, StringComparison.CurrentCulture))
                    return item;
            }
            // An unknown file-name prefix also throws and is never mapped to a default type.
            throw new Exception("No prefix with specified text found!");
        }
        #endregion
    }
}

namespace PelneRel.XComment.Document
{
    #region

    using System;
    using System.Collections.Generic;

    using PelneRel.XComment.Core;

    #endregion

    /// <summary>
    /// Very light weighted text transformer which converts tags with the format [!tag] ... [/tag!] into HTML
    /// </summary>
    public class XTextTransformer
    {
        /// <summary>
        /// Used for start tagging the transformation, not required
        /// </summary>
        public const int StartTag = 0;

        /// <summary>
        /// Used for end tagging the transformation, not required
        /// </summary>
        public const int EndTag = 1;

        /// <summary>
        /// Used for inner text of the transformation
        /// </summary>
        public const int StartHTMLTag = 2;

        /// <summary>
        /// Used for inner text of the transformation
        /// </summary>
        public const int EndHTMLTag = 3;

        /// <summary>
        /// Each entry holds four strings, indexed by the constants above: markup start, markup end,
        /// HTML start, HTML end.
        /// </summary>
        private static Dictionary<HTMLTags, string[]> tags;

        #region Private - Static Constructor

        static XTextTransformer()
        {
            // Every markup start tag ends in "]", so no tag is a prefix of another. For example,
            // "[!b]" cannot match the start of "[!br/!]", and "[!table]" cannot match
            // "[!tablerow]".
            tags = new Dictionary<HTMLTags, string[]>();

            // bold text: [!b] abc [/b!]

            tags.Add(HTMLTags.BoldText, new string[] { "[!b]", "[/b!]", "<b>", "</b>" });

            // underlined text: [!u] abc [/u!]

            tags.Add(HTMLTags.UnderlinedText, new string[] { "[!u]", "[/u!]", "<u>", "</u>" });

            // italic text: [!i] abc [/i!]

            tags.Add(HTMLTags.ItalicText, new string[] { "[!i]", "[/i!]", "<i>", "</i>" });

            // table: [!table][/table!]

            tags.Add(HTMLTags.Table, new string[] { "[!table]", "[/table!]", "<table>", "</table>" });

            // table row: [!tablerow][/tablerow!]

            tags.Add(HTMLTags.TableRow, new string[] { "[!tablerow]", "[/tablerow!]", "<tr>", "</tr>" });

            // table cell: [!tablecell][/tablecell!]

            tags.Add(HTMLTags.TableCell, new string[] { "[!tablecell]", "[/tablecell!]", "<td>", "</td>" });

            // ordered list: [!ol][/ol!]

            tags.Add(
                HTMLTags.OrderedList,
                new string[] { "[!ol]", "[/ol!]", "<ol>", "</ol>" });

            // unordered list: [!ul][/ul!]

            tags.Add(
                HTMLTags.UnorderedList,
                new string[] { "[!ul]", "[/ul!]", "<ul>", "</ul>" });

            // list item: [!li][/li!]

            tags.Add(HTMLTags.ListItem, new string[] { "[!li]", "[/li!]", "<li>", "</li>" });

            // line break: [!br/!]

            tags.Add(HTMLTags.NewLine, new string[] { "[!br/!]", "[!br/!]", "<br/>", string.Empty });

            // paragraph: [!p]this is a simple paragraph[/p!]

            tags.Add(HTMLTags.Paragraph, new string[] { "[!p]", "[/p!]", "<p>", "</p>" });
        }

        #endregion
        #region Properties

        /// <summary>
        /// The supported tag types
        /// </summary>
        public enum HTMLTags
        {
            /// <summary>
            /// Void tag type for seperating tag list
            /// </summary>
            Void,

            /// <summary>
            /// Ordered List [!ol]
            /// </summary>
            [Tag("[!ol?]")]
            OrderedList,

            /// <summary>
            /// Unordered List [!ul]
            /// </summary>
            [Tag("[!ul?]")]
            UnorderedList,

            /// <summary>
            /// Item of list [!li]
            /// </summary>
            [Tag("[!li?]")]
            ListItem,

            /// <summary>
            /// Table [!table]
            /// </summary>
            [Tag("[!table?]")]
            Table,

            /// <summary>
            /// Table row [!tablerow]
            /// </summary>
            [Tag("[!tablerow?]")]
            TableRow,

            /// <summary>
            /// Table cell [!tablecell]
            /// </summary>
            [Tag("[!tablecell?]")]
            TableCell,

            /// <summary>
            /// Bold text [!b]
            /// </summary>
            [Tag("[!b?]")]
            BoldText,

            /// <summary>
            /// Underlined text [!u]
            /// </summary>
            [Tag("[!u?]")]
            UnderlinedText,

            /// <summary>
            /// Italic text [!i]
            /// </summary>
            [Tag("[!i?]")]
            ItalicText,

            /// <summary>
            /// New line [!br]
            /// </summary>
            [Tag("[!br?]")]
            NewLine,

            /// <summary>
            /// Paragraph [!p]
            /// </summary>
            [Tag("[!p?]")]
            Paragraph
        }
        #endregion
        #region Methods

        /// <summary>
        /// Transforms the tags into HTML where possible, leaves tags as they are if their format is invalid
        /// </summary>
        /// <param name="source">Source string val</param>
        /// <returns>String value with all valid tags replaced with their HTML counterparts.</returns>
        public static string Transform(string source)
        {
            // ec is the last position already handled. Each search for "[!" starts just after it.
            int st = -1, ec = -1;
            int index;
            string val = source;
            string cutted;
            HTMLTags cTag = HTMLTags.Void;

            while (true)
            {
                // check if the end of the value is reached
                if (ec + 1 >= val.Length)
                {
                    return val;
                }

                // check if next start tag exists
                st = val.IndexOf("[!", ec + 1, StringComparison.CurrentCultureIgnoreCase);
                if (st < 0)
                {
                    return val;
                }

                // set invalid index for current tag
                cTag = HTMLTags.Void;

                // cutted holds the text from the candidate tag onward. Only its prefix is tested
                // against the known start tags, ignoring case.
                cutted = val.Substring(st);

                foreach (KeyValuePair<HTMLTags, string[]> tag in tags)
                {
                    if (cutted.StartsWith(tag.Value[StartTag], StringComparison.CurrentCultureIgnoreCase))
                    {
                        cTag = tag.Key;
                        break;
                    }
                }

                // An unknown "[!" sequence is left as it is, and scanning resumes past its "[!".
                if (cTag == HTMLTags.Void)
                {
                    // start tag with this name does not exist
                    ec = st + 1;
                }
                else
                {
                    // The end tag is searched from just after the start, with culture-sensitive,
                    // case-sensitive matching, while the start tag was matched ignoring case.
                    index = val.IndexOf(tags[cTag][EndTag], st + 1);
                    // A start tag with no end tag stays unchanged. A line break has no separate
                    // end, so it is treated as self-closing.
                    if (index >= st || cTag == HTMLTags.NewLine)
                    {
                        // With index equal to st, no inner text is copied, and the remainder is
                        // taken from just after "[!br/!]". So "a[!br/!]b" becomes "a<br/>b".
                        if (cTag == HTMLTags.NewLine)
                        {
                            index = st;
                        }

                        // cut the start tags
                        cutted = string.Empty;

                        if (!val.StartsWith(tags[cTag][StartTag]))
                        {
                            cutted = val.Substring(0, st);
                        }

                        cutted += tags[cTag][StartHTMLTag];
                        // Empty inner text, such as "[!b][/b!]", yields just "<b></b>".
                        if (st + tags[cTag][StartTag].Length < index)
                        {
                            cutted +=
                                val.Substring(
                                    st + tags[cTag][StartTag].Length, index - (st + tags[cTag][StartTag].Length));
                        }

                        // Worked example: "x[!b]y[/b!]z" becomes "x" + "<b>" + "y" + "</b>" + "z".
                        cutted += tags[cTag][EndHTMLTag];
                        if (index + tags[cTag][EndTag].Length != val.Length)
                        {
                            cutted += val.Substring(index + tags[cTag][EndTag].Length);
                        }

                        val = cutted;
                    }

                    // Scanning restarts right after st. The inserted HTML starts with "<", so the
                    // next search skips it and finds tags nested in the inner text, such as
                    // "[!li]" inside "[!ol]".
                    ec = st;
                }
            }
        }

        /// <summary>
        /// Returns the begin tag text by enumarable tag type
        /// </summary>
        /// <param name="tag">HTMLTags</param>
        /// <returns>Returns the begin tag string value</returns>
        public static string GetStartTag(HTMLTags tag)
        {
            // These strings must match the start tags in the tags table. Anything not listed,
            // including Void, gives an empty string.
            switch (tag)
            {
                case HTMLTags.BoldText:
                    return "[!b]";
                case HTMLTags.ItalicText:
                    return "[!i]";
                case HTMLTags.ListItem:
                    return "[!li]";
                case HTMLTags.OrderedList:
                    return "[!ol]";
                case HTMLTags.Table:
                    return "[!table]";
                case HTMLTags.TableCell:
                    return "[!tablecell]";
                case HTMLTags.TableRow:
                    return "[!tablerow]";
                case HTMLTags.UnderlinedText:
                    return "[!u]";
                case HTMLTags.UnorderedList:
                    return "[!ul]";
                case HTMLTags.NewLine:
                    return "[!br/!]";
                case HTMLTags.Paragraph:
                    return "[!p]";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the end tag text by enumarable tag type
        /// </summary>
        /// <param name="tag">HTMLTags</param>
        /// <returns>Returns the end tag string value</returns>
        public static string GetEndTag(HTMLTags tag)
        {
            // Unlike the tags table, which repeats "[!br/!]" as its end marker, this returns an
            // empty end tag for NewLine.
            switch (tag)
            {
                case HTMLTags.BoldText:
                    return "[/b!]";
                case HTMLTags.ItalicText:
                    return "[/i!]";
                case HTMLTags.ListItem:
                    return "[/li!]";
                case HTMLTags.OrderedList:
                    return "[/ol!]";
                case HTMLTags.Table:
                    return "[/table!]";
                case HTMLTags.TableCell:
                    return "[/tablecell!]";
                case HTMLTags.TableRow:
                    return "[/tablerow!]";
                case HTMLTags.UnderlinedText:
                    return "[/u!]";
                case HTMLTags.UnorderedList:
                    return "[/ul!]";
                case HTMLTags.NewLine:
                    return "";
                case HTMLTags.Paragraph:
                    return "[/p!]";
                default:
                    return string.Empty;
            }
        }

        #endregion
    }
}

/*
 * Holds static string helpers for the importer. One strips angle-bracket template arguments from a
 * scoped name; the other flattens a function's parameters into string arrays for
 * CodeFunction.WholeName.
 */
using System;
using System.Collections.Generic;

namespace PelneRel.XComment.SolutionImport
{
    public class Common
    {
        /// <summary>
        /// Removes each balanced &lt;...&gt; group, nested ones included, by counting opening and
        /// closing brackets from the start. When the counts match, it cuts from the first &lt; to
        /// the last &gt; seen and rescans the shortened text from index 0. For example,
        /// "A&lt;B&lt;C&gt;&gt;::f" loses indexes 1 to 6 and becomes "A::f", while
        /// "X&lt;a&gt;::Y&lt;b&gt;" becomes "X::Y&lt;b&gt;" and then "X::Y". Text without brackets
        /// comes back unchanged, and null or empty input gives an empty string.
        /// </summary>
        public static string RemoveTemplateTags(string fullName)
        {
            if (string.IsNullOrEmpty(fullName))
            {
                return string.Empty;
            }
            
            string clippedName = fullName;
            string lastCheckName = fullName;
            int level = 0;
            int opened = 0, closed = 0, nextOpen = 0, nextClose = 0;
            int firstOpened = int.MaxValue, firstClosed = int.MinValue;

            while (true)
            {
                if (nextOpen >= 0)
                {
                    nextOpen = clippedName.IndexOf("<", nextOpen);
                }

                if (nextClose >= 0)
                {
                    nextClose = clippedName.IndexOf(">", nextClose);
                }

                if (nextOpen < 0 && nextClose < 0)
                {
                    break;
                }

                if (nextOpen >= 0 && firstOpened > nextOpen)
                {
                    firstOpened = nextOpen;
                }

                if (nextClose >= 0 && firstClosed < nextClose)
                {
                    firstClosed = nextClose;
                }

                if (nextOpen >= 0 && nextOpen < nextClose)
                {
                    opened++;
                    nextOpen++;
                }
                else if (nextClose >= 0)
                {
                    closed++;
                    nextClose++;
                }
                else
                {
                    // Reached when a < is left with no > after it; the result is then the text
                    // after the last balanced cut, or the input if no cut was made.
                    break;
                }

                if (opened == closed)
                {
                    lastCheckName = "";

                    if (firstOpened > 0)
                    {
                        lastCheckName += clippedName.Substring(0, firstOpened);
                    }

                    if (firstClosed < clippedName.Length - 1)
                    {
                        lastCheckName += clippedName.Substring(firstClosed + 1);
                    }

                    firstOpened = int.MaxValue;
                    nextOpen = 0;
                    firstClosed = int.MinValue;
                    nextClose = 0;

                    clippedName = lastCheckName;
                }
            }

            return lastCheckName;
        }

        /// <summary>
        /// Builds one array per parameter, in order, laid out as [name, type, default].
        /// </summary>
        public static List<string[]> ExtractParameters(CodeFunction cf)
        {
            List<string[]> lstParams = new List<string[]>();
            CodeParameter p;
            string[] strParams;

            int c = cf.InputParameters.Count;
            for (int i = 0; i < c; i++)
            {
                p = cf.InputParameters[i];
                strParams = new string[3];
                strParams[1] = p.Type;
                strParams[0] = p.Name;
                strParams[2] = p.Default;
                lstParams.Add(strParams);
            }
            return lstParams;
        }
    }
}

/*
 * Builds index.html for the HTML output: a page made of the Start and End resources around a
 * nested, collapsible tree of the root nodes and their descendants. Each entry links to the page
 * named by the node's hash, and DocumentGenerator later copies the index together with those
 * pages.
 */
namespace PelneRel.XComment.Document
{
    #region

    using System;
    using System.IO;

    using PelneRel.XComment.Core;

    #endregion

    /// <summary>
    /// Documentation HTML Generator which generates HTML content
    /// </summary>
    public class HTMLGenerator
    {
        /// <summary>
        /// The index file name is appended to this directly, so it needs a trailing separator.
        /// </summary>
        private string workspacePath;

        /// <summary>
        /// Initializes a new instance of the <see cref="HTMLGenerator"/> class.
        /// </summary>
        /// <param name="workspacePath">The target folder path</param>
        public HTMLGenerator(string workspacePath)
        {
            this.workspacePath = workspacePath;
        }

        /// <summary>
        /// Generates the HTML index page
        /// </summary>
        /// <returns>true if generation succeeds</returns>
        public bool GenerateIndex()
        {
            // The whole page is built in memory before the old file is deleted. This method
            // returns true whenever it completes, and any file error is thrown to the caller.
            string indexPage = this.GenerateIndexDocument();

            // remove old index file.
            if (File.Exists(this.workspacePath + "index.html"))
            {
                File.Delete(this.workspacePath + "index.html");
            }

            // write new index.html file
            File.WriteAllText(this.workspacePath + "index.html", indexPage);

            return true;
        }

        #region Private methods

        /// <summary>
        /// Each root node gets its own row, and its subtree is nested inside that row by
        /// GenerateIndexContent.
        /// </summary>
        private string GenerateIndexDocument()
        {
            string retVal = HTMLResources.Start;

            // append root nodes as class, namespace, function and global datamember...
            // for a product, this will be the name of the product
            retVal += "<table border=\"0\" id=\"main\">\n";
            foreach (IXBasicInfo item in XInstanceManager.Instance.RootNodes.Values)
            {
                retVal += "<tr><td>\n";
                retVal += this.GenerateIndexContent(item);
                retVal += "</td></tr>\n";
            }

            retVal += "</table>\n";
            retVal += HTMLResources.End;

            return retVal;
        }

        /// <summary>
        /// Builds a node's markup recursively. A node that is an IXContainerNode gets two header
        /// tables: a visible one ending in _p with a plus link, and a hidden one ending in _m with
        /// a minus link, which also holds the child rows. For example, a node named ns:Cls gives
        /// the ids ns:Cls_p and ns:Cls_m, and both links pass ns:Cls to the script.
        /// </summary>
        private string GenerateIndexContent(IXBasicInfo node)
        {
            string retVal = string.Empty;

            // calculate the tree depth
            int depth = -1;
            int ind;
            string pName = node.QualifiedName;
            while ((ind = pName.IndexOf(":")) >= 0)
            {
                pName = pName.Substring(ind + 1);
                depth++;
            }

            string nodeImage = string.Empty;

            // Types not listed, such as function overloads, get no icon.
            switch (node.Type)
            {
                case ObjectType.Class:
                    nodeImage = "<img src=\"images/class_public.gif\" alt=\"Class\" />";
                    break;
                case ObjectType.Namespace:
                    nodeImage = "<img src=\"images/namespace.gif\" alt=\"Namespace\" />";
                    break;
                case ObjectType.Function:
                    nodeImage = "<img src=\"images/function_public.gif\" alt=\"Function\" />";
                    break;
                case ObjectType.DataMember:
                    nodeImage = "<img src=\"images/data_public.gif\" alt=\"Data Member\" />";
                    break;
            }

            if (node is IXContainerNode)
            {
                retVal += string.Format("<!-- START: + {0} -->\n", node.QualifiedName);
                retVal += string.Format("<table id=\"{0}_p\">", node.QualifiedName);
                retVal += "<tr>\n";
                retVal += string.Format(
                    "<td style=\"width: 9px; text-align: right\" >");
                retVal += string.Format(
                    "<a href=\"javascript: showChildren( '{0}' )\" ><img src=\"images/plus.gif\" alt=\"+\" ></a></td>\n",
                    node.QualifiedName);
                retVal += string.Format(
                    "<td>{2}<a href=\"{0}.html\" target=\"right\">{1}</a></td>\n",
                    node.Hash,
                    node.Name,
                    nodeImage);
                retVal += "</tr>\n";
                retVal += "</table>\n";
                retVal += string.Format("<!-- END: + {0} -->\n", node.QualifiedName);

                retVal += string.Format("<!-- START: - {0} -->\n", node.QualifiedName);
                // This table starts hidden and stays open past its own header row. The child rows
                // below are added inside it, and the table is closed after them.
                retVal += string.Format("<table id=\"{0}_m\" style=\"display: none\">", node.QualifiedName);
                retVal += "<tr>\n";
                retVal += string.Format(
                    "<td style=\"width: 9px; text-align: right;\" >");
                retVal += string.Format(
                    "<a href=\"javascript: hideChildren( '{0}' )\" ><img src=\"images/minus.gif\" alt=\"-\" ></a></td>\n",
                    node.QualifiedName);
                retVal += string.Format(
                    "<td>{2}<a href=\"{0}.html\" target=\"right\">{1}</a></td>\n",
                    node.Hash,
                    node.Name,
                    nodeImage);
                retVal += "</tr>\n";
                retVal += string.Format("<!-- END: - {0} -->\n", node.QualifiedName);

                // Each child is placed in the second cell of a row, so every tree level is
                // indented by one empty column.
                retVal += string.Format("<!-- START: children of {0} -->\n", node.QualifiedName);
                /* This part will be expanded and collapsed */
                foreach (IXBasicInfo child in (node as IXContainerNode).Children.Values)
                {
                    retVal += "<tr><td></td>";
                    retVal += "<td>";
                    retVal += this.GenerateIndexContent(child);
                    retVal += "</td></tr>";
                }

                retVal += string.Format("<!-- END: children of {0} -->\n", node.QualifiedName);
                /* END of expandable collapsible part */

                retVal += "</table> \n";
                retVal += string.Format("<!-- END: - {0} -->\n", node.QualifiedName);
            }
            else
            {
                // Leaf nodes have a blank first cell so that their icons line up with those of
                // expandable siblings. Their table id is the bare qualified name.
                retVal += string.Format("<!-- START: {0} -->\n", node.QualifiedName);
                retVal += string.Format("<table id=\"{0}\">", node.QualifiedName);
                retVal += "<tr>\n";
                retVal += string.Format(
                    "<td style=\"width: 9px; text-align: right\" > </td>\n");
                retVal += string.Format(
                    "<td>{2}<a href=\"{0}.html\" target=\"right\">{1}</a></td>\n",
                    node.Hash,
                    node.Name,
                    nodeImage);
                retVal += "</tr>\n";
                retVal += "</table>\n";
                retVal += string.Format("<!-- END: {0} -->\n", node.QualifiedName);
            }

            return retVal;
        }
        #endregion
    }
}

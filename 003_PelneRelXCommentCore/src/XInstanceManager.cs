/*
 * Keeps one in-memory repository of descriptive records for code elements (namespaces, classes,
 * functions and data members), each keyed by a qualified name and backed by an element under the
 * root of a single XmlDocument. AddNewItem takes an object or XML text and uses FindMaster to
 * parse the qualified name and find the parent container. It then records the item in nodeList and
 * in either its parent's Children or rootNodes. Functions also get a row in dtFunctionTable,
 * grouped by their name without argument list, and a group that reaches two rows is announced as a
 * function overload. RemoveNode, RenameItem and SpecializeClass keep the maps, that table and the
 * XML in step, and each change is passed to registered watchers, while a static logger filters
 * messages by LogLevel and writes them to an event and an optional StreamWriter.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.IO;
using System.Data;
using System.Security.Cryptography;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// Also serves as an IComparer&lt;string&gt; over qualified names; because Compare is
    /// implemented explicitly, it is reachable only through an IComparer&lt;string&gt; reference,
    /// for example when Instance is passed to a Sort call.
    /// </summary>
    public class XInstanceManager : System.Collections.Generic.IComparer<System.String>
    {
        #region Constant Variables
        public const char LINK = '$';
        /// <summary>
        /// Holds the instance returned by Instance; it is created on the first read and reused
        /// afterwards, while the public constructor can still build separate instances that share
        /// nothing but the static members.
        /// </summary>
        private static XInstanceManager singleton;
        /// <summary>
        /// Receivers of add, remove, rename, name-change and overload notifications, kept in
        /// registration order; Initialize replaces the list, dropping every watcher registered
        /// before it ran.
        /// </summary>
        private List<IXItemWatcher> watchers;
        #endregion Constant Variables

        #region Others
        /// <summary>
        /// One row per registered function: FOQNAME is its group key from
        /// GenerateFunctionOverloadQualifiedName, FQNAME its own qualified name and MASTER the
        /// qualified name of its parent. Functions sharing a FOQNAME have the same text after the
        /// first '#' up to the last '(', and any FOQNAME held by two or more rows counts as a
        /// function overload.
        /// </summary>
        private DataTable dtFunctionTable;
        #endregion Others

        #region XmlElements

        //Internal Repository
        private XmlDocument xmlDoc;
        /// <summary>
        /// Items without a parent container, keyed by qualified name; every entry here is also in
        /// nodeList, and RootNodes hands out copies of this map.
        /// </summary>
        private Dictionary<String, IXBasicInfo> rootNodes;
        /// <summary>
        /// Every item, root or child, keyed by qualified name; name lookups for FindMaster, the
        /// indexer and the rename checks all go through this map.
        /// </summary>
        private Dictionary<String, IXBasicInfo> nodeList;
        #endregion XmlElements

        #region Producer Functions
        /// <summary>
        /// Returns the shared instance, creating it on first access; that first construction also
        /// runs Initialize, so the repository starts with an empty tree and an XML document holding
        /// only its root element.
        /// </summary>
        public static XInstanceManager Instance
        {
            get
            {
                if (singleton == null) singleton = new XInstanceManager();
                return singleton;
            }
        }

        /// <summary>
        /// Adds the three string columns of the function table before Initialize builds the node
        /// maps, watcher list and XML document; the table is set up only here.
        /// </summary>
        public XInstanceManager()
        {
            dtFunctionTable = new DataTable();
            dtFunctionTable.Columns.Add("FOQNAME", typeof(System.String));
            dtFunctionTable.Columns.Add("FQNAME", typeof(System.String));
            dtFunctionTable.Columns.Add("MASTER", typeof(System.String));
            dtFunctionTable.AcceptChanges();
            this.Initialize();
        }

        /// <summary>
        /// Replaces the node maps, the watcher list and the XML document with empty ones, so any
        /// items and watchers from before are dropped; dtFunctionTable is not cleared here.
        /// </summary>
        public void Initialize()
        {

            InitializeNodeTree();
            watchers = new List<IXItemWatcher>();
            
            xmlDoc = new XmlDocument();
            // Every item's element is placed directly under this root, and RemoveNode and
            // AddNewItem detach elements from it; XmlNode.RemoveChild throws ArgumentException for
            // an element that is not a direct child.
            XmlElement root = xmlDoc.CreateElement(XBaseXMLObject.ConvertTagName(Tags.Root));
            xmlDoc.AppendChild(root);
        }


        /// <summary>
        /// Registering the same watcher twice has no effect, since List.Contains finds it through
        /// Equals; the order of registration is the order in which notifications are delivered.
        /// </summary>
        public void RegisterWatcher(IXItemWatcher watcher)
        {
            if (!watchers.Contains(watcher))
                watchers.Add(watcher);
        }

        /// <summary>
        /// A watcher that was never registered is ignored, as List.Remove then just returns false.
        /// </summary>
        public void UnRegisterWatcher(IXItemWatcher watcher)
        {
            watchers.Remove(watcher);
        }



        /// <summary>
        /// Each notifier below follows the same pattern: watchers are visited by index in
        /// registration order and each receives the call either directly or through its own Invoke.
        /// </summary>
        private void NotifyNewItemAdd(IXBasicInfo item)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    // When the watcher reports InvokeRequired, the callback is wrapped in the
                    // matching delegate and handed with its arguments to the watcher's Invoke,
                    // leaving the watcher to run it; otherwise it is called on the current thread.
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnNewItemAddDelegate(watcher.OnNewItemAdd), item);
                    else
                        watcher.OnNewItemAdd(item);
                }
                catch (Exception ex)
                {
                    // The exception is caught and dropped, so a failing watcher neither stops
                    // later watchers from being called nor reaches the code that changed the
                    // repository.
                    String message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Receives the overload group key, a display name for the group and the qualified name of
        /// the parent; AddNewItem passes the short function name here while RenameItem passes the
        /// new qualified name.
        /// </summary>
        private void NotifyNewFunctionOverloadAdd(System.String functionOverloadQualifedName,
            System.String functionOverloadName, System.String masterQualifiedName)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnNewFunctionOverloadAddDelegate(
                            watcher.OnNewFunctionOverloadAdd), functionOverloadQualifedName, functionOverloadName, masterQualifiedName);
                    else
                        watcher.OnNewFunctionOverloadAdd(functionOverloadQualifedName,
                            functionOverloadName, masterQualifiedName);
                }
                catch (Exception ex)
                {
                    String message = ex.Message;
                }
            }
        }

        /// <summary>
        /// During RemoveNode this is called while the removed item is still present in nodeList and
        /// its parent, so watchers can still look it up by name.
        /// </summary>
        private void NotifyRemoveItem(IXBasicInfo item)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnRemoveItemDelegate(watcher.OnRemoveItem), item);
                    else
                        watcher.OnRemoveItem(item);
                }
                catch (Exception ex)
                {
                    String message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Raised when a function overload group drops from two members to one and so stops being
        /// an overload; the argument is the group key.
        /// </summary>
        private void NotifyRemoveFunctionOverload(System.String functionOverloadQualifiedName)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnRemoveFunctionOverloadDelegate(
                            watcher.OnRemoveFunctionOverload), functionOverloadQualifiedName);
                    else
                        watcher.OnRemoveFunctionOverload(functionOverloadQualifiedName);
                }
                catch (Exception ex)
                {
                    String message = ex.Message;
                }
            }
        }

        /// <summary>
        /// Raised by RenameItem before any map, table or XML change, so item.QualifiedName still
        /// equals oldQualifiedName when watchers receive it.
        /// </summary>
        private void NotifyRenameItem(IXBasicInfo item, System.String oldQualifiedName,
            System.String newQualifiedName)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnRenameItemDelegate(watcher.OnRenameItem), item, oldQualifiedName, newQualifiedName);
                    else
                        watcher.OnRenameItem(item, oldQualifiedName, newQualifiedName);
                }
                catch (Exception ex)
                {
                    String message = ex.Message;
                }
            }
        }

        /// <summary>
        /// The only public notifier; nothing in this class raises it.
        /// </summary>
        public void NotifyNameChanged(IXBasicInfo item, System.String newName)
        {
            IXItemWatcher watcher;
            for (int i = 0; i < watchers.Count; i++)
            {
                watcher = watchers[i];
                try
                {
                    if (watcher.InvokeRequired)
                        watcher.Invoke(new OnNameChangedDelegate(watcher.OnNameChanged), item, newName);
                    else
                        watcher.OnNameChanged(item, newName);
                }
                catch (Exception ex)
                {
                    String message = ex.Message;
                }
            }
        }
        #endregion Producer Functions

        #region DebugMessages

        /// <summary>
        /// Higher values are more verbose: a message goes out when LogLevel is greater than or
        /// equal to its level, so with LogLevel Debug, Debug and Release messages are written and
        /// Trace ones are skipped.
        /// </summary>
        public enum LoggingLevel { Trace = 2, Debug = 1, Release = 0};

        /// <summary>
        /// As a static enum field it starts at value 0, which is Release, so until it is set only
        /// Release messages are written.
        /// </summary>
        public static LoggingLevel LogLevel;
        public delegate void LogMessage(string message);

        /// <summary>
        /// Receives each written message as one formatted string; with no subscribers that output
        /// is skipped.
        /// </summary>
        public static event LogMessage MessageLogger;
        /// <summary>
        /// Optional sink; when set, every written message is also written to it and flushed at
        /// once.
        /// </summary>
        public static StreamWriter _Logger = null;

        /// <summary>
        /// Formats with string.Format placeholders; for example LOG(LoggingLevel.Trace, "x {0}", n)
        /// writes nothing unless LogLevel is Trace.
        /// </summary>
        public static void LOG(LoggingLevel level, string format, params object[] args)
        {
            if ( LogLevel >= level )
                WriteLog(format, args);
        }

        /// <summary>
        /// Reports an exception with a label saying where it happened, subject to the same level
        /// filter.
        /// </summary>
        public static void LOG(LoggingLevel level, string when, Exception exc)
        {
            if (LogLevel >= level)
                WriteError(when, exc);
        }
        /// <summary>
        /// Sends the message to the event and the stream; any exception, such as a FormatException
        /// from a format that does not match args or a failure writing to the stream, is swallowed
        /// so nothing is thrown to the caller from here.
        /// </summary>
        private static void WriteLog(string format, params object[] args)
        {
            try
            {
                if (MessageLogger != null)
                    MessageLogger(string.Format(format, args));
                if (_Logger != null)
                {
                    // StreamWriter.Write(string, object[]) formats the same way but adds no line
                    // break, so successive entries follow one another on the same line unless the
                    // format contains one.
                    _Logger.Write(format, args);
                    _Logger.Flush();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Writes the exception type, message and stack trace to the console whenever it is
        /// reached, then to the event and the stream if they are set.
        /// </summary>
        private static void WriteError(string when, Exception e)
        {
            System.Console.WriteLine(
             "Exception occured {0} : {1}", when,
             e.GetType().Name);
            System.Console.WriteLine(
             "Exception Message : {0}", e.Message);
            System.Console.WriteLine(
             "Exception Stack Trace : {0}", e.StackTrace);

            if (MessageLogger != null)
            {
                MessageLogger(string.Format(
                 "Exception occured {0} : {1}", when,
                 e.GetType().Name));
                MessageLogger(string.Format(
                 "Exception Message : {0}", e.Message));
                MessageLogger(string.Format(
                 "Exception Stack Trace : {0}", e.StackTrace));
            }
            if (_Logger != null)
            {
                // WriteLog raises MessageLogger as well, so when both sinks are set, event
                // subscribers receive each of these three lines twice, once from the calls above
                // and once from here.
                WriteLog(
                 "Exception occured {0} : {1}", when,
                 e.GetType().Name);
                WriteLog(
                 "Exception Message : {0}", e.Message);
                WriteLog(
                 "Exception Stack Trace : {0}", e.StackTrace);
            }
        }
        #endregion DebugMessages

        #region Function Overloads Section
        /// <summary>
        /// Produces the MD5 digest of the UTF-16 little-endian bytes of the name as 32 uppercase
        /// hexadecimal characters; BitConverter separates byte pairs with dashes, which are
        /// stripped.
        /// </summary>
        public static System.String GenerateHash(System.String qualifiedName)
        {
            MD5 md5 = MD5.Create();

            byte[] output = Encoding.Unicode.GetBytes(qualifiedName);
            output = md5.ComputeHash(output);
            return BitConverter.ToString(output).Replace("-", "");
        }

        /// <summary>
        /// Hashes the overload group key of the function's qualified name, so every member of one
        /// overload group yields the same hash.
        /// </summary>
        private static System.String GenerateHashFromOverloadedFunction(XFunction fi)
        {
            return GenerateHash(GenerateFunctionOverloadQualifiedName(fi.QualifiedName));
        }

        /// <summary>
        /// Linear scan over all rows comparing the column's string form under CurrentCulture rules;
        /// matches come back in table order and an empty array means no row matched. Each table
        /// lookup in this class therefore costs a pass over the whole table.
        /// </summary>
        public static DataRow[] TableSelect(DataTable dt, System.String columnName, System.String columnValue)
        {
            List<DataRow> results = new List<DataRow>();
            foreach (DataRow current in dt.Rows)
            {
                if (current[columnName].ToString().Equals(columnValue, StringComparison.CurrentCulture))
                    results.Add(current);
            }
            DataRow[] array = new DataRow[results.Count];
            results.CopyTo(array);
            return array;
        }

        /// <summary>
        /// Drops a function's row from the table; functionOverloadRemoved is set when its group had
        /// exactly two members, meaning the group stops being an overload once this row goes. An
        /// unregistered function leaves the table untouched.
        /// </summary>
        private void RemoveFunction(System.String functionQualifiedName, out bool functionOverloadRemoved)
        {
            functionOverloadRemoved = false;
            DataRow[] rows = TableSelect(this.dtFunctionTable, "FOQNAME", GenerateFunctionOverloadQualifiedName(functionQualifiedName));

            if (rows.Length == 0)
                return;
            else if (rows.Length == 2)
            {
                // With two members one is left after removal, so the caller announces the
                // overload's removal; the row to drop is picked within the group by its FQNAME.
                functionOverloadRemoved = true;
                foreach (DataRow current in rows)
                {
                    if (current["FQNAME"].ToString().Equals(functionQualifiedName, StringComparison.CurrentCulture))
                    {
                        this.dtFunctionTable.Rows.Remove(current);
                        break;
                    }
                }
            }
            else
            {
                // One member, or three and more: the row is looked up by FQNAME across the whole
                // table, and anything other than exactly one match is treated as an inconsistent
                // table. A group of three drops to two and stays an overload, so no flag is set.
                rows = TableSelect(this.dtFunctionTable, "FQNAME", functionQualifiedName);
                if (rows.Length != 1)
                    throw new System.Exception("Function table is in invalid state!");
                this.dtFunctionTable.Rows.Remove(rows[0]);
            }
            this.dtFunctionTable.AcceptChanges();
        }

        /// <summary>
        /// Lists the qualified names of all functions in the given group, in table order; an
        /// unknown key gives an empty list.
        /// </summary>
        public List<System.String> FunctionOverloadMembers(System.String functionOverloadQN)
        {
            DataRow[] rows = TableSelect(this.dtFunctionTable, "FOQNAME", functionOverloadQN);
            List<System.String> ret = new List<System.String>();

            foreach (DataRow current in rows)
            {
                ret.Add(current["FQNAME"].ToString());
            }
            return ret;
        }

        /// <summary>
        /// Adds a row for the function unless its qualified name is already in the table, in which
        /// case nothing happens and the flag stays false.
        /// </summary>
        private void RegisterFunction(System.String functionQualifedName, System.String masterQualifiedName, out bool functionOverloadCreated)
        {
            functionOverloadCreated = false;
            DataRow[] rows = TableSelect(this.dtFunctionTable, "FQNAME", functionQualifedName);
            if (rows.Length > 0) return;

            System.String functionOverloadQN = GenerateFunctionOverloadQualifiedName(functionQualifedName);
            rows = TableSelect(this.dtFunctionTable, "FOQNAME", functionOverloadQN);
            // The flag is set only when the group had exactly one member before this row, so this
            // function turns it into an overload; a third or later member does not announce it
            // again.
            if (rows.Length == 1)
                functionOverloadCreated = true;

            DataRow newRow = this.dtFunctionTable.NewRow();
            newRow["FQNAME"] = functionQualifedName;
            newRow["FOQNAME"] = functionOverloadQN;
            newRow["MASTER"] = masterQualifiedName;
            this.dtFunctionTable.Rows.Add(newRow);
        }

        /// <summary>
        /// Member count of a group given by its key; 0 when the key is unknown.
        /// </summary>
        internal int FunctionOverloadMemberCount(System.String functionOverloadQualifiedName)
        {
            return TableSelect(this.dtFunctionTable, "FOQNAME", functionOverloadQualifiedName).Length;
        }

        /// <summary>
        /// Same count, but starting from a function's qualified name, which is first turned into
        /// its group key.
        /// </summary>
        internal int FunctionOverloadMemberCountwithFunctionQName(String functionQualifiedName)
        {
            return TableSelect(this.dtFunctionTable, "FOQNAME", GenerateFunctionOverloadQualifiedName(functionQualifiedName)).Length;

        }

        /// <summary>
        /// True when the function's group has at least two rows; the function itself need not be
        /// one of them.
        /// </summary>
        public bool HasFunctionOverload(System.String functionQualifiedName)
        {
            return FunctionOverloadMemberCountwithFunctionQName(functionQualifiedName) >= 2;
        }

        /// <summary>
        /// Returns MASTER from the first row of the group, the parent recorded when that member was
        /// registered; throws when the group has no rows.
        /// </summary>
        public String FunctionOverloadMaster(System.String functionOverloadQualifiedName)
        {
            foreach (DataRow current in TableSelect(this.dtFunctionTable, "FOQNAME", functionOverloadQualifiedName))
            {
                return current["MASTER"].ToString();
            }
            throw new Exception("Function overload is not registered!");
        }

        /// <summary>
        /// Builds the overload group key: the text after the first '#' is kept, an argument list
        /// starting at the last '(' is dropped, and the function overload prefix is put in front.
        /// For a name whose text after '#' is ns::A::f(int, char), the result is that prefix
        /// followed by ns::A::f, so f(int, char) and f() share one key.
        /// </summary>
        public static String GenerateFunctionOverloadQualifiedName(System.String functionQualifiedName)
        {
            // Without any '#', IndexOf returns -1 and the whole string is kept.
            System.String full = functionQualifiedName.Substring(functionQualifiedName.IndexOf('#') + 1);
            if (full.IndexOf("(") > 0)
                full = full.Substring(0, full.LastIndexOf("("));

            full = EnumerationConverter.GetPrefixName(ObjectType.FunctionOverload) + full;

            return full;
        }

        /// <summary>
        /// Builds one XFunctionOverload for every group with more than one member, filling it from
        /// the nodes in nodeList; every FQNAME in the table must therefore be a key of nodeList, or
        /// the dictionary lookup throws KeyNotFoundException.
        /// </summary>
        public List<XFunctionOverload> GenerateFunctionOverloadList()
        {
            List<XFunctionOverload> ret = new List<XFunctionOverload>();
            // Maps each distinct group key to its member count; counting rescans the table once
            // per distinct key.
            Dictionary<System.String, int> functionOverloadWithMemberCount = new Dictionary<System.String, int>();
            System.String foqn;
            foreach (DataRow current in this.dtFunctionTable.Rows)
            {
                foqn = current["FOQNAME"].ToString();
                if (!functionOverloadWithMemberCount.ContainsKey((foqn)))
                    functionOverloadWithMemberCount.Add(foqn, this.FunctionOverloadMemberCount(foqn));
            }
            KeyValuePair<System.String, int> currentPair;
            for (System.Collections.Generic.Dictionary<System.String, int>.Enumerator enumerator = functionOverloadWithMemberCount.GetEnumerator();
                 enumerator.MoveNext(); )
            {
                currentPair = enumerator.Current;
                // Groups with a single function are skipped, since they are plain functions and
                // not overloads.
                if (currentPair.Value > 1)
                {
                    List<System.String> memberNames = new List<System.String>();
                    XFunctionOverload overLoad = XFunctionOverload.Create();
                    overLoad.QualifiedName = enumerator.Current.Key;
                    memberNames = this.FunctionOverloadMembers(enumerator.Current.Key);
                    // Name and LongName come from the first member in table order; for a Name of
                    // f, LongName becomes "f function overload".
                    IXBasicInfo bi = this.nodeList[memberNames[0]];
                    overLoad.Name = bi.Name;
                    overLoad.LongName = String.Format("{0} function overload", bi.Name);
                    foreach (System.String current in memberNames)
                    {
                        bi = this.nodeList[current];

                        // Each member contributes a short-info entry copied from its node's base
                        // XML, in table order.
                        XFunctionShortInfo fi = overLoad.Functions.AddNew();
                        fi.CloneBaseXml(bi);
                    }
                    ret.Add(overLoad);
                }
            }
            return ret;
        }

        #endregion Function Overloads Section

        #region Getters
        /// <summary>
        /// Hands out the live nodeList itself, so edits made through it skip the table, XML and
        /// watcher updates done by the methods here.
        /// </summary>
        public Dictionary<String, IXBasicInfo> Nodes{ get{return nodeList;}}
        internal XmlDocument XmlDocument { get { return this.xmlDoc; } }
        #endregion Getters

        #region Import export
        /// <summary>
        /// Every node's ResetLinkage runs before XmlDocument.Save, which creates or overwrites the
        /// file at that path.
        /// </summary>
        public void SaveRepository(System.String file)
        {
            foreach (IXBasicInfo bi in nodeList.Values)
            {
                bi.ResetLinkage(); //Because we are going to save to actual repository we must set the closed form
            }
            xmlDoc.Save(file);
        }

        /// <summary>
        /// Returns a new dictionary on each read with the same keys and item objects, so adding or
        /// removing entries on it leaves rootNodes unchanged, while changes to the items themselves
        /// are shared.
        /// </summary>
        public Dictionary<String, IXBasicInfo> RootNodes
        {
            get
            {
                Dictionary<String, IXBasicInfo> dic = new Dictionary<String, IXBasicInfo>();
                foreach (System.String current in rootNodes.Keys)
                {
                    dic.Add(current, rootNodes[current]);
                }
                return dic;
            }
        } 
        #endregion Import export

        #region Main Functions
        /// <summary>
        /// Looks up an item by qualified name, returning null instead of throwing when the name is
        /// unknown.
        /// </summary>
        internal IXBasicInfo this[String qualifiedName]
        {
            get
            {
                if( nodeList.ContainsKey(qualifiedName) )  
                    return nodeList[qualifiedName];
                else
                    return null;
            }
        }

        /// <summary>
        /// Called from Initialize; gives both maps a fresh, empty dictionary.
        /// </summary>
        private void InitializeNodeTree()
        {
            rootNodes = new Dictionary<String, IXBasicInfo>();
            nodeList = new Dictionary<String, IXBasicInfo>();
        }

        /// <summary>
        /// Derives the qualified names that could be the parent of an item from its own qualified
        /// name and type. isMaster comes back true, with a null result, when the name has no parent
        /// path, meaning the item sits at top level.
        /// </summary>
        public System.String[] GetPossibleMasterNames(System.String qualifiedName, ObjectType objectType, out bool isMaster) 
        {
            isMaster = false;
            System.String full = qualifiedName;
            // This first "::" test looks at the whole name, argument list included, so a second
            // check follows once the argument list is cut off. For a function whose text after '#'
            // is f(std::string), the first test passes, the cut leaves f, and the second test then
            // reports it as top level.
            int start = full.IndexOf("::");
            if (start == -1)
            {
                isMaster = true;
                return null;
            }
            else
            {
                full = full.Substring(full.IndexOf('#')+1);
                // Unlike GenerateFunctionOverloadQualifiedName, this cut is at the first '('
                // rather than the last.
                if (( start = full.IndexOf('(') ) >= 0)
                    full = full.Substring(0,start);
                if (( start = full.LastIndexOf("::") ) == -1)
                {
                    isMaster = true;
                    return null;
                }
                // The parent path is everything before the last "::"; for ns::A::B that is ns::A.
                full = full.Substring(0, start);

                System.Collections.Specialized.StringCollection possibleParents = new System.Collections.Specialized.StringCollection();
                // Namespaces can only sit in namespaces, and functions and data members only in
                // classes, while a class may be nested in either; for classes the namespace
                // candidate is listed first. Any other object type gives an empty array, not null.
                switch (objectType)
                {
                    case ObjectType.Namespace:
                        possibleParents.Add(EnumerationConverter.GetPrefixName(ObjectType.Namespace) + full);
                        break;
                    case ObjectType.Function:
                    case ObjectType.DataMember:
                        possibleParents.Add(EnumerationConverter.GetPrefixName(ObjectType.Class) + full);
                        break;
                    case ObjectType.Class:
                        possibleParents.Add(EnumerationConverter.GetPrefixName(ObjectType.Namespace) + full);
                        possibleParents.Add(EnumerationConverter.GetPrefixName(ObjectType.Class) + full);
                        break;
                }
                System.String[] ret = new System.String[possibleParents.Count];
                possibleParents.CopyTo(ret, 0);
                return ret;
            }
        }

        /// <summary>
        /// Finds the parent container for a qualified name. If the name is already in nodeList,
        /// alreadyExists is set and that item's current parent is returned, which is null for a
        /// root item. Otherwise the type prefix picks the type-specific search, and a prefix of no
        /// known type throws.
        /// </summary>
        private IXContainerNode FindMaster(String qualifiedName, out bool isSelfMaster, out bool alreadyExists)
        {
            isSelfMaster = false;
            alreadyExists = false;
            if (nodeList.ContainsKey(qualifiedName))
            {
                alreadyExists = true;
                return nodeList[qualifiedName].Parent;
            }
            // Prefixes are tested case-insensitively in the order namespace, class, function, data
            // member, and the first match decides.
            if (qualifiedName.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Namespace), StringComparison.CurrentCultureIgnoreCase))
                return FindNamespaceMaster(qualifiedName, out isSelfMaster);
            else if (qualifiedName.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Class), StringComparison.CurrentCultureIgnoreCase))
                return FindClassMaster(qualifiedName, out isSelfMaster);
            if (qualifiedName.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Function), StringComparison.CurrentCultureIgnoreCase))
                return FindFunctionMaster(qualifiedName, out isSelfMaster);
            if (qualifiedName.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.DataMember), StringComparison.CurrentCultureIgnoreCase))
                return FindDataMemberMaster(qualifiedName, out isSelfMaster);
            else
                throw new Exception(String.Format("Invalid qualified name! {0}", qualifiedName));
        }
        /// <summary>
        /// Rejects a null item or an empty qualified name before searching by the item's qualified
        /// name.
        /// </summary>
        private IXContainerNode FindMaster(IXBasicInfo item, out bool isSelfMaster, out bool alreadyExists)
        {
            LOG(LoggingLevel.Trace, "Started FindMaster() for");
            isSelfMaster = false;
            alreadyExists = false;
            if (item == null)
                throw new Exception("Given item is null");

            String qualifiedName = item.QualifiedName;
            if (qualifiedName == null || qualifiedName == "")
                throw new Exception("Item qualified name cannot be empty!");

            return this.FindMaster(item.QualifiedName, out isSelfMaster, out alreadyExists);
        }


        /// <summary>
        /// Returns the namespace that contains a namespace, or null. isSelfMaster true with null
        /// marks a top-level namespace; isSelfMaster false with null means the parent namespace is
        /// not loaded, so parents have to be added before their children.
        /// </summary>
        private IXContainerNode FindNamespaceMaster(System.String qualifiedName, out bool isSelfMaster)
        {

            LOG(LoggingLevel.Trace, "Started FindNamespaceMaster() Function for : {0}", qualifiedName);
            System.String[] possibleParentNames;

            possibleParentNames = GetPossibleMasterNames(qualifiedName, ObjectType.Namespace, out isSelfMaster);
            if (isSelfMaster)
                return null;

            if (possibleParentNames == null || possibleParentNames.Length == 0)
            {
                LOG(LoggingLevel.Debug, "Given item has no possible parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
                return null;
            }

            foreach (System.String current in possibleParentNames)
            {
                if (current.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Namespace)))
                    if (nodeList.ContainsKey(current))
                    {
                        // A name found in the map but not holding a container means the tree is
                        // broken, and this throws instead of returning null.
                        if (nodeList[current] is IXContainerNode)
                        {
                            return nodeList[current] as IXContainerNode;
                        }
                        else
                            throw new Exception("Master of given namespace is not a container node! Invalid tree!");
                    }
            }
            LOG(LoggingLevel.Debug, "Given namespace item couldnot get parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
            return null;
        }

        /// <summary>
        /// A class may sit in a namespace or in a class; candidates come namespace first, so when
        /// both a namespace and a class exist under the parent path, the namespace is chosen.
        /// </summary>
        private IXContainerNode FindClassMaster(System.String qualifiedName, out bool isSelfMaster)
        {

            LOG(LoggingLevel.Trace, "Started FindClassMaster() Function for : {0}", qualifiedName);
            System.String[] possibleParentNames;

            possibleParentNames = GetPossibleMasterNames(qualifiedName, ObjectType.Class, out isSelfMaster);
            if (isSelfMaster)
                return null;

            if (possibleParentNames == null || possibleParentNames.Length == 0)
            {
                LOG(LoggingLevel.Debug, "Given item has no possible parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
                return null;
            }
            foreach (System.String current in possibleParentNames)
            {
                if (current.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Namespace)))
                    if (nodeList.ContainsKey(current))
                    {
                        if (nodeList[current] is IXContainerNode)
                        {
                            return nodeList[current] as IXContainerNode;
                        }
                        else
                            throw new Exception("Master of given class is not a container node! Invalid tree!");
                    }
                if (current.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Class)))
                    if (nodeList.ContainsKey(current))
                    {
                        if (nodeList[current] is IXContainerNode)
                        {
                            return nodeList[current] as IXContainerNode;
                        }
                        else
                            throw new Exception("Master of given class is not a container node! Invalid tree!");
                    }
            }
            LOG(LoggingLevel.Debug, "Given class item couldnot get parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
            return null;
        }

        /// <summary>
        /// Functions are placed only under classes: a function whose parent path names a namespace
        /// gets no master, and AddNewItem then throws for it, as it does for a top-level function.
        /// </summary>
        private IXContainerNode FindFunctionMaster(System.String qualifiedName, out bool isSelfMaster)
        {

            LOG(LoggingLevel.Trace, "Started FindNamespaceMaster() Function for : {0}", qualifiedName);
            System.String[] possibleParentNames;

            possibleParentNames = GetPossibleMasterNames(qualifiedName, ObjectType.Function, out isSelfMaster);
            if (isSelfMaster)
                return null;

            if (possibleParentNames == null || possibleParentNames.Length == 0)
            {
                LOG(LoggingLevel.Debug, "Given item has no possible parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
                return null;
            }
            foreach (System.String current in possibleParentNames)
            {
                if (current.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Class)))
                    if (nodeList.ContainsKey(current))
                    {
                        if (nodeList[current] is IXContainerNode)
                        {
                            return nodeList[current] as IXContainerNode;
                        }
                        else
                            throw new Exception("Master of given function or function overload is not a container node! Invalid tree!");
                    }
            }
            LOG(LoggingLevel.Debug, "Given function item couldnot get parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
            return null;
        }

        /// <summary>
        /// Data members, like functions, are looked up only among classes; a top-level data member
        /// still comes back as self master, and AddNewItem(IXBasicInfo) accepts it as a root.
        /// </summary>
        private IXContainerNode FindDataMemberMaster(System.String qualifiedName, out bool isSelfMaster)
        {
            LOG(LoggingLevel.Trace, "Started FindNamespaceMaster() Function for : {0}", qualifiedName);
            System.String[] possibleParentNames;

            possibleParentNames = GetPossibleMasterNames(qualifiedName, ObjectType.DataMember, out isSelfMaster);
            if (isSelfMaster)
                return null;

            if (possibleParentNames == null || possibleParentNames.Length == 0)
            {
                LOG(LoggingLevel.Debug, "Given item has no possible parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
                return null;
            }

            foreach (System.String current in possibleParentNames)
            {
                if (current.StartsWith(EnumerationConverter.GetPrefixName(ObjectType.Class)))
                    if (nodeList.ContainsKey(current))
                    {
                        if (nodeList[current] is IXContainerNode)
                        {
                            return nodeList[current] as IXContainerNode;
                        }
                        else
                            throw new Exception("Master of given data member is not a container node! Invalid tree!");
                    }
            }

            LOG(LoggingLevel.Debug, "Given data member item couldnot get parent, Qualified Name is invalid probably or parent objects are missing: {0}", qualifiedName);
            return null;
        }

        /// <summary>
        /// Removes an item and everything below it. Children go first, depth first, so each
        /// descendant gets its own table update, notification and XML removal before its parent
        /// does; a null item is ignored.
        /// </summary>
        public void RemoveNode(IXBasicInfo nd)
        {
            if( nd == null)
                return;

            if (nd is IXContainerNode)
            {
                // The children are copied into an array because each recursive call removes its
                // entry from this Children collection, which would break an enumeration over it.
                IXBasicInfo[] childs = new IXBasicInfo[(nd as IXContainerNode).Children.Count];
                (nd as IXContainerNode).Children.Values.CopyTo(childs, 0);
                foreach (IXBasicInfo child in childs)
                    RemoveNode(child);
            }

            /*
            * if node is a function we must update our function table!
            * */
            if (nd.Type == ObjectType.Function)
            {
                // For a function, its table row goes before the removal notice; when this leaves
                // its group with one member, watchers first hear that the overload is gone.
                bool functionOverloadRemoved = false;
                this.RemoveFunction(nd.QualifiedName, out functionOverloadRemoved);
                if (functionOverloadRemoved)
                {
                    //Call Removal Function Overload - for displaying function overlod
                    System.String functionOverloadName = GenerateFunctionOverloadQualifiedName(nd.QualifiedName);
                    this.NotifyRemoveFunctionOverload(functionOverloadName);
                }
            }
            // Watchers are told while the item is still in nodeList and attached to its parent,
            // and only then is it unlinked.
            NotifyRemoveItem(nd);
            nodeList.Remove(nd.QualifiedName);
            if (nd.Parent == null)
                rootNodes.Remove(nd.QualifiedName);
            else
                nd.Parent.Children.Remove(nd.QualifiedName);

            // The element is taken from directly under the document root; XmlNode.RemoveChild
            // throws ArgumentException if it is not a direct child there.
            xmlDoc.DocumentElement.RemoveChild(nd.ObjectRoot);
        }
        #endregion Main Functions

        #region Modifer Functions
        /// <summary>
        /// Inserts an item under the parent its qualified name points to, or as a root; that parent
        /// must already be in the repository. The returned item is the one stored under that name
        /// afterwards, which for a known name is the earlier item.
        /// </summary>
        public IXBasicInfo AddNewItem(IXBasicInfo item, out bool alreadyExists)
        {
            alreadyExists = false;
            if (item == null)
                throw new Exception("New Item cannot be null!");

            bool isSelfMaster;
            IXContainerNode master = null;
            master = this.FindMaster(item, out isSelfMaster, out alreadyExists);

            // If the qualified name is already present, the stored node is returned and the given
            // item is discarded (its element, which Create put in the document, is taken out);
            // nothing is added and no watcher is notified.
            if (alreadyExists)
            {
                if (nodeList[item.QualifiedName] != item && item.ObjectRoot.ParentNode == xmlDoc.DocumentElement)
                    xmlDoc.DocumentElement.RemoveChild(item.ObjectRoot);
                return nodeList[item.QualifiedName];
            }

            // The item is linked to its parent both ways: listed in the parent's Children and
            // given the parent through the master field, which needs the item to be an XBasicInfo,
            // since the as-cast would otherwise give null.
            if (master != null)
            {
                master.Children.Add(item.QualifiedName, item);
                (item as XBasicInfo).master = master;
            }
            else
                if (isSelfMaster && item.Type != ObjectType.Function)
                {
                    // Only a top-level item that is not a function becomes a root; a top-level
                    // function, or any item whose parent was not found, is rejected with an
                    // exception before it enters nodeList.
                    rootNodes.Add(item.QualifiedName, item);
                    (item as XBasicInfo).master = null;
                }
                else
                    throw new Exception("Item master is null and not self master!");
            nodeList.Add(item.QualifiedName, item);
            /*
             * If inserted item is a function we must insert it to the
             * tables so that a function overlod can be built
             */
            if (item.Type == ObjectType.Function)
            {
                // Functions are registered with their parent's qualified name as MASTER; Parent is
                // non-null here because a function cannot become a root.
                bool functionOverloadCreated = false;
                this.RegisterFunction(item.QualifiedName, item.Parent.QualifiedName, out functionOverloadCreated);
                if (functionOverloadCreated)
                {
                    //Call New Function Overload Add - for displaying function overlod
                    System.String fo = GenerateFunctionOverloadQualifiedName(item.QualifiedName);
                    // The display name is the group key's text after the first '#' and after the
                    // last "::": for a key ending in ns::A::f it is f. Watchers get the overload
                    // notice before the notice for the function itself.
                    System.String foname = fo.Substring(fo.IndexOf("#") + 1);
                    foname = foname.Substring(foname.LastIndexOf("::") + 2);
                    NotifyNewFunctionOverloadAdd(fo, foname, item.Parent.QualifiedName);
                }
            }

            // Every accepted item, including each function, is announced after the maps and the
            // table are updated.
            NotifyNewItemAdd(item);
            return item;
        }

        /// <summary>
        /// Adds an item described by XML text: the text is parsed into a separate document, checked
        /// for a qualified name and a type, copied into a new element under the repository root,
        /// turned into an item of that type and then linked through the object overload. Empty text
        /// or missing parts give null; a name already in the repository throws.
        /// </summary>
        public IXBasicInfo AddNewItem(System.String outerXml, out bool alreadyExists)
        {
            alreadyExists = false;
            // An empty string returns null; a null string throws at this check, which lies before
            // the try, so that case is not logged.
            if (outerXml.Length == 0)
            {
                LOG(LoggingLevel.Debug, "Content is empty!");
                return null;
            }
            try
            {
                XmlDocument tempDoc = new XmlDocument();
                // With XmlResolver null the parser does not fetch any external DTD or entity the
                // text refers to.
                tempDoc.XmlResolver = null;
                tempDoc.LoadXml(outerXml);
                XmlElement originalElement = tempDoc.DocumentElement;
                if (originalElement == null)
                {
                    LOG(LoggingLevel.Debug, "Xml Content is not valid or do not have root element!");
                    return null;
                }

                // SelectSingleNode treats the tag as an XPath relative to the root element, so the
                // qualified name must be in a direct child element of it.
                XmlNode node = originalElement.SelectSingleNode(XBaseXMLObject.ConvertTagName(Tags.QualifiedName));
                if (node == null || node.InnerText == "" || node.InnerText == null)
                {
                    LOG(LoggingLevel.Debug, "Xml Content do not have Qualified Name element! Unrecognized Xml Content");
                    return null;
                }
                System.String qualifiedName = node.InnerText;

                // The object type comes from an attribute on the root element named by
                // DocumentType.
                XmlAttribute objectTypeAttr = originalElement.Attributes[XBaseXMLObject.ConvertAttributeName(Attributes.DocumentType)];
                if (objectTypeAttr == null || objectTypeAttr.Value == "" || objectTypeAttr.Value == null)
                {
                    LOG(LoggingLevel.Debug, "Xml Content do not have Object Type attribute! Unrecognized Xml Content!");
                    return null;
                }
                ObjectType type = EnumerationConverter.GetObjectType(objectTypeAttr.Value, true);

                // Unlike AddNewItem(IXBasicInfo), which hands back the stored item for a known
                // name, this overload throws for a duplicate.
                if (nodeList.ContainsKey(qualifiedName))
                {
                    LOG(LoggingLevel.Release, "Selected object have an object with same qualified name in the loaded items!");
                    throw new Exception("Selected object have an object with same qualified name in the loaded items");
                }


                XmlElement clonedElement = null;
                IXBasicInfo objInfo;
                try
                {
                    // The copy is built in the repository document because a node created by
                    // tempDoc cannot be appended to xmlDoc; attributes are copied one by one and
                    // the children through InnerXml, which reparses them in xmlDoc.
                    clonedElement = xmlDoc.CreateElement(XBaseXMLObject.ConvertTagName(Tags.Object));
                    xmlDoc.DocumentElement.AppendChild(clonedElement);
                    foreach (XmlAttribute attr in originalElement.Attributes)
                    {
                        // objectTypeAttr is reused as a scratch variable for each new attribute;
                        // its earlier value is no longer needed.
                        objectTypeAttr = xmlDoc.CreateAttribute(attr.Name);
                        clonedElement.Attributes.Append(objectTypeAttr);
                        objectTypeAttr.Value = attr.Value;
                    }
                    clonedElement.InnerXml = originalElement.InnerXml;


                    // Only the four known types produce an item; any other type is logged, the
                    // element is taken out again and null is returned.
                    switch (type)
                    {
                        case ObjectType.Class:
                            objInfo = XClass.Create(clonedElement);
                            break;
                        case ObjectType.DataMember:
                            objInfo = XDataMember.Create(clonedElement);
                            break;
                        case ObjectType.Function:
                            objInfo = XFunction.Create(clonedElement);
                            break;
                        case ObjectType.Namespace:
                            objInfo = XNamespace.Create(clonedElement);
                            break;
                        default:
                            objInfo = null;
                            LOG(LoggingLevel.Debug, "Object Type must be one of class, namespace, data member, function! Unrecognized type: {0}", type.ToString());
                            break;
                    }
                    if (objInfo == null)
                    {
                        LOG(LoggingLevel.Debug, "X Object couldnot be created!");
                        xmlDoc.DocumentElement.RemoveChild(clonedElement);
                        return null;
                    }
                    else
                    {
                        LOG(LoggingLevel.Trace, "X Object is created successfully with QualifiedName \"{0}\" and ObjectType \"{1}\"", qualifiedName, EnumerationConverter.GetObjectTypeName(type));
                    }
                    bool isSelfMaster;
                    // Only a top-level namespace is added as a root here; a top-level class, data
                    // member or function, or any item whose parent is not loaded, reaches the
                    // branch that removes the element and returns null.
                    IXContainerNode master = this.FindMaster(qualifiedName, out isSelfMaster, out alreadyExists);

                    if (master == null)
                    {
                        if (isSelfMaster && type == ObjectType.Namespace)
                            return AddNewItem(objInfo, out alreadyExists);
                    }
                    if (alreadyExists && master != null)
                        return master.Children[qualifiedName];
                    else
                    {
                        if (master != null)
                        {
                            // With a parent found, the object overload does the linking, table
                            // update and notifications.
                            return AddNewItem(objInfo, out alreadyExists);
                        }
                        else
                        {
                            LOG(LoggingLevel.Debug, "Special case appeared! Item have no master , is not self master or do not exist!");
                            xmlDoc.DocumentElement.RemoveChild(clonedElement);
                            return null;
                        }
                    }
                }
                catch
                {
                    // On a failure after the copy was appended, the copy is taken back out from
                    // under the root and the exception passed on to the outer handler.
                    if (clonedElement != null)
                        xmlDoc.DocumentElement.RemoveChild(clonedElement);
                    throw;
                }
            }
            catch (Exception exc)
            {
                // Failures are logged at Release level, so they appear at every LogLevel the enum
                // defines, and are then thrown again to the caller.
                LOG(LoggingLevel.Release, "ReadXmlFiles()", exc);
                throw exc;
            }
        }

        /// <summary>
        /// Makes a concrete copy of a template class under a new qualified name, with template
        /// parameters bound to types from templateParameters, and adds it at the place its new name
        /// points to.
        /// </summary>
        public void SpecializeClass(XClass item, Dictionary<System.String, System.String> templateParameters, System.String newQualifiedName)
        {
            // The checks run in this order: the template must be in the repository and carry the
            // Template flag, and the new name must differ from the old one and not be empty.
            if (item == null || !this.nodeList.ContainsKey(item.QualifiedName))
                throw new Exception("Given template class couldnot be found in repository!");
            if ((item.Attributes & ClassAttributes.Template) != ClassAttributes.Template)
                throw new Exception("Class is not a template class!");
            if (item.QualifiedName == newQualifiedName)
                throw new Exception("Specialized class's qualified name is same!");
            if (String.IsNullOrEmpty(newQualifiedName))
                throw new Exception("Specialized class's qualified name is empty!");

            XClass SpecializedClass = XClass.Create();
            SpecializedClass.CloneInfo(item);
            SpecializedClass.QualifiedName = newQualifiedName;
            //correct template parameters
            XCollection<XTemplateParameter> curr = item.TemplateParameters;
            XCollection<XTemplateParameter> modi = SpecializedClass.TemplateParameters;
            XTemplateParameter currParam, modiParam;
            // For every parameter of the template, each parameter of the copy with the same name
            // gets its default cleared and its type taken from templateParameters; a matching name
            // missing from the dictionary makes its indexer throw KeyNotFoundException.
            for (int i = 0; i < curr.Count; i++)
            {
                currParam = curr[i];
                for (int j = 0; j < modi.Count; j++)
                {
                    modiParam = modi[j];
                    if (modiParam.Name == currParam.Name)
                    {
                        modiParam.DefaultTypeName = String.Empty;
                        modiParam.TypeName = templateParameters[currParam.Name];
                    }
                }
            }
            bool alreadyExists = false;
            // The result is not checked: if newQualifiedName is already taken, the stored item
            // comes back and the copy is discarded without an error, while a missing parent makes
            // AddNewItem throw.
            this.AddNewItem(SpecializedClass, out alreadyExists);
        }

        /// <summary>
        /// Renames an item while keeping it under the same parent. All checks run first, watchers
        /// are told while the old name is still in effect, then the function table and the maps are
        /// rekeyed, and finally every node's text is rewritten to use the new name.
        /// </summary>
        public void RenameItem(IXBasicInfo item, System.String oldQualifiedName, System.String newQualifiedName)
        {

            if (this.nodeList.ContainsKey(newQualifiedName))
                throw new Exception(String.Format("Another item in repository have same qualified name! {0} - {1}", oldQualifiedName, newQualifiedName));

            if (!this.nodeList.ContainsKey(oldQualifiedName))
                throw new Exception(String.Format("Given old qualified name doesnot exist in repository! {0} - {1}", oldQualifiedName, newQualifiedName));

            // ContainsValue scans every stored item, so this check is linear in the repository
            // size.
            if (!this.nodeList.ContainsValue(item))
                throw new Exception(String.Format("Given item doesnot exist in repository! {0} - {1}", oldQualifiedName, newQualifiedName));

            if (item.QualifiedName != oldQualifiedName)
                throw new Exception(String.Format("Given item qualified name and old qualified name are not same! {0} - {1}", oldQualifiedName, newQualifiedName));

            bool selfMaster = false;
            bool alreadyExists = false;
            // The new name must resolve to the item's current parent, or to no parent for a root
            // item, so an item can be renamed but not moved; selfMaster with a null master is the
            // top-level case.
            IXContainerNode master = this.FindMaster(newQualifiedName, out selfMaster, out alreadyExists);

            if (alreadyExists)
                throw new Exception(String.Format("Another item in repository have same qualified name! {0} - {1}", oldQualifiedName, newQualifiedName));
            if (!selfMaster && master == null)
                throw new Exception(String.Format("Master object couldnot be retrieved! {0} - {1}", oldQualifiedName, newQualifiedName));

            if (master != item.Parent)
                throw new Exception(String.Format("Old and new master objects are different! Moving an item from one to another is illegal! {0} - {1}", oldQualifiedName, newQualifiedName));

            // NotifyRenameItem already catches each watcher's exception, so this wrapper only sees
            // failures outside those calls.
            try
            {
                this.NotifyRenameItem(item, oldQualifiedName, newQualifiedName);
            }
            catch (Exception exc)
            {
                throw new Exception(String.Format("Watcher updates failed! {0} - {1}", oldQualifiedName, newQualifiedName), exc);
            }

            // Function rows hold their parent's qualified name in the MASTER column, so renaming a
            // class points those rows at the new name.
            if (item.Type == ObjectType.Class)
            {
                DataRow[] rows = TableSelect(dtFunctionTable, "MASTER", oldQualifiedName);
                foreach (DataRow dr in rows)
                {
                    dr["MASTER"] = newQualifiedName;
                }
                dtFunctionTable.AcceptChanges();
            }

            // The item is taken out under the old key, renamed and stored under the new key;
            // rootNodes and the parent's Children are rekeyed the same way below.
            nodeList.Remove(oldQualifiedName);
            item.QualifiedName = newQualifiedName;
            nodeList.Add(newQualifiedName, item);

            if (rootNodes.ContainsKey(oldQualifiedName))
            {
                rootNodes.Remove(oldQualifiedName);
                rootNodes.Add(newQualifiedName, item);
            }
            if (master != null)
            {
                master.Children.Remove(oldQualifiedName);
                master.Children.Add(newQualifiedName, item);
            }

            // A renamed function can land in a different overload group, so it leaves its old
            // group and joins the new one, each side raising an overload notice when the group
            // crosses two members. Watchers then see it removed and added again, already under its
            // new name.
            if (item.Type == ObjectType.Function)
            {
                try
                {
                    bool functionOverloadRemoved = false;
                    this.RemoveFunction(oldQualifiedName, out functionOverloadRemoved);
                    if (functionOverloadRemoved)
                    {
                        //Call Removal Function Overload - for displaying function overlod
                        this.NotifyRemoveFunctionOverload(GenerateFunctionOverloadQualifiedName(oldQualifiedName));
                    }
                    this.NotifyRemoveItem(item);

                    bool functionOverloadCreated = false;
                    this.RegisterFunction(newQualifiedName, item.Parent.QualifiedName, out functionOverloadCreated);
                    if (functionOverloadCreated)
                    {
                        this.NotifyNewFunctionOverloadAdd(GenerateFunctionOverloadQualifiedName(newQualifiedName), newQualifiedName, item.Parent.QualifiedName);
                    }
                    this.NotifyNewItemAdd(item);
                }
                catch
                {
                    throw;
                }
            }

            // Cross-references are kept current by text replacement of whole occurrences of the
            // old qualified name in every node's links and text fields.
            foreach (IXBasicInfo current in nodeList.Values)
            {
                // The loop covers every node, the renamed item included, and rewrites see-also
                // links for every rename.
                XIterator<XSeeAlsoLink> sItr = current.SeeAlsoLinks.CreateIterator();
                while (sItr.Next())
                {
                    sItr.Item.Link = ReplaceName(sItr.Item.Link, oldQualifiedName, newQualifiedName);
                }
                switch (current.Type)
                {
                    case ObjectType.Class:
                        XClass inspectedClass = current as XClass;
                        inspectedClass.LongDescription = ReplaceName(inspectedClass.LongDescription, oldQualifiedName, newQualifiedName);
                        inspectedClass.Remarks = ReplaceName(inspectedClass.Remarks, oldQualifiedName, newQualifiedName);
                        inspectedClass.Syntax = ReplaceName(inspectedClass.Syntax, oldQualifiedName, newQualifiedName);
                        inspectedClass.ShortDescription = ReplaceName(inspectedClass.ShortDescription, oldQualifiedName, newQualifiedName);
                        break;
                    case ObjectType.DataMember:
                        XDataMember inspectedDataMember = current as XDataMember;
                        inspectedDataMember.LongDescription = ReplaceName(inspectedDataMember.LongDescription, oldQualifiedName, newQualifiedName);
                        inspectedDataMember.Remarks = ReplaceName(inspectedDataMember.Remarks, oldQualifiedName, newQualifiedName);
                        inspectedDataMember.Syntax = ReplaceName(inspectedDataMember.Syntax, oldQualifiedName, newQualifiedName);
                        inspectedDataMember.ShortDescription = ReplaceName(inspectedDataMember.ShortDescription, oldQualifiedName, newQualifiedName);
                        break;
                    case ObjectType.Namespace:
                        XNamespace inspectedNamespace = current as XNamespace;
                        inspectedNamespace.LongDescription = ReplaceName(inspectedNamespace.LongDescription, oldQualifiedName, newQualifiedName);
                        inspectedNamespace.Remarks = ReplaceName(inspectedNamespace.Remarks, oldQualifiedName, newQualifiedName);
                        inspectedNamespace.ShortDescription = ReplaceName(inspectedNamespace.ShortDescription, oldQualifiedName, newQualifiedName);
                        break;
                    case ObjectType.Function:
                        XFunction inspectedFunction = current as XFunction;
                        inspectedFunction.LongDescription = ReplaceName(inspectedFunction.LongDescription, oldQualifiedName, newQualifiedName);
                        inspectedFunction.Remarks = ReplaceName(inspectedFunction.Remarks, oldQualifiedName, newQualifiedName);
                        inspectedFunction.Syntax = ReplaceName(inspectedFunction.Syntax, oldQualifiedName, newQualifiedName);
                        inspectedFunction.ShortDescription = ReplaceName(inspectedFunction.ShortDescription, oldQualifiedName, newQualifiedName);
                        XIterator<XParameter> pItr = inspectedFunction.Parameters.CreateIterator();
                        while (pItr.Next())
                        {
                            pItr.Item.Description = ReplaceName(pItr.Item.Description, oldQualifiedName, newQualifiedName);
                        }
                        XParameter retParam = inspectedFunction.ReturnParameter;
                        if (retParam != null) retParam.Description = ReplaceName(retParam.Description, oldQualifiedName, newQualifiedName);

                        // Exception links of functions are rewritten only when the renamed item is
                        // a class.
                        if (item.Type == ObjectType.Class)
                        {
                            XIterator<XSeeAlsoLink> exItr = inspectedFunction.Exceptions.CreateIterator();
                            while (exItr.Next())
                            {
                                exItr.Item.Link = ReplaceName(exItr.Item.Link, oldQualifiedName, newQualifiedName);
                            }
                        }
                        break;
                    // A node of any other type throws here, after the rename itself and the nodes
                    // handled earlier in the loop have already been changed.
                    default:
                        throw new Exception(String.Format("Undefined node type! {0} - {1}", oldQualifiedName, newQualifiedName));
                }
            }
        }

        /// <summary>
        /// Replaces whole occurrences of oldName: a match may not have a word character such as a
        /// letter, digit or underscore directly before or after it. With oldName ns::A and newName
        /// ns::B, "ns::A::f" becomes "ns::B::f" while "ns::AB" is left as is, because B follows the
        /// match; a null text makes Regex.Replace throw ArgumentNullException.
        /// </summary>
        private static System.String ReplaceName(System.String text, System.String oldName, System.String newName)
        {
            // Regex.Escape makes characters such as '(' in the name literal, and '$' in newName is
            // doubled so the replacement does not read it as a group reference.
            return Regex.Replace(text, @"(?<!\w)" + Regex.Escape(oldName) + @"(?!\w)", newName.Replace("$", "$$"));
        }
        #endregion Modifer Functions
        #region IComparer Methods

        /// <summary>
        /// Orders qualified names first by the numeric value of the object type read from the
        /// prefix up to and including the first '#', then by the rest of the name using
        /// String.CompareTo, which compares under the current culture.
        /// </summary>
        System.Int32 System.Collections.Generic.IComparer<System.String>.Compare(System.String x, System.String y)
        {
            System.String first = x, second = y;
            System.String firstSub, secondSub;
            ObjectType firstObjectType = EnumerationConverter.GetPrefix(first.Substring(0, first.IndexOf("#") + 1), false);
            ObjectType secondObjectType = EnumerationConverter.GetPrefix(second.Substring(0, second.IndexOf("#") + 1), false);

            int fot = (int)firstObjectType;
            int sot = (int)secondObjectType;
            if (fot < sot)
                return -1;
            else if (fot > sot)
                return 1;
            else
            {
                firstSub = first.Substring(first.IndexOf("#") + 1);
                secondSub = second.Substring(second.IndexOf("#") + 1);
                return firstSub.CompareTo(secondSub);
            }
        }
        #endregion IComparer Methods
    }
}

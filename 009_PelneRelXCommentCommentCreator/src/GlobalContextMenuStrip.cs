/*
 * Builds one shared context menu for rich-text editors with three parts: clipboard and selection
 * commands, an HTML tag submenu, and an "Add Object Link" tree that mirrors the items held by
 * XInstanceManager. Each command finds the RichTextBox that has keyboard focus through
 * FocusedTextEditor, rewrites its whole Text and then restores a selection. The constructor
 * registers the menu as an IXItemWatcher, so the manager's add, remove, rename and overload
 * callbacks keep the object tree up to date. menuReferences maps qualified names to menu items so
 * those callbacks can find parents and children. New items are inserted under their parent in text
 * order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using PelneRel.XComment.Document;
using PelneRel.XComment.Core;

namespace PelneRel.XComment.CommentCreator
{
    public class GlobalContextMenuStrip : ContextMenuStrip, IXItemWatcher
    {
        /// <summary>
        /// Root of the object-link tree; items without a parent are placed directly under it.
        /// </summary>
        private ToolStripMenuItem objectsMenuItem;
        /// <summary>
        /// Keyed by the qualified name of each item and of each function overload group. Callbacks
        /// add an entry when they insert a menu item and remove it when they take one out, and a
        /// rename re-keys it.
        /// </summary>
        private Dictionary<String, ToolStripMenuItem> menuReferences;
        /// <summary>
        /// Created on first read of Instance. The constructor is public, so other instances can
        /// still be made, and each one registers its own watcher.
        /// </summary>
        static private GlobalContextMenuStrip singleton;

        // determines which control has focus, thus we only use our common context menu for only texteditor
        [DllImport("user32.dll")]
        public static extern IntPtr GetFocus();

        /// <summary>
        /// singleton instance of this class
        /// </summary>
        public static GlobalContextMenuStrip Instance
        {
            get
            {
                if (singleton == null)
                {
                    // Construction registers the menu with XInstanceManager, so the first read of
                    // Instance also starts object-tree tracking.
                    singleton = new GlobalContextMenuStrip();
                }
                return singleton;
            }
        }

        /// <summary>
        /// constructor used to build context menu for textbox
        /// </summary>
        public GlobalContextMenuStrip()
        {
            ToolStripMenuItem menuItem;
            ToolStripMenuItem copyMenuItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Copy", Images.Copy, new EventHandler(this.CopySelection), 
                                                                XTextEditorOperationCodes.Copy);
            ToolStripMenuItem cutMenuItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Cut", Images.Cut, new EventHandler(this.CutSelection),
                                                                XTextEditorOperationCodes.Cut);
            ToolStripMenuItem deleteMenuItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Delete", Images.Delete, new EventHandler(this.DeleteSelection),
                                                                XTextEditorOperationCodes.Delete);
            ToolStripMenuItem pasteMenuItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Paste", Images.Paste, new EventHandler(this.PasteSelection),
                                                                XTextEditorOperationCodes.Paste);
            // Select All has no image, so the constructor overload without one is used.
            ToolStripMenuItem selectAllMenuItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Select All", new EventHandler(this.SelectAll),
                                                                XTextEditorOperationCodes.SelectAll);

            // The root has MenuItemClick as its handler, but MenuItemClick returns early for it
            // because a plain ToolStripMenuItem fails the XToolStripMenuItem<Object> cast.
            objectsMenuItem = new ToolStripMenuItem("Add Object Link", null, MenuItemClick);

            // Paste is placed before Delete, so the display order differs from the order of
            // creation.
            Items.AddRange(new ToolStripItem[] { copyMenuItem, cutMenuItem, pasteMenuItem, deleteMenuItem, selectAllMenuItem, new ToolStripSeparator() });

            // The parent tag item has no click handler; only the sub-items added by
            // InitializeHTMLTagOptions insert tags.
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Add HTML Tag", Images.HTML, null);

            this.Items.Add(menuItem);

            this.Items.Add(new ToolStripSeparator());
            this.Items.Add(objectsMenuItem);
            
            InitializeHTMLTagOptions(menuItem);

            // The dictionary is created before RegisterWatcher, so any callback the manager makes
            // already finds it.
            menuReferences = new Dictionary<string, ToolStripMenuItem>();
            XInstanceManager.Instance.RegisterWatcher(this);
        }

        /// <summary>
        /// Fills the HTML submenu in four groups split by separators: lists, tables, text styles
        /// and line breaks. Every entry shares the AddHTMLTag handler and carries its HTMLTags
        /// value as the Key that AddHTMLTag reads.
        /// </summary>
        private void InitializeHTMLTagOptions(ToolStripMenuItem htmlTagMenuItem)
        {
            // create html tag options
            ToolStripMenuItem menuItem;
            EventHandler addHTMLTag = new EventHandler(this.AddHTMLTag);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Ordered List", Images.OrderedList, addHTMLTag, XTextTransformer.HTMLTags.OrderedList);
            menuItem.ShortcutKeys = Keys.Control | Keys.O;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Unordered List", Images.UnorderedList, addHTMLTag, XTextTransformer.HTMLTags.UnorderedList);
            menuItem.ShortcutKeys = Keys.Control | Keys.N;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            // List Item has no image, so the overload without one is used.
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("List Item", addHTMLTag, XTextTransformer.HTMLTags.ListItem);
            menuItem.ShortcutKeys = Keys.Control | Keys.L;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            htmlTagMenuItem.DropDownItems.Add(new ToolStripSeparator());
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Table", Images.Table, addHTMLTag, XTextTransformer.HTMLTags.Table);
            menuItem.ShortcutKeys = Keys.Control | Keys.T;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Table Row", Images.TableRow, addHTMLTag, XTextTransformer.HTMLTags.TableRow);
            menuItem.ShortcutKeys = Keys.Control | Keys.R;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Table Cell", Images.TableCell, addHTMLTag, XTextTransformer.HTMLTags.TableCell);
            menuItem.ShortcutKeys = Keys.Control | Keys.D;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            htmlTagMenuItem.DropDownItems.Add(new ToolStripSeparator());
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Bold", Images.Bold, addHTMLTag, XTextTransformer.HTMLTags.BoldText);
            menuItem.ShortcutKeys = Keys.Control | Keys.B;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Italic", Images.Italic, addHTMLTag, XTextTransformer.HTMLTags.ItalicText);
            menuItem.ShortcutKeys = Keys.Control | Keys.I;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Underlined", Images.Underlined, addHTMLTag, XTextTransformer.HTMLTags.UnderlinedText);
            menuItem.ShortcutKeys = Keys.Control | Keys.U;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            htmlTagMenuItem.DropDownItems.Add(new ToolStripSeparator());
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("New Line", addHTMLTag, XTextTransformer.HTMLTags.NewLine);
            menuItem.ShortcutKeys = Keys.MButton | Keys.LButton | Keys.Control | Keys.Back;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
            menuItem = new XToolStripMenuItem<XTextTransformer.HTMLTags>("Paragraph", addHTMLTag, XTextTransformer.HTMLTags.Paragraph);
            menuItem.ShortcutKeys = Keys.MButton | Keys.LButton | Keys.Shift | Keys.Control | Keys.Back;
            menuItem.ShowShortcutKeys = true;
            htmlTagMenuItem.DropDownItems.Add(menuItem);
        }

        /// <summary>
        /// event handling method when menuitem OnClicked
        /// inserts a link to the chosen object at the cursor of the focused text editor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MenuItemClick(object sender, EventArgs e)
        {
            if (!(sender is ToolStripMenuItem))
            {
                return;
            }

            RichTextBox RichText = FocusedTextEditor;
            if (RichText == null)
            {
                return;
            }

            // Links are not inserted into a disabled or read-only editor.
            if (!RichText.Enabled || RichText.ReadOnly)
            {
                return;
            }

            XToolStripMenuItem<Object> XStripItem = sender as XToolStripMenuItem<Object>;
            if (XStripItem == null)
            {
                return;
            }

            // Items without HasPair insert nothing; the menu is still closed below.
            if (XStripItem.HasPair)
            {
                // Builds a '$'-delimited symbol from the qualified name and the short name, e.g.
                // QualifiedName "A.B" with Name "B" gives "$A.B$B$".
                String symbol = String.Format("{0}{1}{0}{2}{0}", '$', XStripItem.QualifiedName, XStripItem.Name);

                if (XInstanceManager.Instance.Nodes.ContainsKey(XStripItem.QualifiedName))
                {

                    IXBasicInfo node = XInstanceManager.Instance.Nodes[XStripItem.QualifiedName];
                    // Functions and data members get their parent's name in front of their own,
                    // e.g. function f under class C with qualified name "N.C.f" gives
                    // "$N.C.f$C.f$".
                    if (node.Type == ObjectType.Function || node.Type == ObjectType.DataMember)
                    {
                        symbol = String.Format("{0}{1}{0}{2}.{3}{0}", '$', XStripItem.QualifiedName, node.Parent.Name, XStripItem.Name);
                    }
                }

                // The symbol is inserted at SelectionStart. Any selected text is kept and ends up
                // after the link.
                RichText.Text = RichText.Text.Insert(RichText.SelectionStart, symbol);
            }

            // close the menu
            this.Close();
        }

        /// <summary>
        /// event handling method which adds chosen html tag around the selected text
        /// added if and only if the focused control is a textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AddHTMLTag(object sender, EventArgs e)
        {
            RichTextBox RichText = FocusedTextEditor;
            if (RichText == null)
            {
                return;
            }

            // An empty editor is left unchanged, so a tag cannot be added to blank text.
            if (RichText.Text.Length == 0)
            {
                return;
            }

            XToolStripMenuItem<XTextTransformer.HTMLTags> HTMLTag = sender as XToolStripMenuItem<XTextTransformer.HTMLTags>;
            if (HTMLTag == null)
            {
                return;
            }

            // For text "abcdef" with "cd" selected (start 2, length 2, end 4), the result is "ab"
            // + start tag + "cd" + end tag + "ef". With no selection, an empty tag pair is
            // inserted at the caret.
            XTextTransformer.HTMLTags tag = HTMLTag.Key;
            int selectionStart = RichText.SelectionStart;
            int selectionLen = RichText.SelectionLength;
            int selectionEnd = RichText.SelectionStart + RichText.SelectionLength;
            string newText = "";
            // The prefix is skipped when the selection starts at index 0.
            if (selectionStart != 0)
            {
                newText = RichText.Text.Substring(0, selectionStart);
            }

            newText += XTextTransformer.GetStartTag(tag);
            newText += RichText.SelectedText;
            newText += XTextTransformer.GetEndTag(tag);
            // The suffix is skipped when the selection reaches the end of the text.
            if (selectionEnd != RichText.Text.Length)
            {
                newText += RichText.Text.Substring(selectionEnd);
            }

            // Replacing Text drops the old selection, so it is set again from the saved start.
            RichText.Text = newText;
            RichText.SelectionStart = selectionStart;
            // The new selection covers the tags and the wrapped text. For "cd" with a 3-character
            // start tag and a 4-character end tag, it spans 2 + 3 + 4 = 9 characters from index 2.
            RichText.SelectionLength = selectionLen + XTextTransformer.GetStartTag(tag).Length + XTextTransformer.GetEndTag(tag).Length;
        }

        /// <summary>
        /// Finds focused RichTextBox with low-level windows api functions, and the returns it
        /// if the control is not RichTextBox, returns null
        /// </summary>
        private RichTextBox FocusedTextEditor
        {
            get
            {
                // Evaluated anew on every read. A zero handle means the calling thread has no
                // focused window. Mono has no user32; its own windowing layer answers the same call.
                IntPtr ptr;
                try { ptr = GetFocus(); }
                catch (TypeLoadException) { ptr = (IntPtr)typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI").GetMethod("GetFocus", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public).Invoke(null, null); }
                if (ptr == IntPtr.Zero)
                {
                    return null;
                }

                // FromHandle gives null when the handle is not a WinForms control of this process,
                // which ends up as null here too.
                Control cntrl = Control.FromHandle(ptr);
                // Any other focused control type, including a plain TextBox, gives null, and each
                // command then does nothing.
                if (cntrl is RichTextBox)
                {
                    return cntrl as RichTextBox;
                }

                return null;
            }
        }
        
        private void SelectAll(object sender, EventArgs e)
        {
            // The property is read twice, and each read calls GetFocus again.
            if (FocusedTextEditor != null)
            {
                FocusedTextEditor.SelectAll();
            }
        }

        /// <summary>
        /// copies the selection to clipboard if and only if the selected control is a textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CopySelection(object sender, EventArgs e)
        {
            // focus belongs to textbox, copy its text
            RichTextBox RichText = FocusedTextEditor;
            if (RichText == null)
            {
                return;
            }

            // The bounds checks guard Substring: the start must lie inside the text and start plus
            // length must not pass its end. An empty selection copies nothing and leaves the
            // clipboard as it was.
            if (RichText.SelectionLength > 0 && RichText.SelectionStart >= 0 &&
                RichText.SelectionStart <= RichText.Text.Length && RichText.SelectionStart + RichText.SelectionLength <= RichText.Text.Length)
            {
                // Copies the plain Text, so RTF formatting is not put on the clipboard.
                Clipboard.SetText(RichText.Text.Substring(RichText.SelectionStart, RichText.SelectionLength));
            }
        }

        /// <summary>
        /// cuts the selection to clipboard if and only if the selected control is a textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CutSelection(object sender, EventArgs e)
        {
            // focus belongs to textbox, copy its text
            RichTextBox RichText = FocusedTextEditor;
            if (RichText == null)
            {
                return;
            }

            if (RichText.SelectionLength > 0 && RichText.SelectionStart >= 0 &&
                RichText.SelectionStart <= RichText.Text.Length && RichText.SelectionStart + RichText.SelectionLength <= RichText.Text.Length)
            {
                // The clipboard is filled before the text is removed, so the cut text is kept.
                Clipboard.SetText(RichText.Text.Substring(RichText.SelectionStart, RichText.SelectionLength));

                int selectionStart = RichText.SelectionStart;
                // "abcdef" with start 1 and length 3 becomes "a" + "ef" = "aef".
                string newText = RichText.Text.Substring(0, RichText.SelectionStart) + RichText.Text.Substring(RichText.SelectionStart + RichText.SelectionLength);
                RichText.Text = newText;
                // The caret goes back to where the cut text began.
                RichText.SelectionStart = selectionStart;
            }
        }

        /// <summary>
        /// pastes the clipboard if and only if the selected control is a textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PasteSelection(object sender, EventArgs e)
        {
            // Nothing happens unless the clipboard holds text.
            if (Clipboard.ContainsText())
            {
                RichTextBox RichText = FocusedTextEditor;
                if (RichText == null)
                {
                    return;
                }

                String pasteText = Clipboard.GetText();
                int selectionStart = RichText.SelectionStart;
                int selectionEnd = RichText.SelectionStart + RichText.SelectionLength;
                
                // An empty editor just takes the clipboard text, with the caret after it and
                // nothing selected.
                if (RichText.Text.Length == 0)
                {
                    RichText.Text = pasteText;
                    RichText.SelectionStart = pasteText.Length;
                    RichText.SelectionLength = 0;
                    return;
                }
                string newText = "";
                // "abcdef" with "cd" selected and "XY" on the clipboard gives "ab" + "XY" + "ef" =
                // "abXYef". The pasted "XY" is then selected from index 2.
                if (selectionStart != 0)
                {
                    newText += RichText.Text.Substring(0, selectionStart);
                }

                newText += pasteText;

                // Nothing is appended when the selection runs to the end of the text.
                if (selectionEnd != RichText.Text.Length)
                {
                    newText += RichText.Text.Substring(selectionEnd);
                }

                RichText.Text = newText;
                RichText.SelectionStart = selectionStart;
                RichText.SelectionLength = pasteText.Length;
            }
        }

        /// <summary>
        /// deletes the text in selection if and only if the selected control is a textbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteSelection(object sender, EventArgs e)
        {
            RichTextBox RichText = FocusedTextEditor;
            if (RichText == null)
            {
                return;
            }

            // Uses the same bounds checks as cut but does not touch the clipboard. An empty
            // selection deletes nothing.
            if (RichText.SelectionLength > 0 && RichText.SelectionStart >= 0 &&
                RichText.SelectionStart <= RichText.Text.Length && RichText.SelectionStart + RichText.SelectionLength <= RichText.Text.Length)
            {
                int selectionStart = RichText.SelectionStart;
                string newText = RichText.Text.Substring(0, RichText.SelectionStart) + RichText.Text.Substring(RichText.SelectionStart + RichText.SelectionLength);
                RichText.Text = newText;
                // The caret stays where the deleted text began.
                RichText.SelectionStart = selectionStart;
            }
        }

        /// <summary>
        /// Creates a grouping item for a new function overload under the master's menu item, then
        /// moves the items of its member functions into that group.
        /// </summary>
        void IXItemWatcher.OnNewFunctionOverloadAdd(string functionOverloadQualifedName, string functionOverloadName, string masterQualifiedName)
        {
            // The list must not be empty; its first member gives the group its display name.
            List<string> members = XInstanceManager.Instance.FunctionOverloadMembers(functionOverloadQualifedName);

            if (members.Count == 0)
            {
                throw new Exception("Instance manager is in invalid state! Although a function is added and function overload is created, manager cannot find a function overload member function!");
            }

            string first = members[0];
            IXBasicInfo node = XInstanceManager.Instance.Nodes[first];
            // Name and qualified name go to the constructor here, while OnNewItemAdd sets them
            // after construction.
            ToolStripMenuItem xItem = new XToolStripMenuItem<Object>(node.Name + " function overload", CodeImages.PublicFunction, MenuItemClick, node.Name,
                functionOverloadQualifedName);
            xItem.ToolTipText = node.Name + " [" + functionOverloadQualifedName + "]";
            xItem.ImageTransparentColor = Color.Magenta;

            // The master must already have a menu item, or the indexer throws
            // KeyNotFoundException.
            ToolStripMenuItem masterMenu = menuReferences[masterQualifiedName];

            // The loop runs up to Count inclusive. It inserts before the first item whose text
            // sorts after the overload name, or at the end when i reaches Count. Items "a" and "c"
            // with name "b" give index 1.
            for (int i = 0; i <= masterMenu.DropDownItems.Count; i++)
            {
                if (i == masterMenu.DropDownItems.Count || masterMenu.DropDownItems[i].Text.CompareTo(functionOverloadName) > 0)
                {
                    masterMenu.DropDownItems.Insert(i, xItem);
                    // Add throws ArgumentException if this overload's qualified name is already
                    // registered.
                    menuReferences.Add(functionOverloadQualifedName, xItem);
                    break;
                }
            }

            // Each member item still under its old parent is moved into the group and relabelled
            // "name [ qualifiedName ]", so same-named overloads can be told apart.
            foreach (string function in members)
            {
                if (menuReferences.ContainsKey(function))
                {
                    ToolStripMenuItem xMenu = menuReferences[function];
                    XToolStripMenuItem<Object> xXMenu = xMenu as XToolStripMenuItem<Object>;
                    if (xXMenu != null && xXMenu.HasPair)
                    {
                        string qualifiedName = xXMenu.QualifiedName;
                        string name = xXMenu.Name;
                        // The old parent is found from the manager's node, not from the menu tree.
                        ToolStripMenuItem menuParent = menuReferences[XInstanceManager.Instance.Nodes[qualifiedName].Parent.QualifiedName];

                        // Items that are no longer under that parent are left where they are.
                        if (menuParent.DropDownItems.Contains(xMenu))
                        {
                            menuParent.DropDownItems.Remove(xMenu);
                            xMenu.Text = string.Format("{0} [ {1} ]", name, qualifiedName);
                            xItem.DropDownItems.Add(xMenu);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Picks an icon and a parent menu for the new item by its type, then inserts it in sorted
        /// position and registers it under its qualified name.
        /// </summary>
        void IXItemWatcher.OnNewItemAdd(IXBasicInfo item)
        {
            XToolStripMenuItem<Object> xItem;
            ToolStripMenuItem menuParent;
            if (item.Type == ObjectType.Function)
            {
                xItem = new XToolStripMenuItem<Object>(item.Name, CodeImages.PublicFunction, this.MenuItemClick);
                // A function that belongs to an overload goes under the group item, whose key
                // GenerateFunctionOverloadQualifiedName derives from the function's qualified
                // name. It shows its qualified name, and "&" is doubled so the menu shows it as
                // text and not as a mnemonic marker.
                if (XInstanceManager.Instance.HasFunctionOverload(item.QualifiedName))
                {
                    string masterQualifiedName = XInstanceManager.GenerateFunctionOverloadQualifiedName(item.QualifiedName);
                    menuParent = menuReferences[masterQualifiedName];
                    xItem.Text = string.Format("{0} [ {1} ]", item.Name, item.QualifiedName).Replace("&", "&&");
                }
                else
                {
                    // Functions outside an overload hang under their parent's item, which must
                    // already be registered.
                    menuParent = menuReferences[item.Parent.QualifiedName];
                }
            }
            else
            {
                switch (item.Type)
                {
                    case ObjectType.Class:
                        xItem = new XToolStripMenuItem<Object>(item.Name, CodeImages.PublicClass, this.MenuItemClick);
                        break;
                    case ObjectType.DataMember:
                        xItem = new XToolStripMenuItem<Object>(item.Name, CodeImages.PublicDataMember, this.MenuItemClick);
                        break;
                    case ObjectType.Namespace:
                        xItem = new XToolStripMenuItem<Object>(item.Name, CodeImages.Namespace, this.MenuItemClick);
                        break;
                    default:
                        xItem = null;
                        break;
                }

                // Classes, data members and namespaces without a parent hang off the Add Object
                // Link root.
                if (item.Parent == null)
                {
                    menuParent = objectsMenuItem;
                }
                else
                {
                    // The parent must already be registered, so parents have to be reported before
                    // their children.
                    menuParent = menuReferences[item.Parent.QualifiedName];
                }
            }

            // Name and QualifiedName set here are what MenuItemClick later reads to build the link
            // symbol.
            xItem.ToolTipText = item.Name + " [" + item.QualifiedName + "]";
            xItem.Name = item.Name;
            xItem.QualifiedName = item.QualifiedName;
            xItem.ImageTransparentColor = Color.Magenta;
            // Sorted insert as in the overload callback. It compares against the existing items'
            // Text, which for overload members includes the bracketed qualified name.
            for (int i = 0; i <= menuParent.DropDownItems.Count; i++)
            {
                if (i == menuParent.DropDownItems.Count || menuParent.DropDownItems[i].Text.CompareTo(item.Name) > 0)
                {
                    menuParent.DropDownItems.Insert(i, xItem);
                    // Add throws ArgumentException if the qualified name is already present.
                    menuReferences.Add(item.QualifiedName, xItem);
                    break;
                }
            }
        }

        /// <summary>
        /// Reverses OnNewFunctionOverloadAdd: each member item goes back under the master's menu in
        /// sorted position with its plain name, and then the group item is removed.
        /// </summary>
        void IXItemWatcher.OnRemoveFunctionOverload(string functionOverloadQualifiedName)
        {
            ToolStripMenuItem masterMenu = menuReferences[functionOverloadQualifiedName];
            string masterQualifiedName = XInstanceManager.Instance.FunctionOverloadMaster(functionOverloadQualifiedName);
            ToolStripMenuItem xMenuParent = menuReferences[masterQualifiedName];
            // Children are copied to an array and the group is cleared first, so the loop below
            // does not walk a collection that is changing.
            ToolStripItem[] tsItems = new ToolStripItem[masterMenu.DropDownItems.Count];
            masterMenu.DropDownItems.CopyTo(tsItems, 0);
            masterMenu.DropDownItems.Clear();

            foreach (ToolStripItem tsItem in tsItems)
            {
                XToolStripMenuItem<Object> xmsItem = (XToolStripMenuItem<Object>)tsItem;               
                for (int i = 0; i <= xMenuParent.DropDownItems.Count; i++)
                {
                    // The position is chosen by the item's bracketed Text, before the next lines
                    // reset it to the plain Name.
                    if (i == xMenuParent.DropDownItems.Count || xMenuParent.DropDownItems[i].Text.CompareTo(xmsItem.Text) > 0)
                    {
                        // A slot that already holds this same item is passed over, and the search
                        // goes on to the next index.
                        if (i == xMenuParent.DropDownItems.Count || xmsItem != xMenuParent.DropDownItems[i])
                        {
                            xmsItem.Text = xmsItem.Name;
                            xMenuParent.DropDownItems.Insert(i, xmsItem);
                            break;
                        }
                    }
                }
            }
            // The group's key is dropped here; the member items keep their own entries.
            menuReferences.Remove(functionOverloadQualifiedName);
            xMenuParent.DropDownItems.Remove(masterMenu);
        }

        void IXItemWatcher.OnRemoveItem(IXBasicInfo item)
        {
            // Throws KeyNotFoundException if the item was never added.
            ToolStripMenuItem xItem = menuReferences[item.QualifiedName];
            
            if (item.Parent == null)
            {
                objectsMenuItem.DropDownItems.Remove(xItem);
            }
            else
            {
                // OwnerItem comes first because a function moved into an overload group no longer
                // sits under its node's parent. The parent lookup is used only when there is no
                // owning menu item.
                ToolStripMenuItem xMenuParent = xItem.OwnerItem as ToolStripMenuItem ?? menuReferences[item.Parent.QualifiedName];
                xMenuParent.DropDownItems.Remove(xItem);
            }

            menuReferences.Remove(item.QualifiedName);
        }

        /// <summary>
        /// Called on item rename, the menu item for that item is updated with the new qualified name
        /// </summary>
        /// <param name="item">renamed item, if null, then item has been disposed, ignore the call</param>
        /// <param name="oldQualifiedName">old qualified name of the item</param>
        /// <param name="newQualifiedName">new qualified name of the item</param>
        void IXItemWatcher.OnRenameItem(IXBasicInfo item, string oldQualifiedName, string newQualifiedName)
        {
            if (item == null)
            {
                return;
            }

            // A rename of an item that is not in the menu is treated as an error, unlike name
            // changes below, which are ignored.
            if (!menuReferences.ContainsKey(oldQualifiedName))
            {
                throw new Exception("Corresponding menu item couldnot be found!");
            }

            // Only the tooltip and qualified name change; the displayed Text is left as it is.
            XToolStripMenuItem<Object> menuItem = menuReferences[oldQualifiedName] as XToolStripMenuItem<Object>;

            menuItem.ToolTipText = item.Name + " [" + newQualifiedName + "]";
            menuItem.QualifiedName = newQualifiedName;
            // Remove and then Add re-key the entry. Add throws if a different entry already holds
            // newQualifiedName.
            menuReferences.Remove(oldQualifiedName);
            menuReferences.Add(newQualifiedName, menuItem);    
        }

        /// <summary>
        /// Called when an item's name is changed, corresponding data member, class or namespace menu items name is changed.
        /// Function and function overload name changes are ignored.
        /// </summary>
        /// <param name="item">item whose name is changed</param>
        /// <param name="newName">new name of the item</param>
        void IXItemWatcher.OnNameChanged(IXBasicInfo item, string newName)
        {
            if (item == null)
            {
                return;
            }
            // ignore function and function overload name changes
            if (item.Type == ObjectType.Function || item.Type == ObjectType.FunctionOverload)
            {
                return;
            }

            ToolStripMenuItem xItem;

            // Items that are not in the menu are ignored.
            if (!menuReferences.ContainsKey(item.QualifiedName))
            {
                return;
            }

            xItem = menuReferences[item.QualifiedName];
            // Text and Name both take the new name, and the tooltip keeps the current qualified
            // name.
            xItem.Text = xItem.Name = newName;
            xItem.ToolTipText = newName + " [" + item.QualifiedName + "]";
        }
    }
}

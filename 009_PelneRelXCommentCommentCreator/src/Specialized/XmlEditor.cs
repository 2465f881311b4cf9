/*
 * Provides a rich text box that colours well-formed XML: attribute names, attribute values, tag
 * names and comments each get their own colour, and angle brackets, slashes and '=' signs are made
 * bold. Colouring works by moving the selection over regex matches and setting its colour or font,
 * then putting the user's selection back. It runs when Text is set, on every text change unless a
 * colouring pass is already running, and from the Highlight menu item. A context menu of Copy,
 * Cut, Paste, Delete, Select All and Highlight edits the text by rebuilding the string, and each
 * rebuild passes through the Text setter.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Text.RegularExpressions;

namespace PelneRel.XComment.CommentCreator.Specialized
{
	public class XmlEditor : RichTextBox
	{
		/// <summary>
		/// Matches name = quoted value, with single or double quotes and no '&lt;' inside the
		/// value. Spaces around '=' are allowed and end up inside the name span.
		/// </summary>
		private const string AttributeRegex = "([^\\s=]+)\\s*=\\s*('[^<']*'|\"[^<\"]*\")";
		private const string TagRegex = "<[^<>]+>";
		/// <summary>
		/// The greedy .+ does not cross newlines, so the match runs from the first &lt;!-- to the
		/// last --&gt; on the same line.
		/// </summary>
		private const string CommentRegex = "<!--.+-->";

        private Color attributeColor;
		private Color attributeTextColor;
		private Color commentColor;
		private Color tagColor;
		private Font signFont;
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color CommentColor
		{
			get {
				return commentColor;
			}
			set {
				commentColor = value;
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public new string Text
		{
			get {
				return base.Text;
			}
			
			set {
				base.Text = value;
				if (colorize)
					Colorize();
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color AttributeColor
		{
			get {
				return attributeColor;
			}
			set {
				attributeColor = value;
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color AttributeTextColor 
		{
			get {
				return attributeTextColor;
			}
			set {
				attributeTextColor = value;
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Color TagColor 
		{
			get {
				return tagColor;
			}
			set {
				tagColor = value;
			}
		}
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Font SignFont 
		{
			get {
				return signFont;
			}
			set {
				signFont = value;
			}
		}
		
        /// <summary>
        /// Gates both the Text setter and OnTextChanged; the Highlight menu item colours whatever
        /// this is set to.
        /// </summary>
        private bool colorize;
		
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool ColorizeEnabled 
		{
			get {
				return colorize;
			}
			set {
				colorize = value;
			}
		}
		
        /// <summary>
        /// Word wrap is off and both scroll bars are forced. The bold sign font uses the same face
        /// and size as the regular font, so making a character bold keeps the column layout.
        /// </summary>
        public XmlEditor()
		{
			
			this.AcceptsTab = true;
			AutoWordSelection = true;
            this.Font = new Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			ScrollBars = RichTextBoxScrollBars.ForcedBoth;
			this.WordWrap = false;
			
			attributeColor = Color.Blue;
			attributeTextColor = Color.DarkOrange;
			tagColor = Color.DarkCyan;
            commentColor = Color.DarkGreen;
            signFont = new Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			colorize = true;
            InitializeContextMenus();


		}

        #region Context menu initialization

        /// <summary>
        /// Replaces any existing ContextMenuStrip. Select All is created without an image.
        /// </summary>
        private void InitializeContextMenus()
        {
            // Create menu items
            var copyItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Copy", Images.Copy, CopySelection, XTextEditorOperationCodes.Copy);
            var cutItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Cut", Images.Cut, CutSelection, XTextEditorOperationCodes.Cut);
            var deleteItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Delete", Images.Delete, DeleteSelection, XTextEditorOperationCodes.Delete);
            var pasteItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Paste", Images.Paste, PasteSelection, XTextEditorOperationCodes.Paste);
            var selectAllItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Select All", SelectAllText, XTextEditorOperationCodes.SelectAll);
            var highlightItem = new XToolStripMenuItem<XTextEditorOperationCodes>("Highlight", Images.HTML, Highlight, XTextEditorOperationCodes.Highlight);

            // Create menu items collection
            this.ContextMenuStrip = new ContextMenuStrip();
            this.ContextMenuStrip.Items.AddRange(new ToolStripItem[]{
                copyItem,
                cutItem,
                pasteItem,
                deleteItem,
                new ToolStripSeparator(),
                selectAllItem,
                new ToolStripSeparator(),
                highlightItem                
            });
        }

        #endregion

        #region Colorizer
        // Colorize the entire text.
        public void Colorize()
		{
			Colorize(this.Text);
		}

        /// <summary>
        /// Set while a pass is moving the selection and changing its formatting, so OnTextChanged
        /// does not start another pass.
        /// </summary>
        private bool inHighlighting;
		
        // Colorize the text.
        private void Colorize(string text)
		{
            // Colouring moves the selection, so the user's selection is saved here and restored in
            // the finally block.
            int lastSelectionStart = this.SelectionStart;
            int lastSelectionLength = this.SelectionLength;
            try{
                // Initialize.
			    base.Text = text;
			    // Empty or whitespace-only text is left as it is; the finally block still restores
			    // the selection.
			    if (string.IsNullOrEmpty(text.Trim()))
				    return;
			
			    XmlDocument document;
			    try {
				    document = new XmlDocument();
				    document.XmlResolver = null;
				    // Text that is not well-formed XML is left uncoloured. The
				    // parsed document is used only as this check.
				    document.LoadXml(text);
			    } catch {
				    return;
			    }

			    // Set only after the parse succeeds; from here on the selection moves across the
			    // whole text.
			    inHighlighting = true;
			    // Resets the whole text to the regular font, so bold signs from an earlier pass do
			    // not remain.
			    this.SelectionStart = 0;
			    this.SelectionLength = this.Text.Length;
			    this.SelectionFont = new Font("Courier New",9.75F,FontStyle.Regular,GraphicsUnit.Point,((System.Byte)(0)));
			
			    // Get all attributes.
			    var regex = new Regex(AttributeRegex);
			    var matches = regex.Matches(this.Text);
			
			    // Colorize all matches.
			    foreach (Match match in matches) {
				    // Each match holds a single capture equal to the whole match, so this inner
				    // loop runs once. For id="a" at index 5, '=' is at offset 2: "id" gets
				    // AttributeColor, index 7 is made bold, and the value starting at index 8 with
				    // length 6-2-1=3 gets AttributeTextColor.
				    foreach (Capture capture in match.Captures) {
					    this.SelectionStart = capture.Index;
					    this.SelectionLength = capture.Value.IndexOf('=');
					    this.SelectionColor = this.AttributeColor;
					
					    this.SelectionStart = capture.Index + capture.Value.IndexOf('=');
					    this.SelectionLength = 1;
					    this.SelectionFont = this.SignFont;
					
					    this.SelectionStart = capture.Index + capture.Value.IndexOf('=') + 1;
					    this.SelectionLength = capture.Length - capture.Value.IndexOf('=') - 1;
					    this.SelectionColor = this.AttributeTextColor;					
				    }
			    }
			
			    // Get all tags.
			    regex = new Regex(TagRegex);
			    matches = regex.Matches(this.Text);
			
			    // Colorize all matches.
			    foreach (Match match in matches) {
				    foreach (Capture capture in match.Captures) {
					    int start = capture.Index;
					    int length = capture.Length;
					
					    if (length == 0)
						    continue;
					
					    // For </a> the bold "</" and ">" are set and the name span is start+2 with
					    // length 4-2-1=1, which is "a".
					    if (capture.Value.StartsWith("</")) {
						    this.SelectionStart = capture.Index;
						    this.SelectionLength = 2;
						    this.SelectionFont = this.SignFont;
						
						    start += 2;
						    length -= 2;
						    if (capture.Value.EndsWith(">"))
							    length--;
						
						    if (capture.Value.EndsWith(">")) {
							    this.SelectionStart = capture.Index + capture.Value.Length - 1;
							    this.SelectionLength = 1;
							    this.SelectionFont = this.SignFont;
						    }
					    }
					    else if (capture.Value.StartsWith("<")) {
						    this.SelectionStart = capture.Index;
						    this.SelectionLength = 1;
						    this.SelectionFont = this.SignFont;
						
						    start++;
						    length--;
						    // For <item id="1">, start moves past '<' and the space at offset 5
						    // gives length 4, which is "item". For <br/>, which has no space, the
						    // length is 5-1-2=2, which is "br".
						    int nextSpace = capture.Value.IndexOf(" ");
						    if (nextSpace > 0)
							    length = nextSpace - 1;
						    else if (capture.Value.EndsWith("/>"))
							    length -= 2;
						    else if (capture.Value.EndsWith(">"))
							    length--;
						
						    if (capture.Value.EndsWith("/>")) {
							    this.SelectionStart = capture.Index + capture.Value.Length - 2;
							    this.SelectionLength = 2;
							    this.SelectionFont = this.SignFont;
						    }
						    else if (capture.Value.EndsWith(">")) {
							    this.SelectionStart = capture.Index + capture.Value.Length - 1;
							    this.SelectionLength = 1;
							    this.SelectionFont = this.SignFont;
						    }
					    }
					
					    this.SelectionStart = start;
					    this.SelectionLength = length;
					    this.SelectionColor = this.TagColor;
				    }
			    }
			
			    // Get all comments.
			    regex = new Regex(CommentRegex);
			    matches = regex.Matches(this.Text);
			
			    // Colorize all matches.
			    foreach(Match match in matches) {
				    foreach(Capture capture in match.Captures) {
					    this.SelectionStart = capture.Index;
					    this.SelectionLength = capture.Length;
					    this.SelectionColor = commentColor;
				    }
			    }
            }catch{
                
            }
            finally
            {
			    // Done.
			    this.SelectionStart = lastSelectionStart;
			    this.SelectionLength = lastSelectionLength;
			    inHighlighting = false;
            }
		}

        #endregion

        #region Context menu events

        private void SelectAllText(object sender, EventArgs e)
        {
            this.SelectAll();
        }

        /// <summary>
        /// Copies a substring of Text, so only plain characters reach the clipboard. The bounds
        /// check skips an empty or out-of-range selection.
        /// </summary>
        private void CopySelection(object sender, EventArgs e)
        {
            if (this.SelectionLength > 0 && this.SelectionStart >= 0 && this.SelectionStart <= this.Text.Length && this.SelectionStart + this.SelectionLength <= this.Text.Length)
            {
                Clipboard.SetText(this.Text.Substring(this.SelectionStart, this.SelectionLength));
            }
        }

        /// <summary>
        /// Rebuilds the text without the selected part and puts the caret where the selection
        /// began. For "abcdef" with start 2 and length 2, the result is "abef" with the caret at 2.
        /// Assigning Text colours the text again when colouring is enabled.
        /// </summary>
        private void CutSelection(object sender, EventArgs e)
        {
            if (this.ReadOnly)
                return;

            if (this.SelectionLength > 0 && this.SelectionStart >= 0 && this.SelectionStart <= this.Text.Length && this.SelectionStart + this.SelectionLength <= this.Text.Length)
            {
                // First, copy to clipboard
                System.Windows.Forms.Clipboard.SetText(this.Text.Substring(this.SelectionStart, this.SelectionLength));

                // Now, remove from text box

                int ss = this.SelectionStart;
                string newS = this.Text.Substring(0, this.SelectionStart) + this.Text.Substring(this.SelectionStart + this.SelectionLength);

                this.Text = newS;

                this.SelectionStart = ss;
            }
        }

        /// <summary>
        /// Replaces the selection with the clipboard text. For "abcdef" with start 1 and length 2,
        /// pasting "XY" gives "a" + "XY" + "def" = "aXYdef", with the selection at 1 and length 2.
        /// </summary>
        private void PasteSelection(object sender, EventArgs e)
        {
            if (this.ReadOnly)
                return;

            if (Clipboard.ContainsText())
            {
                string clipboardTxt = Clipboard.GetText();

                int selectionStart = this.SelectionStart;
                int selectionLength = this.SelectionLength;
                int selectionEnd = selectionStart + selectionLength;

                // With no text, the clipboard text becomes the whole content and the caret goes to
                // its end.
                if (this.Text.Length == 0)
                {
                    //  That means there is no text at all..
                    this.Text = clipboardTxt;
                    this.SelectionStart = clipboardTxt.Length;
                    this.SelectionLength = 0;
                }
                else
                {
                    string newS = "";
                    if (selectionStart != 0)
                        newS += this.Text.Substring(0, selectionStart);
                    newS += clipboardTxt;

                    // When the selection reaches the end of the text, nothing follows the pasted
                    // part.
                    if (selectionEnd != this.Text.Length)
                        newS += this.Text.Substring(selectionEnd);

                    this.Text = newS;
                    this.SelectionStart = selectionStart;
                    // The pasted text is left selected.
                    this.SelectionLength = clipboardTxt.Length;
                }
            }
        }

        /// <summary>
        /// Works like Cut but leaves the clipboard unchanged.
        /// </summary>
        private void DeleteSelection(object sender, EventArgs e)
        {
            if (this.ReadOnly)
                return;

            if (this.SelectionLength > 0 && this.SelectionStart >= 0 && this.SelectionStart <= this.Text.Length && this.SelectionStart + this.SelectionLength <= this.Text.Length)
            {
                // Now, remove from text box

                int ss = this.SelectionStart;
                string newS = this.Text.Substring(0, this.SelectionStart) + this.Text.Substring(this.SelectionStart + this.SelectionLength);

                this.Text = newS;

                this.SelectionStart = ss;
            }
        }

        private void Highlight(object sender, EventArgs e)
        {
            Colorize();
        }

        #endregion

        /// <summary>
        /// Subscribers are notified first through the base call. After that, every edit recolours
        /// the whole text unless a colouring pass is running.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (inHighlighting)
                return;

            if (this.colorize)
                Colorize(this.Text);
        }
		
    }
}

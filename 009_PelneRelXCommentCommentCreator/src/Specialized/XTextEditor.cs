/*
 * Provides a text box for editing comment text, with a switchable HTML preview and a converter
 * that turns names found in the text into links. Two radio buttons select the mode, and each
 * change reaches OnChangeMode. When preview is chosen, it writes the text to a temporary page, and
 * Load then shows either the text box or the browser. The temporary HTML and CSS files are created
 * once, rewritten on every preview and deleted in Dispose. ConvertLinks splits the text into word
 * and whitespace runs, replaces words that name a namespace or class known to XInstanceManager,
 * and stitches the runs back together in their original order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PelneRel.XComment.Core;
using PelneRel.XComment.HelpResources;
using System.IO;
using PelneRel.XComment.Document;
using System.Web;
using System.Text.RegularExpressions;

namespace PelneRel.XComment.CommentCreator.Specialized
{
    public partial class XTextEditor : UserControl, IComparer<XTextEditor.CaptureData>
    {
        /// <summary>
        /// Starts true, matching the text box's designer setting; Load copies this flag onto the
        /// text box each time it switches modes.
        /// </summary>
        bool readOnly = true;

        
        public XTextEditor()
            : base()
        {
            this.InitializeComponent();

            // Starts in edit mode. The designer leaves the edit button unchecked, so checking it
            // here raises CheckedChanged and runs OnChangeMode once, which repeats Load(true)
            // without a further event.
            this.Load( true );

            this.rtbText.ContextMenuStrip = GlobalContextMenuStrip.Instance;
            this.rtbText.Font = new Font( "Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, 162 );

            // False selects the Verdana font at the configured size and keeps the convert button
            // hidden, so the font set just above is replaced by an equal one.
            this.PreFormatted = false;           
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public override string Text
        {
            get
            {
                return this.rtbText.Text;
            }

            set
            {
                // Writes straight to the text box; a preview already on screen is not rebuilt
                // until the preview button is chosen again.
                this.rtbText.Text = value;
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool ReadOnly
        {
            get
            {
                return this.readOnly;
            }

            set
            {
                this.readOnly = value;

                // Read-only text is shown on the control colour and editable text on white.
                if ( value )
                {
                    this.rtbText.BackColor = SystemColors.Control;
                }
                else
                {
                    this.rtbText.BackColor = Color.White;
                }

                // Every assignment, even of the same value, drops back to edit mode and hides a
                // shown preview.
                this.Load( true );
            }
        }

        private bool preFormatted;
        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool PreFormatted
        {
            get
            {
                return this.preFormatted;
            }

            set
            {
                this.preFormatted = value;

                // Preformatted text uses a fixed-width font, is wrapped in pre tags in the
                // preview, and offers the convert button that runs ConvertLinks.
                if ( value )
                {
                    this.rtbText.Font = new Font( "Courier New", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 162 );
                    this.btnConvert.Visible = true;
                }
                else
                {
                    this.rtbText.Font = new Font( "Verdana", ConfigurationReader.FontSize, FontStyle.Regular, GraphicsUnit.Point, 162 );
                    this.btnConvert.Visible = false;
                }
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public bool WordWrap
        {
            get
            {
                return this.rtbText.WordWrap;
            }
            set
            {
                this.rtbText.WordWrap = value;
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public int SelectionStart
        {
            get
            {
                return this.rtbText.SelectionStart;
            }
            set
            {
                this.rtbText.SelectionStart = value;
            }
        }

        public void SelectAll()
        {
            this.rtbText.SelectAll();
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public string SelectedText
        {
            get
            {
                return this.rtbText.SelectedText;
            }
        }

        [EditorBrowsable( EditorBrowsableState.Never )]
        public int SelectionLength
        {
            get
            {
                return this.rtbText.SelectionLength;
            }
            set
            {
                this.rtbText.SelectionLength = value;
            }
        }

        /// <summary>
        /// Paths of the preview page and its stylesheet; null until the first preview, reused while
        /// the files exist, and deleted in Dispose.
        /// </summary>
        private string tempWebFile;

        private string tempCssFile;

        /// <summary>
        /// Shows either the text box or the browser and checks the matching radio button; the
        /// read-only flag is copied in both branches. Checking a button can raise CheckedChanged,
        /// so this method can be re-entered through OnChangeMode.
        /// </summary>
        private void Load( bool showTextEditor )
        {
            if ( showTextEditor )
            {
                this.btnEdit.Checked = true;

                this.webPreview.Visible = false;

                this.rtbText.Visible = true;
                this.rtbText.ReadOnly = this.readOnly;
            }
            else
            {
                this.btnPreview.Checked = true;

                this.webPreview.Visible = true;

                this.rtbText.Visible = false;
                this.rtbText.ReadOnly = this.readOnly;
            }
        }

        /// <summary>
        /// Returns the path of a new empty temp file renamed to end in the given extension, for
        /// example X.tmp becoming X.tmp.html.
        /// </summary>
        private string GenerateTempFileWithExtension( string extension )
        {
            string tempWebFileName = string.Empty;

            while ( true )
            {
                try
                {
                    // GetTempFileName creates an empty file. It is renamed to carry the extension,
                    // and after a failed rename the leftover file is deleted and the loop tries again.
                    // If no temp file could be created, the error is passed on to the caller.
                    tempWebFileName = Path.GetTempFileName();
                    File.Move( tempWebFileName, tempWebFileName + extension );
                    tempWebFileName = tempWebFileName + extension;
                    break;
                }
                catch
                {
                    if ( File.Exists( tempWebFileName ) )
                    {
                        File.Delete( tempWebFileName );
                    }
                    else
                    {
                        throw;
                    }
                }
            }

            return tempWebFileName;
        }

        /// <summary>
        /// Returns each match of the pattern in the current text with its start index, ordered by
        /// index through this control's Compare.
        /// </summary>
        private List<CaptureData> GetRegexResults( string pattern )
        {
            Regex rgxText = new Regex( pattern );

            MatchCollection mc = rgxText.Matches( this.rtbText.Text );

            if ( mc.Count == 0 )
            {
                return new List<CaptureData>();
            }

            List<CaptureData> cptDataList = new List<CaptureData>();

            foreach ( Match m in mc )
            {
                Match match = m;

                int groupOffset = 0;

                // For a pattern without groups, only group 0 exists, so only the first pass adds
                // anything; later matches are read at groups 1, 2 and so on, which yield no
                // captures. For 'a b' with \S+, the pass starting at a adds a@0, reads b at group
                // 1 and adds nothing, and the pass starting at b adds b@2.
                while ( match.Success )
                {
                    // get each captured group
                    Group group = match.Groups[ groupOffset ];
                    CaptureCollection caps = group.Captures;

                    for ( int j = 0; j < caps.Count; j++ )
                    {
                        cptDataList.Add( new CaptureData( caps[ j ] ) );
                    }

                    groupOffset++;

                    match = match.NextMatch();
                }
            }

            // Sorting keeps the list in text order, which the merge in ConvertLinks relies on.
            cptDataList.Sort( this );

            return cptDataList;
        }

        /// <summary>
        /// Builds the preview page from the current text and shows it in the browser.
        /// </summary>
        private void LoadPreview()
        {
            if ( !File.Exists( this.tempWebFile ) )
            {
                this.tempWebFile = this.GenerateTempFileWithExtension( ".html" );
            }

            if ( !File.Exists( this.tempCssFile ) )
            {
                this.tempCssFile = this.GenerateTempFileWithExtension( ".css" );
            }

            string previewText = HTMLResources.Preview;

            // Encoding first turns the user's angle brackets and ampersands into entities, so only
            // markup added by the two transforms below reaches the page as HTML.
            string text = HttpUtility.HtmlEncode( this.rtbText.Text );

            text = DocumentGenerator.TransformLinks( text );
            text = XTextTransformer.Transform( text );

            // The template receives the stylesheet's bare file name and then the body. The bare
            // name resolves because both files are created in the same temp folder.
            previewText = String.Format( previewText, Path.GetFileName( this.tempCssFile ), this.preFormatted ? "<pre>" + text + "</pre>" : text );

            // Both files are rewritten on every preview, so edits show up even when the paths are
            // reused.
            File.WriteAllText( this.tempWebFile, previewText );
            File.WriteAllText( this.tempCssFile, HelpResources.HelpResources.CSS );

            Uri webUri = new Uri( this.tempWebFile, UriKind.Absolute );

            // Navigation is allowed only for this load and is then blocked again, so links in the
            // preview cannot move the browser away from the page.
            this.webPreview.AllowNavigation = true;
            this.webPreview.Navigate( webUri );

            // Navigation is asynchronous. Messages are pumped here until the page reports
            // Complete, so the refresh below acts on the loaded document. A browser without an
            // engine (Mono) stays Uninitialized and loads nothing; the page written is the result.
            while ( this.webPreview.ReadyState != WebBrowserReadyState.Complete && this.webPreview.ReadyState != WebBrowserReadyState.Uninitialized )
            {
                Application.DoEvents();
            }

            // A complete refresh reloads the page from disk rather than from a cached copy, since
            // the same path is written again on each preview.
            this.webPreview.Refresh( WebBrowserRefreshOption.Completely );
            this.webPreview.AllowNavigation = false;
        }

        protected override void OnEnabledChanged( EventArgs e )
        {
            base.OnEnabledChanged( e );

            // Enabling or disabling the control returns it to edit mode.
            this.Load( true );
        }

        /// <summary>
        /// Handler for both radio buttons. The page is rebuilt before Load makes the browser
        /// visible, and Load receives the edit button's state so the view follows whichever button
        /// is checked.
        /// </summary>
        private void OnChangeMode( object sender, EventArgs e )
        {
            if ( this.btnPreview.Checked )
            {
                this.LoadPreview();
            }

            this.Load( this.btnEdit.Checked );
        }

        /// <summary>
        /// Replaces words in the text that name a known namespace or class with that node's
        /// FullNameLink, leaving the whitespace between words unchanged. Any exception, such as a
        /// duplicate key while building the lookups, is reported in a message box and leaves the
        /// text as it was, because the text box is written only at the end.
        /// </summary>
        private void ConvertLinks( object sender, EventArgs e )
        {
            try
            {
                List<CaptureData> words = this.GetRegexResults( @"\S+" );
                List<CaptureData> whitespaces = this.GetRegexResults( @"\s+" );

                // Empty or whitespace-only text has nothing to convert, and the merge below needs
                // at least one word.
                if ( words.Count == 0 )
                {
                    return;
                }

                Dictionary<string, IXBasicInfo> qualifiedNamesDict = new Dictionary<string, IXBasicInfo>();

                Dictionary<string, IXBasicInfo> namesDict = new Dictionary<string, IXBasicInfo>();

                // Candidates are kept sorted by XInstanceManager's comparer, and the one that
                // sorts last is used.
                SortedDictionary<string, string> resultsDict = new SortedDictionary<string, string>( XInstanceManager.Instance );

                // The qualified lookup keys on the part after the first '#', or on the whole name
                // when there is none, since IndexOf then returns -1; for example abc#Ns::Type
                // gives Ns::Type. The short-name lookup keeps the first node seen for each name.
                foreach ( IXBasicInfo node in XInstanceManager.Instance.Nodes.Values )
                {
                    if ( node.Type == ObjectType.Namespace || node.Type == ObjectType.Class )
                    {
                        qualifiedNamesDict.Add( node.QualifiedName.Substring( node.QualifiedName.IndexOf( "#" ) + 1 ), node );

                        if ( !namesDict.ContainsKey( node.Name ) )
                        {
                            namesDict.Add( node.Name, node );
                        }
                    }
                }

                foreach ( CaptureData seg in words )
                {
                    // Words containing a dollar sign are left untouched.
                    if ( seg.Value.Contains( new string( '$', 1 ) ) )
                    {
                        continue;
                    }

                    resultsDict.Clear();

                    bool matched = false;

                    // A word with '::' is first matched against qualified keys. An exact hit stops
                    // the scan, but keys the word is a prefix of that were found earlier stay
                    // among the candidates; their empty value means the whole word is replaced.
                    if ( seg.Value.Contains( "::" ) )
                    {
                        string nameSpaceStr = seg.Value.Substring( 0, seg.Value.IndexOf( "::" ) );

                        foreach ( KeyValuePair<string, IXBasicInfo> node in qualifiedNamesDict )
                        {
                            if ( node.Key.Equals( seg.Value ) )
                            {
                                resultsDict.Add( node.Value.QualifiedName, string.Empty );
                                matched = true;
                                break;
                            }
                            else if ( node.Key.StartsWith( seg.Value, StringComparison.CurrentCulture ) )
                            {
                                resultsDict.Add( node.Value.QualifiedName, string.Empty );
                            }
                        }

                        // Without an exact hit, the part before the first '::' is also tried as a
                        // short name, with that part stored as the text to replace. For Foo::Bar,
                        // given a class named Foo and no key starting with Foo::Bar, only Foo
                        // becomes a link and ::Bar stays.
                        if ( !matched )
                        {
                            foreach ( KeyValuePair<string, IXBasicInfo> node in namesDict )
                            {
                                if ( node.Key.Equals( nameSpaceStr, StringComparison.CurrentCulture ) )
                                {
                                    resultsDict.Add( node.Value.QualifiedName, nameSpaceStr );
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without '::' only an exact short-name match counts, so a word with
                        // trailing punctuation such as 'Widget,' is not linked.
                        foreach ( KeyValuePair<string, IXBasicInfo> node in namesDict )
                        {
                            if ( node.Key.Equals( seg.Value, StringComparison.CurrentCulture ) )
                            {
                                resultsDict.Add( node.Value.QualifiedName, seg.Value );
                            }
                        }
                    }


                    if ( resultsDict.Count == 0 )
                    {
                        continue;
                    }
                    else
                    {
                        // SortedDictionary's enumerator is a struct, so each assignment copies its
                        // position and lastItem ends on the final candidate. The set is non-empty
                        // here, so at least one MoveNext succeeds.
                        SortedDictionary<string, string>.Enumerator enumerator = resultsDict.GetEnumerator();

                        SortedDictionary<string, string>.Enumerator lastItem = enumerator;

                        while ( enumerator.MoveNext() )
                        {
                            lastItem = enumerator;
                        }

                        // An empty value replaces the whole word with the link; otherwise only
                        // occurrences of the stored part inside the word are replaced.
                        if ( string.IsNullOrEmpty( lastItem.Current.Value ) )
                        {
                            seg.Value = XInstanceManager.Instance.Nodes[ lastItem.Current.Key ].FullNameLink;
                        }
                        else
                        {
                            seg.Value = seg.Value.Replace( lastItem.Current.Value, XInstanceManager.Instance.Nodes[ lastItem.Current.Key ].FullNameLink );
                        }
                    }
                }

                // merge the two sequences back together in the correct order
                string result = string.Empty;
                int wordSequenceSourceIndex = 0;
                int whitespaceSequenceSourceIndex = 0;
                List<CaptureData> currentSource;
                // The \S+ and \s+ runs together cover the text and alternate, so their counts
                // differ by at most one and the merge only switches lists. It starts with
                // whichever list begins the text; with no whitespace, the text is a single word.
                if ( whitespaces.Count == 0 || words[ 0 ].Index < whitespaces[ 0 ].Index )
                {
                    currentSource = words;
                }
                else
                {
                    currentSource = whitespaces;
                }

                // For ' a b' the lists are whitespace [' '@0, ' '@2] and words [a@1, b@3], giving
                // ' ', a, ' ', b. After b the whitespace index equals its count, and the loop
                // ends.
                while ( currentSource != null )
                {
                    if ( currentSource == words )
                    {
                        result += words[ wordSequenceSourceIndex++ ].Value;
                        if ( whitespaceSequenceSourceIndex == whitespaces.Count )
                        {
                            currentSource = null;
                        }
                        else
                        {
                            currentSource = whitespaces;
                        }
                    }
                    else if ( currentSource == whitespaces )
                    {
                        result += whitespaces[ whitespaceSequenceSourceIndex++ ].Value;
                        if ( wordSequenceSourceIndex == words.Count )
                        {
                            currentSource = null;
                        }
                        else
                        {
                            currentSource = words;
                        }
                    }
                    else
                    {
                        break;
                    }
                }

                // The indices stored in the captures refer to the old text and served only for
                // ordering; the rebuilt string replaces the whole content of the text box.
                this.rtbText.Text = result;
            }
            catch ( Exception ex )
            {
                MessageBox.Show( "Auto-syntaxing failed!\nReason: " + ex.Message, "Failure!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
            }
        }

        /// <summary>
        /// Ctrl+Space opens the shared context menu. The cursor's HotSpot is a point inside the
        /// cursor image and is used here as an offset from the text box's top-left corner.
        /// </summary>
        private void rtbText_KeyDown( object sender, KeyEventArgs e )
        {
            if ( e.Control && e.KeyCode == Keys.Space )
            {
                this.rtbText.ContextMenuStrip.Show( this.rtbText, this.rtbText.Cursor.HotSpot );
                e.Handled = true;
            }
        }

        #region IComparer<CaptureData>

        /// <summary>
        /// Orders captures by their start index in the text, for the Sort call in GetRegexResults.
        /// </summary>
        int IComparer<XTextEditor.CaptureData>.Compare( XTextEditor.CaptureData x, XTextEditor.CaptureData y )
        {
            return x.Index.CompareTo( y.Index );
        }

        /// <summary>
        /// Holds a matched run of text and the index where it started. ConvertLinks rewrites Value
        /// in place, while Index keeps the original position for ordering.
        /// </summary>
        internal class CaptureData
        {
            string value;

            int index;

            internal CaptureData( string value, int index )
            {
                this.value = value;
                this.index = index;
            }

            internal CaptureData( Capture cap )
            {
                this.value = cap.Value;
                this.index = cap.Index;
            }

            internal string Value
            {
                get { return this.value; }
                set { this.value = value; }
            }

            internal int Index
            {
                get { return this.index; }
                set { this.index = value; }
            }
        }
        #endregion
    }
}

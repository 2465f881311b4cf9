/*
 * Runs an XSLT stylesheet held as a string over XML held as a string and returns the output as a
 * string. Content comes from the constructor, the properties, the Load overloads or LoadFrom,
 * which reads a file's text. Transform wraps both strings in StringReaders, compiles the
 * stylesheet and writes into a StringWriter. Initialize lazily creates the XslCompiledTransform
 * and builds default reader and writer settings only where those fields are null. Both Transform
 * overloads share this state, so settings passed once are kept for later calls.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace PelneRel.XslTransformer{

    public class XslTextTransformer{

	#region Constructors
	public XslTextTransformer(string sourceXmlContent, string xslStyleSheetContent){
	    this.sourceXmlContent = sourceXmlContent;
	    this.xslStyleSheetContent = xslStyleSheetContent;
	}

	public XslTextTransformer(){
	}
	#endregion

	#region Fields
	private string sourceXmlContent;
	private string xslStyleSheetContent;
	/// <summary>
	/// Recompiled from xslStyleSheetContent on every Transform call.
	/// </summary>
	private XslCompiledTransform transformer;
	private XmlReaderSettings readerSettings;
	private XmlWriterSettings writerSettings;
	#endregion

	#region Properties
	public XmlReaderSettings ReaderSettings{
	    get{
		return readerSettings;
	    }
	}

	public XmlWriterSettings WriterSettings{
	    get{
		return writerSettings;
	    }
	}

	public XslCompiledTransform InternalTransformer{
	    get{
		return transformer;
	    }
	}

	public string SourceXmlContent{
	    get{
		return sourceXmlContent;
	    }
	    set{
		sourceXmlContent = value;
	    }
	}

	public string XslStyleSheetContent{
	    get{
		return xslStyleSheetContent;
	    }
	    set{
		xslStyleSheetContent = value;
	    }
	}
	#endregion


	#region Methods
	/// <summary>
	/// Same lazy rules as in XslFileTransformer: a flag only builds settings when the matching
	/// field is null.
	/// </summary>
	private void Initialize(bool checkReaderSettings, bool checkWriterSettings){
        if ( transformer == null ){
		transformer = new XslCompiledTransform();
	}

	if ( readerSettings == null){
		if ( checkReaderSettings ){
			readerSettings = new XmlReaderSettings();
			readerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			readerSettings.IgnoreWhitespace = false;
			readerSettings.IgnoreComments = false;
			readerSettings.ValidationType  = ValidationType.None;
			readerSettings.CheckCharacters = false; //this allows unicode chars.xml to work
		}
	}

	if ( writerSettings == null){
		if ( checkWriterSettings ){
			writerSettings = new XmlWriterSettings();
			writerSettings.ConformanceLevel = ConformanceLevel.Fragment;
			// Unindented output keeps the returned string compact; the file transformer indents
			// instead.
			writerSettings.Indent = false;
			writerSettings.NewLineOnAttributes = false;
			writerSettings.NewLineHandling = NewLineHandling.None;
			writerSettings.Encoding = Encoding.UTF8;
			writerSettings.OmitXmlDeclaration = false;
			writerSettings.CheckCharacters = false; //this allows unicode chars.xml to work
		}
	}
	}

	public string Transform(){
	    return Transform(writerSettings);
	}

	/// <summary>
	/// Passing null discards the stored writer settings and lets Initialize rebuild the defaults.
	/// </summary>
	public string Transform(XmlWriterSettings writeSettings){
	    writerSettings = writeSettings;
	    Initialize(true , true);

	    string result = "";

	    XmlReader sourceXmlReader = null;
	    XmlReader styleSheetReader = null;
	    XmlWriter writer = null;

	    StringReader sourceXmlContentReader = null;
	    StringReader styleSheetContentReader = null;
	    StringWriter resultWriter = null;

	    try{
		// A null sourceXmlContent or xslStyleSheetContent makes the StringReader constructor
		// throw, and the catch block rethrows that exception.
		sourceXmlContentReader = new StringReader( sourceXmlContent );
		styleSheetContentReader = new StringReader( xslStyleSheetContent );
		resultWriter = new StringWriter();

		sourceXmlReader = XmlReader.Create ( sourceXmlContentReader , readerSettings);
		styleSheetReader = XmlReader.Create ( styleSheetContentReader , readerSettings);
		writer = XmlWriter.Create( resultWriter , writerSettings);

		transformer.Load( styleSheetReader );
		transformer.Transform( sourceXmlReader , writer );

		// Flush pushes any output still buffered in the XmlWriter into resultWriter; without it
		// ToString could return incomplete text.
		writer.Flush();
		result = resultWriter.ToString();
	    }catch{
		if ( sourceXmlReader != null){
		    sourceXmlReader.Close();
		}

		if ( styleSheetReader != null){
		    styleSheetReader.Close();
		}

		if ( writer != null){
		    writer.Close();
		}

		if ( styleSheetContentReader != null){
		    styleSheetContentReader.Close();
		}

		if ( sourceXmlContentReader != null){
		    sourceXmlContentReader.Close();
		}

		if ( resultWriter != null){
		    resultWriter.Close();
		}

		throw;
	    }

	    if ( sourceXmlReader != null){
		sourceXmlReader.Close();
	    }

	    if ( styleSheetReader != null){
		styleSheetReader.Close();
	    }

	    if ( writer != null){
		writer.Close();
	    }

	    if ( styleSheetContentReader != null){
		styleSheetContentReader.Close();
	    }

	    if ( sourceXmlContentReader != null){
		sourceXmlContentReader.Close();
	    }

	    if ( resultWriter != null){
		resultWriter.Close();
	    }

	    return result;
	}

	/// <summary>
	/// Unlike the other Load overloads, this one also builds default writer settings.
	/// </summary>
	public void Load(string styleSheetContent){
	    xslStyleSheetContent = styleSheetContent;
	    Initialize(true , true);
	}

	public void Load(string styleSheetContent , XmlReaderSettings readSettings){
	    xslStyleSheetContent = styleSheetContent;
	    readerSettings = readSettings;
	    Initialize(true , false);
	}

	public void Load(XmlReaderSettings readSettings){
	    readerSettings = readSettings;
	    Initialize(true , false);
	}

	/// <summary>
	/// Reads the whole file into xslStyleSheetContent at once, so later edits to the file do not
	/// reach Transform until LoadFrom runs again.
	/// </summary>
	public void LoadFrom(string styleSheetFile){
	    if(!File.Exists(styleSheetFile)){
		throw new Exception(string.Format("File not exists: {0}" , styleSheetFile));
	    }

	    xslStyleSheetContent = File.ReadAllText(styleSheetFile);
	    Initialize(true , false);
	}

	/// <summary>
	/// The supplied settings replace any stored reader settings; a null value lets Initialize
	/// rebuild the defaults.
	/// </summary>
	public void LoadFrom(string styleSheetFile , XmlReaderSettings readSettings){
	    if(!File.Exists(styleSheetFile)){
		throw new Exception(string.Format("File not exists: {0}" , styleSheetFile));
	    }

	    xslStyleSheetContent = File.ReadAllText(styleSheetFile);
	    readerSettings = readSettings;
	    Initialize(true , false);
	}
	#endregion

    }//class

}

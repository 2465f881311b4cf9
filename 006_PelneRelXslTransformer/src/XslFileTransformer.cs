/*
 * Runs an XSLT stylesheet stored in a file over an XML file and writes the result to an output
 * file. The paths are held in fields set by the constructor, the properties or the Transform and
 * Load overloads, and every Transform overload ends up in the three-argument one. Initialize
 * lazily creates the XslCompiledTransform and fills in default reader and writer settings only
 * where none were supplied, so settings passed in earlier stay in force. The stylesheet is
 * compiled from disk on each Transform call, after both input files are checked for existence.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Xsl;

namespace PelneRel.XslTransformer{

    public class XslFileTransformer{

	#region Constructors
	public XslFileTransformer(string sourceXmlFile, string xslStyleSheet, string outputFile){
	    this.sourceXmlFile = sourceXmlFile;
	    this.outputFile = outputFile;
	    this.xslStyleSheet = xslStyleSheet;
	}

	public XslFileTransformer(){
	}
	#endregion

	#region Fields
	private string sourceXmlFile;
	private string xslStyleSheet;
	private string outputFile;
	/// <summary>
	/// Created on the first Initialize and reused across calls; each Transform reloads it with the
	/// current stylesheet.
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

	/// <summary>
	/// Exposes the same XslCompiledTransform instance, which stays null until a Transform or Load
	/// call runs Initialize.
	/// </summary>
	public XslCompiledTransform InternalTransformer{
	    get{
		return transformer;
	    }
	}

	public string SourceXmlFile{
	    get{
		return sourceXmlFile;
	    }
	    set{
		sourceXmlFile = value;
	    }
	}

	public string XslStyleSheet{
	    get{
		return xslStyleSheet;
	    }
	    set{
		xslStyleSheet = value;
	    }
	}

	public string OutputFile{
	    get{
		return outputFile;
	    }
	    set{
		outputFile = value;
	    }
	}
	#endregion


	#region Methods
	/// <summary>
	/// Each flag only matters while its settings field is null; a non-null field, whether supplied
	/// by a caller or built earlier, is left untouched.
	/// </summary>
	private void Initialize(bool checkReaderSettings, bool checkWriterSettings){
        if ( transformer == null ){
		transformer = new XslCompiledTransform();
	}

	if ( readerSettings == null){
		if ( checkReaderSettings ){
			readerSettings = new XmlReaderSettings();
			// Fragment lets both the source and the stylesheet be read even when they are not
			// single-rooted documents.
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
			// Indented output with each attribute on its own line; XslTextTransformer uses the
			// same defaults but without indentation.
			writerSettings.Indent = true;
			writerSettings.NewLineOnAttributes = true;
			writerSettings.NewLineHandling = NewLineHandling.None;
			writerSettings.Encoding = Encoding.UTF8;
			writerSettings.OmitXmlDeclaration = false;
			writerSettings.CheckCharacters = false; //this allows unicode chars.xml to work
		}
	}
	}

	/// <summary>
	/// Reuses the stored writer settings, so after the first call the defaults built by Initialize
	/// are passed straight back in.
	/// </summary>
	public void Transform(){
	    Transform(outputFile, writerSettings);
	}

	public void Transform(string outputFile){
	    Transform(outputFile, writerSettings);
	}
	
	/// <summary>
	/// A null writeSettings replaces any earlier settings and makes Initialize rebuild the
	/// defaults; the output path is also kept for later parameterless calls.
	/// </summary>
	public void Transform(string outputFile, XmlWriterSettings writeSettings){
	    this.outputFile = outputFile;
	    writerSettings = writeSettings;
	    
	    Initialize(true , true);

	    XmlReader sourceXmlFileReader = null;
	    XmlReader styleSheetReader = null;
	    XmlWriter writer = null;

	    try{
		// Existence is checked up front, so a missing input raises a plain Exception before any
		// reader or the output file is opened.
		if( !File.Exists(sourceXmlFile)){
		    throw new Exception("Source Xml File doesnot exist! Transforming Failed!");
		}

		if( !File.Exists(xslStyleSheet)){
		    throw new Exception("Xsl Style Sheet doesnot exist! Transforming Failed!");
		}

		sourceXmlFileReader = XmlReader.Create( sourceXmlFile , readerSettings);
		styleSheetReader = XmlReader.Create ( xslStyleSheet , readerSettings);
		// Opening the writer creates or overwrites the output file, so this happens only after
		// both inputs are known to exist.
		writer = XmlWriter.Create( outputFile , writerSettings);

		transformer.Load( styleSheetReader );
		transformer.Transform( sourceXmlFileReader , writer );

	    }catch{
		if ( sourceXmlFileReader != null){
		    sourceXmlFileReader.Close();
		}

		if ( styleSheetReader != null){
		    styleSheetReader.Close();
		}

		if ( writer != null){
		    writer.Close();
		}

		throw;
	    }

	    if ( sourceXmlFileReader != null){
		sourceXmlFileReader.Close();
	    }

	    if ( styleSheetReader != null){
		styleSheetReader.Close();
	    }

	    if ( writer != null){
		writer.Close();
	    }
	}

	/// <summary>
	/// Only records the path and builds reader defaults; the stylesheet itself is read and compiled
	/// by the next Transform.
	/// </summary>
	public void Load(string styleSheetFile){
	    xslStyleSheet = styleSheetFile;
	    Initialize(true , false);
	}

	public void Load(string styleSheetFile , XmlReaderSettings readSettings){
	    xslStyleSheet = styleSheetFile;
	    readerSettings = readSettings;
	    Initialize(true , false);
	}

	public void Load(XmlReaderSettings readSettings){
	    readerSettings = readSettings;
	    Initialize(true , false);
	}
	#endregion

    }//class

}

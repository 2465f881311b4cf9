/*
 * Signature taking a target folder and stylesheet string, returning a bool.
 */
namespace PelneRel.XComment.Document
{
    public delegate bool StartDocumentGenerationDelegate(string targetFolder, string XSLStyleSheet);
}

/*
 * Defines an exception for an object that could not be parsed, with or without the underlying
 * cause, and a separate exception type for cancelling a parse.
 */
using System;

namespace PelneRel.XComment.SolutionImport
{
    public class ParseException : Exception
    {
        public ParseException(string objectName, Exception ex) : base(string.Format("Failed to parse object {0}", objectName), ex)
        {
        }

        public ParseException(string objectName) : base(string.Format("Failed to parse object {0}", objectName))
        {
        }
    }

    public class ParseCancelException : Exception
    {
        public ParseCancelException()
        {
        }
    }
}

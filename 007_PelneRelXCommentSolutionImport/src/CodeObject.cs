/*
 * Declares the contract shared by every node in the imported code tree and the kind tags for those
 * nodes. It also defines the parse states and progress kinds used by SolutionImporter, and the
 * delegate signatures for its progress, end, start and error callbacks.
 */
using System;

namespace PelneRel.XComment.SolutionImport
{
    public enum CodeObjectTypes
    {
        Project     = 0,
        Class       = 1,
        Function    = 2,
        Namespace   = 3,
        DataMember  = 4,
        Parameter   = 5,
    }

    public interface ICodeObject
    {
        CodeObjectTypes CodeObjectType { get; }
        void Assign(object source);
        string WholeName { get; }
        string QualifiedName { get; }
        ICodeObject Master { get; }
    }

    /// <summary>
    /// StopParsing sets PendingStop while a parse runs; EndParseSolution then reports Stopped.
    /// </summary>
    public enum ParseStates { NotStarted, Ongoing, Completed, Stopped, PendingStop }
    public enum ProgressValueTypes { Increment, Count, Value}
    public enum VSVersions : byte
    {
        Unknown = 0,
        VS2002 = 7,
        VS2003 = 8,
        VS2005 = 9,
        VS2008 = 10,
    }

    public delegate void ProgressValueDelegate(ProgressValueTypes type, int value, bool isCounting);
    public delegate void EndParseSolutionDelegate();
    public delegate void ParseSolutionDelegate(string projectName);
    public delegate void OnErrorDelegate(Exception ex, string message);
}

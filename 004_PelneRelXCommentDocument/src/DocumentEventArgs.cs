/*
 * Delegate signatures and enums for reporting generation progress as increments, counts or values,
 * and states with a message and a UI-display flag.
 */
namespace PelneRel.XComment.Document
{
    public delegate void GenerateDocumentProgressHandler(int value, DocumentGenerateProgressValueTypes progressType);
    public delegate void GenerateDocumentStateHandler(DocumentGenerationStates currentState, string stateMessage, bool showUIMessage);

    public enum DocumentGenerateProgressValueTypes
    {
        Increment = 0,
        Count,
        Value
    }

    public enum DocumentGenerationStates
    {
        Canceled = 0,
        Completed,
        Working,
        Failed
    }
}

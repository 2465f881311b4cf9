// Replaces the SourceGrid grid control (its DevAge drawing types); written for this project from
// the calls the program makes, not the real library.
namespace DevAge.Drawing
{
    /// <summary>
    /// Where a cell's text or image sits.
    /// </summary>
    public enum ContentAlignment
    {
        MiddleCenter
    }

    /// <summary>
    /// How a cell view lays out its elements; kept, the grid underneath lays them out itself.
    /// </summary>
    public enum ElementsDrawMode
    {
        Align,
        Container,
        ClipChildren
    }

    /// <summary>
    /// Space between a cell's border and its content, the same on every side.
    /// </summary>
    public struct Padding
    {
        internal readonly float All;

        public Padding(float all)
        {
            All = all;
        }
    }
}

namespace DevAge.ComponentModel.Validator
{
    // Only named in a using line of the program.
    internal class NamespacePlaceholder
    {
    }
}

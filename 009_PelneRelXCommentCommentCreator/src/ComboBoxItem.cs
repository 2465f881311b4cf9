namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// ComboBoxItem Class
    /// </summary>
    public class ComboBoxItem // Contains the value and displayed text of the ComboBox item
    {
        private readonly string mDisplayText;
        private readonly string mItem;
        public ComboBoxItem(string displayText, string item)
        {
            mDisplayText = displayText;
            mItem = item;
        }
        /// <summary>
        /// It shows display text.
        /// </summary>
        public string DisplayText
        {
            get { return mDisplayText; }
        }
        /// <summary>
        /// It shows item info.
        /// </summary>
        public string Item
        {
            get { return mItem; }
        }
        /// <summary>
        /// Returns display Text.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // The combo box shows ToString, so this decides the visible text.
            return mDisplayText;
        }
        /// <summary>
        /// Compare two item with equal or not.
        /// </summary>
        /// <param name="obj">It is compared object.</param>
        /// <returns>Returns true if the two objects are equal.</returns>
        public override bool Equals(object obj)
        {
            if (!(obj is ComboBoxItem)) return false;
            // Equality looks only at Item, so two entries with different display text but the same
            // Item match. GetHashCode is not overridden, so instances should not be used as keys
            // in hashed collections.
            return (obj as ComboBoxItem).mItem == mItem;
        }
    }
}

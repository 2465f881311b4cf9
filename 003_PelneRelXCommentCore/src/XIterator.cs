using System;
using System.Collections.Generic;
using System.Linq;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class represents an iterator over a list of documentation items.
    /// </summary>
    /// <typeparam name="T">Data type of the item.</typeparam>
    public class XIterator<T> where T: class, IXBaseXMLObject
    {
        private List<T> list;
        private int index;

        /// <summary>
        /// This method should be called from XCollection helper classes.
        /// </summary>
        /// <param name="array">Given array</param>
        internal XIterator(List<T> array)
        {
            this.list = array;
            // -1 means "before the first item"; the first Next moves to index 0.
            index = -1;
        }

        /// <summary>
        /// Gets the current item in the iteration.
        /// </summary>
        public T Item
        {
            get
            {
                if (list == null)
                    throw new Exception("List is null! Iterator not initialized yet!");
                if (index < 0 || index >= list.Count)
                    throw new ArgumentOutOfRangeException("index", "Index value is invalid!");
                return list[index];
            }
        }

        /// <summary>
        /// Moves the iterator forwards in sequence.
        /// </summary>
        /// <returns>Returns true if it is possible to move forwards.</returns>
        public bool Next()
        {
            if (list == null)
                return false;
            if (index == -1 )
            {
                index = 0;
                // On an empty list the index still becomes 0 but false is returned, so Item must
                // not be read.
                if (index > list.Count - 1)
                    return false;
                return true;
            }
            
            // Stops at the last item without moving past it, so repeated calls keep returning
            // false.
            if (index >= list.Count - 1)
                return false;
            else
                index ++;
            return true;
        }

        /// <summary>
        /// Moves the iterator backwards in sequence.
        /// </summary>
        /// <returns>Returns true if it is possible to move backwards.</returns>
        public bool Previous()
        {
            if (list == null)
                return false;
            if (index == -1)
            {
                // From the start state Previous moves to index 0 and always returns false, since
                // there is nothing before the first item.
                index = 0;
                if (index < 1)
                    return false;
                return true;
            }
            
            if (index < 1)
                return false;
            else
                index --;
            return true;
        }
    }
}

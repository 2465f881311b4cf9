using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace PelneRel.XComment.Core
{
    /// <summary>
    /// This class is a helper wrapper class to provide enumeration for a collection of class functions, data members or any other documentation item.
    /// </summary>
    /// <typeparam name="T">Data type of the item.</typeparam>
    public class XCollection<T> : XBaseXMLObject where T : class, IXBaseXMLObject, new()
    {
        /// <summary>
        /// Generic list array of items where T is the item type.
        /// </summary>
        private List<T> list;

        /// <summary>
        /// The tag name for a child item.
        /// </summary>
        private Tags childTag;

        /// <summary>
        /// This constructor uses an xml element to initialize the object.
        /// </summary>
        /// <param name="nodeList">The node array to be used.</param>
        /// <param name="xel">The xml element object to be used.</param>
        /// <param name="childTag">The tag name as they must be used in the xml tree.</param>
        public XCollection(List<T> nodeList, XmlElement xel, Tags childTag):base(xel)
        {
            list = nodeList;
            this.childTag = childTag;
        }

        /// <summary>
        /// This constructor creates a new array and initializes the object.
        /// </summary>
        /// <param name="xel">The xml element object to be used.</param>
        /// <param name="childTag">The tag name as they must be used in the xml tree.</param>
        public XCollection(XmlElement xel, Tags childTag):base(xel)
        {
            list = new List<T>();
            this.childTag = childTag;
        }

        /// <summary>
        /// Creates a new node of type T and adds to this list.
        /// </summary>
        /// <returns>Returns the new object.</returns>
        public T AddNew()
        {
            // The child element is created in the owning document and appended under this
            // collection's root, so the XML and the list stay in step.
            XmlElement xel = ObjectRootDocument.CreateElement(ConvertTagName(childTag));
            if (xel != null)
            {
                objectRoot.AppendChild(xel);
                T item = new T();
                // T is built with its parameterless constructor and bound afterwards, which is why
                // T requires new().
                item.Assign(xel);
                list.Add(item);
                return item;
            }
            return null;
        }

        /// <summary>
        /// Removes an item from the collection.
        /// </summary>
        /// <param name="item">Item to be removed from the collection.</param>
        public void Remove(T item)
        {
            if (item == null)
                return;
            // The XML node and the list entry are removed together; an item not under this root
            // makes RemoveChild throw before the list is touched.
            objectRoot.RemoveChild(item.ObjectRoot);
            list.Remove(item);
        }

        /// <summary>
        /// Gets the item at the given index.
        /// </summary>
        /// <param name="index">Zero-based item index.</param>
        /// <returns>Item at the given index.</returns>
        public T this[int index]
        {
            get
            {
                return list[index];
            }
        }

        /// <summary>
        /// Gets the total number of items in the collection.
        /// </summary>
        public int Count
        {
            get
            {
                if (list == null)
                    return 0;
                else
                    return list.Count;
            }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        /// <summary>
        /// Creates and initializes a new instance of XIterator class.
        /// </summary>
        /// <returns>Returns the new object.</returns>
        public XIterator<T> CreateIterator()
        {
            if (list == null)
                return null;

            return new XIterator<T>(list);
        }

        /// <summary>
        /// Removes all items in the collection.
        /// </summary>
        public void Clear()
        {
            // RemoveAll also strips attributes of the container element, not only its child items.
            objectRoot.RemoveAll();
            list.Clear();
        }

        /// <summary>
        /// Copies all items from the source to this collection.
        /// </summary>
        /// <param name="source">Source collection that includes data to be copied.</param>
        public void CopyFrom(XCollection<T> source)
        {
            if (source == null)
                return;

            // Clearing first means copying a collection onto itself would empty it before the loop
            // reads it.
            this.Clear();

            XIterator<T> iterator = source.CreateIterator();
            T item;
            while (iterator.Next())
            {
                // Each copy gets a fresh element and takes its data from the source item through
                // CloneBaseXml.
                item = AddNew();
                item.CloneBaseXml(iterator.Item);
            }
        }

        /// <summary>
        /// Clones the content of the root node, performs actions to prepare it for html generation and returns this cloned node.
        /// </summary>
        /// <returns>Returns a new xml document containing cloned and prepared xml structure for html generation.</returns>
        public override XmlDocument Prepare()
        {
            // A collection has no page of its own, so preparation yields nothing.
            return null;
        }
    }
}

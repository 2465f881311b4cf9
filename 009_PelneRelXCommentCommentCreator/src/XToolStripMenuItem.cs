/*
 * Two generic tool strip items, a menu item and a toolbar button, each carry an extra payload
 * beside the usual text, image and click handler: a value of the type parameter and a pair of
 * strings, a name and a qualified name. The payload is set by constructor overloads or through
 * read-write properties and is read back through the same properties. HasPair tells callers
 * whether either string holds text. Neither class checks, copies or transforms what it is given.
 */
using System;
using System.Windows.Forms;
using System.Drawing;


namespace PelneRel.XComment.CommentCreator
{
    /// <summary>
    /// Menu item carrying a typed key and a name pair; every constructor forwards text, image and
    /// handler to ToolStripMenuItem and only stores the extra values.
    /// </summary>
    internal class XToolStripMenuItem<_Key> : ToolStripMenuItem
    {
        #region MEMBERS



        /// <summary>
        /// Left as default(_Key), null for reference types and zero for numeric ones, by any
        /// constructor that takes no key argument.
        /// </summary>
        _Key key;

        /// <summary>
        /// Name and qualifiedName stay null unless a constructor or setter assigns them.
        /// </summary>
        string name;

        string qualifiedName;

        #endregion // MEMBERS

        #region PROPERTIES
        //**********************************************************************************************
        internal _Key Key
        {
            get { return key; }
            set { key = value; }
        }
        //**********************************************************************************************
        internal string Name
        {
            // This internal Name shares its name with the inherited ToolStripItem.Name, so code
            // holding the item as a ToolStripMenuItem or ToolStripItem reads the base property,
            // not this field.
            get { return name; }
            set { name = value; }
        }
        //**********************************************************************************************
        internal string QualifiedName
        {
            get { return qualifiedName; }
            set { qualifiedName = value; }
        }
        //**********************************************************************************************
        internal bool HasPair
        {
            // True when either string has text: name "a" with qualifiedName null gives true; both
            // null or both "" give false.
            get { return !string.IsNullOrEmpty(qualifiedName) || !string.IsNullOrEmpty(name); }
        }
        //**********************************************************************************************
        #endregion // PROPERTIES

        #region CONSTRUCTORS

        internal XToolStripMenuItem( string text, Image image, EventHandler eventHandler ) : base( text, image, eventHandler) { }

        /// <summary>
        /// Overloads taking an EventHandler pass it to the base constructor, which attaches it to
        /// the Click event.
        /// </summary>
        internal XToolStripMenuItem( string text, Image image, EventHandler eventHandler, _Key key ) : base( text, image, eventHandler )
        {
            this.key = key;
        }

        /// <summary>
        /// Overloads with no image parameter pass null as the image, so the item shows text only.
        /// </summary>
        internal XToolStripMenuItem( string text, EventHandler eventHandler, _Key key ) : base( text, null, eventHandler )
        {
            this.key = key;
        }

        internal XToolStripMenuItem( string text, EventHandler eventHandler, string name, string qualifiedName ) : base( text, null, eventHandler )
        {
            // Name and qualified name are stored as given; one may be empty while the other is
            // set.
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        internal XToolStripMenuItem( string text, Image image, EventHandler eventHandler, string name, string qualifiedName ) : base( text, image, eventHandler )
        {
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        internal XToolStripMenuItem( string text, Image image, EventHandler eventHandler, _Key key, string name, string qualifiedName ) : base( text, image, eventHandler )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName = qualifiedName;
        }



        internal XToolStripMenuItem( string text, EventHandler eventHandler, _Key key, string name, string qualifiedName ) : base( text, null, eventHandler )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName= qualifiedName;
        }








        /// <summary>
        /// Overloads from here on call the two-argument base constructor, so no click handler is
        /// attached; one must be added later if the item should react.
        /// </summary>
        internal XToolStripMenuItem( string text, Image image ) : base( text, image ) { }

        internal XToolStripMenuItem( string text, Image image, _Key key ) : base( text, image )
        {
            this.key = key;
        }

        internal XToolStripMenuItem( string text, _Key key ) : base( text, null )
        {
            this.key = key;
        }


        internal XToolStripMenuItem( string text, string name, string qualifiedName ) : base( text, null )
        {
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        internal XToolStripMenuItem( string text, Image image, string name, string qualifiedName ) : base( text, image )
        {
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        internal XToolStripMenuItem( string text, Image image, _Key key, string name, string qualifiedName ) : base( text, image )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName = qualifiedName;
        }



        /// <summary>
        /// Covers key and name pair with neither image nor handler, the last of the combinations
        /// offered here.
        /// </summary>
        internal XToolStripMenuItem( string text, _Key key, string name, string qualifiedName ) : base( text, null )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName = qualifiedName;
        }



        #endregion
    }


    /// <summary>
    /// Button counterpart of the menu item, storing the same key and name pair; unlike the menu
    /// item, every overload here takes an EventHandler.
    /// </summary>
    internal class XToolStripButton<_Key> : ToolStripButton
    {
        #region MEMBERS

        /// <summary>
        /// Stays default(_Key) when the chosen constructor has no key parameter.
        /// </summary>
        _Key key;

        string name;

        string qualifiedName;

        #endregion // MEMBERS

        #region PROPERTIES
        //**********************************************************************************************
        internal _Key Key
        {
            get { return key; }
            set { key = value; }
        }
        //**********************************************************************************************
        internal string Name
        {
            // As with the menu item, this Name sits beside the inherited ToolStripItem.Name, and a
            // ToolStripButton or ToolStripItem reference reads the base one.
            get { return name; }
            set { name = value; }
        }
        //**********************************************************************************************
        internal string QualifiedName
        {
            get { return qualifiedName; }
            set { qualifiedName = value; }
        }
        //**********************************************************************************************
        internal bool HasPair
        {
            // Same rule as the menu item: true when at least one of the two strings is neither
            // null nor empty.
            get { return !string.IsNullOrEmpty(qualifiedName) || !string.IsNullOrEmpty(name); }
        }
        //**********************************************************************************************
        #endregion // PROPERTIES

        #region CONSTRUCTORS

        internal XToolStripButton( string text, Image image, EventHandler eventHandler ) : base( text, image, eventHandler ) { }

        internal XToolStripButton( string text, Image image, EventHandler eventHandler, _Key key ) : base( text, image, eventHandler )
        {
            this.key = key;
        }

        /// <summary>
        /// Image is passed as null, so the button draws its text alone.
        /// </summary>
        internal XToolStripButton( string text, EventHandler eventHandler, _Key key ) : base( text, null, eventHandler )
        {
            this.key = key;
        }

        internal XToolStripButton( string text, EventHandler eventHandler, string name, string qualifiedName ) : base( text, null, eventHandler )
        {
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        internal XToolStripButton( string text, Image image, EventHandler eventHandler, string name, string qualifiedName ) : base( text, image, eventHandler )
        {
            this.name = name;
            this.qualifiedName = qualifiedName;
        }

        /// <summary>
        /// Sets all three extra values at once; any of them may still be default or null.
        /// </summary>
        internal XToolStripButton( string text, Image image, EventHandler eventHandler, _Key key, string name, string qualifiedName ) : base( text, image, eventHandler )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName = qualifiedName;
        }



        /// <summary>
        /// Same as the previous overload without an image; the handler is still attached through
        /// the base constructor.
        /// </summary>
        internal XToolStripButton( string text, EventHandler eventHandler, _Key key, string name, string qualifiedName ) : base( text, null, eventHandler )
        {
            this.key = key;
            this.name = name;
            this.qualifiedName = qualifiedName;
        }



        #endregion
    }

}

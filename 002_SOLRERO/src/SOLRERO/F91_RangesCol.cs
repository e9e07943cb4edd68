/*
 * RangeObject holds one coloured elevation band from Start to End. SetDims turns the band into
 * pixel rows on an axis, and RECT and Hit use the cached results for drawing and mouse testing.
 * SetDims must therefore run before RECT or Hit give useful values, and again after the axis
 * extent or size changes. RangesCol is a typed list of these bands that raises ItemAdded or
 * ItemRemoved after its own Add, Insert and Remove. The indexer setter and the inherited RemoveAt
 * and Clear raise neither event.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Resources;

// This is a system for creating and maintaining a user-created collection.  
// This collection holds a set of user-defined objects of type RangeObject.

namespace SOLRERO
{
    /// <summary>
    /// A schema for a single range object in a range object collection
    /// </summary>
    public class RangeObject
    {
        /// <summary>
        /// Start and End share the elevation units of SetDims's MinEl and MaxEl, and nothing keeps
        /// Start below End; with End less than Start the rectangle height is negative and Hit can
        /// never succeed.
        /// </summary>
        private double _Start;
        private double _End;
        /// <summary>
        /// Top and bottom pixel rows of the band, filled only by SetDims.
        /// </summary>
        private int _Y0;
        private int _Y1;
        /// <summary>
        /// Horizontal width of the band in pixels; RECT uses it as the rectangle's Width.
        /// </summary>
        private int _Height;
        /// <summary>
        /// Pixels per elevation unit; it stays zero until SetDims runs.
        /// </summary>
        private double _PixPerKm;
        /// <summary>
        /// Minimum elevation of the axis, kept by SetDims for Hit.
        /// </summary>
        private double _MinEl;
        /// <summary>
        /// Reused by every RECT read; Rectangle is a struct, so callers receive a copy.
        /// </summary>
        private Rectangle _Rect;
        /// <summary>
        /// Pixel margin kept at both ends of the axis.
        /// </summary>
        private int _LabelCol;
        private Color _Color = Color.Red;

        /// <summary>
        /// constructor
        /// </summary>
        public RangeObject()
        {
            // Default band runs from 0 to 1 in red.
            _End = 1;
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="Start"></param>
        /// <param name="End"></param>
        public RangeObject(double Start, double End)
        {
            _Start = Start;
            _End = End;
        }

        /// <summary>
        /// start of the range in standard units
        /// </summary>
        [Category("Range")]
        public double Start { get { return _Start; } set { _Start = value; } }
        /// <summary>
        /// end of the range in standard units
        /// </summary>
        [Category("Range")]
        public double End { get { return _End; } set { _End = value; } }
        /// <summary>
        /// color to be displayed on the elevation axis
        /// </summary>
        [Category("Range")]
        public Color RangeColor { get { return _Color; } set { _Color = value; } }

        // rectangle for drawing this item
        internal Rectangle RECT
        {
            get
            {
                // Bands always start at the left edge, x = 0.
                _Rect.X = 0;
                _Rect.Y = _Y0;
                _Rect.Width = _Height;
                _Rect.Height = _Y1 - _Y0;
                return _Rect;
            }
        }

        // pass dimensions on to the object
        internal void SetDims(double MinEl, double MaxEl, int num, int Height, int LabelCol, int LabelWidth)
        {
            _LabelCol = LabelCol;
            _MinEl = MinEl;
            // Maps the elevation span onto 90% of the height less two margins; for example, Height
            // 500, LabelCol 20, MinEl 100 and MaxEl 300 give (450 - 40) / 200 = 2.05 pixels per
            // unit.
            _PixPerKm = ((double)Height * 0.9 - 2 * _LabelCol) / (MaxEl - MinEl);
            // The int cast truncates; with the numbers above, Start 150 gives (int)(50 * 2.05) +
            // 20 = 122.
            _Y0 = (int)((_Start - MinEl) * _PixPerKm) + _LabelCol;
            // With the same numbers, End 200 gives (int)(100 * 2.05) + 20 = 225.
            _Y1 = (int)((_End - MinEl) * _PixPerKm) + _LabelCol;
            // For example, num 80 and LabelWidth 30 leave a band 50 pixels wide.
            _Height = num - LabelWidth;
        }

        // if hit, return true and the mouse click value
        internal bool Hit(int mo, out double d)
        {
            d = 0;
            // Both edges count as hits, so a row shared by two touching bands hits both.
            if((mo >= _Y0) && (mo <= _Y1))
            {
                // d is the row less the margin, divided by the scale, plus MinEl; with the numbers
                // above, row 122 gives about 150.
                d = (mo - _LabelCol) / _PixPerKm + _MinEl;
                return true;
            }
            return false;
        }

        // display the object
        public override string ToString()
        {
            // This text labels the item in the editor's list; the default band shows as "(0,1)",
            // formatted in the current culture.
            return string.Format("({0},{1})", _Start, _End);
        }
    }

    
    /// <summary>
    /// this class is a collection of RangeObjects
    /// </summary>
    public class RangesCol : CollectionBase
    {
        // Create a new event to handle add of new range objects
        public delegate void AddEventHandler(System.Object sender, EventArgs e);
        /// <summary>
        /// Instance events, unlike the editor's static ones; both are raised with null EventArgs.
        /// </summary>
        public event AddEventHandler ItemAdded;
        // Create a new delegate to handle remove of new range objects
        public delegate void RemoveEventHandler(System.Object sender, EventArgs e);
        public event RemoveEventHandler ItemRemoved;

        /// <summary>
        /// constructor
        /// </summary>
        public RangesCol()
        {
        }

        /// <summary>
        /// get/set an item in this collection
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public RangeObject this[int index]
        {
            get
            {
                // The cast trusts that the list holds only RangeObject, which the typed Add,
                // Insert and setter ensure.
                return ((RangeObject)List[index]);
            }
            set
            {
                // Replacing an item here raises neither ItemAdded nor ItemRemoved.
                List[index] = value;
            }
        }

        /// <summary>
        /// Insert a specified item into the collection
        /// </summary>
        /// <param name="index"></param>
        /// <param name="OC"></param>
        public void Insert(int index, RangeObject OC)
        {
            // Insert the item
            List.Insert(index, OC);
            // If a delegate to handle an Insert is subscribed...
            if (ItemAdded != null)
            {
                // Raised only after the insert succeeds, so subscribers already see the new item
                // in the list.
                ItemAdded(this, null);
            }
        }

        /// <summary>
        /// Add a new item to the collection
        /// </summary>
        /// <param name="OC"></param>
        public void Add(RangeObject OC)
        {
            // Add the item
            int index = List.Add(OC);
            // If a delegate to handle an Add is subscribed...
            if (ItemAdded != null)
            {
                // The returned index is not used; subscribers must find the new item themselves.
                ItemAdded(this, null);
            }
        }

        /// <summary>
        /// Remove a specified item from the collection
        /// </summary>
        /// <param name="OC"></param>
        public void Remove(RangeObject OC)
        {
            // Remove the item
            List.Remove(OC);
            // If a delegate to handle a Remover is subscribed...
            if (ItemRemoved != null)
            {
                // CollectionBase throws when the item is not in the list, so this event fires only
                // after a real removal.
                ItemRemoved(this, null);
            }
        }

	}
}

/*
 * Types that frmPolygonSurfaceOptions imports with "using static SOLRERO.MyTypes91": the unit
 * items of its Z-factor list and the global value it appends to its Lisp string.
 */
namespace SOLRERO
{
    public static class MyTypes91
    {
        /// <summary>
        /// A unit of measure in a combo box: the caption shown and the factor to metres. The last
        /// item ("User") has its factor changed at run time.
        /// </summary>
        public class UOM
        {
            public UOM(string caption, double value)
            {
                Caption = caption;
                Value = value;
            }

            public string Caption { get; }

            public double Value { get; set; }

            // The combo box shows an item by its ToString.
            public override string ToString()
            {
                return Caption;
            }
        }

        public static class Globals
        {
            /// <summary>
            /// Appended as the last token of the surface options' Lisp string. The tree holds no
            /// value for it; an empty string leaves the string as built.
            /// </summary>
            public static string iConstellation = "";
        }
    }
}

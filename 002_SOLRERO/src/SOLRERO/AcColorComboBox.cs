/*
 * Colour picker over the CAD colour index (ACI). The list holds ByLayer (index 256), ByBlock (0),
 * the seven standard colours 1 to 7 and a last entry for any other colour, each drawn with a
 * swatch. Choosing the last entry opens a colour dialog; the colour picked is kept as AcColor and
 * its ColorIndex is the nearest palette colour from 8 to 255, so that Functions.SetComboBoxColor,
 * which treats every index from 8 up except 256 as an explicit colour, restores it from the saved
 * index and RGB. A picked colour equal to a standard one selects that entry instead. AcColor is
 * the RGB of the chosen entry: the palette colour for 1 to 7, the picked colour for the last
 * entry, and Color.Empty (R, G and B all 0) for ByLayer and ByBlock.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public class AcColorComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// List positions: 0 ByLayer, 1 ByBlock, 2 to 8 the indexes 1 to 7, then the other colour.
        /// </summary>
        private const int ByLayerItem = 0;
        private const int ByBlockItem = 1;
        private const int OtherItem = 9;

        private static readonly string[] itemNames = { "ByLayer", "ByBlock", "Red", "Yellow", "Green", "Cyan", "Blue", "Magenta", "White", "Other..." };

        /// <summary>
        /// Palette index and RGB of the colour held by the last entry; -1 while none was chosen.
        /// </summary>
        private int otherIndex = -1;
        private Color otherColor = Color.Empty;

        /// <summary>
        /// Entry to go back to when the colour dialog is cancelled: the last entry selected that
        /// stands for a colour, which the last entry does only once a colour was chosen for it.
        /// </summary>
        private int committedItem = ByLayerItem;

        public AcColorComboBox()
        {
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Items.AddRange(itemNames);
            this.SelectedIndex = ByLayerItem;
        }

        /// <summary>
        /// 256 ByLayer, 0 ByBlock, 1 to 7 the standard colours, 8 to 255 a palette colour shown in
        /// the last entry. Setting a negative value selects ByLayer; values above 256 are ignored.
        /// </summary>
        public int ColorIndex
        {
            get
            {
                switch (this.SelectedIndex)
                {
                    case ByBlockItem:
                        return 0;
                    case OtherItem:
                        return otherIndex;
                    case -1:
                    case ByLayerItem:
                        return 256;
                    default:
                        return this.SelectedIndex - 1;
                }
            }
            set
            {
                if (value == 256 || value < 0)
                    this.SelectedIndex = ByLayerItem;
                else if (value < 8)
                    this.SelectedIndex = value + 1;
                else if (value < 256)
                    SetOtherColor(value, PaletteColor(value));
            }
        }

        public Color AcColor
        {
            get
            {
                switch (this.SelectedIndex)
                {
                    case OtherItem:
                        return otherColor;
                    case -1:
                    case ByLayerItem:
                    case ByBlockItem:
                        return Color.Empty;
                    default:
                        return PaletteColor(this.SelectedIndex - 1);
                }
            }
            set
            {
                // Color.Empty names no colour and leaves the selection as it is.
                if (value.IsEmpty)
                    return;
                for (int i = 1; i <= 7; i++)
                {
                    if (SameRGB(value, PaletteColor(i)))
                    {
                        this.SelectedIndex = i + 1;
                        return;
                    }
                }
                SetOtherColor(NearestPaletteIndex(value), Color.FromArgb(value.R, value.G, value.B));
            }
        }

        private void SetOtherColor(int index, Color color)
        {
            otherIndex = index;
            otherColor = color;
            this.SelectedIndex = OtherItem;
            // Also needed when the last entry was already selected and no change event follows.
            committedItem = OtherItem;
            this.Invalidate();
        }

        private static Color PaletteColor(int index)
        {
            return Color.FromArgb(Functions.RGBArray[index, 0], Functions.RGBArray[index, 1], Functions.RGBArray[index, 2]);
        }

        private static bool SameRGB(Color a, Color b)
        {
            return a.R == b.R && a.G == b.G && a.B == b.B;
        }

        /// <summary>
        /// Palette index from 8 to 255 with the smallest squared RGB distance; the first wins a tie.
        /// </summary>
        private static int NearestPaletteIndex(Color c)
        {
            int best = 8;
            int bestDist = int.MaxValue;
            for (int i = 8; i < 256; i++)
            {
                int dr = c.R - Functions.RGBArray[i, 0];
                int dg = c.G - Functions.RGBArray[i, 1];
                int db = c.B - Functions.RGBArray[i, 2];
                int dist = dr * dr + dg * dg + db * db;
                if (dist < bestDist)
                {
                    bestDist = dist;
                    best = i;
                }
            }
            return best;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (this.SelectedIndex != OtherItem || otherIndex >= 0)
                committedItem = this.SelectedIndex;
            base.OnSelectedIndexChanged(e);
        }

        /// <summary>
        /// Raised only by the user's choice, so setting ColorIndex or AcColor never opens the
        /// dialog.
        /// </summary>
        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            if (this.SelectedIndex == OtherItem)
            {
                ColorDialog cd = new ColorDialog();
                cd.FullOpen = true;
                if (!otherColor.IsEmpty)
                    cd.Color = otherColor;
                if (cd.ShowDialog(this.FindForm()) == DialogResult.OK)
                    this.AcColor = cd.Color;
                else
                    this.SelectedIndex = committedItem;
            }
            base.OnSelectionChangeCommitted(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0)
                return;

            Rectangle swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 16, e.Bounds.Height - 5);
            string text = itemNames[e.Index];
            Color fill = Color.Empty;
            if (e.Index > ByBlockItem && e.Index < OtherItem)
                fill = PaletteColor(e.Index - 1);
            else if (e.Index == OtherItem && otherIndex >= 0)
            {
                fill = otherColor;
                text = "Color " + otherIndex.ToString();
            }

            if (!fill.IsEmpty)
            {
                using (SolidBrush b = new SolidBrush(fill))
                    e.Graphics.FillRectangle(b, swatch);
                e.Graphics.DrawRectangle(Pens.Black, swatch);
            }
            using (SolidBrush textBrush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(text, e.Font, textBrush, swatch.Right + 4, e.Bounds.Y + (e.Bounds.Height - e.Font.Height) / 2);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}

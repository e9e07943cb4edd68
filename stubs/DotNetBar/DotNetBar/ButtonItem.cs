// Stand-in for the DevComponents DotNetBar ButtonItem (the DotNetBar UI library is not served by any
// package registry): a WinForms CheckBox drawn as a button, showing its Image (at ImageFixedSize when
// that is set) above its Text (markup shown as plain text, see Markup). Clicking an item of an
// OptionGroup checks it, and checking one unchecks the other items of that group in the same panel;
// a checked item is framed in the highlight colour.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class ButtonItem : CheckBox
    {
        private Image image;
        private Size imageFixedSize;
        private string tooltip;
        private ToolTip toolTip;

        public ButtonItem()
        {
            Appearance = Appearance.Button;
            AutoCheck = false;
            TextImageRelation = TextImageRelation.ImageAboveText;
            SetStyle(ControlStyles.StandardDoubleClick, true);
        }

        public string OptionGroup { get; set; }

        /// <summary>The image as given; it is drawn scaled to ImageFixedSize when that is set.</summary>
        public new Image Image
        {
            get { return image; }
            set { image = value; ShowImage(); }
        }

        public Size ImageFixedSize
        {
            get { return imageFixedSize; }
            set { imageFixedSize = value; ShowImage(); }
        }

        public Size FixedSize
        {
            get { return Size; }
            set { Size = value; }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = Markup.ToPlainText(value); }
        }

        public string Tooltip
        {
            get { return tooltip; }
            set
            {
                tooltip = value;
                if (toolTip == null)
                    toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>Raises Click as a user's click would.</summary>
        public void RaiseClick()
        {
            OnClick(EventArgs.Empty);
        }

        // The item takes the size of the image it shows; a Size or FixedSize set later wins.
        private void ShowImage()
        {
            Image shown = image;
            if (image != null && !imageFixedSize.IsEmpty)
                shown = new Bitmap(image, imageFixedSize);
            base.Image = shown;
            if (shown != null)
                Size = shown.Size + new Size(8, 8);
        }

        protected override void OnClick(EventArgs e)
        {
            if (!string.IsNullOrEmpty(OptionGroup))
                Checked = true;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked && !string.IsNullOrEmpty(OptionGroup) && Parent != null)
            {
                foreach (Control c in Parent.Controls)
                {
                    ButtonItem other = c as ButtonItem;
                    if (other != null && other != this && other.OptionGroup == OptionGroup)
                        other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }

        // A checked item gets a frame in the highlight colour.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Checked)
                using (Pen pen = new Pen(SystemColors.Highlight, 2))
                    e.Graphics.DrawRectangle(pen, 1, 1, Width - 2, Height - 2);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && toolTip != null)
                toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

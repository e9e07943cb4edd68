/*
 * Asks for the width, in percent slope, and the colour of a new slope range. The slope analysis
 * options form inserts the range at its selected position after an OK. A colour that another range
 * of the owner's bar already uses is refused with the same warning the owner gives when a range's
 * colour is changed, so every range keeps its own colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmAddSlopeRange : Form
    {
        public frmAddSlopeRange()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
        }

        /// <summary>
        /// Width of the new range in percent slope; the box refuses zero and negative values.
        /// </summary>
        public double NewRangeInterval
        {
            get { return txtInterval.DoubleValue; }
        }

        public Color NewRangeColor
        {
            get { return picColor.BackColor; }
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            ColorDialog cd = new ColorDialog();
            cd.Color = picColor.BackColor;
            if (cd.ShowDialog(this) == DialogResult.OK)
                picColor.BackColor = cd.Color;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            frmSlopeAnalysisOptions options = this.Owner as frmSlopeAnalysisOptions;
            if (options != null && options.ExistingColor(picColor.BackColor, false))
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(345, "This color is already used by another range."), "AutoCAD", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}

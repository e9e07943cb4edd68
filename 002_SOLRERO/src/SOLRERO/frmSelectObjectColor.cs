/*
 * Chooses how an exported object is coloured: by layer, by the object's own colour, or with a
 * defined colour picked here. After an OK the caller reads ObjectColorType and, for Defined,
 * DefinedColor; the swatch and its button are enabled only while Defined is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmSelectObjectColor : Form
    {
        public frmSelectObjectColor()
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                rbByLayer.Text = Functions.GetTranslatedMessage(302, "By Layer");
                rbByObject.Text = Functions.GetTranslatedMessage(303, "By Object");
                rbDefined.Text = Functions.GetTranslatedMessage(248, "Defined");
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
            UpdateControls();
        }

        public ColorType ObjectColorType
        {
            get
            {
                if (rbByLayer.Checked)
                    return ColorType.ByLayer;
                if (rbByObject.Checked)
                    return ColorType.ByObject;
                return ColorType.Defined;
            }
        }

        public Color DefinedColor
        {
            get { return picColor.BackColor; }
        }

        private void UpdateControls()
        {
            picColor.Enabled = rbDefined.Checked;
            btnColor.Enabled = rbDefined.Checked;
        }

        private void rbDefined_CheckedChanged(object sender, EventArgs e)
        {
            UpdateControls();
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

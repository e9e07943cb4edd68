/*
 * Georeferences the drawing objects that were passed to the georeference form. The Geolocate
 * button shows that form over this one; when the user places the objects on the map and accepts,
 * its parameters are taken over and shown here. OK is refused until that has happened, so
 * Geoparams is never read unset after an OK. Layout: [0] X offset, [1] Y offset, [2] rotation in
 * radians (shown in degrees), [3] scale factor, [4] EPSG id.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmGeoRefDwgObjs : Form
    {
        private frmGeoRefDWG geoRefForm;
        private double[] geoParams;

        public frmGeoRefDwgObjs(frmGeoRefDWG geoRefForm)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                btnGeolocate.Text = Functions.GetTranslatedMessage(700, "Geolocate objects...");
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
            this.geoRefForm = geoRefForm;
            this.geoParams = null;
        }

        public double[] Geoparams
        {
            get { return geoParams; }
        }

        private void btnGeolocate_Click(object sender, EventArgs e)
        {
            geoRefForm.ShowDialog(this);
            if (geoRefForm.DialogResult == DialogResult.OK)
            {
                geoParams = geoRefForm.GeoRefParams;
                lblXOffsetValue.Text = geoParams[0].ToString("0.000", Interface._cInfoEnUS);
                lblYOffsetValue.Text = geoParams[1].ToString("0.000", Interface._cInfoEnUS);
                lblRotationValue.Text = (geoParams[2] * 180.0 / Math.PI).ToString("0.0000", Interface._cInfoEnUS) + "°";
                lblScaleValue.Text = geoParams[3].ToString("0.000000", Interface._cInfoEnUS);
                lblEPSGValue.Text = ((int)geoParams[4]).ToString();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (geoParams == null)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(699, "Please geolocate the objects before closing this form"), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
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

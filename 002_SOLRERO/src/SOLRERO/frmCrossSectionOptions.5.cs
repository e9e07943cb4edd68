/*
 * Routes clicks on caption controls to their paired inputs by calling Focus, so clicking a caption
 * lets the user type straight into the matching field; the handlers share no state and can fire in
 * any order.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmCrossSectionOptions : Form
    {
        private void gcNumMaxCount_Click(object sender, EventArgs e)
        {
            var flag = txtMaxCount.Focus();
        }

        private void gcNumLengBelow_Click(object sender, EventArgs e)
        {
            var flag = txtLengBelow.Focus();
        }

        private void gcNumInternalGap_Click(object sender, EventArgs e)
        {
            var flag = txtStaGap.Focus();
        }

        private void gcNumLengRight_Click(object sender, EventArgs e)
        {
            var flag = txtLengRight.Focus();
        }

        /// <summary>
        /// This caption is paired with numDigits rather than with a text box named after the
        /// caption.
        /// </summary>
        private void gcNumPrePoints_Click(object sender, EventArgs e)
        {
            var flag = numDigits.Focus();
        }

        private void gcNumHeightMin_Click(object sender, EventArgs e)
        {
            bool flag = txtMinVal.Focus();
        }
    }
}

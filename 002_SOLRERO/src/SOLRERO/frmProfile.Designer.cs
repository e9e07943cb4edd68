namespace SOLRERO
{
    partial class frmProfile
    {
        /// Methods

        private void BoundariesMetricRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            string strMessage;
            if (rbArc.Checked)
            {
                label9.Text = label7.Text = Functions.GetTranslatedMessage(95, TextConstants.WarningHeading);
                label10.Text = label8.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                txtAnnotationInterval.UnitsFeet = true;
                label13.Text = label17.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                label15.Text = label19.Text = Functions.GetTranslatedMessage(42, TextConstants.Degree);
                cdcdb62c15a9537c1240cb685c9d6954e.Text = c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                cd9bb9f1e9f845dc7543e33553192e805.Text = strMessage = c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c27e40d88d113484fc491715b38c521f8.Text = c8ae13cf49db8e50ab2e49f7cef80d278.Text = strMessage;
                label75.Text = Functions.GetTranslatedMessage(95, TextConstants.WarningHeading);
                label74.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                label58.Text = label59.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                label30.Text = label41.Text = Functions.GetTranslatedMessage(42, TextConstants.Degree);
                label47.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                label72.Text = label47.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                textBox1.Text = _auxString1;
            }
            else
            {
                label9.Text = label7.Text = Functions.GetTranslatedMessage(354, TextConstants.FTUSLabel);
                label10.Text = label8.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                txtAnnotationInterval.UnitsFeet = false;
                label13.Text = label17.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                label15.Text = label19.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                cdcdb62c15a9537c1240cb685c9d6954e.Text = c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                cd9bb9f1e9f845dc7543e33553192e805.Text = strMessage = c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                c27e40d88d113484fc491715b38c521f8.Text = c8ae13cf49db8e50ab2e49f7cef80d278.Text = strMessage;
                label75.Text = Functions.GetTranslatedMessage(354, TextConstants.FTUSLabel);
                label74.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                label58.Text = label59.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                label30.Text = label41.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                label47.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                label72.Text = label47.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                textBox1.Text = _auxString2;
            }
        }

        private void InHorizMaxXTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = c4d67665ce9616a32f9eda83b5e4a15bf.Focus();
        }

        private void InHorizMinZTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = cf581b33be6b15fa547c299748e9fb20d.Focus();
        }

        private void InHorizMaxZTextBox_Enter(object sender, System.EventArgs e)
        {
            cb4dd0d0ce0665f7585459eee449f6033.Focus();
        }

        private void InHorizMinXTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = cc03b31e98fe02343328c1d01f1f27fd0.Focus();
        }

        private void OutHorizMinMaxXTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = c892a4599c8608d1007d7371334d98a4e.Focus();
        }

        private void OutHorizMinXTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = c04ae5129e72b64ea5d45750ec0826abb.Focus();
        }

        private void OutHorizMaxXTextBox_Enter(object sender, System.EventArgs e)
        {
            c8aa25eca8e7a4287715a1c5b64d72ae7.Focus();
        }

        private void OutHorizMaxZTextBox_Enter(object sender, System.EventArgs e)
        {
            bool bSuccessful = cf248ceaa21b53b1e824094b37074ce81.Focus();
        }

        private void OutVertMinXTextbox_Enter(object sender, System.EventArgs e)
        {
            c563c7dbcd5d60ac17b125c7e2913c6e7.Focus();
        }
    }
}

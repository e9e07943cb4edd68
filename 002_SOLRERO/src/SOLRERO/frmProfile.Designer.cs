namespace SOLRERO
{
    partial class frmProfile
    {
        /// Methods

        private void BoundariesMetricRadio_CheckedChanged(object sender, System.EventArgs e)
        {
            string strMessage;
            if (c3c80c44da49e8b5a5e0398cb0fce7a17.Checked)
            {
                c8c9a0034a375f85bf48f99fafa2ef00c.Text = c5c38a8077622078da9c5c7938b8992c0.Text = Functions.GetTranslatedMessage(95, TextConstants.WarningHeading);
                cd68ca3354e07cccdb73819109f0d1de6.Text = c7dc7495d65a89fe69b89da507c1b7dfa.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                cfb71603767c11d7ca164e8a957d4ce2f.UnitsFeet = true;
                c0f52e4922b912edda93c00b41a08ef18.Text = c87a098d693fef97231959556867f4f48.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c9f54835c4160186657aa756886a87b61.Text = c33e1aa80c0007d4d9831d59cc0537e2f.Text = Functions.GetTranslatedMessage(42, TextConstants.Degree);
                cdcdb62c15a9537c1240cb685c9d6954e.Text = c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                cd9bb9f1e9f845dc7543e33553192e805.Text = strMessage = c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c27e40d88d113484fc491715b38c521f8.Text = c8ae13cf49db8e50ab2e49f7cef80d278.Text = strMessage;
                c44799726a199d36fb5870810fd75fd8b.Text = Functions.GetTranslatedMessage(95, TextConstants.WarningHeading);
                c10829d48276403f8c4862bac506e7695.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c42969f105b79a027fc21edd8a6c2cc79.Text = ce575b0fbaf153125fa17d3b34a1699e1.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c3ad0ee86bdc018fe9dc36b8bf351b379.Text = c2b0e3ec0f88c80109913a41828243296.Text = Functions.GetTranslatedMessage(42, TextConstants.Degree);
                ce2ff5113925b02a1eec8d6c8cd898f0e.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                c259788224ae946de3aef4bda6a39ca8d.Text = ce2ff5113925b02a1eec8d6c8cd898f0e.Text = Functions.GetTranslatedMessage(94, TextConstants.M);
                cb84aa63593a51060e72a85db58105348.Text = c60d247db359e127deaa9db8afa730ffa;
            }
            else
            {
                c8c9a0034a375f85bf48f99fafa2ef00c.Text = c5c38a8077622078da9c5c7938b8992c0.Text = Functions.GetTranslatedMessage(354, TextConstants.FTUSLabel);
                cd68ca3354e07cccdb73819109f0d1de6.Text = c7dc7495d65a89fe69b89da507c1b7dfa.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                cfb71603767c11d7ca164e8a957d4ce2f.UnitsFeet = false;
                c0f52e4922b912edda93c00b41a08ef18.Text = c87a098d693fef97231959556867f4f48.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                c9f54835c4160186657aa756886a87b61.Text = c33e1aa80c0007d4d9831d59cc0537e2f.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                cdcdb62c15a9537c1240cb685c9d6954e.Text = c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                cd9bb9f1e9f845dc7543e33553192e805.Text = strMessage = c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                c27e40d88d113484fc491715b38c521f8.Text = c8ae13cf49db8e50ab2e49f7cef80d278.Text = strMessage;
                c44799726a199d36fb5870810fd75fd8b.Text = Functions.GetTranslatedMessage(354, TextConstants.FTUSLabel);
                c10829d48276403f8c4862bac506e7695.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                c42969f105b79a027fc21edd8a6c2cc79.Text = ce575b0fbaf153125fa17d3b34a1699e1.Text = Functions.GetTranslatedMessage(355, TextConstants.FT);
                c3ad0ee86bdc018fe9dc36b8bf351b379.Text = c2b0e3ec0f88c80109913a41828243296.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                ce2ff5113925b02a1eec8d6c8cd898f0e.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                c259788224ae946de3aef4bda6a39ca8d.Text = ce2ff5113925b02a1eec8d6c8cd898f0e.Text = Functions.GetTranslatedMessage(347, TextConstants.DegreesLabel);
                cb84aa63593a51060e72a85db58105348.Text = c30ec55b9fd64a5dcf2723fde8ec5c07c;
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

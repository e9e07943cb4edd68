/*
 * Lets the holder of a Basic licence choose the tier to upgrade to. It only records the choice:
 * after an OK, m_newpInfo is a copy of the current programme information whose Features carry the
 * chosen tier's bit (2 Professional, 4 Enterprise), and the caller sends the user to the matching
 * purchase page. Nothing here changes the licence itself.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmSelectLicenseUpgrade : Form
    {
        /// <summary>
        /// Null until OK is pressed.
        /// </summary>
        public Interface.ProgramInfo m_newpInfo;

        private Interface.ProgramInfo m_pInfo;

        public frmSelectLicenseUpgrade(Interface.ProgramInfo pInfo)
        {
            InitializeComponent();

            // Must follow InitializeComponent, because it writes to the controls created there.
            if (Interface._messageDoc != null)
            {
                btnOK.Text = Functions.GetTranslatedMessage(5, "OK");
                btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
            }
            m_pInfo = pInfo;
            lblCurrentPlan.Text = pInfo.ProgramName;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            m_newpInfo = new Interface.ProgramInfo();
            m_newpInfo.ProgramID = m_pInfo.ProgramID;
            m_newpInfo.ProgramName = m_pInfo.ProgramName;
            m_newpInfo.Version = m_pInfo.Version;
            m_newpInfo.PaymentFrequency = m_pInfo.PaymentFrequency;
            m_newpInfo.PlanID = m_pInfo.PlanID;
            m_newpInfo.UpgradeContractID = m_pInfo.UpgradeContractID;
            m_newpInfo.UpgradeCost = m_pInfo.UpgradeCost;
            m_newpInfo.Features = rbEnterprise.Checked ? 4 : 2;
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

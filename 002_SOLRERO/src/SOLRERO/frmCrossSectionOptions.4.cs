/*
 * Cancels the dialog, enables one control from a checkbox, and moves focus from field to field.
 * The LispString property hands out a stored string without changing it.
 */
using System;
using System.Windows.Forms;
using System.Management;
using Quavitec_sericesV9;



namespace SOLRERO
{
  public partial class frmCrossSectionOptions : Form
  {

    /// <summary>
    /// Read-only; the getter returns the field as it is, with no formatting or checks.
    /// </summary>
    public string LispString
    {
      get
      {
        return cfc73c2892bbe800b2c330921a4bdff45;
      }
    }

    private void CancelButton_Click(object sender, EventArgs e)
    {
      // Setting DialogResult before Close makes ShowDialog report Cancel to the caller.
      DialogResult = DialogResult.Cancel;
      Close();
    }

    private void OptionsCheckBox_CheckedChanged(object sender, EventArgs e)
    {
      // Runs on every change, so unchecking the checkbox disables the control again.
      cd802b377ab07f66ded3c4d5341ec9f87.Enabled = c9bee886988ac24e50ff924c24140dde8.Checked;
    }

    private void UnusedHandlerA(object sender, EventArgs e)
    {
    }

    private void UnusedHandlerB(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Each one-line handler sends focus to one fixed control, which sets the order the fields are
    /// visited in.
    /// </summary>
    private void FocusNumericTextBoxB(object sender, EventArgs e) => c04ae5129e72b64ea5d45750ec0826abb.Focus();

    private void FocusNumericBoxC(object sender, EventArgs e) => c727988f90bf222238ccf9261a25820fe.Focus();

    private void FocusNumericBoxA(object sender, EventArgs e) => c95416b71b041b4405ff1346575d946d3.Focus();

    private void FocusNumericBoxB(object sender, EventArgs e) => c2cefed3c376ed40b6ffaa4d92a74730a.Focus();

    private void FocusNumericTextBoxA(object sender, EventArgs e) => cb2c02729054c2c1d95390a8773182f25.Focus();

    private void EnterKeyFocusNumericBoxD(object sender, KeyPressEventArgs e)
    {
      // Only Enter (carriage return) moves focus on.
      if (e.KeyChar == '\r') cc03b31e98fe02343328c1d01f1f27fd0.Focus();
    }

    private void FocusUpDown(object sender, EventArgs e) => ccb7dc1555eac842cabefd342f35283bf.Focus();

    private void FocusNumericBoxE(object sender, EventArgs e) => ca9abf3f71e3f78bb6f34b76caf850ef4.Focus();

    /// <summary>
    /// Like the others, it ignores sender and event data.
    /// </summary>
    private void FocusNumericBoxF(object sender, EventArgs e) => c8b4ae6bb28e9e88aa4d6164bf3a663d5.Focus();
  }
}

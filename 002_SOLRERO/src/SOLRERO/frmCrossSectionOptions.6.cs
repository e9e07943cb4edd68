/*
 * Validates the cross-section options when OK is pressed and, only if every check passes,
 * serializes the dialog's controls into m_GeneratedCommandString. Each check divides one control's
 * integer value by another (a depth or value by cbOsDepthMin or cbMaxValue) and rejects any
 * nonzero remainder; a last check rejects both speed limits being zero. A failed check shows an
 * error box, switches tabControl1 to the page holding the offending control, focuses that control
 * and returns, so nothing is appended and the form stays open. After the checks, the controls are
 * appended in a fixed order as comma-joined text, SaveOptions is called, and the form closes with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace SOLRERO
{
    public partial class frmCrossSectionOptions : Form
    {
        //*********************************
        //Evento botón aceptar
        //*********************************

        void btnOkClick(object sender, EventArgs e)
        {
            //
            //Validación
            //
            if ((cbOsDepthUMean.IntValue % cbOsDepthMin.IntValue) != 0)
            {
                // Functions.GetTranslatedMessage receives the message number with the Spanish
                // wording, and the step value is appended so the user sees the number the field
                // had to divide by.
                string aux = Functions.GetTranslatedMessage(348, "El campo ") + @"'Ajuste de Profundidad de OS'" + @" debe ser divisor de " + cbOsDepthMin.IntValue + "";
                DialogResult res = MessageBox.Show(this, aux, @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The tab is switched before the focus call because Control.Focus does nothing for
                // a control that is not visible, and a control on a hidden tab page is not
                // visible.
                tabControl1.SelectedTab = panelExSpeeds;
                cbOsDepthUMean.Focus();
                return;
            }

            // Example: cbMinValue 20 with cbMaxValue 5 gives 20 % 5 = 0 and passes, while 22 with
            // 5 leaves 2 and sends the user to the bathymetry page.
            if ((cbMinValue.IntValue % cbMaxValue.IntValue) != 0)
            {
                string aux = Functions.GetTranslatedMessage(511, "El Valor mínimo");
                DialogResult res = MessageBox.Show(this, aux + @" debe ser divisor de " + cbMaxValue.IntValue + "", @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelBathymetry;
                cbMinValue.Focus();
                return;
            }

            // cbMaxDepth and cbMaxProfileDepth are both checked against cbOsDepthMin, and either
            // failure lands on the discretes page; with a step of 5, a depth of 100 passes but 102
            // fails with remainder 2.
            if ((cbMaxDepth.IntValue % cbOsDepthMin.IntValue) != 0)
            {
                string aux = Functions.GetTranslatedMessage(349, "El campo 'Max Depth'") + @" debe ser divisor de " + cbOsDepthMin.IntValue + "";
                DialogResult res = MessageBox.Show(this, aux, @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelDiscretes;
                cbMaxDepth.Focus();
                return;
            }

            if ((cbMaxProfileDepth.IntValue % cbOsDepthMin.IntValue) != 0)
            {
                string aux = Functions.GetTranslatedMessage(350, "El campo 'Max Profile'") + @" debe ser divisor de " + cbOsDepthMin.IntValue + "";
                DialogResult res = MessageBox.Show(this, aux, @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelDiscretes;
                cbMaxProfileDepth.Focus();
                return;
            }

            // cbMinDepth and cbMinProfileDepth are checked against cbMaxValue, the same divisor
            // used for cbMinValue above, not against cbOsDepthMin.
            if ((cbMinDepth.IntValue % cbMaxValue.IntValue) != 0)
            {
                DialogResult res = MessageBox.Show(this, Functions.GetTranslatedMessage(351, "El campo 'Min Depth'") + @" debe ser divisor de " + cbMaxValue.IntValue + "",
                                                         @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelDiscretes;
                cbMinDepth.Focus();
                return;
            }

            if ((cbMinProfileDepth.IntValue % cbMaxValue.IntValue) != 0)
            {
                string aux = Functions.GetTranslatedMessage(352, "El campo 'Min Profile'") + @" debe ser divisor de " + cbMaxValue.IntValue + "";
                DialogResult res = MessageBox.Show(this, aux, @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelDiscretes;
                cbMinProfileDepth.Focus();
                return;
            }

            // Only the case where both speed limits are exactly zero is rejected; a zero minimum
            // with a nonzero maximum, for example 0 and 1.5, passes.
            if (cbMinSpeed.DoubleValue == 0 && cbMaxSpeed.DoubleValue == 0)
            {
                DialogResult res = MessageBox.Show(this, Functions.GetTranslatedMessage(353, "Verificar el segmento de velocidad mínima y máxima considerado."),
                                                        @"Propiedades de la Sección", MessageBoxButtons.OK, MessageBoxIcon.Error);
                tabControl1.SelectedTab = panelExSpeeds;
                cbMinSpeed.Focus();
                return;
            }

            //
            //Generación de una cadena de comando para registrar las propiedades de la sección
            //
            m_GeneratedCommandString += "\r\n";

            // This line and the one before it each add a line break, so the options begin after an
            // empty line following whatever the field already holds; the field is appended to
            // here, never reset. Doubles are formatted with Interface._cInfoEnUS instead of the
            // current culture, so the text does not change with the machine's regional settings.
            m_GeneratedCommandString += "\r\n" + cbRange1Min.DoubleValue.ToString(Interface._cInfoEnUS) + @"," + cbRange1Max.DoubleValue.ToString(Interface._cInfoEnUS) + "";
            m_GeneratedCommandString += "" + cbRange2Min.DoubleValue.ToString(Interface._cInfoEnUS) + @"," + cbRange2Max.DoubleValue.ToString(Interface._cInfoEnUS) + "";
            // Each check box is written as a comma followed by the literal TRUE or FALSE, the same
            // pattern used for every flag below.
            m_GeneratedCommandString += cbOption1.Checked ? ",TRUE" : ",FALSE";
            // A colour is written as four numbers: cbColor1.ColorIndex, then the red, green and
            // blue components of AcColor, so index 1 with pure red gives 1,255,0,0.
            m_GeneratedCommandString += "" + cbColor1.ColorIndex + @"," + cbColor1.AcColor.R + @"," +
                                        cbColor1.AcColor.G + @"," + cbColor1.AcColor.B + "";
            // Text box contents are copied exactly as typed, with no quoting or escaping added.
            m_GeneratedCommandString += "" + txtValue1.Text + "";
            m_GeneratedCommandString += @"," + cbIntValue1.IntValue;
            m_GeneratedCommandString += cbOption2.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += @"," + cbValue1.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        cbValue2.DoubleValue.ToString(Interface._cInfoEnUS);
            m_GeneratedCommandString += "" + txtValue2.Text + "";
            // State controls such as cbState1 are written as the integer their Value casts to, not
            // as display text, so the declared order of that type's values fixes which number
            // appears.
            m_GeneratedCommandString += @"," + cbValue3.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        ((int)cbState1.Value).ToString();
            m_GeneratedCommandString += "" + cbColor2.ColorIndex + @"," + cbColor2.AcColor.R + @"," +
                                        cbColor2.AcColor.G + @"," + cbColor2.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue3.Text + "";
            m_GeneratedCommandString += "" + txtValue4.Text + "";
            // The cbMinSpeed and cbMaxSpeed values that passed the zero check are written here,
            // and the cbCheckMinMaxSpeed flag follows them.
            m_GeneratedCommandString += @"," + cbMinSpeed.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        cbMaxSpeed.DoubleValue.ToString(Interface._cInfoEnUS);
            m_GeneratedCommandString += cbCheckMinMaxSpeed.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption3.Checked ? ",TRUE" : ",FALSE";
            // cbOsDepthUMean is written as the integer that passed the remainder check against
            // cbOsDepthMin, while cbOsDepthMax is formatted as a double.
            m_GeneratedCommandString += @"," + cbOsDepthUMean.IntValue + @"," +
                                        cbOsDepthMax.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        ((int)cbMinMaxValues.Value).ToString();
            m_GeneratedCommandString += "" + cbColor3.ColorIndex + @"," + cbColor3.AcColor.R + @"," +
                                        cbColor3.AcColor.G + @"," + cbColor3.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue5.Text + "";
            m_GeneratedCommandString += "" + txtValue6.Text + "";
            m_GeneratedCommandString += cbOption4.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption5.Checked ? ",TRUE" : ",FALSE";
            // cbMinValue is written as an integer, the same value validated against cbMaxValue,
            // and cbMinMaxDepth follows as its integer cast.
            m_GeneratedCommandString += @"," + cbMinValue.IntValue + @"," +
                                        cbValue4.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        ((int)cbMinMaxDepth.Value).ToString();
            m_GeneratedCommandString += "" + cbColor4.ColorIndex + @"," + cbColor4.AcColor.R + @"," +
                                        cbColor4.AcColor.G + @"," + cbColor4.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue7.Text + "";
            m_GeneratedCommandString += "" + txtValue8.Text + "";
            m_GeneratedCommandString += cbOption6.Checked ? ",TRUE" : ",FALSE";
            // All six integers from the validation block are written together here: first the step
            // values cbOsDepthMin and cbMaxValue, then the four depths checked against them.
            // Interface._cInfoEnUS is passed for these integers as well.
            m_GeneratedCommandString += @"," + cbOsDepthMin.IntValue.ToString(Interface._cInfoEnUS) +
                                        @"," + cbMaxValue.IntValue.ToString(Interface._cInfoEnUS) +
                                        @"," + cbMaxDepth.IntValue.ToString(Interface._cInfoEnUS) +
                                        @"," + cbMaxProfileDepth.IntValue.ToString(Interface._cInfoEnUS) +
                                        @"," + cbMinDepth.IntValue.ToString(Interface._cInfoEnUS) +
                                        @"," + cbMinProfileDepth.IntValue.ToString(Interface._cInfoEnUS);
            m_GeneratedCommandString += "" + cbColor5.ColorIndex + @"," + cbColor5.AcColor.R + @"," +
                                        cbColor5.AcColor.G + @"," + cbColor5.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue9.Text + "";
            m_GeneratedCommandString += "" + cbColor6.ColorIndex + @"," + cbColor6.AcColor.R + @"," +
                                        cbColor6.AcColor.G + @"," + cbColor6.AcColor.B + "";
            m_GeneratedCommandString += "" + cbColor7.ColorIndex + @"," + cbColor7.AcColor.R + @"," +
                                        cbColor7.AcColor.G + @"," + cbColor7.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue10.Text + "";
            // Three doubles followed by the integer cast of cbState2 form one run, and the colour
            // of cbColor8 comes after it.
            m_GeneratedCommandString += @"," + cbValue5.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        cbValue6.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        cbValue7.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        ((int)cbState2.Value).ToString();
            m_GeneratedCommandString += "" + cbColor8.ColorIndex + @"," + cbColor8.AcColor.R + @"," +
                                        cbColor8.AcColor.G + @"," + cbColor8.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue11.Text + "";
            m_GeneratedCommandString += "" + txtValue12.Text + "";
            m_GeneratedCommandString += cbOption7.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += @"," + cbValue8.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        cbValue9.DoubleValue.ToString(Interface._cInfoEnUS);
            m_GeneratedCommandString += cbOption8.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption9.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption10.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption11.Checked ? ",TRUE" : ",FALSE";
            // cbValue10 and the integer of cbState3 close the group of flags cbOption8 to
            // cbOption11, and the colour of cbColor9 follows.
            m_GeneratedCommandString += @"," + cbValue10.DoubleValue.ToString(Interface._cInfoEnUS) + @"," +
                                        ((int)cbState3.Value).ToString();
            m_GeneratedCommandString += "" + cbColor9.ColorIndex + @"," + cbColor9.AcColor.R + @"," +
                                        cbColor9.AcColor.G + @"," + cbColor9.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue13.Text + "";
            m_GeneratedCommandString += "" + txtValue14.Text + "";
            m_GeneratedCommandString += cbOption12.Checked ? ",TRUE" : ",FALSE";
            // The cbRange3 limits are written the same way as the two range pairs at the start:
            // minimum first, then maximum, both formatted with Interface._cInfoEnUS.
            m_GeneratedCommandString += "" + cbRange3Min.DoubleValue.ToString(Interface._cInfoEnUS) + @"," + cbRange3Max.DoubleValue.ToString(Interface._cInfoEnUS) + "";
            m_GeneratedCommandString += cbOption14.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += "" + txtValue15.Text + "";
            m_GeneratedCommandString += "" + txtValue16.Text + "";
            m_GeneratedCommandString += cbOption15.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += cbOption16.Checked ? ",TRUE" : ",FALSE";
            m_GeneratedCommandString += "" + txtValue17.Text + "";
            m_GeneratedCommandString += "" + txtValue18.Text + "";
            // cbValue11 is the last number before the final colour and the four trailing text
            // boxes.
            m_GeneratedCommandString += @"," + cbValue11.DoubleValue.ToString(Interface._cInfoEnUS);
            m_GeneratedCommandString += "" + cbColor10.ColorIndex + @"," + cbColor10.AcColor.R + @"," +
                                        cbColor10.AcColor.G + @"," + cbColor10.AcColor.B + "";
            m_GeneratedCommandString += "" + txtValue19.Text + "";
            m_GeneratedCommandString += "" + txtValue20.Text + "";
            m_GeneratedCommandString += "" + txtValue21.Text + "";
            m_GeneratedCommandString += "" + txtValue22.Text + "";
            m_GeneratedCommandString += "";

            // SaveOptions is called only after every check has passed and the whole string is
            // built. DialogResult is then set to OK, which is the result the caller of ShowDialog
            // receives once the form closes.
            SaveOptions();
            // 
            //Definición del boton OK como un resultado de dialogo
            //
            DialogResult = DialogResult.OK;
            //
            //Cierre del formulario
            //
            Close();
        }
    }
}

/*
 * Keeps a number typed either plainly or as a whole number plus a fraction, such as 1 1/2 or 3/4,
 * as a decimal, and redisplays it with the current format string through Interface._cInfoEnUS.
 * Validation runs on Validating and on Enter. IsNumeric parses the text and applies the zero and
 * negative rules. Validate turns a failure into a warning box, or stores the result through
 * DoubleValue on success. OnValidated then rewrites Text from that stored value. A cancelled
 * Validating keeps the focus in the box, so OnValidated only follows a successful parse.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Globalization;

namespace SOLRERO
{
    public class AcNumericFBox : System.Windows.Forms.TextBox
    {
        //--------------------------DECLARATION OF VARAIBLES-----------------------
        /// <summary>
        /// Variables for NumericTextBox Class
        /// </summary>
        private bool m_AllowNegative = true;
        /// <summary>
        /// Stored value behind every display; Text is rebuilt from it on validation and on the
        /// first click, so an edit only counts once it has passed Validate or been set through a
        /// value property.
        /// </summary>
        private decimal m_decValue;
        /// <summary>
        /// Zero, the default, makes OnKeyPress drop the '.' key.
        /// </summary>
        private int m_decimalPlaces;

        private bool m_AllowZero = true;
        private decimal m_decMinValue = -7900000000000000000m;
        private decimal m_decMaxValue = 7900000000000000000m;
        /// <summary>
        /// True until the first click after validation; OnValidated sets it back, so later clicks
        /// move the caret instead of reselecting the whole entry. Entering by keyboard clears it.
        /// </summary>
        private bool allowValueClick = true;

        /// <summary>
        /// A .NET custom numeric format string, always applied with Interface._cInfoEnUS; the
        /// default "0" shows no decimal places.
        /// </summary>
        private string m_format="0";

        //-----------------------------EVENT ------------------------------------
        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);
        public event EnterKeyPressedHandler EnterKeyPressed;

        public AcNumericFBox()
        {}

        protected override void OnValidating(CancelEventArgs e)
        {
            // Cancelling leaves the focus here and suppresses OnValidated, so the text is never
            // reformatted after a failed parse.
            if (!Validate())
            {
                e.Cancel = true;
                return;
            }
            base.OnValidating(e);
        }

        /// <summary>
        /// Check Numeric Contraints and Raise error messages.
        /// </summary>
        public new bool Validate()
        {
            double dblTemp;

            // IsNumeric fails both for text it cannot read and for a parsed value that breaks
            // AllowZero or AllowNegative; the checks below use dblTemp to pick the matching
            // warning, and any other failure gets the generic one.
            if (!IsNumeric(this.Text, out dblTemp))
            {
                // Check Zero Value violation
                if (AllowZero == false)
                {
                    if (dblTemp == 0)
                    {
                        DialogResult ds = MessageBox.Show(Functions.GetTranslatedMessage(522,"Value cannot be zero."),
                            Functions.GetTranslatedMessage(525, "Please Note"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Selecting the whole entry lets the next keystroke replace it.
                        this.SelectAll();
                        return false;
                    }
                }

                // Check Negative Value violation
                if (AllowNegative == false)
                {
                    if (dblTemp < 0)
                    {
                        DialogResult ds = MessageBox.Show(Functions.GetTranslatedMessage(523,"Value cannot be negative."),
                            Functions.GetTranslatedMessage(525, "Please Note"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.SelectAll();
                        return false;
                    }
                }

                MessageBox.Show(Functions.GetTranslatedMessage(524, "Invalid entry, please refer to the help instruction."),
                    Functions.GetTranslatedMessage(525, "Please Note"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.SelectAll();
                return false;
            }

            // The setter converts to decimal and writes the formatted value back into Text; for
            // example "1 1/2" with format "0.00" is stored as 1.5 and shown as "1.50".
            DoubleValue = dblTemp;

            return true;
        }

        protected override void OnValidated(EventArgs e)
        {
            // Redraws from the stored decimal so the box always shows m_format; typed "3/4" with
            // format "0.000" ends as "0.750".
            this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
            allowValueClick = true;
            base.OnValidated(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Selecting everything on focus means typing replaces the old value rather than
            // appending to it. Entered by keyboard, the box is already selected, so a later click
            // must not put the stored value over what the user typed.
            this.SelectAll();
            if (Control.MouseButtons == MouseButtons.None) allowValueClick = false;
            base.OnEnter(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Only the first click after validation replaces the text with the stored value and
            // selects it; the flag stays false until OnValidated, so later clicks position the
            // caret normally.
            if (allowValueClick)
            {
                this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
                this.Select();
                this.SelectAll();
                allowValueClick = false;
            }

            base.OnClick(e);
        }


        /// <summary>
        /// Tries a plain number first with NumberStyles.Number, then a fraction form, and finally
        /// applies the zero and negative rules to whichever value it got, leaving that value in
        /// dblTemp for Validate.
        /// </summary>
        private bool IsNumeric(string inputText, out double dblTemp)
        {
            // The whole part stays 0 when the text is just a numerator and denominator such as
            // "3/4".
            int i_fraction = 0;
            int i_nominator = 1;
            int i_denominator = 1;

            if (!double.TryParse(inputText, NumberStyles.Number,
                Interface._cInfoEnUS.NumberFormat, out dblTemp))
            {
                dblTemp = double.NaN;

                // Space, slash and hyphen are all split points, so "1 1/2" and "1-1/2" give three
                // parts and "3/4" gives two; more than three parts is rejected.
                string[] splitStr = inputText.Split(' ','/','-');

                if (splitStr.Length > 3)
                {
                    return false;
                }

                int length = splitStr.Length;

                if (length == 1)
                {
                    if (!int.TryParse(splitStr[0], out i_fraction))
                        return false;
                }

                // Two parts are read as numerator and denominator with no whole part.
                if (length == 2)
                {
                    if (!int.TryParse(splitStr[0], out i_nominator))
                        return false;

                    if (!int.TryParse(splitStr[1], out i_denominator))
                        return false;
                }

                // Three parts are read as whole part, numerator and denominator.
                if (length == 3)
                {
                    if (!int.TryParse(splitStr[0], out i_fraction))
                        return false;

                    if (!int.TryParse(splitStr[1], out i_nominator))
                        return false;

                    if (!int.TryParse(splitStr[2], out i_denominator))
                        return false;
                }

                if (length > 1)
                {
                    string symDiv;

                    if (length == 3)
                    {
                        // The character right after the whole part must be a space or hyphen; in
                        // "1 1/2" it is at index 1 and is a space.
                        symDiv = inputText.Substring(splitStr[0].Length, 1);
                        if (symDiv != " " && symDiv != "-")
                            return false;
                    }

                    // The character before the denominator must be '/'. For two parts it follows
                    // the first part. For three it sits at first length + second length + 1, which
                    // in "1 1/2" is index 3.
                    symDiv = length == 2
                        ? inputText.Substring(splitStr[0].Length, 1)
                        : inputText.Substring(splitStr[0].Length + splitStr[1].Length + 1, 1);

                    if (symDiv != "/")
                        return false;
                }

                if (i_denominator == 0)
                    return false;

                // For "1 1/2" this is 1 + 1.0/2 = 1.5; the cast makes the division floating-point,
                // since 1/2 in int arithmetic would give 0.
                dblTemp = i_fraction + (double)i_nominator / i_denominator;

            }

            // Applied to plain and fraction results alike, so "0/5" fails when AllowZero is false.
            if (dblTemp < 0)
            {
                if (!AllowNegative) return false;
            }
            if (dblTemp == 0)
            {
                if (!AllowZero) return false;
            }
            // A number beyond the decimal range can't be stored, so it is refused like bad text.
            if (Math.Abs(dblTemp) >= (double)decimal.MaxValue)
                return false;

            return true;
        }

        /// <summary>
        /// Returns the Integer Value of this textbox
        /// which can be greater than 0 or 0 for infinity when allownegative property
        /// is set
        /// </summary>
        public int IntValue
        {
            get
            {
                // The explicit cast truncates toward zero, so 2.7 reads as 2, and throws
                // OverflowException when the value lies outside the int range.
                return (int)m_decValue;
            }
            set
            {
                // A value that breaks the zero or negative rule is ignored silently, leaving both
                // the stored value and the text unchanged.
                if (AllowNegative == false && value < 0)
                    return;
                if (AllowZero == false && value == 0)
                    return;
                m_decValue = (decimal)value;
                this.Text = value.ToString(m_format,Interface._cInfoEnUS);
            }
        }
        /// <summary>
        /// Output Format for Displaying the Number
        /// 0 - Non Decimal
        /// 0.00 - 2 Decimal Points
        /// #.000 - 3 Decimal Points
        /// Check the documentation for .. complete set
        /// </summary>
        public string NumberFormat
        {
            get
            {
                return m_format;
            }
            set
            {
                // Changing the format does not redraw Text; the new format shows at the next
                // validation, first click or value set.
                m_format = value;
            }
        }

        /// <summary>
        /// Returns the Double Value of this textbox
        /// which can be greater than 0 or 0 for infinity when allownegative property
        /// is set
        /// </summary>
        public decimal DecimalValue
        {
            get
            {
                return m_decValue;
            }
            set
            {
                if (AllowNegative == false && value <0)
                    return;
                if (AllowZero == false && value == 0)
                    return;
                m_decValue = (decimal)value;
                this.Text = value.ToString(m_format,Interface._cInfoEnUS);
            }
        }
        /// <summary>
        /// Returns the Double Value of this textbox
        /// which can be greater than 0 or 0 for infinity when allownegative property
        /// is set
        /// </summary>
        public double DoubleValue
        {
            get
            {
                return (double)m_decValue;
            }
            set
            {
                if (!AllowNegative)
                {
                    if (value < 0)
                        return;
                }
                if (AllowZero == false && value == 0)
                    return;

                // Converting a double to decimal throws OverflowException for NaN, infinities or
                // magnitudes beyond the decimal range.
                m_decValue = (decimal)value;
                this.Text = value.ToString(m_format,Interface._cInfoEnUS);
            }
        }

        /// <summary>
        /// If true single minus allows negative values to be set at runtime
        /// </summary>
        public bool AllowNegative
        {
            get
            {
                return m_AllowNegative;
            }
            set
            {
                m_AllowNegative = value;
            }
        }
        /// <summary>
        /// If false then value cannot be zero
        /// </summary>
        public bool AllowZero
        {
            get
            {
                return m_AllowZero;
            }
            set
            {
                m_AllowZero = value;
            }

        }
        /// <summary>
        /// Defines the lowest value accepted for this textbox
        /// </summary>
        public decimal MinValue
        {
            get
            {
                return m_decMinValue;
            }
            set
            {
                m_decMinValue = value;
            }
        }
        /// <summary>
        /// Defines the highest value accepted for this textbox
        /// </summary>
        public decimal MaxValue
        {
            get
            {
                return m_decMaxValue;
            }
            set
            {
                m_decMaxValue = value;
            }
        }
        /// <summary>
        /// Sets the decimal Places for the format
        /// accepts any values between 0 - n number
        /// 
        /// </summary>
        public int DecimalPlaces
        {
            get
            {
                return m_decimalPlaces;
            }
            set
            {
                m_decimalPlaces = value;
                // A positive count builds a fixed format of that many zeros, e.g. 3 gives "0.000";
                // zero or less gives the whole-number format "0".
                if (value > 0)
                {
                    int ndp = Math.Abs(value);
                    string strFormat="0.";
                    for (short i = 0; i < value; i++)
                    {
                        strFormat += "0";
                    }
                    m_format = strFormat;

                }
                else
                {
                    m_format = "0";
                }
                // Text is redrawn at once in the new format.
                this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
            }

        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Enter runs the same checks as leaving the box and raises EnterKeyPressed only when
            // they pass; the key itself still reaches the base handler.
            if (e.KeyChar == 13)
            {
                if (Validate())
                {
                    this.OnEnterKeyPressed(this,new EventArgs());
                }
            }
            else
            {

                // With no decimal places the '.' key is swallowed; other characters, including the
                // space, slash and hyphen of fractions, pass through and are judged later by
                // IsNumeric.
                if (e.KeyChar == '.' && m_decimalPlaces == 0)
                {
                    e.Handled = true;
                }

            }

            base.OnKeyPress(e);
        }

        protected void OnEnterKeyPressed(object sender, EventArgs e)
        {
            // Handlers always receive this control as sender, whatever sender was passed in.
            if (EnterKeyPressed != null)
            {
                EnterKeyPressed(this, e);
            }
        }

    }
}

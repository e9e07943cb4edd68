/*
 * Accepts plain numbers only, in the number style of Interface._cInfoEnUS. Keystrokes are filtered
 * so that only digits, control keys, the decimal separator when decimal places are set, and the
 * minus sign when negatives are allowed get through. Validate checks the text in a fixed order
 * (parse, zero rule, negative rule, then the MinValue to MaxValue range) and stops at the first
 * failure with one warning. After a successful Validating, and on Enter, the text is parsed into
 * the stored decimal and redrawn in the current format. Focus entry and the first click after
 * validation also redraw from the stored value and select it.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using System.Globalization;

namespace SOLRERO
{
    public class NumericTextBox : TextBox
    {
        //------------------------------------CONSTRUCTOR--------------------------------------------

        public NumericTextBox()
        {
            // The separator and minus strings come from the same Interface._cInfoEnUS format used
            // for parsing, so the key filter and the parser agree on which characters are valid.
            nfi = Interface._cInfoEnUS.NumberFormat;

            sDecimal = nfi.NumberDecimalSeparator; //= ".";
            sMinus = nfi.NegativeSign; //= "-";

            AllowZero = true;
        }

        //--------------------------DECLARATION OF VARAIBLES-----------------------
        /// <summary>
        /// Variables for NumericTextBox Class
        /// </summary>
        private bool m_AllowNegative = true;
        private decimal m_decValue;
        private int m_decimalPlaces;
        private NumberFormatInfo nfi;
        private string sDecimal;
        private string sMinus;
        /// <summary>
        /// Reflects only the most recent key press, as set in OnKeyPress.
        /// </summary>
        private bool m_ValidNumber;

        private bool m_AllowZero = true;
        private decimal m_decMinValue = -7900000000000000000m;
        private decimal m_decMaxValue = 7900000000000000000m;
        /// <summary>
        /// True until the first click after validation; OnValidated and a successful Enter set it
        /// back. Entering the box by keyboard clears it.
        /// </summary>
        private bool allowValueClick = true;
        private string m_format="0";

        private bool _eventsEnabled = true;
        private string _currentValue = "0";

        //-----------------------------EVENTS + HANDLERS ------------------------------------
        /// <summary>
        /// Delagate for EnterKeyPressed EventHandler
        /// to Raise event on KeyPress
        /// Is raised when Enter is pressed in the Windows Forms
        /// TextBox class.
        /// </summary>
        public delegate void EnterKeyPressedHandler(object sender, EventArgs e);
        public event EnterKeyPressedHandler EnterKeyPressed;

        //-----------------------------METHODS -------------------------------------------------
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            string KeyInput = e.KeyChar.ToString();

            // && binds tighter than ||, so this reads (separator and DecimalPlaces != 0) or
            // (AllowNegative and minus); a '.' typed with DecimalPlaces 0 falls to the next test
            // and is blocked as a non-digit.
            if (KeyInput == sDecimal && DecimalPlaces != 0 || (AllowNegative && KeyInput == sMinus))
            {
                ValidNumber = true;
            }

            else if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar))
            {
                // Setting Handled keeps the character out of the text; Backspace and other control
                // keys are let through by the test above.
                e.Handled = true;
                ValidNumber = false;
            }
            else
            {
                ValidNumber = true;
            }

            // Enter is a control character, so it passed the filter above. On a successful
            // Validate it raises EnterKeyPressed, then stores and reformats the text; for example
            // "2.5" with format "0.00" becomes "2.50".
            if (e.KeyChar == 13)
            {
                if (Validate())
                {
                    OnEnterKeyPressed(this, new EventArgs());

                    m_decValue = decimal.Parse(this.Text, Interface._cInfoEnUS);
                    this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
                    allowValueClick = true;
                }
            }

            base.OnKeyPress(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);

            if (_eventsEnabled)
            {
                _currentValue = Text;
            }
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // The base handler raises Validating for subscribers before the checks run; cancelling
            // keeps the focus here and suppresses OnValidated.
            base.OnValidating(e);

            if (!Validate())
            {
                this.SelectAll();
                e.Cancel = true;
            }
        }
        
        /// <summary>
        /// Check Numeric Contraints and Raise error messages.
        /// </summary>
        public new bool Validate()
        {
            // The numeric test comes first, so the Parse calls in the later checks only see text
            // that IsNumeric accepted; each failure shows one warning, reselects the text and
            // stops.
            if (!IsNumeric(this.Text))
            {
                MessageBox.Show(Functions.GetTranslatedMessage(524, "Invalid entry, please refer to the help instruction."),
                    Functions.GetTranslatedMessage(525, "Please Note"),
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();
                this.SelectAll();
                return false;
            }

            // Check Zero Value violation
            if (AllowZero == false)
            {
                // "0", "0.00" and "-0" all parse to 0 and are rejected when AllowZero is false.
                if (double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) == 0)
                {
                    DialogResult ds = MessageBox.Show(Functions.GetTranslatedMessage(522,"Value cannot be zero."),
                        Functions.GetTranslatedMessage(525, "Please Note"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    this.SelectAll();
                    return false;
                }
            }

            // Check Negative Value violation
            if (AllowNegative == false)
            {
                if (double.Parse(this.Text, NumberStyles.Number, Interface._cInfoEnUS) < 0)
                {
                    DialogResult ds = MessageBox.Show(Functions.GetTranslatedMessage(523,"Value cannot be negative."),
                        Functions.GetTranslatedMessage(525, "Please Note"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    this.SelectAll();
                    return false;
                }
            }


            if (IsNumeric(this.Text))
            {
                // Both bounds are inclusive; with MinValue 1 and MaxValue 10, "10" passes and "12"
                // fails.
                decimal decText;
                if (!decimal.TryParse(this.Text, NumberStyles.Number, Interface._cInfoEnUS, out decText) || decText < m_decMinValue || decText > m_decMaxValue)
                {
                    // The fallback text embeds the current bounds, formatted with
                    // Interface._cInfoEnUS.
                    DialogResult ds = MessageBox.Show(Functions.GetTranslatedMessage(850, "Value should be between " + m_decMinValue.ToString(Interface._cInfoEnUS) + " and " + m_decMaxValue.ToString(Interface._cInfoEnUS)),
                        Functions.GetTranslatedMessage(525, "Please Note"),
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    this.SelectAll();
                    return false;
                }
            }

            return true;
        }

        protected override void OnValidated(EventArgs e)
        {
            // Runs only after Validate passed, so Parse receives text that IsNumeric accepted.
            m_decValue = decimal.Parse(this.Text, Interface._cInfoEnUS);

            this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
            allowValueClick = true;

            base.OnValidated(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            // Entering the box replaces whatever Text held with the stored value in the current
            // format, selected so typing overwrites it.
            this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
            this.SelectAll();
            // Entered by keyboard, a later click must not put the stored value over typed text.
            if (Control.MouseButtons == MouseButtons.None) allowValueClick = false;
            base.OnEnter(e);
        }

        protected override void OnClick(EventArgs e)
        {
            // Only the first click after validation redraws and selects the value; later clicks
            // position the caret until OnValidated resets the flag.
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
        /// NumberStyles.Number allows a sign, a decimal point and group separators but no exponent
        /// or fraction, so "1 1/2" and "1e3" both fail here.
        /// </summary>
        private bool IsNumeric(String inputText)
        {
            double num;
            return double.TryParse(inputText, NumberStyles.Number, Interface._cInfoEnUS, out num);
        }

        //--------------------------------PROPERTIES----------------------------------------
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
                // OverflowException outside the int range.
                return (int)m_decValue;
            }
            set
            {
                // The value setters store without zero, negative or range checks; those rules
                // apply only to text judged by Validate.
                m_decValue = (decimal)value;
                this.Text = value.ToString(m_format,Interface._cInfoEnUS);
            }
        }
        //Property to set to read valid number

        /// <summary>
        /// get or set a value indicating whether the a number has been entered
        /// </summary>
        public bool ValidNumber
        {
            get
            {
                return m_ValidNumber;
            }
            set
            {
                m_ValidNumber = value;
            }
        }

        /// <summary>
        /// Output Format for Displaying the Number
        /// 0 - Non Decimal
        /// 0.00 - 2 Decimal Points
        /// #.000 - 3 Decimal Points
        /// Check the documentation for .. complete set
        /// </summary>
        public string Format
        {
            get
            {
                return m_format;
            }
            set
            {
                m_format = value;
                // Setting Format redraws Text at once, as DecimalPlaces does.
                this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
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
                m_decValue = value;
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
                // A positive count builds a fixed format of that many zeros, e.g. 2 gives "0.00";
                // zero or less gives the whole-number format "0".
                if (value > 0)
                {
                    int ndp = System.Math.Abs(value);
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

                // Text is redrawn immediately so the new precision shows without waiting for
                // validation.
                this.Text = m_decValue.ToString(m_format,Interface._cInfoEnUS);
            }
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

/*
 * A TextBox that keeps a double as its true value and shows it in a station format built from
 * units and decimal places. On entry or on the first click after validation, the raw number is
 * shown for editing, and typing marks the box as modified. Leaving the box validates only modified
 * text: failure shows a message and keeps focus, while success stores the number and reformats it.
 * Pressing Enter runs the same checks and, on success, raises EnterKeyPressed.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    /// <summary>
    /// StationTextBox extends the TextBox class to handle input and output of station coordinates with corect number of decimal places
    /// </summary>
    public class StationTextBox : System.Windows.Forms.TextBox
    {
        /// <summary>
        /// The stored value; Text is only a view of it, parsed back by Validate.
        /// </summary>
        private double pDouble = 0;
        private int pDP = 0;
        /// <summary>
        /// Cleared whenever FormatVal shows the stored value; every other Text assignment turns it
        /// back on, so code that sets Text and wants the box treated as unchanged must clear it
        /// afterwards. A box showing its stored value is thus never parsed back (its station text,
        /// such as "12.34.57", is not a number), even where every child is validated on closing.
        /// </summary>
        private bool Modified = true;
        private bool bAllowNeg = false;
        private bool pUnitsFeet = true;
        /// <summary>
        /// When true, the next click replaces the text with the raw number; it is re-armed in
        /// OnValidated and cleared when the box is entered by keyboard.
        /// </summary>
        private bool Clicked = true;
        private bool bAllowZero = true;

        /// <summary>
        /// consttructor
        /// </summary>
        public StationTextBox()
        {
            // With the defaults (feet, no decimals, value 0), the box first shows "0.00".
            FormatVal();
        }

        /// <summary>
        /// number of decimal places to display
        /// </summary>
        public int DecimalPlaces
        {
            get { return pDP; }
            set { if (value > 16) pDP = 16; else pDP = value; FormatVal(); }
        }

        /// <summary>
        /// the actual number contained in the textbox control
        /// </summary>
        public double DoubleVal { get { return pDouble; } set { pDouble = value; FormatVal(); } }

        /// <summary>
        /// true if negative numbers are to be allowed (false default)
        /// </summary>
        public bool AllowNegative { get { return bAllowNeg;  } set { bAllowNeg = value; } }

        /// <summary>
        /// true for feet and inches (true default) false for meters and decimeters
        /// </summary>
        public bool UnitsFeet { get { return pUnitsFeet; } set { pUnitsFeet = value; FormatVal(); } }

        /// <summary>
        /// returns false if zeroes are not allowed
        /// </summary>
        public bool AllowZero { get { return bAllowZero; } set { bAllowZero = value; } }
        
        // container for validating
        protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
        {
            // An untouched field is left without parsing or showing any message.
            if (!Modified)
            {
                base.OnValidating(e);
                return;
            }
            // Cancelling keeps focus in the box until the value is accepted.
            if (!Validate())
                e.Cancel = true;
            // Still called after a cancel, so Validating subscribers run and can see e.Cancel.
            base.OnValidating(e);
        }

        /// <summary>
        /// validate the value in the textbox
        /// </summary>
        /// <returns>true if the value in the textbox is a double with sufficient negativity and zeroness and if so stores the value in DoubleVal</returns>
        public bool Validate()
        {
            double d;
            if (!double.TryParse(Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Interface._cInfoEnUS, out d))
            {
                DialogResult r = MessageBox.Show(Functions.GetTranslatedMessage(526, "Not a valid number"), Functions.GetTranslatedMessage(525, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Select();
                // Selecting all the text lets the user retype at once after the message.
                this.SelectAll();
                return false;
            }
            // Checks run in order (parse, sign, zero), and only the first failure is reported; for
            // example, "-0" parses to negative zero, passes the sign check, and is refused only
            // when zero is disallowed.
            if (!bAllowNeg)
            {
                if (d < 0)
                {
                    DialogResult r = MessageBox.Show(Functions.GetTranslatedMessage(527, "Negative Numbers Not Allowed"), Functions.GetTranslatedMessage(525, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    this.SelectAll();
                    return false;
                }
            }
            if (!bAllowZero)
            {
                if (d == 0)
                {
                    DialogResult r = MessageBox.Show(Functions.GetTranslatedMessage(528, "Zero Not Allowed"), Functions.GetTranslatedMessage(525, "Error"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Select();
                    this.SelectAll();
                    return false;
                }
            }
            // The stored value changes only after every check passes.
            pDouble = d;
            return true;
        }
        // when entered, display the dsouble in its full, glory 
        protected override void OnEnter(System.EventArgs e)
        {
            Text = pDouble.ToString(Interface._cInfoEnUS);
            // Must follow the Text assignment, because that assignment fires OnTextChanged and
            // sets Modified.
            Modified = false;
            this.SelectAll();
            // Entered by keyboard, a later click must not put the raw number over typed text.
            if (Control.MouseButtons == MouseButtons.None) Clicked = false;
            base.OnEnter(e);
        }
        // mark that the field has been modified
        protected override void OnTextChanged(System.EventArgs e)
        {
            // This also fires for Text set in code by FormatVal, OnEnter and OnClick.
            Modified = true;
            base.OnTextChanged(e);
        }
        // when VAlidated, format and say the field has not been modified
        protected override void OnValidated(System.EventArgs e)
        {
            FormatVal();
            // FormatVal has already cleared it; the box is unchanged until the user types again.
            Modified = false;
            Clicked = true;
            base.OnValidated(e);
        }

        /// <summary>
        /// format the double depending on the user settings for number of decimal places and units
        /// </summary>
        public void FormatVal()
        {
            string sFormat;
            double F, I;
            int Mult;
            // Feet split the value by 100 with two remainder digits; metres split by 1000 with
            // three, so 1205 feet shows as "12.05".
            if (pUnitsFeet)
            {
                Mult = 100;
                sFormat = "00";
            }
            else
            {
                Mult = 1000;
                sFormat = "000";
            }
            if (pDP > 0)
            {
                sFormat += ".";
                for (int J = 0; J < pDP; J++)
                    sFormat += "0";
            }
            // Whole part: the value rounded to pDP places, divided by Mult, then truncated by the
            // int cast.
            F = System.Math.Round(pDouble, pDP) / Mult;
            // The remainder uses the unrounded value; the format rounds it later.
            I = pDouble - (int)F * Mult;
            // For example, feet with 2 places and 1234.567 gives F = 12.3457, whole part 12 and I
            // = 34.567, shown as "12.34.57".
            Text = ((int)F).ToString(Interface._cInfoEnUS) + "." + I.ToString(sFormat, Interface._cInfoEnUS);
            Modified = false;
        }
        // handle mouse click, "OnClick" is called before "OnEnter" so if a field was not previously entered and clicked with mouse, it would be displayed at full precision.
        // Clicked is turned on at "OnValidated" so the first click after validation shows the number at full precision
        // Also as a side not "Select()" was put on non Validated numbers bcause it seemed to get confused from Click and didnt fire the function otherwise
        protected override void OnClick(System.EventArgs e)
        {
            // Only the first click after validation or construction swaps in the raw number; later
            // clicks leave the text and caret alone.
            if(Clicked)
            {
                Text = pDouble.ToString(Interface._cInfoEnUS);
                Select();
                this.SelectAll();
                Clicked = false;
            }
            base.OnClick(e);
        }
        // Handle an "Enter" key: validate, format and raise EnterKeyPressed
        // this is a wierd case where the form would do something according to which "EnterButton" was set... I do not know how to manipulate that so just capture it here
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // '\r' is the character produced by the Enter key.
            if(e.KeyChar == '\r')
            {
                // On failure, no event is raised, and Validate has already reselected the text.
                if(Validate())
                {
                    FormatVal();
                    // Cleared after FormatVal so a later Validating on leaving does not check the
                    // value again; Clicked is not re-armed here.
                    Modified = false;
                    OnEnterKeyPressed(this, new System.EventArgs());                    // since we are handling the keypress, we need to call our own code like OnEnter gets called if a user uses TAB key
                }
            }
            // The base handler runs for every key, Enter included.
            base.OnKeyPress(e);
        }

        /// <summary>
        /// handles any additionl processing to be done when the enter key is pressed
        /// </summary>
        public event EnterKeyPressedHandler EnterKeyPressed;
        /// <summary>
        /// Always passes this control as sender, whatever sender is supplied.
        /// </summary>
        protected void OnEnterKeyPressed(object sender, System.EventArgs e)
        {
            if (EnterKeyPressed != null)
                EnterKeyPressed(this, e);
        }
        public delegate void EnterKeyPressedHandler(object sender, System.EventArgs e);
    }
}

/*
 * Edits a distance as a station string such as 12+34.50, split every 100 units when UnitsFeet is
 * true and every 1000 units otherwise. The number itself lives in doubleVal. Entering the box, or
 * the first mouse click, shows it raw for editing. Validate parses the typed text back into
 * doubleVal, and FormatVal rebuilds the station text after validation or after a valid Enter key.
 * The needsValidation flag records whether the text has changed since the last format, so leaving
 * an untouched box skips parsing and its error messages.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;

namespace SOLRERO
{
	public class StationTextBox : TextBox
	{
		public delegate void EnterKeyPressedHandler(object sender, EventArgs e);

		private bool unitsFeet = true;

		/// <summary>
		/// Set by every text change, including programmatic ones, so each method that assigns Text
		/// itself clears this flag afterwards.
		/// </summary>
		private bool needsValidation = true;

		private bool allowNegative;

		private bool allowZero = true;

		/// <summary>
		/// True until the first click after a mouse entry or after validation; that click swaps in
		/// the raw number and selects it.
		/// </summary>
		private bool selectOnClick = true;

		private double doubleVal;

		private int decimalPlaces;

		private EnterKeyPressedHandler enterKeyPressed;

		public int DecimalPlaces
		{
			get
			{
				return decimalPlaces;
			}
			set
			{
				// Values above 16 are stored as 16, and the text is reformatted at once with the
				// new precision.
				if (value <= 16)
				{
					decimalPlaces = value;
				}
				else
				{
					decimalPlaces = 16;
				}
				FormatVal();
			}
		}

		public double DoubleVal
		{
			get
			{
				return doubleVal;
			}
			set
			{
				doubleVal = value;
				FormatVal();
			}
		}

		public bool AllowNegative
		{
			get
			{
				return allowNegative;
			}
			set
			{
				// Read only by the next Validate; the current value and text are not rechecked.
				allowNegative = value;
			}
		}

		public bool UnitsFeet
		{
			get
			{
				return unitsFeet;
			}
			set
			{
				unitsFeet = value;
				FormatVal();
			}
		}

		public bool AllowZero
		{
			get
			{
				return allowZero;
			}
			set
			{
				allowZero = value;
			}
		}

		public event EnterKeyPressedHandler EnterKeyPressed
		{
			add
			{
				EnterKeyPressedHandler enterKeyPressedHandler = enterKeyPressed;
				EnterKeyPressedHandler value2;
				do
				{
					value2 = enterKeyPressedHandler;
					EnterKeyPressedHandler value3 = (EnterKeyPressedHandler)global::System.Delegate.Combine(value2, value);
					enterKeyPressedHandler = global::System.Threading.Interlocked.CompareExchange(ref enterKeyPressed, value3, value2);
				}
				while (enterKeyPressedHandler != value2);
			}
			remove
			{
				EnterKeyPressedHandler enterKeyPressedHandler = enterKeyPressed;
				EnterKeyPressedHandler value2;
				do
				{
					value2 = enterKeyPressedHandler;
					EnterKeyPressedHandler value3 = (EnterKeyPressedHandler)global::System.Delegate.Remove(value2, value);
					enterKeyPressedHandler = global::System.Threading.Interlocked.CompareExchange(ref enterKeyPressed, value3, value2);
				}
				while (enterKeyPressedHandler != value2);
			}
		}

		public StationTextBox()
		{
			// With the defaults (value 0, no decimals, feet) the box starts out showing 0+00.
			FormatVal();
		}

		protected override void OnValidating(CancelEventArgs e)
		{
			// With no text change since the last format, the text still matches doubleVal, so
			// parsing is skipped.
			if (!needsValidation)
			{
				base.OnValidating(e);
				return;
			}
			if (!Validate())
			{
				// Cancelling keeps focus in the box so the user can correct the entry that
				// Validate has already selected.
				e.Cancel = true;
			}
			base.OnValidating(e);
		}

		public bool Validate()
		{
			// Parses with the culture held in Interface._cInfoEnUS, accepting a sign, decimal
			// point, exponent and thousands separators. The checks run in order (numeric, then
			// sign, then zero), and the first failure shows its translated message and returns
			// false with doubleVal unchanged.
			if (!double.TryParse(base.Text, NumberStyles.Float | NumberStyles.AllowThousands, Interface._cInfoEnUS, out double result))
			{
				MessageBox.Show(Functions.GetTranslatedMessage(526, "Please enter a numeric value."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			if (!allowNegative && result < 0.0)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(527, "Please enter a positive value."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			if (!allowZero && result == 0.0)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(528, "Please enter a non zero value."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				Select();
				SelectAll();
				return false;
			}
			// Only the stored number changes here; callers reformat the text through FormatVal.
			doubleVal = result;
			return true;
		}

		protected override void OnEnter(EventArgs e)
		{
			// Shows the raw number for editing. The flag is cleared after this assignment because
			// setting Text runs OnTextChanged, which would otherwise mark the untouched value as
			// needing validation.
			base.Text = doubleVal.ToString(Interface._cInfoEnUS);
			needsValidation = false;
			SelectAll();
			// Entered by keyboard, a later click must not put the raw number over typed text.
			if (Control.MouseButtons == MouseButtons.None) selectOnClick = false;
			base.OnEnter(e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			needsValidation = true;
			base.OnTextChanged(e);
		}

		protected override void OnValidated(EventArgs e)
		{
			FormatVal();
			needsValidation = false;
			// Re-arms the click behaviour for the next time the box is entered.
			selectOnClick = true;
			base.OnValidated(e);
		}

		public void FormatVal()
		{
			int num;
			string text;
			if (unitsFeet)
			{
				num = 100;
				// Two padding digits in feet and three otherwise: a value of 5 shows as 0+05 in
				// feet and 0+005 otherwise.
				text = "00";
			}
			else
			{
				num = 1000;
				text = "000";
			}
			if (decimalPlaces > 0)
			{
				text += ".";
				for (int i = 0; i < decimalPlaces; i++)
				{
					text += "0";
				}
			}
			// The whole-station count comes from the value rounded to decimalPlaces, and the
			// remainder comes from the unrounded value, with the format string padding it. For
			// example, 1234.5 in feet with 2 decimals gives 12.345, so 12 stations and a remainder
			// of 34.5 formatted as 34.50, producing 12+34.50.
			double num2 = Math.Round(doubleVal, decimalPlaces) / (double)num;
			double num3 = doubleVal - (double)((int)num2 * num);
			base.Text = ((int)num2).ToString(Interface._cInfoEnUS) + "+" + num3.ToString(text, Interface._cInfoEnUS);
		}

		protected override void OnClick(EventArgs e)
		{
			if (selectOnClick)
			{
				base.Text = doubleVal.ToString(Interface._cInfoEnUS);
				Select();
				SelectAll();
				selectOnClick = false;
			}
			base.OnClick(e);
		}

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// A carriage return is the Enter key. An invalid value stays selected and raises
			// nothing; a valid one is reformatted and marked as validated before subscribers are
			// told. The base handler runs either way.
			if (e.KeyChar == '\r' && Validate())
			{
				FormatVal();
				needsValidation = false;
				OnEnterKeyPressed(this, new EventArgs());
			}
			base.OnKeyPress(e);
		}

		protected void OnEnterKeyPressed(object sender, EventArgs e)
		{
			// Always raised with this box as the sender, whatever sender is passed in.
			if (enterKeyPressed != null)
			{
				enterKeyPressed(this, e);
			}
		}
	}
}

/*
 * Text box that holds a decimal value and accepts typed decimals or simple fractions such as "2
 * 3/4", checked against sign, zero and min/max rules. Text is turned into a value only when the
 * box validates, on losing focus or on Enter. Validate runs Parse, stores the result through
 * DoubleValue, and OnValidated rewrites the text from the stored value in the current format.
 * m_ResetOnClick links the focus handlers: the first mouse click after a validation redisplays and
 * selects the stored value, while entering by keyboard turns this off. Enter also raises
 * EnterKeyPressed once the text is valid.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
	public class AcNumericFBox: System.Windows.Forms.TextBox 
	{
		/// <summary>
		/// Signature of EnterKeyPressed, raised with this box as sender after Enter is pressed on
		/// valid text.
		/// </summary>
		public delegate void EnterKeyPressedHandler(object sender, EventArgs e);

		//Member variables
		decimal        m_Value;
		/// <summary>
		/// Count of decimals set through DecimalPlaces; while it is 0 the '.' key is swallowed.
		/// </summary>
		int             m_DecimalPlaces;
		EnterKeyPressedHandler m_EnterKeyPressedHandler = null;	

		bool   m_AllowNegative = true;					// accept negative numbers
		bool   m_AllowZero = true;					// accept zero
		/// <summary>
		/// Default range of plus or minus 7.9e18; Validate compares against these bounds after
		/// converting them to double.
		/// </summary>
		decimal    m_MinValue = -7900000000000000000m;
		decimal	  m_MaxValue = 7900000000000000000m;
		/// <summary>
		/// True when the next click should replace the text with the stored value; set after each
		/// validation, cleared by that click or by keyboard entry.
		/// </summary>
		bool	  m_ResetOnClick = true;
		/// <summary>
		/// Custom .NET numeric format used for every redisplay; setting DecimalPlaces overwrites
		/// it.
		/// </summary>
		String m_Format= "0";						//display format


		// Constructor
		public AcNumericFBox() : base()
		{
		}

		/// <summary>
		/// A failed Validate cancels the event, which keeps focus in the box and skips both the
		/// base Validating handlers and OnValidated.
		/// </summary>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
            
			if( this.Validate() ) 
			{
                
				base.OnValidating(e);  
			}
			else
			{
				
				e.Cancel = true;  
			}
		}

		/// <summary>
		/// On success the value goes through DoubleValue, which also rewrites the text; on failure
		/// one message is shown and all text is selected for retyping. A zero denominator yields
		/// infinity or NaN, which fails the range check, so it never reaches the decimal cast in
		/// DoubleValue.
		/// </summary>
		public bool Validate()
		{

			double  d0;

			if (Parse(this.Text, out d0) && d0 >= (double)this.MinValue && d0 <= (double)this.MaxValue)
			{
				this.DoubleValue = d0;
				
				return true;
			}

			// The message depends on what Parse left in d0: zero and disallowed negatives get
			// their own text, while NaN from unreadable input and out-of-range numbers get the
			// general one.
			if (!this.AllowZero && d0 == 0.0)
				MessageBox.Show(Functions.GetTranslatedMessage(522,"Please enter a real or fractional number greater than zero."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else if (!this.AllowNegative && d0 < 0.0)
				MessageBox.Show(Functions.GetTranslatedMessage(523,"Please enter a positive real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			else
				MessageBox.Show(Functions.GetTranslatedMessage(524,"Please enter a real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

			this.SelectAll();
			
			return false;
		}

		protected override void OnValidated(EventArgs e)
		{
			// Reformats from m_Value, not the typed text, so "2 3/4" shows as "3" with the default
			// "0" format, or "2.75" with two decimal places.
			Text = m_Value.ToString(m_Format, Interface._cInfoEnUS);
            m_ResetOnClick = true;
            base.OnValidated(e);
		}

		protected override void OnEnter(EventArgs e)
		{
			this.SelectAll();
			// Entered by keyboard, a later click must not put the stored value over typed text.
			if (Control.MouseButtons == MouseButtons.None) this.m_ResetOnClick = false;
			base.OnEnter(e);
		}

		protected override void OnClick(EventArgs e)
		{
			// Runs once per arming: replaces any text with the stored value and selects it, so a
			// mouse click into the box starts a fresh entry.
			if (this.m_ResetOnClick)
			{
				this.Text = this.m_Value.ToString(this.m_Format, Interface._cInfoEnUS);
				this.Select();
				this.SelectAll();
				this.m_ResetOnClick = false;
			}
			base.OnClick(e);
		}

		/// <summary>
		/// Accepts a plain number in NumberStyles.Number form (sign, decimal point, thousands
		/// separators, surrounding spaces) or a fraction, and applies the AllowZero and
		/// AllowNegative rules to both. On failure result may still hold the rejected number, which
		/// Validate uses to choose its message.
		/// </summary>
		private bool Parse(string s, out double result)
		{
			// Attempt to convert the string to a double.
			if (double.TryParse(s, System.Globalization.NumberStyles.Number, Interface._cInfoEnUS.NumberFormat, out result))
			{
				// A successful plain parse is final: if the sign rules reject it, the fraction
				// form is not tried.
				if (result >= 0)
				{
					if (result > 0 || AllowZero)
						return true;
				}
				else if (AllowNegative)
					return true;

				return false;
			}

			// NaN stays in result when the fraction form cannot be read either.
			result = double.NaN;

			// Otherwise parse it as a fraction. Character ' ' or '-' separates whole part, '/' separates numerator & denominator.
			int whole = 0, num = 1, den = 1;
			// Splitting on all three separators loses which one stood where, so the separators are
			// checked against the original string below. More parts than three, as in "1 2 3/4",
			// are rejected, and a leading '-' leaves an empty first part that int.TryParse
			// refuses.
			string[] args = s.Split(' ', '/', '-');
			if (args.Length > 3)
				return false;

			// Convert the array to numbers.
			switch (args.Length)
			{
				case 1: if (!int.TryParse(args[0], out whole)) 
						return false;
					break;

				case 2: if (!int.TryParse(args[0], out num)) 
						return false;
					if (!int.TryParse(args[1], out den)) 
						return false;
					break;

				case 3: if (!int.TryParse(args[0], out whole)) 
						return false;
					if (!int.TryParse(args[1], out num)) 
						return false;
					if (!int.TryParse(args[2], out den)) 
						return false;
					break;
			}
			// Check the separators.
			if (args.Length>1)
			{
                string sSep;
				// Calculate separator
				switch (args.Length)
				{
					// For "2 3/4", args is {"2","3","4"}: s[1] is ' ' and s[1+1+1] = s[3] is '/',
					// giving 2 + 3/4 = 2.75; "2-3/4" reads the same way.
					case 3: sSep = s.Substring(args[0].Length,1);
						if (sSep!=" " && sSep!="-")
							return false;
						sSep = s.Substring(args[0].Length + args[1].Length +1,1);
						break;
					// With two parts, as in "3/4", the one separator after the numerator must be
					// '/'; "3 4" fails.
					default: sSep = s.Substring(args[0].Length, 1);
						break;
				}

				//If the separator is not '/', number is not a fraction
				if (sSep!="/")
					return false;
			}

			// Division is done in double, so a zero denominator gives infinity or NaN instead of
			// throwing.
			result = whole + (double)num/(double)den;

			if (result >= 0.0)
			{
				if (result == 0.0 && !this.AllowZero)
					return false;
			}
			else if (!this.AllowNegative)
				return false;

			return true;
		}

		public int IntValue
		{
			get
			{
				// Truncates toward zero; the explicit decimal-to-int conversion throws
				// OverflowException outside the int range.
				return (int)this.m_Value;
			}
			set
			{
				// Like the other value setters, a value refused by AllowNegative or AllowZero is
				// ignored silently, leaving value and text unchanged.
				if (!this.AllowNegative)
				{
					if (value < 0)
						return;
				}
				if (this.AllowZero)
				{
					this.m_Value = value;
					this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
					return;
				}
				if (value == 0)
				{
					return;
				}
				this.m_Value = value;
				this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
				return;
			}
		}

		public string NumberFormat
		{
			get
			{
				return this.m_Format;
			}
			set
			{
				this.m_Format = value;
			}
		}

		public decimal DecimalValue
		{
			get
			{
				return this.m_Value;
			}
			set
			{
				if (!this.AllowNegative)
				{
					if (value < 0)
						return;
				}
				if (this.AllowZero)
				{
					this.m_Value = value;
					this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
					return;
				}
				if (value == 0)
				{
					return;
				}
				this.m_Value = value;
				this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
				return;
			}
		}

		public double DoubleValue
		{
			get
			{
				return (double)this.m_Value;
			}
			set
			{
				if (!this.AllowNegative)
				{
					if (value < 0.0)
						return;
				}
				if (this.AllowZero)
				{
					// The double-to-decimal cast throws OverflowException for NaN, infinity or
					// values beyond decimal range; the text is formatted from the double itself.
					this.m_Value = (decimal)value;
					this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
					return;
				}
				if (value == 0.0)
				{
					return;
				}
				this.m_Value = (decimal)value;
				this.Text = value.ToString(this.m_Format, Interface._cInfoEnUS);
				return;
			}
		}

		public bool AllowNegative
		{
			get
			{
				return this.m_AllowNegative;
			}
			set
			{
				this.m_AllowNegative = value;
			}
		}

		public bool AllowZero
		{
			get
			{
				return this.m_AllowZero;
			}
			set
			{
				this.m_AllowZero = value;
			}
		}

		public decimal MinValue
		{
			get
			{
				return this.m_MinValue;
			}
			set
			{
				this.m_MinValue = value;
			}
		}

		public decimal MaxValue
		{
			get
			{
				return this.m_MaxValue;
			}
			set
			{
				this.m_MaxValue = value;
			}
		}

		public int DecimalPlaces
		{
			get
			{
				return this.m_DecimalPlaces;
			}
			set
			{
				this.m_DecimalPlaces = value;
				// Builds a fixed-decimals format, e.g. 2 gives "0.00"; zero or negative gives "0".
				// This replaces any NumberFormat set earlier and redisplays the stored value.
				if (value > 0)
				{
					Math.Abs(value);
					string text = "0.";
					for (short i = 0; i < value; i = (short)(i + 1))
					{
						text += "0";
					}
					this.m_Format = text;
				}
				else
				{
					this.m_Format = "0";
				}
				this.Text = this.m_Value.ToString(this.m_Format, Interface._cInfoEnUS);
			}
		}	

		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Enter validates and raises EnterKeyPressed only when the text is valid; the key
			// still reaches the base handler either way.
			if (e.KeyChar == '\r')
			{
				if (this.Validate())
				{   
					this.OnEnterKeyPressed(this, new EventArgs());                    
				}
				base.OnKeyPress(e);
				return;
			}

			if (e.KeyChar != '.')
			{
				base.OnKeyPress(e);
				return;
			}
            
            // Other characters, letters included, are not filtered here and are caught later by
            // Validate.
            if (this.DecimalPlaces == 0)
			{
				e.Handled = true;
			}
			base.OnKeyPress(e);
		
		}

		/// <summary>
		/// Lock-free add: combines the handler into a snapshot and publishes it with
		/// CompareExchange, retrying if another thread changed the field meanwhile; remove works
		/// the same way.
		/// </summary>
		public event EnterKeyPressedHandler EnterKeyPressed
		{
			add
			{
				EnterKeyPressedHandler enterKeyPressedHandler;
				EnterKeyPressedHandler enterKeyPressedHandler2 = this.m_EnterKeyPressedHandler;
				do
				{
					enterKeyPressedHandler = enterKeyPressedHandler2;
					enterKeyPressedHandler2 = System.Threading.Interlocked.CompareExchange<EnterKeyPressedHandler>(ref this.m_EnterKeyPressedHandler, (EnterKeyPressedHandler)System.Delegate.Combine(enterKeyPressedHandler, value), enterKeyPressedHandler);
				}
				while (enterKeyPressedHandler2 != enterKeyPressedHandler);
			}
			remove
			{
				EnterKeyPressedHandler enterKeyPressedHandler;
				EnterKeyPressedHandler enterKeyPressedHandler2 = this.m_EnterKeyPressedHandler;
				do
				{
					enterKeyPressedHandler = enterKeyPressedHandler2;
					enterKeyPressedHandler2 = System.Threading.Interlocked.CompareExchange<EnterKeyPressedHandler>(ref this.m_EnterKeyPressedHandler, (EnterKeyPressedHandler)System.Delegate.Remove(enterKeyPressedHandler, value), enterKeyPressedHandler);
				}
				while (enterKeyPressedHandler2 != enterKeyPressedHandler);
			}
		}

		/// <summary>
		/// Always passes this box as sender, ignoring the sender argument; with no handlers nothing
		/// is called.
		/// </summary>
		protected void OnEnterKeyPressed(object sender, EventArgs e)
		{
			if (this.m_EnterKeyPressedHandler != null)
			{
				this.m_EnterKeyPressedHandler(this, e);
			}
		}
	}
}

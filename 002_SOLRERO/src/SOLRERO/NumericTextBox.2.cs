/*
 * Text box that holds a decimal value, filters keystrokes to digits, sign and decimal separator,
 * and checks the typed text for zero, sign and min/max rules when it validates. Typed text becomes
 * m_Value only after validation passes, on focus loss through OnValidated or on Enter, and is then
 * rewritten in the display format. bHaveSetDefaultValue links the focus handlers, so a mouse click
 * after validation reselects the formatted stored value, while keyboard entry turns this off. The
 * value setters store any number without the sign, zero or range rules; those apply only to typed
 * text.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
	/// <summary>
	/// NumericTextBox is a class derived from the ordinary .NET TextBox class.
	/// In addition to allowing numerical double and integer input,
	/// NumericTextBox also allows you to set min. and max. values,
	/// the decimal precision,allow/disallow negative input and allow/disallow zero. 
	/// </summary>
	public class NumericTextBox : TextBox
	{
		#region Global Variables

		private		decimal		m_Value;				// double
		private		int			m_DecimalPlaces;		// double
		private     bool        _bAllowNegative = true; // accept negative numbers
		private     bool        _bAllowZero = true;     // accept zero
		/// <summary>
		/// Result of the last key filter; false when that key was swallowed.
		/// </summary>
		private		bool		_bValidNumber;			// verify the number
		private		string		_Format = "0";			// display format

		/// <summary>
		/// True when the next click should replace the text with the stored value and select it;
		/// set after each successful validation.
		/// </summary>
		private		bool        bHaveSetDefaultValue = true;
		/// <summary>
		/// While true, every text change is copied into m_OldValue.
		/// </summary>
		private		bool        _bIsDirty = true;

		private     decimal     _MinValue = -7900000000000000000m;
		private     decimal     _MaxValue = 7900000000000000000m;

		private		string      m_OldValue = "0";
		/// <summary>
		/// Number format of the culture held in Interface._cInfoEnUS; the constructor caches its
		/// decimal separator and negative sign for the key filter.
		/// </summary>
		private		System.Globalization.NumberFormatInfo numberFormatInfo;
		private		string		decimalSeparator;
		private		string		negativeSign;

		EnterKeyPressedHandler enterKeyPressedHandler_0 ;	
	
		public delegate void EnterKeyPressedHandler(object sender, System.EventArgs e);
	
		#endregion

		#region Constructor
		
		public NumericTextBox()
		{			
			numberFormatInfo = Interface._cInfoEnUS.NumberFormat;
			decimalSeparator = numberFormatInfo.NumberDecimalSeparator;
			negativeSign = numberFormatInfo.NegativeSign;
			AllowZero = true;
			
		}
		#endregion
		
		#region Methods

		protected override void OnKeyPress(KeyPressEventArgs e)
		{

			string sKeyChar = e.KeyChar.ToString();
			string sNegative; 
			string sPoint ; 
				
			sPoint = this.decimalSeparator ;
			sNegative = this.negativeSign;

			// The separator passes only when decimals are allowed and the sign only when negatives
			// are; their position is not checked, so text like "1-2" can be typed and is then
			// refused by Validate.
			if (sKeyChar == sPoint && this.DecimalPlaces != 0)
			{
				ValidNumber = true;
			}
			else if (this.AllowNegative && sKeyChar == sNegative)
			{
				ValidNumber = true;
			}
			else if (Char.IsControl(e.KeyChar) || Char.IsDigit(e.KeyChar))
			{
				ValidNumber = true;
			}
			else
			{
				e.Handled = true;
				ValidNumber = false;
			}
			
         
			// Enter is a control character, so it passed the filter; on valid text the value is
			// stored and reformatted before EnterKeyPressed fires, so handlers read the new
			// DecimalValue.
			if (e.KeyChar == (char)13)
			{
				if (this.Validate())
				{
					// decimal.Parse with a provider uses NumberStyles.Number, the same style
					// Validate's last check accepted, so it does not throw after a successful
					// Validate.
					m_Value = decimal.Parse(this.Text, Interface._cInfoEnUS);
					this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
					bHaveSetDefaultValue = true;

					this.OnEnterKeyPressed(this, new EventArgs());
				}
			}

			base.OnKeyPress(e);

		}

		protected override void OnLostFocus(EventArgs e)
		{
			base.OnLostFocus (e);
		}

		protected override void OnLeave(EventArgs e)
		{
			base.OnLeave (e);
		}

		protected override void OnTextChanged(EventArgs e)
		{
			// Call the OnTextChanged method of the base class. 
			base.OnTextChanged(e);
			// Keep the current text.
			if (_bIsDirty)
			{
				m_OldValue = this.Text;
			}
		}		
		

		/// <summary>
		/// Validating subscribers run first through the base call; a failed check then cancels,
		/// keeping focus in the box and skipping OnValidated.
		/// </summary>
		protected override void OnValidating(System.ComponentModel.CancelEventArgs e)
		{
			base.OnValidating(e);
			if(!this.Validate())
			{
				this.SelectAll();
				e.Cancel = true;;
			}
		}

		/// <summary>
		/// Checks run in a fixed order and only the first failure is reported: unreadable text,
		/// zero when not allowed, negative when not allowed, then a decimal outside
		/// MinValue..MaxValue. Fraction text fails CanParse.
		/// </summary>
		public bool Validate()
		{
			bool IsValid = true;
			decimal dec;

			if( !this.CanParse(this.Text))
			{
				MessageBox.Show(Functions.GetTranslatedMessage(524, "Please enter a real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                IsValid = false;
			}
			else if ((!this._bAllowZero) && double.Parse(this.Text, Interface._cInfoEnUS) == 0.0)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(522, "Please enter a real or fractional number greater than zero."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				IsValid = false;
			}
			else if ((!this._bAllowNegative) && double.Parse(this.Text, Interface._cInfoEnUS) < 0.0)
			{
				MessageBox.Show(Functions.GetTranslatedMessage(523, "Please enter a positive real or fractional number."), Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				IsValid = false;
			}
			else if (!decimal.TryParse(this.Text, System.Globalization.NumberStyles.Number, Interface._cInfoEnUS, out dec) || dec < this._MinValue || dec > this._MaxValue)
			{ 
				// For MinValue 1 and MaxValue 10 the fallback text reads "Value must be between
				// 1.00, 10.00"; these two ToString calls use the current culture, not the box's.
				MessageBox.Show(Functions.GetTranslatedMessage(850, "Value must be between" + _MinValue.ToString(" 0.00") + ", " + _MaxValue.ToString("0.00"))
					, Functions.GetTranslatedMessage(525, "Invalid value"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				IsValid = false;
			}

			if (IsValid == false)
			{
				this.Select();
				this.SelectAll();
			}

			return IsValid;
		}

		protected override void OnValidated(EventArgs e)
		{
            			
			// Raised only when Validating was not cancelled, so the text has passed Validate's
			// decimal check.
			m_Value = decimal.Parse(this.Text, Interface._cInfoEnUS);
			this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
			bHaveSetDefaultValue = true;

            base.OnValidated(e);	
		}

		protected override void OnEnter(EventArgs e)
		{
			// Entering always replaces the text with the formatted stored value.
			this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
			this.SelectAll();  
			// Entered by keyboard, a later click must not put the stored value over typed text.
			if (Control.MouseButtons == MouseButtons.None) bHaveSetDefaultValue = false;
			base.OnEnter(e);
		}
		
		protected override void OnClick(EventArgs e)
		{
			// Runs once per arming, so a mouse click into the box starts a fresh entry with the
			// stored value selected.
			if (bHaveSetDefaultValue == true)
			{
				this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
				this.Select();
				this.SelectAll();
                bHaveSetDefaultValue = false;
			}
			base.OnClick (e);
		}
		
		//check if it can convert to double  
		private bool CanParse(string text)
		{
			double d;
			// NumberStyles.Number allows thousands separators, a leading or trailing sign and
			// surrounding spaces; the parsed number is discarded.
			return (double.TryParse(text,System.Globalization.NumberStyles.Number, Interface._cInfoEnUS, out d));
		}
	
		#endregion

		#region Properties
		
		public int IntValue
		{
			get
			{ 
				// Truncates toward zero and throws OverflowException outside the int range.
				return (int)m_Value; 
			}
			set
			{
				m_Value = value;
				this.Text = value.ToString(_Format, Interface._cInfoEnUS);
			}
		}

		public bool ValidNumber
		{
			get
			{ 
				return _bValidNumber; 
			}
			set
			{
				_bValidNumber = value;
			}
		}	
		
		public string Format
		{
			get
			{ 
				return _Format; 
			}
			set
			{
				// Redisplays the stored value at once; setting DecimalPlaces later overwrites this
				// format.
				_Format = value;
				this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
			}
		}

		public decimal DecimalValue
		{
			get
			{
				return m_Value; 
			}
			set
			{
				m_Value = value;
				this.Text = value.ToString(_Format, Interface._cInfoEnUS);
			}
		}

		public double DoubleValue
		{
			get
			{
				return (double)m_Value; 
			}
			set
			{
				// Throws OverflowException for NaN, infinity or values beyond decimal range; the
				// text is formatted from the double itself.
				m_Value = (decimal)value;
				this.Text = value.ToString(_Format, Interface._cInfoEnUS);
			}
		}

		public bool AllowNegative
		{
			get
			{ 
				return _bAllowNegative; 
			}
			set
			{
				_bAllowNegative = value;
			}
		}

		public bool AllowZero
		{
			get
			{ 
				return _bAllowZero; 
			}
			set
			{
				_bAllowZero = value;
			}
		}

		public decimal MinValue
		{
			get
			{ 
				return _MinValue; 
			}
			set
			{
				_MinValue = value;
			}
		}

		public decimal MaxValue
		{
			get
			{ 
				return _MaxValue; 
			}
			set
			{
				_MaxValue = value;
			}
		}

		public int DecimalPlaces
		{
			get
			{ 
				return m_DecimalPlaces; 
			}
			set
			{
				m_DecimalPlaces = value;
				// 2 gives "0.00", zero or negative gives "0"; the key filter accepts the decimal
				// separator only while this count is nonzero.
				if (value > 0)
				{
					Math.Abs(value);
					string text = "0.";
					for (short i = 0; i < value; i++)
					{
						text += "0";
					}
					_Format = text;
				}
				else
					_Format = "0";
				this.Text = m_Value.ToString(_Format, Interface._cInfoEnUS);
			}
		}
		
		#endregion

		#region Event "EnterKeyPressed"  	
		
		public event EnterKeyPressedHandler EnterKeyPressed
		{
			add
			{
				// Lock-free add: combines the handler into a snapshot and publishes it with
				// CompareExchange, retrying if another thread changed the field meanwhile.
				EnterKeyPressedHandler enterKeyPressedHandler = this.enterKeyPressedHandler_0;
				EnterKeyPressedHandler _Comp_EnterKeyPressedHandler;
				do
				{
					_Comp_EnterKeyPressedHandler = enterKeyPressedHandler;
					enterKeyPressedHandler = System.Threading.Interlocked.CompareExchange<EnterKeyPressedHandler>(ref this.enterKeyPressedHandler_0, (EnterKeyPressedHandler)System.Delegate.Combine(_Comp_EnterKeyPressedHandler, value), _Comp_EnterKeyPressedHandler);
				}
				while (enterKeyPressedHandler != _Comp_EnterKeyPressedHandler);
			}
			remove
			{
				// Removal uses the same retry loop as add.
				EnterKeyPressedHandler enterKeyPressedHandler = this.enterKeyPressedHandler_0;
				EnterKeyPressedHandler _Comp_EnterKeyPressedHandler;
				do
				{
					_Comp_EnterKeyPressedHandler = enterKeyPressedHandler;
					enterKeyPressedHandler = System.Threading.Interlocked.CompareExchange<EnterKeyPressedHandler>(ref this.enterKeyPressedHandler_0, (EnterKeyPressedHandler)System.Delegate.Remove(_Comp_EnterKeyPressedHandler, value), _Comp_EnterKeyPressedHandler);
				}
				while (enterKeyPressedHandler != _Comp_EnterKeyPressedHandler);
			}
		}

		
		/// <summary>
		/// Always passes this box as sender, ignoring the sender argument; with no handlers nothing
		/// is called.
		/// </summary>
		protected void OnEnterKeyPressed(object sender, EventArgs e)
		{
			if (this.enterKeyPressedHandler_0 != null)
			{
				this.enterKeyPressedHandler_0(this, e);
			}
		}
		#endregion
	}
}

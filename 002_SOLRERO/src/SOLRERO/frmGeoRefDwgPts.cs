/*
 * Turns two drawing points and their latitude and longitude into a UTM offset, rotation, scale and
 * EPSG code, then returns them either as a command string or through Functions.SaveGeoRefParams.
 * Degree fields take signed or fractional input, and their Validated handlers split it into
 * degrees, minutes, seconds and a hemisphere choice. DataAreValid recombines these into signed
 * decimal degrees and is the only place that fills _geoParams. The pick buttons hide the form and
 * set FormAction, and SetFirstPtCoords and SetSecondPtCoords let the caller write picked drawing
 * coordinates back into the X/Y fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace SOLRERO
{
	// ReSharper disable once InconsistentNaming
	public class frmGeoRefDwgPts : Form
	{
		/// <summary>
		/// InitializeComponent must run first, because InitializeLabels writes to controls that it
		/// creates.
		/// </summary>
		public frmGeoRefDwgPts()
		{
			InitializeComponent();
			InitializeLabels();

			_geoParams = null;
			_strLisp = "";
		}


		/// <summary>
		/// Pick buttons set this before hiding the form, and the OK and cancel paths reset it to
		/// None.
		/// </summary>
		public FormAction FormAction  // Needed to run the second dialog when the user has selected "pick coordinates from screen".
		{
			get
			{
				return _formAction;
			}
			set
			{
				_formAction = value;
			}
		}


		/// <summary>
		/// Layout is offset X, offset Y, rotation, scale, EPSG code. It stays null until
		/// DataAreValid succeeds.
		/// </summary>
		public double[] GeoParams // if _geoParams is set to Null the dialog was cancelled.
		{
			get
			{
				return _geoParams;
			}
		}

		/// <summary>
		/// Stays empty unless btnCalculate_Click ran after valid input.
		/// </summary>
		public string LispString
		{
			get
			{
				return _strLisp;
			}
		}
		

		/// <summary>
		/// The form is only hidden, not closed, so the values typed so far stay in the controls.
		/// </summary>
		private void pickFirstPt_Click(object sender, EventArgs e)
		{
			FormAction = FormAction.SelectFirstPt;
			Visible = false;
		}

		private void pickSecondPt_Click(object sender, EventArgs e)
		{
			FormAction = FormAction.SelectSecondPt;
			Visible = false;
		}

		private void InitializeLabels()
		{
			// Without a message document, the texts set in InitializeComponent are kept.
			if (Interface._messageDoc == null)
				return;	// I18N Labels have been initialized within InitializeComponent() designer code
			Text = Functions.GetTranslatedMessage(673, "Georeference Planar Objects");
			grpRefPoints.Text = Functions.GetTranslatedMessage(666, "Reference Points on Drawing");
			grpRealWorld.Text = Functions.GetTranslatedMessage(667, "Coinciding Points in Real World");
			lblX.Text = Functions.GetTranslatedMessage(668, "Drawing X Coord");
			lblY.Text = Functions.GetTranslatedMessage(669, "Drawing Y Coord");
			lblLong.Text = Functions.GetTranslatedMessage(670, "Longitude");
			lblLat.Text = Functions.GetTranslatedMessage(670, "Longitude");
			lblLatitude.Text = Functions.GetTranslatedMessage(671, "Latitude");
			lblLong0.Text = Functions.GetTranslatedMessage(671, "Latitude");
			// Items are replaced in place rather than re-added, so index 1 still means West or
			// South, which is what DataAreValid tests.
			edit_Long_Hemisphere.Items[0] = Functions.GetTranslatedMessage(324, "E");
			edit_Long_Hemisphere.Items[1] = Functions.GetTranslatedMessage(323, "W");
			edit_Long_Hemisphere_2.Items[0] = Functions.GetTranslatedMessage(324, "E");
			edit_Long_Hemisphere_2.Items[1] = Functions.GetTranslatedMessage(323, "W");
			edit_Lat_Hemisphere.Items[0] = Functions.GetTranslatedMessage(674, "North");
			edit_Lat_Hemisphere.Items[1] = Functions.GetTranslatedMessage(675, "South");
			edit_Lat_Hemisphere_2.Items[0] = Functions.GetTranslatedMessage(674, "North");
			edit_Lat_Hemisphere_2.Items[1] = Functions.GetTranslatedMessage(675, "South");
			btnOK.Text = Functions.GetTranslatedMessage(5, "");
			btn_Cancel.Text = Functions.GetTranslatedMessage(6, "");
			btn_Help.Text = Functions.GetTranslatedMessage(8, ""); //-> "Help";
			btnCalculate.Text = Functions.GetTranslatedMessage(660, "Write into Drawing");
		}

		/// <summary>
		/// Splits a fractional degree entry into whole degrees, minutes and seconds, and moves a
		/// minus sign into the hemisphere box.
		/// </summary>
		private void LongToDegMinSec(NumericTextBox neditDeg, NumericTextBox neditMin, NumericTextBox neditSec, ComboBox selHemisphere)
		{
			// Condition prevents several calculations and messes if the dialog is called by the second functionality
			if (neditDeg.DoubleValue != (int)neditDeg.DoubleValue) // the value must be positive for geodetic calculations of DMS. The hemisphere is considered separate within the dialog 
			{
				// Works on the absolute value so that minutes and seconds come out positive. For
				// 12.755 the minutes are 0.755*60 = 45.3, giving 45 minutes and 0.3*60 ≈ 18
				// seconds.
				double decMinutes = (Math.Abs(neditDeg.DoubleValue) - (int)Math.Abs(neditDeg.DoubleValue)) * 60;
				double decSeconds = (decMinutes - (int)decMinutes) * 60;

				// The cast truncates toward zero, so -12.5 keeps its sign as -12 until the
				// hemisphere step below.
				neditDeg.IntValue = (int)neditDeg.DoubleValue;
	            neditMin.IntValue = (int) decMinutes;
	            neditSec.DoubleValue = decSeconds;
			}

			// At ±180 degrees any minutes or seconds would pass the limit, so both are cleared and
			// capped at zero.
			if (Math.Abs(neditDeg.IntValue) == 180)
			{
				neditMin.IntValue = 0;
				neditSec.DoubleValue = 0;

				neditMin.MaxValue = 0;
				neditSec.MaxValue = 0;
			}
			else
			{
				neditMin.MaxValue = 59.99999999999m;
				neditSec.MaxValue = 59.99999999999m;
			}

			// A positive entry leaves the hemisphere selection as it was, so typing a sign is one
			// of two ways to choose West or South.
			if (neditDeg.DoubleValue < 0) // negative long/lat is indication for West/South hemisphere. The internal value should always be positive for DMS
			{
				selHemisphere.SelectedIndex = 1;
				neditDeg.DoubleValue *= -1;
			}
		}

		/// <summary>
		/// Splits fractional minutes into whole minutes and seconds, overwriting the seconds field.
		/// For example, 30.25 becomes 30 minutes and 15 seconds.
		/// </summary>
		private void DMStoLong(NumericTextBox neditMin, NumericTextBox neditSec)
		{
			// Condition prevents several calculations and messes if the dialog is called by the second functionality
			if (neditMin.DoubleValue != (int)neditMin.DoubleValue)
			{
				double decSeconds = (neditMin.DoubleValue - (int)neditMin.DoubleValue) * 60;

				neditMin.IntValue = (int)neditMin.DoubleValue;
				neditSec.DoubleValue = decSeconds;
			}
		}


		private void LongDeg_Validated(object sender, EventArgs e)
		{
			LongToDegMinSec(edit_LongDeg_1st, edit_LongMin_1st, edit_LongSec_1st, edit_Long_Hemisphere);
		}

		private void Lat_Validated(object sender, EventArgs e)
		{
			LongToDegMinSec(edit_LatDeg_1st, edit_LatMin_1st, edit_LatSec_1st, edit_Lat_Hemisphere);
		}

		private void LongMin_Validated(object sender, EventArgs e)
		{
			DMStoLong(edit_LongMin_1st, edit_LongSec_1st);
		}

		private void LatMin_Validated(object sender, EventArgs e)
		{
			DMStoLong(edit_LatMin_1st, edit_LatSec_1st);
		}

		private void LongDeg_2nd_Validated(object sender, EventArgs e)
		{
			LongToDegMinSec(edit_LongDeg_2nd, edit_LongMin_2nd, edit_LongSec_2nd, edit_Long_Hemisphere_2);
		}

		private void Lat_Deg_Validated(object sender, EventArgs e)
		{
			LongToDegMinSec(edit_LatDeg_2nd, edit_LatMin_2nd, edit_LatSec_2nd, edit_Lat_Hemisphere_2);
		}

		private void LongMin_2nd_Validated(object sender, EventArgs e)
		{
			DMStoLong(edit_LongMin_2nd, edit_LongSec_2nd);
		}

		private void LatMin_2nd_Validated(object sender, EventArgs e)
		{
			DMStoLong(edit_LatMin_2nd, edit_LatSec_2nd);
		}


		/// <summary>
		/// Enter moves along X, Y, first latitude, first longitude, then second latitude, second
		/// longitude, and finally the OK button.
		/// </summary>
		private void edit_LongDeg_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongMin_1st.Focus();
		}

		private void edit_LongMin_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongSec_1st.Focus();
		}

		private void edit_LongSec_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatDeg_2nd.Focus();
		}

		private void edit_LatDeg_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatMin_1st.Focus();
		}

		private void edit_LatMin_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatSec_1st.Focus();
		}

		private void edit_LatSec_1st_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongDeg_1st.Focus();
		}

		private void edit_LatDeg_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatMin_2nd.Focus();
		}
		private void edit_LatMin_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatSec_2nd.Focus();
		}

		private void edit_LatSec_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongDeg_2nd.Focus();
		}

		private void edit_LongDeg_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongMin_2nd.Focus();
		}

		private void edit_LongMin_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LongSec_2nd.Focus();
		}

		private void edit_LongSec_2nd_EnterKeyPressed(object sender, EventArgs e)
		{
			btnOK.Focus();
		}


		/// <summary>
		/// Only the drawing X/Y fields change. The geographic fields are left as typed.
		/// </summary>
		public void SetFirstPtCoords(double x, double y)
		{
			edit_X.DoubleValue = x;
			edit_Y.DoubleValue = y;
		}

		public void SetSecondPtCoords(double x, double y)
		{
			edit_X2.DoubleValue = x;
			edit_Y2.DoubleValue = y;
		}

		/// <summary>
		/// Run by the OK button. It sets the result to OK and closes only when validation filled
		/// _geoParams.
		/// </summary>
		private void btnCalculate_Click(object sender, EventArgs e)
		{
			if (DataAreValid() == false)
				return;

			DialogResult = DialogResult.OK;
			
			_formAction = FormAction.None;

			// Coordinates and angle are written with eight decimals, and the EPSG code is rounded
			// to an integer.
			_strLisp = "(command \"_.data\" ";
			_strLisp = _strLisp + _geoParams[0].ToString("F8", CultureInfo.InvariantCulture) + ",";
			_strLisp = _strLisp + _geoParams[1].ToString("F8", CultureInfo.InvariantCulture) + ",";
			_strLisp = _strLisp + _geoParams[2].ToString("F8", CultureInfo.InvariantCulture) + ",";
			_strLisp = _strLisp + _geoParams[3].ToString("F8", CultureInfo.InvariantCulture) + ",";
			_strLisp = _strLisp + _geoParams[4].ToString("0") + ",";
			_strLisp += ")";

			Close();
		}

		/// <summary>
		/// Checks the input and, on success, computes and stores the georeference parameters. On
		/// failure it shows a warning and leaves _geoParams unchanged.
		/// </summary>
		private bool DataAreValid()
		{
			CPointXY P1 = new CPointXY(edit_X.DoubleValue, edit_Y.DoubleValue);
			CPointXY P2 = new CPointXY(edit_X2.DoubleValue, edit_Y2.DoubleValue);
			// Two equal drawing points would give a zero-length drawing vector, and the scale
			// below would divide by zero.
			if (P1 == P2)
			{
				DialogResult rslt = MessageBox.Show(this, Functions.GetTranslatedMessage(676, "Calculation Error! The selected points in the drawing and the real world do coincide!"), "CADEarth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			// Recombines degrees, minutes and seconds with the sign taken from the hemisphere box.
			// For example, 12°30'36" W gives 12 + 0.5 + 0.01 = -12.51.
			double LongDegr = Math.Abs(edit_LongDeg_1st.DoubleValue) + edit_LongMin_1st.DoubleValue / 60 + edit_LongSec_1st.DoubleValue / 3600;
			if (edit_Long_Hemisphere.SelectedIndex == 1)
				LongDegr *= -1;

			double LatDegr = Math.Abs(edit_LatDeg_1st.DoubleValue) + edit_LatMin_1st.DoubleValue / 60 + edit_LatSec_1st.DoubleValue / 3600;
			if (edit_Lat_Hemisphere.SelectedIndex == 1) LatDegr *= -1;

			double LatDegr_2 = Math.Abs(edit_LatDeg_2nd.DoubleValue) + edit_LatMin_2nd.DoubleValue / 60 + edit_LatSec_2nd.DoubleValue / 3600;
			if (edit_Lat_Hemisphere_2.SelectedIndex == 1) LatDegr_2 *= -1;

			double LongDegr_2 = Math.Abs(edit_LongDeg_2nd.DoubleValue) + edit_LongMin_2nd.DoubleValue / 60 + edit_LongSec_2nd.DoubleValue / 3600;
			if (edit_Long_Hemisphere_2.SelectedIndex == 1) LongDegr_2 *= -1;

			// Two identical geographic points would give a zero real-world vector, so there would
			// be no scale or direction. The test uses exact equality.
			if ((LongDegr == LongDegr_2) && (LatDegr == LatDegr_2))
			{
				DialogResult rslt = MessageBox.Show(this, Functions.GetTranslatedMessage(677, "Calculation Error! The two coinciding points in the real world do coincide! Please select different points.!"), "CADEarth", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}
			CPointXY P1UTM, P2UTM;
			frmGeoRefDWG.WGS84toUTM(new GMap.NET.PointLatLng(LatDegr, LongDegr), out P1UTM, true);
			frmGeoRefDWG.WGS84toUTM(new GMap.NET.PointLatLng(LatDegr_2, LongDegr_2), out P2UTM, true);

			CVectorXY GeoReferenceVector = P2 - P1;
			CVectorXY RealWorldVector = P2UTM - P1UTM;

			// Ratio of the real-world UTM distance to the drawing distance.
			double dScale = RealWorldVector.Length / GeoReferenceVector.Length;
			double dRotAngle = GeoReferenceVector.DeltaTo(RealWorldVector);

			// The offset is where the drawing origin lands: -P1, scaled and rotated, is added to
			// P1UTM, so P1 maps back onto P1UTM. For example, P1 = (10,0) with a scale of 2, no
			// rotation and P1UTM = (500000,4000000) gives (499980,4000000).
			CVectorXY GeoRefP1V = P1.AsVector();
			GeoRefP1V.Invert();
			GeoRefP1V *= dScale;
			CPointXY OffsetPoint = P1UTM + GeoRefP1V.Rotate(dRotAngle);

			// Zone from the mean longitude, truncated. A mean of 13.4 gives (193.4/6)+1 = 33.23,
			// which is zone 33.
			int UTMZone = (int)(((LongDegr + LongDegr_2) / 2 + 180) / 6 + 1);
			// A mean latitude of exactly zero falls to the south code, so 13.4° with a positive
			// mean latitude gives 32633.
			int nepsg = (((LatDegr + LatDegr_2) / 2) > 0) ? 32600 + UTMZone : 32700 + UTMZone; // http://www.epsg.org, WGS84: 32600 (north), 32700 (south)

			_geoParams = new double[] { OffsetPoint.X, OffsetPoint.Y, dRotAngle, dScale, nepsg };
			return true;
		}

		private void edit_X_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_Y.Focus();
		}

		private void edit_Y_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatDeg_1st.Focus();
		}

		private void edit_X2_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_Y2.Focus();
		}

		private void edit_Y2_EnterKeyPressed(object sender, EventArgs e)
		{
			edit_LatDeg_2nd.Focus();
		}

		/// <summary>
		/// Starts every hemisphere box at index 0 (East or North) when the form loads.
		/// </summary>
		private void frmGeoRefDwgPts_Load(object sender, EventArgs e)
		{
			edit_Long_Hemisphere.SelectedIndex = 0;
			edit_Long_Hemisphere_2.SelectedIndex = 0;
			edit_Lat_Hemisphere.SelectedIndex = 0;
			edit_Lat_Hemisphere_2.SelectedIndex = 0;

		}

		/// <summary>
		/// btn_Cancel also carries DialogResult.Cancel, and this handler additionally resets
		/// FormAction and closes the form.
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			_formAction = FormAction.None;
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void btn_Help_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "CADEarth_3DOrientation");
		}

		/// <summary>
		/// Run by the "Write into Drawing" button. It saves the parameters and keeps the dialog
		/// open, unlike the OK path.
		/// </summary>
		private void btnClose_Click(object sender, EventArgs e)
		{
			if (DataAreValid() == true)
				Functions.SaveGeoRefParams(_geoParams, this);
		}

		private void lblY_Click(object sender, EventArgs e)
		{

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Besides layout, this wires the OK button to btnCalculate_Click and the "Write into
		/// Drawing" button to btnClose_Click. Only the degree and minute fields get Validated
		/// handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGeoRefDwgPts));
			this.grpRefPoints = new System.Windows.Forms.GroupBox();
			this.lblLatitude = new System.Windows.Forms.Label();
			this.edit_LatDeg_1st = new SOLRERO.NumericTextBox();
			this.edit_Lat_Hemisphere = new System.Windows.Forms.ComboBox();
			this.edit_LatMin_1st = new SOLRERO.NumericTextBox();
			this.edit_LatSec_1st = new SOLRERO.NumericTextBox();
			this.lblLong = new System.Windows.Forms.Label();
			this.edit_LongDeg_1st = new SOLRERO.NumericTextBox();
			this.edit_Long_Hemisphere = new System.Windows.Forms.ComboBox();
			this.edit_LongMin_1st = new SOLRERO.NumericTextBox();
			this.edit_LongSec_1st = new SOLRERO.NumericTextBox();
			this.lblFirstY = new System.Windows.Forms.Label();
			this.edit_Y = new SOLRERO.NumericTextBox();
			this.lblFirstX = new System.Windows.Forms.Label();
			this.lblX = new System.Windows.Forms.Label();
			this.pickFirstPt = new System.Windows.Forms.Button();
			this.edit_X = new SOLRERO.NumericTextBox();
			this.grpRealWorld = new System.Windows.Forms.GroupBox();
			this.pickSecondPt = new System.Windows.Forms.Button();
			this.lblLong0 = new System.Windows.Forms.Label();
			this.edit_LatDeg_2nd = new SOLRERO.NumericTextBox();
			this.edit_Lat_Hemisphere_2 = new System.Windows.Forms.ComboBox();
			this.edit_LatMin_2nd = new SOLRERO.NumericTextBox();
			this.edit_LatSec_2nd = new SOLRERO.NumericTextBox();
			this.lblLat = new System.Windows.Forms.Label();
			this.edit_LongDeg_2nd = new SOLRERO.NumericTextBox();
			this.edit_Long_Hemisphere_2 = new System.Windows.Forms.ComboBox();
			this.edit_LongMin_2nd = new SOLRERO.NumericTextBox();
			this.edit_LongSec_2nd = new SOLRERO.NumericTextBox();
			this.lblSecondY = new System.Windows.Forms.Label();
			this.edit_Y2 = new SOLRERO.NumericTextBox();
			this.lblSecondX = new System.Windows.Forms.Label();
			this.lblY = new System.Windows.Forms.Label();
			this.edit_X2 = new SOLRERO.NumericTextBox();
			this.btn_Help = new System.Windows.Forms.Button();
			this.btn_Cancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCalculate = new System.Windows.Forms.Button();
			this.grpRefPoints.SuspendLayout();
			this.grpRealWorld.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpRefPoints
			// 
			this.grpRefPoints.Controls.Add(this.lblLatitude);
			this.grpRefPoints.Controls.Add(this.edit_LatDeg_1st);
			this.grpRefPoints.Controls.Add(this.edit_Lat_Hemisphere);
			this.grpRefPoints.Controls.Add(this.edit_LatMin_1st);
			this.grpRefPoints.Controls.Add(this.edit_LatSec_1st);
			this.grpRefPoints.Controls.Add(this.lblLong);
			this.grpRefPoints.Controls.Add(this.edit_LongDeg_1st);
			this.grpRefPoints.Controls.Add(this.edit_Long_Hemisphere);
			this.grpRefPoints.Controls.Add(this.edit_LongMin_1st);
			this.grpRefPoints.Controls.Add(this.edit_LongSec_1st);
			this.grpRefPoints.Controls.Add(this.lblFirstY);
			this.grpRefPoints.Controls.Add(this.edit_Y);
			this.grpRefPoints.Controls.Add(this.lblFirstX);
			this.grpRefPoints.Controls.Add(this.lblX);
			this.grpRefPoints.Controls.Add(this.pickFirstPt);
			this.grpRefPoints.Controls.Add(this.edit_X);
			this.grpRefPoints.Location = new System.Drawing.Point(8, 10);
			this.grpRefPoints.Margin = new System.Windows.Forms.Padding(2);
			this.grpRefPoints.Name = "grpRefPoints";
			this.grpRefPoints.Padding = new System.Windows.Forms.Padding(2);
			this.grpRefPoints.Size = new System.Drawing.Size(228, 219);
			this.grpRefPoints.TabIndex = 0;
			this.grpRefPoints.TabStop = false;
			this.grpRefPoints.Text = "Reference Points on Drawing";
			// 
			// lblLatitude
			// 
			this.lblLatitude.AutoSize = true;
			this.lblLatitude.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLatitude.Location = new System.Drawing.Point(8, 119);
			this.lblLatitude.Name = "lblLatitude";
			this.lblLatitude.Size = new System.Drawing.Size(51, 13);
			this.lblLatitude.TabIndex = 42;
			this.lblLatitude.Text = "Latitude";
			// 
			// edit_LatDeg_1st
			// 
			this.edit_LatDeg_1st.AllowNegative = true;
			this.edit_LatDeg_1st.AllowZero = true;
			this.edit_LatDeg_1st.DecimalPlaces = 6;
			this.edit_LatDeg_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatDeg_1st.DoubleValue = 0;
			this.edit_LatDeg_1st.Format = "0";
			this.edit_LatDeg_1st.IntValue = 0;
			this.edit_LatDeg_1st.Location = new System.Drawing.Point(73, 139);
			this.edit_LatDeg_1st.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.edit_LatDeg_1st.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.edit_LatDeg_1st.Name = "edit_LatDeg_1st";
			this.edit_LatDeg_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LatDeg_1st.TabIndex = 3;
			this.edit_LatDeg_1st.Text = "0";
			this.edit_LatDeg_1st.ValidNumber = false;
			this.edit_LatDeg_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatDeg_1st_EnterKeyPressed);
			this.edit_LatDeg_1st.Validated += new System.EventHandler(this.Lat_Validated);
			// 
			// edit_Lat_Hemisphere
			// 
			this.edit_Lat_Hemisphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edit_Lat_Hemisphere.FormattingEnabled = true;
			this.edit_Lat_Hemisphere.Items.AddRange(new object[] {
            "North",
            "South"});
			this.edit_Lat_Hemisphere.Location = new System.Drawing.Point(17, 139);
			this.edit_Lat_Hemisphere.MaxDropDownItems = 2;
			this.edit_Lat_Hemisphere.Name = "edit_Lat_Hemisphere";
			this.edit_Lat_Hemisphere.Size = new System.Drawing.Size(44, 21);
			this.edit_Lat_Hemisphere.TabIndex = 3;
			this.edit_Lat_Hemisphere.TabStop = false;
			// 
			// edit_LatMin_1st
			// 
			this.edit_LatMin_1st.AllowNegative = true;
			this.edit_LatMin_1st.AllowZero = true;
			this.edit_LatMin_1st.DecimalPlaces = 0;
			this.edit_LatMin_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatMin_1st.DoubleValue = 0;
			this.edit_LatMin_1st.Format = "0";
			this.edit_LatMin_1st.IntValue = 0;
			this.edit_LatMin_1st.Location = new System.Drawing.Point(124, 139);
			this.edit_LatMin_1st.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LatMin_1st.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatMin_1st.Name = "edit_LatMin_1st";
			this.edit_LatMin_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LatMin_1st.TabIndex = 4;
			this.edit_LatMin_1st.Text = "0";
			this.edit_LatMin_1st.ValidNumber = false;
			this.edit_LatMin_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatMin_1st_EnterKeyPressed);
			this.edit_LatMin_1st.Validated += new System.EventHandler(this.LatMin_Validated);
			// 
			// edit_LatSec_1st
			// 
			this.edit_LatSec_1st.AllowNegative = true;
			this.edit_LatSec_1st.AllowZero = true;
			this.edit_LatSec_1st.DecimalPlaces = 2;
			this.edit_LatSec_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatSec_1st.DoubleValue = 0;
			this.edit_LatSec_1st.Format = "0.";
			this.edit_LatSec_1st.IntValue = 0;
			this.edit_LatSec_1st.Location = new System.Drawing.Point(176, 139);
			this.edit_LatSec_1st.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LatSec_1st.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatSec_1st.Name = "edit_LatSec_1st";
			this.edit_LatSec_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LatSec_1st.TabIndex = 5;
			this.edit_LatSec_1st.Text = "0.";
			this.edit_LatSec_1st.ValidNumber = false;
			this.edit_LatSec_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatSec_1st_EnterKeyPressed);
			// 
			// lblLong
			// 
			this.lblLong.AutoSize = true;
			this.lblLong.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLong.Location = new System.Drawing.Point(8, 170);
			this.lblLong.Name = "lblLong";
			this.lblLong.Size = new System.Drawing.Size(60, 13);
			this.lblLong.TabIndex = 34;
			this.lblLong.Text = "Longitude";
			// 
			// edit_LongDeg_1st
			// 
			this.edit_LongDeg_1st.AllowNegative = true;
			this.edit_LongDeg_1st.AllowZero = true;
			this.edit_LongDeg_1st.DecimalPlaces = 6;
			this.edit_LongDeg_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongDeg_1st.DoubleValue = 0;
			this.edit_LongDeg_1st.Format = "0";
			this.edit_LongDeg_1st.IntValue = 0;
			this.edit_LongDeg_1st.Location = new System.Drawing.Point(73, 189);
			this.edit_LongDeg_1st.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.edit_LongDeg_1st.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.edit_LongDeg_1st.Name = "edit_LongDeg_1st";
			this.edit_LongDeg_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LongDeg_1st.TabIndex = 6;
			this.edit_LongDeg_1st.Text = "0";
			this.edit_LongDeg_1st.ValidNumber = false;
			this.edit_LongDeg_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongDeg_1st_EnterKeyPressed);
			this.edit_LongDeg_1st.Validated += new System.EventHandler(this.LongDeg_Validated);
			// 
			// edit_Long_Hemisphere
			// 
			this.edit_Long_Hemisphere.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edit_Long_Hemisphere.FormattingEnabled = true;
			this.edit_Long_Hemisphere.Items.AddRange(new object[] {
            "E",
            "W"});
			this.edit_Long_Hemisphere.Location = new System.Drawing.Point(17, 189);
			this.edit_Long_Hemisphere.Name = "edit_Long_Hemisphere";
			this.edit_Long_Hemisphere.Size = new System.Drawing.Size(44, 21);
			this.edit_Long_Hemisphere.TabIndex = 7;
			this.edit_Long_Hemisphere.TabStop = false;
			// 
			// edit_LongMin_1st
			// 
			this.edit_LongMin_1st.AllowNegative = true;
			this.edit_LongMin_1st.AllowZero = true;
			this.edit_LongMin_1st.DecimalPlaces = 0;
			this.edit_LongMin_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongMin_1st.DoubleValue = 0;
			this.edit_LongMin_1st.Format = "0";
			this.edit_LongMin_1st.IntValue = 0;
			this.edit_LongMin_1st.Location = new System.Drawing.Point(124, 189);
			this.edit_LongMin_1st.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LongMin_1st.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongMin_1st.Name = "edit_LongMin_1st";
			this.edit_LongMin_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LongMin_1st.TabIndex = 7;
			this.edit_LongMin_1st.Text = "0";
			this.edit_LongMin_1st.ValidNumber = false;
			this.edit_LongMin_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongMin_1st_EnterKeyPressed);
			this.edit_LongMin_1st.Validated += new System.EventHandler(this.LongMin_Validated);
			// 
			// edit_LongSec_1st
			// 
			this.edit_LongSec_1st.AllowNegative = true;
			this.edit_LongSec_1st.AllowZero = true;
			this.edit_LongSec_1st.DecimalPlaces = 2;
			this.edit_LongSec_1st.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongSec_1st.DoubleValue = 0;
			this.edit_LongSec_1st.Format = "0.";
			this.edit_LongSec_1st.IntValue = 0;
			this.edit_LongSec_1st.Location = new System.Drawing.Point(176, 189);
			this.edit_LongSec_1st.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LongSec_1st.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongSec_1st.Name = "edit_LongSec_1st";
			this.edit_LongSec_1st.Size = new System.Drawing.Size(43, 20);
			this.edit_LongSec_1st.TabIndex = 8;
			this.edit_LongSec_1st.Text = "0.";
			this.edit_LongSec_1st.ValidNumber = false;
			this.edit_LongSec_1st.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongSec_1st_EnterKeyPressed);
			// 
			// lblFirstY
			// 
			this.lblFirstY.AutoSize = true;
			this.lblFirstY.Location = new System.Drawing.Point(23, 86);
			this.lblFirstY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblFirstY.Name = "lblFirstY";
			this.lblFirstY.Size = new System.Drawing.Size(17, 13);
			this.lblFirstY.TabIndex = 5;
			this.lblFirstY.Text = "Y:";
			// 
			// edit_Y
			// 
			this.edit_Y.AllowNegative = true;
			this.edit_Y.AllowZero = true;
			this.edit_Y.DecimalPlaces = 6;
			this.edit_Y.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_Y.DoubleValue = 0;
			this.edit_Y.Format = "0";
			this.edit_Y.IntValue = 0;
			this.edit_Y.Location = new System.Drawing.Point(52, 86);
			this.edit_Y.Margin = new System.Windows.Forms.Padding(2);
			this.edit_Y.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.edit_Y.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.edit_Y.Name = "edit_Y";
			this.edit_Y.Size = new System.Drawing.Size(167, 20);
			this.edit_Y.TabIndex = 2;
			this.edit_Y.Text = "0";
			this.edit_Y.ValidNumber = false;
			this.edit_Y.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_Y_EnterKeyPressed);
			// 
			// lblFirstX
			// 
			this.lblFirstX.AutoSize = true;
			this.lblFirstX.Location = new System.Drawing.Point(23, 63);
			this.lblFirstX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblFirstX.Name = "lblFirstX";
			this.lblFirstX.Size = new System.Drawing.Size(17, 13);
			this.lblFirstX.TabIndex = 3;
			this.lblFirstX.Text = "X:";
			// 
			// lblX
			// 
			this.lblX.AutoSize = true;
			this.lblX.Location = new System.Drawing.Point(76, 30);
			this.lblX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblX.Name = "lblX";
			this.lblX.Size = new System.Drawing.Size(73, 13);
			this.lblX.TabIndex = 2;
			this.lblX.Text = "Drawing X Coord";
			// 
			// pickFirstPt
			// 
			this.pickFirstPt.Image = ((System.Drawing.Image)(resources.GetObject("pickFirstPt.Image")));
			this.pickFirstPt.Location = new System.Drawing.Point(52, 28);
			this.pickFirstPt.Margin = new System.Windows.Forms.Padding(2);
			this.pickFirstPt.Name = "pickFirstPt";
			this.pickFirstPt.Size = new System.Drawing.Size(19, 20);
			this.pickFirstPt.TabIndex = 0;
			this.pickFirstPt.UseVisualStyleBackColor = true;
			this.pickFirstPt.Click += new System.EventHandler(this.pickFirstPt_Click);
			// 
			// edit_X
			// 
			this.edit_X.AllowNegative = true;
			this.edit_X.AllowZero = true;
			this.edit_X.DecimalPlaces = 6;
			this.edit_X.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_X.DoubleValue = 0;
			this.edit_X.Format = "0";
			this.edit_X.IntValue = 0;
			this.edit_X.Location = new System.Drawing.Point(52, 63);
			this.edit_X.Margin = new System.Windows.Forms.Padding(2);
			this.edit_X.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.edit_X.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.edit_X.Name = "edit_X";
			this.edit_X.Size = new System.Drawing.Size(167, 20);
			this.edit_X.TabIndex = 1;
			this.edit_X.Text = "0";
			this.edit_X.ValidNumber = false;
			this.edit_X.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_X_EnterKeyPressed);
			// 
			// grpRealWorld
			// 
			this.grpRealWorld.Controls.Add(this.pickSecondPt);
			this.grpRealWorld.Controls.Add(this.lblLong0);
			this.grpRealWorld.Controls.Add(this.edit_LatDeg_2nd);
			this.grpRealWorld.Controls.Add(this.edit_Lat_Hemisphere_2);
			this.grpRealWorld.Controls.Add(this.edit_LatMin_2nd);
			this.grpRealWorld.Controls.Add(this.edit_LatSec_2nd);
			this.grpRealWorld.Controls.Add(this.lblLat);
			this.grpRealWorld.Controls.Add(this.edit_LongDeg_2nd);
			this.grpRealWorld.Controls.Add(this.edit_Long_Hemisphere_2);
			this.grpRealWorld.Controls.Add(this.edit_LongMin_2nd);
			this.grpRealWorld.Controls.Add(this.edit_LongSec_2nd);
			this.grpRealWorld.Controls.Add(this.lblSecondY);
			this.grpRealWorld.Controls.Add(this.edit_Y2);
			this.grpRealWorld.Controls.Add(this.lblSecondX);
			this.grpRealWorld.Controls.Add(this.lblY);
			this.grpRealWorld.Controls.Add(this.edit_X2);
			this.grpRealWorld.Location = new System.Drawing.Point(240, 10);
			this.grpRealWorld.Margin = new System.Windows.Forms.Padding(2);
			this.grpRealWorld.Name = "grpRealWorld";
			this.grpRealWorld.Padding = new System.Windows.Forms.Padding(2);
			this.grpRealWorld.Size = new System.Drawing.Size(228, 219);
			this.grpRealWorld.TabIndex = 1;
			this.grpRealWorld.TabStop = false;
			this.grpRealWorld.Text = "Coinciding Points in Real World";
			// 
			// pickSecondPt
			// 
			this.pickSecondPt.Image = ((System.Drawing.Image)(resources.GetObject("pickSecondPt.Image")));
			this.pickSecondPt.Location = new System.Drawing.Point(52, 27);
			this.pickSecondPt.Margin = new System.Windows.Forms.Padding(2);
			this.pickSecondPt.Name = "pickSecondPt";
			this.pickSecondPt.Size = new System.Drawing.Size(19, 20);
			this.pickSecondPt.TabIndex = 9;
			this.pickSecondPt.UseVisualStyleBackColor = true;
			this.pickSecondPt.Click += new System.EventHandler(this.pickSecondPt_Click);
			// 
			// lblLong0
			// 
			this.lblLong0.AutoSize = true;
			this.lblLong0.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLong0.Location = new System.Drawing.Point(8, 121);
			this.lblLong0.Name = "lblLong0";
			this.lblLong0.Size = new System.Drawing.Size(51, 13);
			this.lblLong0.TabIndex = 42;
			this.lblLong0.Text = "Latitude";
			// 
			// edit_LatDeg_2nd
			// 
			this.edit_LatDeg_2nd.AllowNegative = true;
			this.edit_LatDeg_2nd.AllowZero = true;
			this.edit_LatDeg_2nd.DecimalPlaces = 6;
			this.edit_LatDeg_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatDeg_2nd.DoubleValue = 0;
			this.edit_LatDeg_2nd.Format = "0";
			this.edit_LatDeg_2nd.IntValue = 0;
			this.edit_LatDeg_2nd.Location = new System.Drawing.Point(73, 141);
			this.edit_LatDeg_2nd.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.edit_LatDeg_2nd.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.edit_LatDeg_2nd.Name = "edit_LatDeg_2nd";
			this.edit_LatDeg_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LatDeg_2nd.TabIndex = 12;
			this.edit_LatDeg_2nd.Text = "0";
			this.edit_LatDeg_2nd.ValidNumber = false;
			this.edit_LatDeg_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatDeg_2nd_EnterKeyPressed);
			this.edit_LatDeg_2nd.Validated += new System.EventHandler(this.Lat_Deg_Validated);
			// 
			// edit_Lat_Hemisphere_2
			// 
			this.edit_Lat_Hemisphere_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edit_Lat_Hemisphere_2.FormattingEnabled = true;
			this.edit_Lat_Hemisphere_2.Items.AddRange(new object[] {
            "North",
            "South"});
			this.edit_Lat_Hemisphere_2.Location = new System.Drawing.Point(17, 141);
			this.edit_Lat_Hemisphere_2.Name = "edit_Lat_Hemisphere_2";
			this.edit_Lat_Hemisphere_2.Size = new System.Drawing.Size(44, 21);
			this.edit_Lat_Hemisphere_2.TabIndex = 3;
			this.edit_Lat_Hemisphere_2.TabStop = false;
			// 
			// edit_LatMin_2nd
			// 
			this.edit_LatMin_2nd.AllowNegative = true;
			this.edit_LatMin_2nd.AllowZero = true;
			this.edit_LatMin_2nd.DecimalPlaces = 0;
			this.edit_LatMin_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatMin_2nd.DoubleValue = 0;
			this.edit_LatMin_2nd.Format = "0";
			this.edit_LatMin_2nd.IntValue = 0;
			this.edit_LatMin_2nd.Location = new System.Drawing.Point(124, 141);
			this.edit_LatMin_2nd.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LatMin_2nd.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatMin_2nd.Name = "edit_LatMin_2nd";
			this.edit_LatMin_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LatMin_2nd.TabIndex = 13;
			this.edit_LatMin_2nd.Text = "0";
			this.edit_LatMin_2nd.ValidNumber = false;
			this.edit_LatMin_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatMin_2nd_EnterKeyPressed);
			this.edit_LatMin_2nd.Validated += new System.EventHandler(this.LatMin_2nd_Validated);
			// 
			// edit_LatSec_2nd
			// 
			this.edit_LatSec_2nd.AllowNegative = true;
			this.edit_LatSec_2nd.AllowZero = true;
			this.edit_LatSec_2nd.DecimalPlaces = 2;
			this.edit_LatSec_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatSec_2nd.DoubleValue = 0;
			this.edit_LatSec_2nd.Format = "0.";
			this.edit_LatSec_2nd.IntValue = 0;
			this.edit_LatSec_2nd.Location = new System.Drawing.Point(176, 141);
			this.edit_LatSec_2nd.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LatSec_2nd.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LatSec_2nd.Name = "edit_LatSec_2nd";
			this.edit_LatSec_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LatSec_2nd.TabIndex = 14;
			this.edit_LatSec_2nd.Text = "0.";
			this.edit_LatSec_2nd.ValidNumber = false;
			this.edit_LatSec_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LatSec_2nd_EnterKeyPressed);
			// 
			// lblLat
			// 
			this.lblLat.AutoSize = true;
			this.lblLat.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblLat.Location = new System.Drawing.Point(8, 171);
			this.lblLat.Name = "lblLat";
			this.lblLat.Size = new System.Drawing.Size(60, 13);
			this.lblLat.TabIndex = 34;
			this.lblLat.Text = "Longitude";
			// 
			// edit_LongDeg_2nd
			// 
			this.edit_LongDeg_2nd.AllowNegative = true;
			this.edit_LongDeg_2nd.AllowZero = true;
			this.edit_LongDeg_2nd.DecimalPlaces = 6;
			this.edit_LongDeg_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongDeg_2nd.DoubleValue = 0;
			this.edit_LongDeg_2nd.Format = "0";
			this.edit_LongDeg_2nd.IntValue = 0;
			this.edit_LongDeg_2nd.Location = new System.Drawing.Point(73, 191);
			this.edit_LongDeg_2nd.MaxValue = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.edit_LongDeg_2nd.MinValue = new decimal(new int[] {
            180,
            0,
            0,
            -2147483648});
			this.edit_LongDeg_2nd.Name = "edit_LongDeg_2nd";
			this.edit_LongDeg_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LongDeg_2nd.TabIndex = 15;
			this.edit_LongDeg_2nd.Text = "0";
			this.edit_LongDeg_2nd.ValidNumber = false;
			this.edit_LongDeg_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongDeg_2nd_EnterKeyPressed);
			this.edit_LongDeg_2nd.Validated += new System.EventHandler(this.LongDeg_2nd_Validated);
			// 
			// edit_Long_Hemisphere_2
			// 
			this.edit_Long_Hemisphere_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.edit_Long_Hemisphere_2.FormattingEnabled = true;
			this.edit_Long_Hemisphere_2.Items.AddRange(new object[] {
            "E",
            "W"});
			this.edit_Long_Hemisphere_2.Location = new System.Drawing.Point(17, 191);
			this.edit_Long_Hemisphere_2.Name = "edit_Long_Hemisphere_2";
			this.edit_Long_Hemisphere_2.Size = new System.Drawing.Size(44, 21);
			this.edit_Long_Hemisphere_2.TabIndex = 7;
			this.edit_Long_Hemisphere_2.TabStop = false;
			// 
			// edit_LongMin_2nd
			// 
			this.edit_LongMin_2nd.AllowNegative = true;
			this.edit_LongMin_2nd.AllowZero = true;
			this.edit_LongMin_2nd.DecimalPlaces = 0;
			this.edit_LongMin_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongMin_2nd.DoubleValue = 0;
			this.edit_LongMin_2nd.Format = "0";
			this.edit_LongMin_2nd.IntValue = 0;
			this.edit_LongMin_2nd.Location = new System.Drawing.Point(124, 191);
			this.edit_LongMin_2nd.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LongMin_2nd.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongMin_2nd.Name = "edit_LongMin_2nd";
			this.edit_LongMin_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LongMin_2nd.TabIndex = 16;
			this.edit_LongMin_2nd.Text = "0";
			this.edit_LongMin_2nd.ValidNumber = false;
			this.edit_LongMin_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongMin_2nd_EnterKeyPressed);
			this.edit_LongMin_2nd.Validated += new System.EventHandler(this.LongMin_2nd_Validated);
			// 
			// edit_LongSec_2nd
			// 
			this.edit_LongSec_2nd.AllowNegative = true;
			this.edit_LongSec_2nd.AllowZero = true;
			this.edit_LongSec_2nd.DecimalPlaces = 2;
			this.edit_LongSec_2nd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongSec_2nd.DoubleValue = 0;
			this.edit_LongSec_2nd.Format = "0.";
			this.edit_LongSec_2nd.IntValue = 0;
			this.edit_LongSec_2nd.Location = new System.Drawing.Point(176, 191);
			this.edit_LongSec_2nd.MaxValue = new decimal(new int[] {
            -69312513,
            1396,
            0,
            720896});
			this.edit_LongSec_2nd.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_LongSec_2nd.Name = "edit_LongSec_2nd";
			this.edit_LongSec_2nd.Size = new System.Drawing.Size(43, 20);
			this.edit_LongSec_2nd.TabIndex = 17;
			this.edit_LongSec_2nd.Text = "0.";
			this.edit_LongSec_2nd.ValidNumber = false;
			this.edit_LongSec_2nd.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_LongSec_2nd_EnterKeyPressed);
			// 
			// lblSecondY
			// 
			this.lblSecondY.AutoSize = true;
			this.lblSecondY.Location = new System.Drawing.Point(23, 86);
			this.lblSecondY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSecondY.Name = "lblSecondY";
			this.lblSecondY.Size = new System.Drawing.Size(17, 13);
			this.lblSecondY.TabIndex = 5;
			this.lblSecondY.Text = "Y:";
			// 
			// edit_Y2
			// 
			this.edit_Y2.AllowNegative = true;
			this.edit_Y2.AllowZero = true;
			this.edit_Y2.DecimalPlaces = 6;
			this.edit_Y2.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_Y2.DoubleValue = 0;
			this.edit_Y2.Format = "0";
			this.edit_Y2.IntValue = 0;
			this.edit_Y2.Location = new System.Drawing.Point(52, 86);
			this.edit_Y2.Margin = new System.Windows.Forms.Padding(2);
			this.edit_Y2.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.edit_Y2.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.edit_Y2.Name = "edit_Y2";
			this.edit_Y2.Size = new System.Drawing.Size(167, 20);
			this.edit_Y2.TabIndex = 11;
			this.edit_Y2.Text = "0";
			this.edit_Y2.ValidNumber = false;
			this.edit_Y2.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_Y2_EnterKeyPressed);
			// 
			// lblSecondX
			// 
			this.lblSecondX.AutoSize = true;
			this.lblSecondX.Location = new System.Drawing.Point(23, 63);
			this.lblSecondX.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblSecondX.Name = "lblSecondX";
			this.lblSecondX.Size = new System.Drawing.Size(17, 13);
			this.lblSecondX.TabIndex = 3;
			this.lblSecondX.Text = "X:";
			// 
			// lblY
			// 
			this.lblY.AutoSize = true;
			this.lblY.Location = new System.Drawing.Point(79, 30);
			this.lblY.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblY.Name = "lblY";
			this.lblY.Size = new System.Drawing.Size(92, 13);
			this.lblY.TabIndex = 2;
			this.lblY.Text = "Drawing Y Coord";
			this.lblY.Click += new System.EventHandler(this.lblY_Click);
			// 
			// edit_X2
			// 
			this.edit_X2.AllowNegative = true;
			this.edit_X2.AllowZero = true;
			this.edit_X2.DecimalPlaces = 6;
			this.edit_X2.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.edit_X2.DoubleValue = 0;
			this.edit_X2.Format = "0";
			this.edit_X2.IntValue = 0;
			this.edit_X2.Location = new System.Drawing.Point(52, 63);
			this.edit_X2.Margin = new System.Windows.Forms.Padding(2);
			this.edit_X2.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.edit_X2.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.edit_X2.Name = "edit_X2";
			this.edit_X2.Size = new System.Drawing.Size(167, 20);
			this.edit_X2.TabIndex = 10;
			this.edit_X2.Text = "0";
			this.edit_X2.ValidNumber = false;
			this.edit_X2.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.edit_X2_EnterKeyPressed);
			// 
			// btn_Help
			// 
			this.btn_Help.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_Help.Location = new System.Drawing.Point(294, 284);
			this.btn_Help.Name = "btn_Help";
			this.btn_Help.Size = new System.Drawing.Size(75, 26);
			this.btn_Help.TabIndex = 21;
			this.btn_Help.Text = "Help";
			this.btn_Help.UseVisualStyleBackColor = true;
			this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btn_Cancel.Location = new System.Drawing.Point(192, 284);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 26);
			this.btn_Cancel.TabIndex = 20;
			this.btn_Cancel.Text = "Close Dialog";
			this.btn_Cancel.UseVisualStyleBackColor = true;
			this.btn_Cancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnOK.Location = new System.Drawing.Point(93, 284);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 26);
			this.btnOK.TabIndex = 19;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnCalculate_Click);
			// 
			// btnCalculate
			// 
			this.btnCalculate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnCalculate.Location = new System.Drawing.Point(93, 236);
			this.btnCalculate.Name = "btnCalculate";
			this.btnCalculate.Size = new System.Drawing.Size(276, 36);
			this.btnCalculate.TabIndex = 18;
			this.btnCalculate.Text = "Write into Drawing";
			this.btnCalculate.UseVisualStyleBackColor = true;
			this.btnCalculate.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// frmGeoRefDwgPts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(478, 321);
			this.Controls.Add(this.btnCalculate);
			this.Controls.Add(this.btn_Help);
			this.Controls.Add(this.btn_Cancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.grpRealWorld);
			this.Controls.Add(this.grpRefPoints);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmGeoRefDwgPts";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Georeference Planar Objects";
			this.Load += new System.EventHandler(this.frmGeoRefDwgPts_Load);
			this.grpRefPoints.ResumeLayout(false);
			this.grpRefPoints.PerformLayout();
			this.grpRealWorld.ResumeLayout(false);
			this.grpRealWorld.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion

		/// <summary>
		/// Written only by DataAreValid and read by the OK and save paths.
		/// </summary>
		private double[] _geoParams;
		private string _strLisp;
		private FormAction _formAction;

		private System.ComponentModel.IContainer components;
		private GroupBox grpRefPoints;
		private Label lblFirstY;
		private NumericTextBox edit_Y;
		private Label lblFirstX;
		private Label lblX;
		private Button pickFirstPt;
		private NumericTextBox edit_X;
		private Label lblLatitude;
		private NumericTextBox edit_LatDeg_1st;
		private ComboBox edit_Lat_Hemisphere;
		private NumericTextBox edit_LatMin_1st;
		private NumericTextBox edit_LatSec_1st;
		private Label lblLong;
		private NumericTextBox edit_LongDeg_1st;
		private ComboBox edit_Long_Hemisphere;
		private NumericTextBox edit_LongMin_1st;
		private NumericTextBox edit_LongSec_1st;
		private GroupBox grpRealWorld;
		private Label lblLong0;
		private NumericTextBox edit_LatDeg_2nd;
		private ComboBox edit_Lat_Hemisphere_2;
		private NumericTextBox edit_LatMin_2nd;
		private NumericTextBox edit_LatSec_2nd;
		private Label lblLat;
		private NumericTextBox edit_LongDeg_2nd;
		private ComboBox edit_Long_Hemisphere_2;
		private NumericTextBox edit_LongMin_2nd;
		private NumericTextBox edit_LongSec_2nd;
		private Label lblSecondY;
		private NumericTextBox edit_Y2;
		private Label lblSecondX;
		private Label lblY;
		private NumericTextBox edit_X2;
		private Button pickSecondPt;
		private Button btn_Help;
		private Button btn_Cancel;
		private Button btnOK;
		private Button btnCalculate;
	}
}

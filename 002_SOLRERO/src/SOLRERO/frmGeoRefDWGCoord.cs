/*
 * A modal dialog that works out a coordinate-system code (EPSG) and a unit scale for a drawing.
 * The constructor loads saved unit choices and the description of the incoming code, then syncs
 * the UTM controls. Picking a system, changing the zone or switching North/South rewrites the
 * shared fields m_EPSG and m_gridName, and the label is rebuilt from m_countryName and m_gridName.
 * GetGeoparams packs the result for the caller or for Save. OK persists the unit choice and closes
 * only once a code is set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AMS.Profile;

namespace SOLRERO
{
	public class frmGeoRefDWGCoord : Form
	{
		/// <summary>
		/// Current code; 0 means nothing is chosen, and OK refuses to close while it stays 0.
		/// </summary>
		private int m_EPSG;

		private string m_gridName;

		private string m_countryName;

		private IContainer components;

		private GroupBox groupBox1;

		private Button btnGridInfo;

		private Label lblEPSGName;

		private NumericUpDown numUpDownUTMZone;

		private Button btnUTMZoneCal;

		private Label label2;

		private GroupBox groupBox3;

		private RadioButton rbMetric;

		private RadioButton rbUS;

		private GroupBox groupBox2;

		private RadioButton radNorth;

		private RadioButton radSouth;

		private Button button2;

		private Button btnCancel;

		private Button btnOK;

		private Button btnSave;

		private int m_mapWindowHWND = -1;

		/// <summary>
		/// Order matters: the names restored first feed the label in UpdateWKIDSelection. Setting
		/// the zone or the South button there fires their change handlers, which recompute m_EPSG
		/// and m_gridName from the control state.
		/// </summary>
		public frmGeoRefDWGCoord(int intHwnd, int EPSG)
		{
			this.InitializeComponent();
			Functions.InitHelp();
			this.UpdateLanguage();
			this.m_mapWindowHWND = intHwnd;
			this.m_EPSG = EPSG;
			this.RestoreDefaultSettings();
			this.UpdateWKIDSelection();
		}

		private void btnUTMZoneCally_Click(object sender, EventArgs e)
		{
			using (frmUTMZoneCalc frmUTMZoneCalc = new frmUTMZoneCalc())
			if (frmUTMZoneCalc.ShowDialog(this) == DialogResult.OK)
			{
				// Setting Value fires numUpDownUTMZone_ValueChanged, but only if the zone actually
				// changes. A value outside 1–60 makes NumericUpDown throw.
				this.numUpDownUTMZone.Value = (decimal)frmUTMZoneCalc.m_utmZone;
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (this.m_EPSG == 0)
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(759, "Please select a local coordinate system!"), "Select coordinate system", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// Settings are saved only on a successful OK, never on Cancel or Save.
				this.SaveDefaultSettings();
				base.DialogResult = DialogResult.OK;
				base.Close();
			}
		}

		/// <summary>
		/// Returns five values: three zeros, a scale, and the code as a double. The scale is 1.0
		/// unless rbMetric is checked, in which case it is the fixed factor below.
		/// </summary>
		public double[] GetGeoparams()
		{
			double num = 0.0;
			double num2 = 0.0;
			double num3 = 0.0;
			double num4 = 1.0;
			if (this.rbMetric.Checked)
			{
				num4 = 0.304800609601219;
			}
			return new double[]
			{
				num,
				num2,
				num3,
				num4,
				(double)this.m_EPSG
			};
		}

		private void rbUS_CheckedChanged(object sender, EventArgs e)
		{
			this.lblEPSGName.Text = this.m_countryName + ", " + this.m_gridName;
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "200");
		}

		private void SaveDefaultSettings()
		{
			try
			{
				// Keys go under GeoReferenceSettings in FlexPanel.xml. Any write error is
				// swallowed.
				Xml xml = new Xml(Functions.GetAppPath() + "FlexPanel.xml");
				xml.SetValue("GeoReferenceSettings", "IsNorth", this.rbUS.Checked);
				xml.SetValue("GeoReferenceSettings", "IsMetric", this.rbMetric.Checked);
			}
			catch
			{
			}
		}

		private void RestoreDefaultSettings()
		{
			try
			{
				Profile profile = new Xml(Functions.GetAppPath() + "FlexPanel.xml");
				// A missing file or key throws here; the catch keeps the designer defaults.
				this.rbUS.Checked = bool.Parse((string)profile.GetValue("GeoReferenceSettings", "IsNorth"));
				this.rbMetric.Checked = bool.Parse((string)profile.GetValue("GeoReferenceSettings", "IsMetric"));
			}
			catch
			{
			}
			try
			{
				this.m_countryName = "";
				this.m_gridName = "";
				string ePSGDescription = this.GetEPSGDescription(this.m_EPSG);
				if (!string.IsNullOrEmpty(ePSGDescription))
				{
					// Expects "country, grid". With a single part, array[1] throws after the
					// country has been set, so the grid stays "".
					string[] array = ePSGDescription.Split(new char[]
					{
						','
					});
					if (array != null)
					{
						this.m_countryName = array[0].Trim();
						this.m_gridName = array[1].Trim();
					}
				}
			}
			catch
			{
			}
		}

		/// <summary>
		/// True only for codes 32601–32660 and 32701–32760. These are the only codes that enable
		/// the zone and hemisphere controls.
		/// </summary>
		private bool validStatePlaneWKID(int EPSG)
		{
			bool isValid;
			if (EPSG >= 32601 && EPSG <= 32660)
			{
				isValid = true;
			}
			else
			{
				isValid = (EPSG >= 32701 && EPSG <= 32760);
			}
			return isValid;
		}

		public string GetEPSGDescription(int EPSGID)
		{
			// The description comes from the host through Interface.InvokeGEMethod. A null reply
			// becomes "".
			object obj = Interface.InvokeGEMethod("GetEPSGDescription", new object[]
			{
				EPSGID
			});
			if (obj != null)
			{
				return (string)obj;
			}
			return "";
		}

		private void UpdateWKIDSelection()
		{
			this.lblEPSGName.Text = this.m_countryName + ", " + this.m_gridName;
			if (this.validStatePlaneWKID(this.m_EPSG))
			{
				this.numUpDownUTMZone.Enabled = (this.btnUTMZoneCal.Enabled = (this.groupBox2.Enabled = true));
				// The zone is the code minus the range base. For example, 32633 gives zone 33 and
				// 32733 also gives zone 33.
				if (this.m_EPSG >= 32601 && this.m_EPSG <= 32660)
				{
					this.numUpDownUTMZone.Value = (decimal)(this.m_EPSG - 32600);
					this.radNorth.Checked = true;
					this.radSouth.Checked = false;
				}
				else
				{
					this.numUpDownUTMZone.Value = (decimal)(this.m_EPSG - 32700);
					this.radNorth.Checked = false;
					this.radSouth.Checked = true;
				}
			}
			else
			{
				this.numUpDownUTMZone.Enabled = (this.btnUTMZoneCal.Enabled = (this.groupBox2.Enabled = false));
			}
		}

		private void btnSelWGS84CoordSys_Click(object sender, EventArgs e)
		{
			frmSelectWGS84CoordSist frmSelectWGS84CoordSist = new frmSelectWGS84CoordSist();
			frmSelectWGS84CoordSist.ShowDialog(this);
			if (frmSelectWGS84CoordSist.DialogResult == DialogResult.OK)
			{
				this.m_gridName = frmSelectWGS84CoordSist.m_gridName;
				this.m_EPSG = frmSelectWGS84CoordSist.m_EPSG;
				this.m_countryName = frmSelectWGS84CoordSist.m_countryName;
				this.UpdateWKIDSelection();
			}
			frmSelectWGS84CoordSist.Dispose();
		}

		/// <summary>
		/// Acts only when the current code is already in a UTM range, so zone changes leave other
		/// systems untouched. The new code is 32600 plus the zone, plus 100 when bNorth is false;
		/// zone 14 without bNorth gives 32714. If the host returns a non-empty array, its third
		/// element becomes the name; otherwise the name is "Undefined".
		/// </summary>
		private void generateEPSG(int utmZone, bool bNorth, ref string csName, ref int EPSG)
		{
			if (this.validStatePlaneWKID(EPSG))
			{
				EPSG = -1;
				csName = "Undefined";
				EPSG = 32600 + utmZone;
				if (!bNorth)
				{
					EPSG += 100;
				}
				string str = "getutmmapprojcs_mc " + EPSG.ToString();
				string text = "";
				string[] array = null;
				object obj = Interface.InvokeGEMethod("echoToggle", new object[]
				{
					str,
					text
				});
				if (obj != null)
				{
					array = (string[])obj;
				}
				if (array != null && array.Length != 0)
				{
					csName = array[2];
				}
			}
		}

		private void numUpDownUTMZone_ValueChanged(object sender, EventArgs e)
		{
			this.generateEPSG((int)this.numUpDownUTMZone.Value, this.radNorth.Checked, ref this.m_gridName, ref this.m_EPSG);
			this.lblEPSGName.Text = this.m_countryName + ", " + this.m_gridName;
		}

		private void rbNSSelectionChanged(object sender, EventArgs e)
		{
			// Wired only to radSouth, which changes on every toggle of the pair. North is
			// therefore taken as not-South.
			this.generateEPSG((int)this.numUpDownUTMZone.Value, !this.radSouth.Checked, ref this.m_gridName, ref this.m_EPSG);
			this.lblEPSGName.Text = this.m_countryName + ", " + this.m_gridName;
		}

		private void UpdateLanguage()
		{
			// Without a loaded message document, the designer captions stay.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(725, "Raster Georeferencing");
				this.btnOK.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.button2.Text = Functions.GetTranslatedMessage(8, "");
				this.btnGridInfo.Text = Functions.GetTranslatedMessage(112, "");
				this.btnUTMZoneCal.Text = Functions.GetTranslatedMessage(127, "");
				this.groupBox3.Text = Functions.GetTranslatedMessage(55, "");
				this.groupBox1.Text = Functions.GetTranslatedMessage(132, "");
				this.groupBox2.Text = Functions.GetTranslatedMessage(134, "");
				this.label2.Text = Functions.GetTranslatedMessage(139, "");
				this.radSouth.Text = Functions.GetTranslatedMessage(148, "");
				this.radNorth.Text = Functions.GetTranslatedMessage(150, "");
				this.rbMetric.Text = Functions.GetTranslatedMessage(99, "");
				this.rbUS.Text = Functions.GetTranslatedMessage(100, "");
				this.btnSave.Text = Functions.GetTranslatedMessage(660, "Save");
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// Saves the current parameters without closing and without persisting the unit choice.
			Functions.SaveGeoRefParams(this.GetGeoparams(), this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. The defaults are zone 14 (range 1–60), South checked, and rbUS checked.
		/// rbUS carries the "Meters" caption and rbMetric the "Feet" caption.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmGeoRefDWGCoord));
			this.groupBox1 = new GroupBox();
			this.btnGridInfo = new Button();
			this.lblEPSGName = new Label();
			this.numUpDownUTMZone = new NumericUpDown();
			this.btnUTMZoneCal = new Button();
			this.label2 = new Label();
			this.groupBox3 = new GroupBox();
			this.rbMetric = new RadioButton();
			this.rbUS = new RadioButton();
			this.groupBox2 = new GroupBox();
			this.radNorth = new RadioButton();
			this.radSouth = new RadioButton();
			this.btnCancel = new Button();
			this.btnOK = new Button();
			this.btnSave = new Button();
			this.button2 = new Button();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.numUpDownUTMZone).BeginInit();
			this.groupBox3.SuspendLayout();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.btnGridInfo);
			this.groupBox1.Controls.Add(this.lblEPSGName);
			this.groupBox1.Controls.Add(this.numUpDownUTMZone);
			this.groupBox1.Controls.Add(this.btnUTMZoneCal);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Location = new Point(55, 11);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(289, 103);
			this.groupBox1.TabIndex = 42;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Coordinate System";
			this.btnGridInfo.ImeMode = ImeMode.NoControl;
			this.btnGridInfo.Location = new Point(12, 43);
			this.btnGridInfo.Name = "btnGridInfo";
			this.btnGridInfo.Size = new Size(264, 26);
			this.btnGridInfo.TabIndex = 2;
			this.btnGridInfo.Text = "Select Coordinate System...";
			this.btnGridInfo.UseVisualStyleBackColor = true;
			this.btnGridInfo.Click += new EventHandler(this.btnSelWGS84CoordSys_Click);
			this.lblEPSGName.ImeMode = ImeMode.NoControl;
			this.lblEPSGName.Location = new Point(9, 71);
			this.lblEPSGName.Name = "lblEPSGName";
			this.lblEPSGName.Size = new Size(274, 26);
			this.lblEPSGName.TabIndex = 25;
			this.lblEPSGName.Text = "UTM__WGS-84";
			this.lblEPSGName.TextAlign = ContentAlignment.MiddleCenter;
			this.numUpDownUTMZone.Location = new Point(93, 16);
			this.numUpDownUTMZone.Maximum = new decimal(new int[]
			{
				60,
				0,
				0,
				0
			});
			this.numUpDownUTMZone.Minimum = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.numUpDownUTMZone.Name = "numUpDownUTMZone";
			this.numUpDownUTMZone.Size = new Size(38, 20);
			this.numUpDownUTMZone.TabIndex = 0;
			this.numUpDownUTMZone.Value = new decimal(new int[]
			{
				14,
				0,
				0,
				0
			});
			this.numUpDownUTMZone.ValueChanged += new EventHandler(this.numUpDownUTMZone_ValueChanged);
			this.btnUTMZoneCal.ImeMode = ImeMode.NoControl;
			this.btnUTMZoneCal.Location = new Point(146, 13);
			this.btnUTMZoneCal.Name = "btnUTMZoneCal";
			this.btnUTMZoneCal.Size = new Size(130, 26);
			this.btnUTMZoneCal.TabIndex = 1;
			this.btnUTMZoneCal.Text = "Calculate UTM zone...";
			this.btnUTMZoneCal.UseVisualStyleBackColor = true;
			this.btnUTMZoneCal.Click += new EventHandler(this.btnUTMZoneCally_Click);
			this.label2.AutoSize = true;
			this.label2.ImeMode = ImeMode.NoControl;
			this.label2.Location = new Point(24, 20);
			this.label2.Name = "label2";
			this.label2.Size = new Size(60, 13);
			this.label2.TabIndex = 12;
			this.label2.Text = "UTM Zone:";
			this.groupBox3.Controls.Add(this.rbMetric);
			this.groupBox3.Controls.Add(this.rbUS);
			this.groupBox3.Location = new Point(53, 167);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(290, 45);
			this.groupBox3.TabIndex = 40;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Unit:";
			this.rbMetric.AutoSize = true;
			this.rbMetric.ImeMode = ImeMode.NoControl;
			this.rbMetric.Location = new Point(158, 19);
			this.rbMetric.Name = "rbMetric";
			this.rbMetric.Size = new Size(46, 17);
			this.rbMetric.TabIndex = 1;
			this.rbMetric.Text = "Feet";
			this.rbMetric.UseVisualStyleBackColor = true;
			this.rbUS.AutoSize = true;
			this.rbUS.Checked = true;
			this.rbUS.ImeMode = ImeMode.NoControl;
			this.rbUS.Location = new Point(37, 19);
			this.rbUS.Name = "rbUS";
			this.rbUS.Size = new Size(57, 17);
			this.rbUS.TabIndex = 0;
			this.rbUS.TabStop = true;
			this.rbUS.Text = "Meters";
			this.rbUS.UseVisualStyleBackColor = true;
			this.groupBox2.Controls.Add(this.radNorth);
			this.groupBox2.Controls.Add(this.radSouth);
			this.groupBox2.Location = new Point(55, 114);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(289, 49);
			this.groupBox2.TabIndex = 41;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "North/South:";
			this.radNorth.AutoSize = true;
			this.radNorth.ImeMode = ImeMode.NoControl;
			this.radNorth.Location = new Point(155, 17);
			this.radNorth.Name = "radNorth";
			this.radNorth.Size = new Size(53, 17);
			this.radNorth.TabIndex = 1;
			this.radNorth.TabStop = true;
			this.radNorth.Text = "North";
			this.radNorth.UseVisualStyleBackColor = true;
			this.radSouth.AutoSize = true;
			this.radSouth.Checked = true;
			this.radSouth.ImeMode = ImeMode.NoControl;
			this.radSouth.Location = new Point(34, 17);
			this.radSouth.Name = "radSouth";
			this.radSouth.Size = new Size(51, 17);
			this.radSouth.TabIndex = 0;
			this.radSouth.TabStop = true;
			this.radSouth.Text = "South";
			this.radSouth.UseVisualStyleBackColor = true;
			this.radSouth.CheckedChanged += new EventHandler(this.rbNSSelectionChanged);
			this.button2.ImeMode = ImeMode.NoControl;
			this.button2.Location = new Point(248, 268);
			this.button2.Name = "button2";
			this.button2.Size = new Size(72, 26);
			this.button2.TabIndex = 3;
			this.button2.Text = "Help";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new EventHandler(this.btnHelp_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(161, 268);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(72, 26);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnOK.ImeMode = ImeMode.NoControl;
			this.btnOK.Location = new Point(71, 268);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new Size(72, 26);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			this.btnSave.ImeMode = ImeMode.NoControl;
			this.btnSave.Location = new Point(53, 221);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(291, 36);
			this.btnSave.TabIndex = 0;
			this.btnSave.Text = "Save";
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			base.ClientSize = new Size(400, 308);
			base.Controls.Add(this.btnSave);
			base.Controls.Add(this.button2);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnOK);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(2);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmGeoRefDWGCoord";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Raster Georeferencing";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.numUpDownUTMZone).EndInit();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}
	}
}

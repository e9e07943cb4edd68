/*
 * Runs a Windows Forms dialog where the user edits a bar of percent slope ranges, each with a
 * colour, and sets the line and symbol layer, colour, style, weight, size and number options for
 * the slope drawing. The constructor fills the layer and style lists from the caller's arrays and
 * then restores the last saved state from settings.xml through AMS.Profile. If that restore fails,
 * it falls back to a fixed set of default ranges. Every change of the selected range runs
 * ConfigureControls, which enables the move, add and remove buttons and refreshes the edit boxes
 * for that range. On OK the choices are flattened into a LISP-style list exposed through
 * LispString, with slopes turned into angles, and the same choices are written back to the
 * settings file.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;

namespace SOLRERO
{
	/// <summary>
	/// The code treats the final rangeBar item as the open-ended top range: InsertLastRange adds
	/// it, only its start is shown, it is not saved as a bounded range, and it is emitted with an
	/// upper angle of pi/2.
	/// </summary>
	public class frmSlopeAnalysisOptions : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Holds the ordered RangeObject list; its SelectedIndex decides which range the edit boxes
		/// show and which range the colour, end and width changes apply to.
		/// </summary>
		private RangeBar rangeBar;
		private System.Windows.Forms.Button cancelBtn;
		private System.Windows.Forms.Button okBtn;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnDown;
		private System.Windows.Forms.Button btnUp;
		private System.Windows.Forms.GroupBox grSelectedRange;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private AcNumericFBox txtRangeWidthPercen;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Button btnRemove;
		private System.Windows.Forms.Button btnNew;
		private AcNumericFBox txtEnd;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btnChooseColor;
		private System.Windows.Forms.PictureBox picColor;
		private System.Windows.Forms.Button btnRedistribute;
		private System.Windows.Forms.TabControl tcMain;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private AcNumericFBox txtLineWeight;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.ComboBox cmbFirstStyle;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ComboBox cmbLineLayer;
		private System.Windows.Forms.Label label1;
		private AcColorComboBox cmbLineColor;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label42;
		private AcNumericFBox txtRemove;
		private System.Windows.Forms.TextBox txtN;
		private System.Windows.Forms.NumericUpDown nudRemove;
		private System.Windows.Forms.GroupBox groupBox40;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox cmbSecondStyle;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label14;
		private AcColorComboBox cmbSecondColor;
		private System.Windows.Forms.Label label51;
		private AcColorComboBox cmbFirstColor;

		/// <summary>
		/// Appended to only in okBtn_Click, so it stays empty when the dialog is cancelled; callers
		/// read it through LispString after an OK result.
		/// </summary>
		private string lispString = "";

		public frmSlopeAnalysisOptions (string[] layers, string[] textStyles, string currentLayer, string currentStyle)
		{
			InitializeComponent();

			// Runs after InitializeComponent so the translated captions replace the texts applied
			// from resources.
			SetTextAndMessages();

			foreach (string s in layers)
			{
				this.cmbLineLayer.Items.Add(s);
			}
			// cmbLineLayer keeps the default DropDown style, so a current layer name that is not
			// in the list is still kept as text.
			this.cmbLineLayer.Text = currentLayer;

			foreach (string s in textStyles)
			{
				this.cmbFirstStyle.Items.Add(s);
				this.cmbSecondStyle.Items.Add(s);
			}
	
			this.cmbFirstStyle.Text = currentStyle;
			this.cmbSecondStyle.Text = currentStyle;

			// Runs last so that saved values override the current layer and style assigned just
			// above.
			GetRangeBarFromXml();
		}
		
		/// <summary>
		/// Builds five 10%-wide ranges from 0 to 50 with distinct colours, appends the gray
		/// open-ended range and selects the first range.
		/// </summary>
		private void CreateDefaultRangeBar()
		{
		    RangeObject r1 = new RangeObject (0, 10);
			r1.RangeColor = Color.Red;
			this.rangeBar.Items.Add(r1);

			r1 = new RangeObject (10, 20);
			r1.RangeColor = Color.Yellow;
			this.rangeBar.Items.Add(r1);

			r1 = new RangeObject (20, 30);
			r1.RangeColor = Color.Green;
			this.rangeBar.Items.Add(r1);

			r1 = new RangeObject (30, 40);
			r1.RangeColor = Color.Cyan;
			this.rangeBar.Items.Add(r1);

			r1 = new RangeObject (40, 50);
			r1.RangeColor = Color.Blue;
			this.rangeBar.Items.Add(r1);

			this.rangeBar.InsertLastRange(Color.Gray);

			this.rangeBar.SelectedIndex = 0;
      // Called directly so the buttons and edit boxes match the new selection without depending on
      // the index-changed event.
      ConfigureControls();
		}
		
		public string LispString
		{
			get { return lispString;}
		}

		#region Eventos

			private void frmAddBuildingProperty_Load(object sender, System.EventArgs e)
			{
			}

			private void btnUp_Click(object sender, System.EventArgs e)
			{
				// Index 0 is the first range; ConfigureControls also disables this button there.
				if (rangeBar.SelectedIndex > 0)
					rangeBar.SelectedIndex--;
			}

			private void btnDown_Click(object sender, System.EventArgs e)
			{
				if (rangeBar.SelectedIndex < rangeBar.Items.Count)
					rangeBar.SelectedIndex++;
			}

			/// <summary>
			/// Example with six items: index 0 enables only Down of the two arrows, index 3 enables
			/// both, and index 5, the open range, disables Down, Remove and New.
			/// </summary>
			private void ConfigureControls()
			{
				if (rangeBar.Items.Count == 1)
				{
					btnUp.Enabled = false;
					btnDown.Enabled = false;
				}
				else if (rangeBar.SelectedIndex == 0)
				{
					btnUp.Enabled = false;
					btnDown.Enabled = true;
				}
				else if (rangeBar.SelectedIndex == rangeBar.Items.Count - 1)
				{
					btnUp.Enabled = true;
					btnDown.Enabled = false;
				}
				else
				{
					btnUp.Enabled = true;
					btnDown.Enabled = true;
				}

				// Remove stays off for the open range and when only one bounded range is left
				// beside it, so at least one bounded range and the open range remain.
				if ((rangeBar.SelectedIndex == rangeBar.Items.Count - 1) || (rangeBar.Items.Count < 3))
				{
					btnRemove.Enabled = false;
				}
				else
				{
					btnRemove.Enabled = true;
				}

				// New is off while the open range is selected.
				if (rangeBar.SelectedIndex == rangeBar.Items.Count - 1)
				{
					btnNew.Enabled = false;
				}
				else
				{
					btnNew.Enabled = true;
				}

				UpdateRangeBarInterface(rangeBar.SelectedIndex);
			}

			/// <summary>
			/// Copies the selected range into the edit area; i is compared with the last index
			/// while the data comes from SelectedIndex, and the only caller passes SelectedIndex,
			/// so both agree.
			/// </summary>
			private void UpdateRangeBarInterface(int i)
			{
				// No selection (-1, the designer default) leaves the controls as they are.
				if (rangeBar.SelectedIndex < 0)
						return;

				RangeObject r = rangeBar.Items[rangeBar.SelectedIndex];

				if (i == rangeBar.Items.Count - 1)
				{
					this.label6.Visible = false;
					this.txtEnd.Visible = false;
					this.label7.Visible = false;
					this.label4.Visible = false;
					this.txtRangeWidthPercen.Visible = false;
					this.label3.Visible = false;
					this.label42.Visible = true;
					// The open range shows only its start, e.g. Start 50 gives the message text
					// followed by ".50.0%".
					this.label42.Text = Functions.GetTranslatedMessage(492,"") + "." + r.Start.ToString("F1",Interface._cInfoEnUS) + "%";
				}
				else
				{
					this.label6.Visible = true;
					this.txtEnd.Visible = true;
					this.label7.Visible = true;
					this.label4.Visible = true;
					this.txtRangeWidthPercen.Visible = true;
					this.label3.Visible = true;
					this.label42.Visible = false;
					this.label6.Text = r.Start.ToString("F1",Interface._cInfoEnUS) + "%";
					this.txtEnd.DoubleValue = r.End;
					// The width is derived, e.g. Start 10 and End 20 show a width of 10.0.
					this.txtRangeWidthPercen.DoubleValue = r.End - r.Start;
				}

				this.picColor.BackColor = r.RangeColor;
			}

			private void rangeBar_RangeSelectedIndexChanged(object sender, System.EventArgs e)
			{
				ConfigureControls();
			}

		
			private void btnRemove_Click(object sender, System.EventArgs e)
			{
				rangeBar.RemoveSelectedRange();

				ConfigureControls();
			}

		
			private void btnNew_Click(object sender, System.EventArgs e)
			{
				frmAddSlopeRange f = new frmAddSlopeRange();
				f.ShowDialog(this);

				if (f.DialogResult == DialogResult.OK)
				{
					rangeBar.InsertSelectedRange(f.NewRangeInterval, f.NewRangeColor);
				
					this.ConfigureControls();
				}
				f.Dispose();
			}

			/// <summary>
			/// Scans every range and compares Color values; with excludeSelectedRange the selected
			/// range is skipped, so keeping a range's own colour is not a clash. Colours are compared
			/// by their ARGB value, so Color.Red and the same RGB from Color.FromArgb match.
			/// </summary>
			public bool ExistingColor(Color newColor, bool excludeSelectedRange)
			{
				for (int i = 0; i < rangeBar.Items.Count; i++)
				{
					if (excludeSelectedRange && (i == rangeBar.SelectedIndex))
						continue;

					if (rangeBar.Items[i].RangeColor.ToArgb() == newColor.ToArgb())
						return true;
				}

				return false;
			}

			/// <summary>
			/// A colour already used by another range brings up a warning and changes nothing;
			/// otherwise the preview, the selected RangeObject and the bar drawing are updated in
			/// that order.
			/// </summary>
			private void btnChooseColor_Click(object sender, System.EventArgs e)
			{
				ColorDialog cd = new ColorDialog ();

				if (cd.ShowDialog(this) == DialogResult.OK)
				{
					if (cd.Color.Equals(this.picColor))
						return;

					if (ExistingColor(cd.Color, true))
					{
						DialogResult result = MessageBox.Show(this,Functions.GetTranslatedMessage(345,""),"AutoCAD",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
						return;
					}

					this.picColor.BackColor = cd.Color;
					this.rangeBar.Items[this.rangeBar.SelectedIndex].RangeColor = cd.Color;
					// Repaints the bar, because the RangeObject was changed directly.
					this.rangeBar.UpdateRangeBar();
				}
			}

		
			/// <summary>
			/// Shows the warning and puts focus back when the end is not above the range start,
			/// e.g. Start 10 with End 10.
			/// </summary>
			private void txtEnd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
			{
				RangeObject r = rangeBar.Items[rangeBar.SelectedIndex];

				if (txtEnd.DoubleValue <= r.Start)
				{
					DialogResult result = MessageBox.Show(this,Functions.GetTranslatedMessage(493,""),"AutoCAD",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
					e.Cancel = true;
					txtEnd.Focus();
				}
				
			}

			/// <summary>
			/// Enter moves focus between the end and width boxes; leaving a box raises its
			/// Validating and Validated events, which keep the other box in step.
			/// </summary>
			private void txtEnd_EnterKeyPressed(object sender, System.EventArgs e)
			{
				txtRangeWidthPercen.Focus();
			}

			private void txtRangeWidthPercen_EnterKeyPressed(object sender, System.EventArgs e)
			{
				txtEnd.Focus();
			}

			private void txtEnd_Validated(object sender, System.EventArgs e)
			{
				RangeObject r = rangeBar.Items[rangeBar.SelectedIndex];

				// Example: Start 10 and End 25 give a width of 15, which then resizes the selected
				// range.
				txtRangeWidthPercen.DoubleValue = txtEnd.DoubleValue - r.Start;
				rangeBar.ModifySelectedRangeInterval(txtRangeWidthPercen.DoubleValue);
			}

			private void txtRangeWidthPercen_Validated(object sender, System.EventArgs e)
			{
				RangeObject r = rangeBar.Items[rangeBar.SelectedIndex];

				// Example: Start 10 and width 5 give an End of 15.
				txtEnd.DoubleValue = r.Start + txtRangeWidthPercen.DoubleValue;
				rangeBar.ModifySelectedRangeInterval(txtRangeWidthPercen.DoubleValue);
			}

			/// <summary>
			/// Builds the result from scratch on an empty lispString. The order is: line colour,
			/// layer and weight; first symbol colour and style; second symbol colour and style;
			/// size and numbers; then one entry per range.
			/// </summary>
			private void okBtn_Click(object sender, System.EventArgs e)
			{
				lispString += "(";

				lispString += "(" + cmbLineColor.ColorIndex.ToString() + "." + cmbLineColor.AcColor.R.ToString() + "." + cmbLineColor.AcColor.G.ToString() + "."  + cmbLineColor.AcColor.B.ToString() + ")";
				// The layer text goes in parentheses and the weight follows after a dot, e.g.
				// (SLOPE).0.125.
				lispString += "(" + this.cmbLineLayer.Text + ")";
				lispString += "." + this.txtLineWeight.DoubleValue.ToString(Interface._cInfoEnUS);

				lispString += "(" + cmbFirstColor.ColorIndex.ToString() + "." + cmbFirstColor.AcColor.R.ToString() + "." + cmbFirstColor.AcColor.G.ToString() + "."  + cmbFirstColor.AcColor.B.ToString() + ")";
				lispString += "(" + this.cmbFirstStyle.Text + ")";

				lispString += "(" + cmbSecondColor.ColorIndex.ToString() + "." + cmbSecondColor.AcColor.R.ToString() + "." + cmbSecondColor.AcColor.G.ToString() + "."  + cmbSecondColor.AcColor.B.ToString() + ")";
				lispString += "(" + this.cmbSecondStyle.Text + ")";

				// The size text is in parentheses, followed by the txtRemove number and the
				// nudRemove integer, each after a dot, e.g. (2.5).1.2.
				lispString += "(" + this.txtN.Text + ")";
				lispString += "." + this.txtRemove.DoubleValue.ToString(Interface._cInfoEnUS);
				lispString += "." + ((int)this.nudRemove.Value).ToString();
				
				// Opens the list of ranges, which the parenthesis added after the loop closes.
				lispString += "(";

				int i = 0;

				foreach (RangeObject r in rangeBar.Items)
				{
					lispString += "(";
					// A percent slope becomes an angle in radians through atan(p/100), e.g. a 10
					// to 20% range gives 0.099668652491162 and 0.197395559849881.
					lispString += Math.Atan(r.Start/100).ToString(Interface._cInfoEnUS);
					// The last range has no upper bound, so its end is pi/2, a vertical slope,
					// written as 1.5707963267949.
					if (i == rangeBar.Items.Count - 1)
						lispString += "." + (Math.PI / 2).ToString(Interface._cInfoEnUS);
					else
						lispString += "." + Math.Atan(r.End/100).ToString(Interface._cInfoEnUS);
					
					// Range colours are written as RGB only, without a colour index.
					lispString += "(" + r.RangeColor.R.ToString() + "." + r.RangeColor.G.ToString() + "." + r.RangeColor.B.ToString() + ")";
					lispString += ")";

					i++;
				}
				
				lispString += ")";
				// Saved after the string is complete; an exception while saving is caught there,
				// so the dialog still closes with OK.
				SaveRangeBarInXml();
				this.DialogResult = DialogResult.OK;
				this.Close ();
			}

			/// <summary>
			/// Spreads Minimum to Maximum evenly over every range except the last, e.g. Minimum 0,
			/// Maximum 50 and six items give five ranges of 10%. The open range is not changed
			/// here.
			/// </summary>
			private void btnDividirIntervalos_Click(object sender, System.EventArgs e)
			{
				// With only the open range there is nothing to divide, and Count-1 would be zero.
				if (rangeBar.Items.Count == 1)
					return;

				double interval = (rangeBar.Maximum - rangeBar.Minimum) / (rangeBar.Items.Count-1);
				double inicio = rangeBar.Minimum;

				for (int i=0; i< rangeBar.Items.Count-1; i++)
				{
					RangeObject r = rangeBar.Items[i];
					r.Start = inicio;
					r.End = inicio + interval;
					inicio = r.End;
				}

				rangeBar.UpdateRangeBar();
			}

			/// <summary>
			/// Stores the item count including the open range, but saves only the bounded ranges
			/// under keys numbered from 1; six items store EscalasCount 6 and Escala1 to Escala5.
			/// </summary>
			private void SaveRangeBarInXml()
			{
				try
				{
					AMS.Profile.Profile xProfile = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.xml");
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","EscalasCount",rangeBar.Items.Count);
					for (int k = 1; k <= rangeBar.Items.Count - 1; k++)
					{
						RangeObject aux = (RangeObject)rangeBar.Items[k-1];
						xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","Escala" + k,aux.Start);
						xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","Escala_END" + k,aux.End);
						xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","Escala_R" + k,aux.RangeColor.R);
						xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","Escala_G" + k,aux.RangeColor.G);
						xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","Escala_B" + k,aux.RangeColor.B);
					}
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","RangeSelectedIndex",rangeBar.SelectedIndex);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineColorIndex",cmbLineColor.ColorIndex);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineColorR",cmbLineColor.AcColor.R);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineColorG",cmbLineColor.AcColor.G);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineColorB",cmbLineColor.AcColor.B);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineLayer",cmbLineLayer.Text);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","LineWeight",txtLineWeight.DoubleValue);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorIndex",cmbFirstColor.ColorIndex);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorR",cmbFirstColor.AcColor.R);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorG",cmbFirstColor.AcColor.G);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorB",cmbFirstColor.AcColor.B);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolStyle",cmbFirstStyle.Text);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorIndex",cmbSecondColor.ColorIndex);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorR",cmbSecondColor.AcColor.R);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorG",cmbSecondColor.AcColor.G);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorB",cmbSecondColor.AcColor.B);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolStyle",cmbSecondStyle.Text);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolSize",txtN.Text);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","IntervalFormat",txtRemove.DoubleValue);
					xProfile.SetValue("CADEARTH_SLOPE_ANALISYS","IntervalRemove",nudRemove.Value);
				}
				catch (Exception ex)
				{
				}
			}

			/// <summary>
			/// Mirrors SaveRangeBarInXml: it clears the bar, reads EscalasCount-1 bounded ranges,
			/// parses numbers with Interface._cInfoEnUS and then re-adds the gray open range.
			/// </summary>
			private void GetRangeBarFromXml()
			{
				try
				{
					AMS.Profile.Profile xProfile = new AMS.Profile.Xml(Functions.GetAppPath() + "settings.xml");
					int rangeCount = int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","EscalasCount"));
					this.rangeBar.Items.Clear();
					for (int k = 1; k <= rangeCount - 1; k++)
					{
						RangeObject aux = new RangeObject();						
						aux.Start = double.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","Escala" + k),Interface._cInfoEnUS);
						aux.End = double.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","Escala_END" + k),Interface._cInfoEnUS);
						aux.RangeColor = Color.FromArgb(int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","Escala_R" + k)),
																						int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","Escala_G" + k)),
																						int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","Escala_B" + k)));
						this.rangeBar.Items.Add(aux);
					}
					this.rangeBar.InsertLastRange(Color.Gray);
					// The selection is restored before ConfigureControls so the edit boxes show
					// that range.
					this.rangeBar.SelectedIndex = int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","RangeSelectedIndex"));
					ConfigureControls();
					Functions.SetComboBoxColor(cmbLineColor, int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineColorIndex")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineColorR")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineColorG")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineColorB")));
					this.cmbLineLayer.Text = (string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineLayer");
					txtLineWeight.DoubleValue = double.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","LineWeight"),Interface._cInfoEnUS);
					Functions.SetComboBoxColor(cmbFirstColor, int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorIndex")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorR")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorG")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolColorB")));
					this.cmbFirstStyle.Text = (string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","FirstSymbolStyle");
					Functions.SetComboBoxColor(cmbSecondColor, int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorIndex")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorR")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorG")),
																										int.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolColorB")));
					this.cmbSecondStyle.Text = (string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolStyle");
					txtN.Text = (string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","SecondSymbolSize");
					txtRemove.DoubleValue = double.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","IntervalFormat"),Interface._cInfoEnUS);
					nudRemove.Value = decimal.Parse((string)xProfile.GetValue("CADEARTH_SLOPE_ANALISYS","IntervalRemove"),Interface._cInfoEnUS);
				}
				catch (Exception e)
				{
					// Any exception while opening or parsing stops the restore at that point and
					// falls back to the default ranges; options already read keep their values.
					this.rangeBar.Items.Clear();
					CreateDefaultRangeBar();
				}
			}

			/// <summary>
			/// Opens the SlopeAnalysisOptions.htm topic in the shared help namespace.
			/// </summary>
			private void btnHelp_Click(object sender, System.EventArgs e)
			{
				Help.ShowHelp(this,Functions._helpProv.HelpNamespace ,HelpNavigator.Topic,"SlopeAnalysisOptions.htm");
			}

			/// <summary>
			/// Leaves the resource texts in place when Interface._messageDoc is null; otherwise it
			/// looks up each caption by number through Functions.GetTranslatedMessage.
			/// </summary>
			private void SetTextAndMessages()
			{
				if (Interface._messageDoc == null)
					return;
				this.Text = Functions.GetTranslatedMessage(306,"");
				this.okBtn.Text = Functions.GetTranslatedMessage(5,"");
				this.btnNew.Text = Functions.GetTranslatedMessage(307,"");
				this.cancelBtn.Text = Functions.GetTranslatedMessage(6,"");
				this.btnChooseColor.Text = Functions.GetTranslatedMessage(308,"");
				this.btnRemove.Text = Functions.GetTranslatedMessage(309,"");
				this.btnHelp.Text = Functions.GetTranslatedMessage(8,"");
				this.btnRedistribute.Text = Functions.GetTranslatedMessage(310,"");
				this.btnDown.Text = Functions.GetTranslatedMessage(311,"");
				this.btnUp.Text = Functions.GetTranslatedMessage(312,"");
				this.groupBox4.Text = Functions.GetTranslatedMessage(37,"");
				this.groupBox40.Text = Functions.GetTranslatedMessage(274,"");
				this.groupBox5.Text = Functions.GetTranslatedMessage(313,"");
				this.grSelectedRange.Text = Functions.GetTranslatedMessage(314,"");
				this.label11.Text = Functions.GetTranslatedMessage(23,"");
				this.label1.Text = Functions.GetTranslatedMessage(29,"");
				this.label8.Text = Functions.GetTranslatedMessage(28,"");
				this.label9.Text = Functions.GetTranslatedMessage(23,"");
				this.label47.Text = Functions.GetTranslatedMessage(30,"");
				this.label5.Text = Functions.GetTranslatedMessage(29,"");
				this.label10.Text = Functions.GetTranslatedMessage(315,"");
				this.label16.Text = Functions.GetTranslatedMessage(20,"");
				this.label40.Text = Functions.GetTranslatedMessage(25,"");
				this.label14.Text = Functions.GetTranslatedMessage(29,"");
				this.label51.Text = Functions.GetTranslatedMessage(29,"");
				this.label4.Text = Functions.GetTranslatedMessage(19,"");
				this.tabPage2.Text = Functions.GetTranslatedMessage(316,"");
				this.tabPage1.Text = Functions.GetTranslatedMessage(317,"");
				// This initial size text is replaced later by the saved size when the settings
				// load.
				this.txtN.Text = Functions.GetTranslatedMessage(318,"");
			}

		#endregion Eventos
		
		/// <summary>
		/// Disposes the designer container only when called with disposing set to true.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// okBtn also carries DialogResult.OK, and cancelBtn is the CancelButton, so Esc closes the
		/// dialog without building LispString or saving.
		/// </summary>
		private void InitializeComponent()
		{
   			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSlopeAnalysisOptions));
			this.cancelBtn = new System.Windows.Forms.Button();
			this.okBtn = new System.Windows.Forms.Button();
			this.btnHelp = new System.Windows.Forms.Button();
			this.btnDown = new System.Windows.Forms.Button();
			this.btnUp = new System.Windows.Forms.Button();
			this.grSelectedRange = new System.Windows.Forms.GroupBox();
			this.btnRedistribute = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.btnChooseColor = new System.Windows.Forms.Button();
			this.picColor = new System.Windows.Forms.PictureBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.txtRangeWidthPercen = new SOLRERO.AcNumericFBox();
			this.label7 = new System.Windows.Forms.Label();
			this.btnRemove = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.txtEnd = new SOLRERO.AcNumericFBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label42 = new System.Windows.Forms.Label();
			this.tcMain = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.rangeBar = new SOLRERO.RangeBar();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.label10 = new System.Windows.Forms.Label();
			this.txtN = new System.Windows.Forms.TextBox();
			this.txtRemove = new SOLRERO.AcNumericFBox();
			this.nudRemove = new System.Windows.Forms.NumericUpDown();
			this.label47 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.groupBox40 = new System.Windows.Forms.GroupBox();
			this.label14 = new System.Windows.Forms.Label();
			this.cmbSecondColor = new SOLRERO.AcColorComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.cmbSecondStyle = new System.Windows.Forms.ComboBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.label51 = new System.Windows.Forms.Label();
			this.cmbFirstColor = new SOLRERO.AcColorComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbFirstStyle = new System.Windows.Forms.ComboBox();
			this.label40 = new System.Windows.Forms.Label();
			this.txtLineWeight = new SOLRERO.AcNumericFBox();
			this.label8 = new System.Windows.Forms.Label();
			this.cmbLineLayer = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.cmbLineColor = new SOLRERO.AcColorComboBox();
			this.grSelectedRange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).BeginInit();
			this.tcMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRemove)).BeginInit();
			this.groupBox40.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// cancelBtn
			// 
			this.cancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.cancelBtn, "cancelBtn");
			this.cancelBtn.Name = "cancelBtn";
			this.cancelBtn.UseVisualStyleBackColor = true;
			// 
			// okBtn
			// 
			this.okBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.okBtn, "okBtn");
			this.okBtn.Name = "okBtn";
			this.okBtn.UseVisualStyleBackColor = true;
			this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
			// 
			// btnHelp
			// 
			resources.ApplyResources(this.btnHelp, "btnHelp");
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
			// 
			// btnDown
			// 
			resources.ApplyResources(this.btnDown, "btnDown");
			this.btnDown.Name = "btnDown";
			this.btnDown.UseVisualStyleBackColor = true;
			this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
			// 
			// btnUp
			// 
			resources.ApplyResources(this.btnUp, "btnUp");
			this.btnUp.Name = "btnUp";
			this.btnUp.UseVisualStyleBackColor = true;
			this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
			// 
			// grSelectedRange
			// 
			this.grSelectedRange.Controls.Add(this.btnRedistribute);
			this.grSelectedRange.Controls.Add(this.label5);
			this.grSelectedRange.Controls.Add(this.btnChooseColor);
			this.grSelectedRange.Controls.Add(this.picColor);
			this.grSelectedRange.Controls.Add(this.label3);
			this.grSelectedRange.Controls.Add(this.btnDown);
			this.grSelectedRange.Controls.Add(this.btnUp);
			this.grSelectedRange.Controls.Add(this.label4);
			this.grSelectedRange.Controls.Add(this.txtRangeWidthPercen);
			this.grSelectedRange.Controls.Add(this.label7);
			this.grSelectedRange.Controls.Add(this.btnRemove);
			this.grSelectedRange.Controls.Add(this.btnNew);
			this.grSelectedRange.Controls.Add(this.txtEnd);
			this.grSelectedRange.Controls.Add(this.label6);
			this.grSelectedRange.Controls.Add(this.label42);
			resources.ApplyResources(this.grSelectedRange, "grSelectedRange");
			this.grSelectedRange.Name = "grSelectedRange";
			this.grSelectedRange.TabStop = false;
			// 
			// btnRedistribute
			// 
			resources.ApplyResources(this.btnRedistribute, "btnRedistribute");
			this.btnRedistribute.Name = "btnRedistribute";
			this.btnRedistribute.UseVisualStyleBackColor = true;
			this.btnRedistribute.Click += new System.EventHandler(this.btnDividirIntervalos_Click);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// btnChooseColor
			// 
			resources.ApplyResources(this.btnChooseColor, "btnChooseColor");
			this.btnChooseColor.Name = "btnChooseColor";
			this.btnChooseColor.UseVisualStyleBackColor = true;
			this.btnChooseColor.Click += new System.EventHandler(this.btnChooseColor_Click);
			// 
			// picColor
			// 
			this.picColor.BackColor = System.Drawing.Color.White;
			this.picColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			resources.ApplyResources(this.picColor, "picColor");
			this.picColor.Name = "picColor";
			this.picColor.TabStop = false;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// txtRangeWidthPercen
			// 
			this.txtRangeWidthPercen.AllowNegative = false;
			this.txtRangeWidthPercen.AllowZero = false;
			this.txtRangeWidthPercen.DecimalPlaces = 1;
			this.txtRangeWidthPercen.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtRangeWidthPercen.DoubleValue = 0;
			this.txtRangeWidthPercen.IntValue = 0;
			resources.ApplyResources(this.txtRangeWidthPercen, "txtRangeWidthPercen");
			this.txtRangeWidthPercen.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.txtRangeWidthPercen.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.txtRangeWidthPercen.Name = "txtRangeWidthPercen";
			this.txtRangeWidthPercen.NumberFormat = "F1";
			this.txtRangeWidthPercen.EnterKeyPressed += new SOLRERO.AcNumericFBox.EnterKeyPressedHandler(this.txtRangeWidthPercen_EnterKeyPressed);
			this.txtRangeWidthPercen.Validated += new System.EventHandler(this.txtRangeWidthPercen_Validated);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// btnRemove
			// 
			resources.ApplyResources(this.btnRemove, "btnRemove");
			this.btnRemove.Name = "btnRemove";
			this.btnRemove.UseVisualStyleBackColor = true;
			this.btnRemove.Click += new System.EventHandler(this.btnRemove_Click);
			// 
			// btnNew
			// 
			resources.ApplyResources(this.btnNew, "btnNew");
			this.btnNew.Name = "btnNew";
			this.btnNew.UseVisualStyleBackColor = true;
			this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
			// 
			// txtEnd
			// 
			this.txtEnd.AllowNegative = false;
			this.txtEnd.AllowZero = false;
			this.txtEnd.DecimalPlaces = 1;
			this.txtEnd.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtEnd.DoubleValue = 0;
			this.txtEnd.IntValue = 0;
			resources.ApplyResources(this.txtEnd, "txtEnd");
			this.txtEnd.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.txtEnd.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.txtEnd.Name = "txtEnd";
			this.txtEnd.NumberFormat = "F1";
			this.txtEnd.EnterKeyPressed += new SOLRERO.AcNumericFBox.EnterKeyPressedHandler(this.txtEnd_EnterKeyPressed);
			this.txtEnd.Validating += new System.ComponentModel.CancelEventHandler(this.txtEnd_Validating);
			this.txtEnd.Validated += new System.EventHandler(this.txtEnd_Validated);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "label42");
			this.label42.Name = "label42";
			// 
			// tcMain
			// 
			this.tcMain.Controls.Add(this.tabPage1);
			this.tcMain.Controls.Add(this.tabPage2);
			resources.ApplyResources(this.tcMain, "tcMain");
			this.tcMain.Name = "tcMain";
			this.tcMain.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.rangeBar);
			this.tabPage1.Controls.Add(this.grSelectedRange);
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// rangeBar
			// 
			this.rangeBar.DecimalPlaces = 1;
			resources.ApplyResources(this.rangeBar, "rangeBar");
			this.rangeBar.Maximum = 50;
			this.rangeBar.Minimum = 0;
			this.rangeBar.Name = "rangeBar";
			this.rangeBar.Prefix = "";
			this.rangeBar.RightMargin = 50;
			this.rangeBar.SelectedIndex = -1;
			this.rangeBar.Suffix = "%";
			this.rangeBar.RangeSelectedIndexChanged += new SOLRERO.RangeBar.RangeSelectedIndexChangedEventHandler(this.rangeBar_RangeSelectedIndexChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.groupBox40);
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.label8);
			this.tabPage2.Controls.Add(this.cmbLineLayer);
			this.tabPage2.Controls.Add(this.label1);
			this.tabPage2.Controls.Add(this.cmbLineColor);
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.txtN);
			this.groupBox5.Controls.Add(this.txtRemove);
			this.groupBox5.Controls.Add(this.nudRemove);
			this.groupBox5.Controls.Add(this.label47);
			this.groupBox5.Controls.Add(this.label16);
			resources.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// txtN
			// 
			resources.ApplyResources(this.txtN, "txtN");
			this.txtN.Name = "txtN";
			// 
			// txtRemove
			// 
			this.txtRemove.AllowNegative = false;
			this.txtRemove.AllowZero = false;
			this.txtRemove.DecimalPlaces = 3;
			this.txtRemove.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtRemove.DoubleValue = 1;
			this.txtRemove.IntValue = 1;
			resources.ApplyResources(this.txtRemove, "txtRemove");
			this.txtRemove.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.txtRemove.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.txtRemove.Name = "txtRemove";
			this.txtRemove.NumberFormat = "f3";
			// 
			// nudRemove
			// 
			resources.ApplyResources(this.nudRemove, "nudRemove");
			this.nudRemove.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
			this.nudRemove.Name = "nudRemove";
			this.nudRemove.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "label47");
			this.label47.Name = "label47";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// groupBox40
			// 
			this.groupBox40.Controls.Add(this.label14);
			this.groupBox40.Controls.Add(this.cmbSecondColor);
			this.groupBox40.Controls.Add(this.label11);
			this.groupBox40.Controls.Add(this.cmbSecondStyle);
			resources.ApplyResources(this.groupBox40, "groupBox40");
			this.groupBox40.Name = "groupBox40";
			this.groupBox40.TabStop = false;
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// cmbSecondColor
			// 
			this.cmbSecondColor.AcColor = System.Drawing.Color.Empty;
			this.cmbSecondColor.ColorIndex = 256;
			this.cmbSecondColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbSecondColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSecondColor.DropDownWidth = 80;
			this.cmbSecondColor.FormattingEnabled = true;
			resources.ApplyResources(this.cmbSecondColor, "cmbSecondColor");
			this.cmbSecondColor.Name = "cmbSecondColor";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// cmbSecondStyle
			// 
			this.cmbSecondStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbSecondStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cmbSecondStyle, "cmbSecondStyle");
			this.cmbSecondStyle.Name = "cmbSecondStyle";
			this.cmbSecondStyle.Sorted = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.label51);
			this.groupBox4.Controls.Add(this.cmbFirstColor);
			this.groupBox4.Controls.Add(this.label9);
			this.groupBox4.Controls.Add(this.cmbFirstStyle);
			this.groupBox4.Controls.Add(this.label40);
			this.groupBox4.Controls.Add(this.txtLineWeight);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// label51
			// 
			resources.ApplyResources(this.label51, "label51");
			this.label51.Name = "label51";
			// 
			// cmbFirstColor
			// 
			this.cmbFirstColor.AcColor = System.Drawing.Color.Empty;
			this.cmbFirstColor.ColorIndex = 256;
			this.cmbFirstColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbFirstColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFirstColor.DropDownWidth = 80;
			this.cmbFirstColor.FormattingEnabled = true;
			resources.ApplyResources(this.cmbFirstColor, "cmbFirstColor");
			this.cmbFirstColor.Name = "cmbFirstColor";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// cmbFirstStyle
			// 
			this.cmbFirstStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbFirstStyle.FormattingEnabled = true;
			resources.ApplyResources(this.cmbFirstStyle, "cmbFirstStyle");
			this.cmbFirstStyle.Name = "cmbFirstStyle";
			this.cmbFirstStyle.Sorted = true;
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "label40");
			this.label40.Name = "label40";
			// 
			// txtLineWeight
			// 
			this.txtLineWeight.AllowNegative = false;
			this.txtLineWeight.AllowZero = false;
			this.txtLineWeight.DecimalPlaces = 3;
			this.txtLineWeight.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.txtLineWeight.DoubleValue = 0.125;
			this.txtLineWeight.IntValue = 0;
			resources.ApplyResources(this.txtLineWeight, "txtLineWeight");
			this.txtLineWeight.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.txtLineWeight.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.txtLineWeight.Name = "txtLineWeight";
			this.txtLineWeight.NumberFormat = "f3";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// cmbLineLayer
			// 
			this.cmbLineLayer.FormattingEnabled = true;
			resources.ApplyResources(this.cmbLineLayer, "cmbLineLayer");
			this.cmbLineLayer.Name = "cmbLineLayer";
			this.cmbLineLayer.Sorted = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cmbLineColor
			// 
			this.cmbLineColor.AcColor = System.Drawing.Color.Empty;
			this.cmbLineColor.ColorIndex = 256;
			this.cmbLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cmbLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLineColor.DropDownWidth = 80;
			this.cmbLineColor.FormattingEnabled = true;
			resources.ApplyResources(this.cmbLineColor, "cmbLineColor");
			this.cmbLineColor.Name = "cmbLineColor";
			// 
			// frmSlopeAnalysisOptions
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.cancelBtn;
			this.Controls.Add(this.tcMain);
			this.Controls.Add(this.btnHelp);
			this.Controls.Add(this.cancelBtn);
			this.Controls.Add(this.okBtn);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSlopeAnalysisOptions";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmAddBuildingProperty_Load);
			this.grSelectedRange.ResumeLayout(false);
			this.grSelectedRange.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.picColor)).EndInit();
			this.tcMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudRemove)).EndInit();
			this.groupBox40.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

/*
 * Reads a saved drawing-options profile from an XML file next to the program and copies each
 * stored value into a control on the cross-section options form. The single method first calls
 * another method of the form, then opens the profile and walks a fixed list of keys in its
 * "Controls" section. Each value is turned into a number, a flag, a colour set or plain text,
 * depending on what the receiving control needs. All reads run in order inside one try block, so
 * the first missing or malformed value ends the load. When that happens, earlier controls keep
 * their new values, later controls keep whatever they held before, and no error is reported.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace SOLRERO
{
	public partial class frmCrossSectionOptions : Form
	{
		/// <summary>
		/// Returns nothing and raises nothing, because every failure is caught, so a caller cannot
		/// tell whether the load finished or stopped partway through.
		/// </summary>
		private void c03296386965045675c4a37781339aae6()
		{
			// Any exception below is swallowed by the empty catch: a missing file, a missing key,
			// text that won't parse, or a control refusing a value. Controls already set keep
			// their new values and no later line runs.
			try
			{
				// Runs before the profile is opened, so its effect happens even when the XML file
				// is absent. If it throws, no profile value is loaded at all.
				c47d83cfc7c30d465b4045e2b720f9f7c();
				// The path is the program folder, a backslash, the program name and ".xml". Every
				// read below uses the "Controls" section and casts GetValue's object result to
				// string before parsing.
				AMS.Profile.Profile p = new AMS.Profile.Xml(Functions.GetAppPath() + "\\" + Functions.GetAppName() + ".xml");
				// The invariant culture makes "210.5" read the same on a machine whose locale uses
				// a comma as the decimal separator, while "210,5" fails and stops the load here.
				c9728538c0b5bd3b7b2cf2fd33f59b75d.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_PaperWidth"), System.Globalization.CultureInfo.InvariantCulture);
				c727988f90bf222238ccf9261a25820fe.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_PaperHeight"), System.Globalization.CultureInfo.InvariantCulture);
				c95416b71b041b4405ff1346575d946d3.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_MarginLeft"), System.Globalization.CultureInfo.InvariantCulture);
				c2cefed3c376ed40b6ffaa4d92a74730a.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_MarginRight"), System.Globalization.CultureInfo.InvariantCulture);
				// bool.Parse accepts "True" or "False" in any letter case. Other text, such as "1"
				// or "yes", throws FormatException and ends the load at this line.
				c30fc104a30c3fdc58e7a6fd42378bafa.Checked = bool.Parse((String)p.GetValue("Controls", "chk_UseHeader"));
				c1210818ab159f8898ba46310592a9248.Checked = bool.Parse((String)p.GetValue("Controls", "chk_UseFooter"));
				// Four integers are read in background, line, text, title key order and passed
				// together to SetComboBoxColor. If any one of the four fails to parse, the call
				// never happens and the combo keeps its old colours.
				Functions.SetComboBoxColor(ccc4178777a58534863b2777c7de9770f, int.Parse((String)p.GetValue("Controls", "cbo_GridBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridLineColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTextColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTitleColor")));
				// Text values are assigned unparsed, so a font or label entry can't cause a format
				// error.
				c30ee1af610e555eb28640be0059b1c59.Text = (String)p.GetValue("Controls", "txt_HeaderFont");
				// int.Parse rejects a fractional size: "10" loads, "10.5" throws and stops the
				// load.
				caf88750819d7b52a34effa9e9ec23791.IntValue = int.Parse((String)p.GetValue("Controls", "txt_HeaderFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				c5716b4eca27dafcd1d05d8275b530904.Checked = bool.Parse((String)p.GetValue("Controls", "chk_HeaderBold"));
				// The font size is read as a double, so a value such as "8.5" is accepted here.
				cfb71603767c11d7ca164e8a957d4ce2f.DoubleVal = double.Parse((String)p.GetValue("Controls", "text_CrossLabelsFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				cb2c02729054c2c1d95390a8773182f25.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_CrossTextMinLength"), System.Globalization.CultureInfo.InvariantCulture);
				ce145861916b0885abf403d5b6e1abd4b.Text = (String)p.GetValue("Controls", "txt_PlaceNameFont");
				cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = double.Parse((String)p.GetValue("Controls", "txt_PlaceNameFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				// The angle is parsed as a decimal under the invariant culture, so "-45" and
				// "12.5" both load.
				ccb7dc1555eac842cabefd342f35283bf.Value = decimal.Parse((String)p.GetValue("Controls", "txt_PlaceNameFontAngle"), System.Globalization.CultureInfo.InvariantCulture);
				// Only the first of these four colour values is parsed with the invariant culture.
				// The other three use the current culture, like the other colour reads in this
				// method.
				Functions.SetComboBoxColor(cc6c98768bb7744663e678794c62139d4, int.Parse((String)p.GetValue("Controls", "cbo_PlaceNameFontBkColor"), System.Globalization.CultureInfo.InvariantCulture),
						int.Parse((String)p.GetValue("Controls", "cbo_PlaceNameFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_PlaceNameFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_PlaceNameFontGlowColor")));
				ce2f3147dda1dfb161161ed4b4573f54a.Text = (String)p.GetValue("Controls", "txt_PlaceNameText");
				c126e1d2376037067af4abc4258a4b915.Text = (String)p.GetValue("Controls", "txt_DescriptionText");
				c942088c55e14e790a4be494d16032272.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_Description_FontSize"), System.Globalization.CultureInfo.InvariantCulture);
				// The position is parsed as a double and stored as is, with no range check.
				ca9abf3f71e3f78bb6f34b76caf850ef4.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_Position"), System.Globalization.CultureInfo.InvariantCulture);
				// The chainage, altitude and coordinate flags are independent. A bad value in one
				// leaves the flags after it unread.
				c9bee886988ac24e50ff924c24140dde8.Checked = bool.Parse((String)p.GetValue("Controls", "chkChainage"));
				c08011aa1949f2c7165e5f2d6fc043f5e.Checked = bool.Parse((String)p.GetValue("Controls", "chkAltitude"));
				c05a6b22f16d790ff3fe306ad27c75d95.Checked = bool.Parse((String)p.GetValue("Controls", "chkCoordinates"));
				// X and Y are read on separate lines, so if X parses and Y fails, only X has been
				// updated.
				cddcfe42210353ce90dac289c20e9fb80.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_CrossBlockInfoX"), System.Globalization.CultureInfo.InvariantCulture);
				c8b4ae6bb28e9e88aa4d6164bf3a663d5.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_CrossBlockInfoY"), System.Globalization.CultureInfo.InvariantCulture);
				Functions.SetComboBoxColor(c63b27b4f097896e74b4800c3e16cc2be, int.Parse((String)p.GetValue("Controls", "cbo_LineTextBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextGlowColor")));
				c91fcd798e54cfb28d2f26e10afb154bd.Text = (String)p.GetValue("Controls", "txt_LineTextFontLine1");
				cd8144ead719687ef8e2593faa20c6365.Text = (String)p.GetValue("Controls", "txt_LineTextFontLine2");
				// These three box and fill flags are read in a fixed order. A malformed entry in
				// the first leaves the other two unchanged.
				c33c82dd97a380f69ee22453d46e9f92f.Checked = bool.Parse((String)p.GetValue("Controls", "chk_LineTextFontBkgFilled"));
				c229111f57bd26fcb7ace9c060a4fd44b.Checked = bool.Parse((String)p.GetValue("Controls", "chk_LineTextFontBox"));
				ca7a8c9c1c44942c359cd8e416bc58f6f.Checked = bool.Parse((String)p.GetValue("Controls", "chk_LineTextFontBoxFilled"));
				// The two spacing values are doubles, so fractional distances such as "1.25" are
				// valid.
				c301743ba2e201b7e0744165a052832e1.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_LineTextFontSpaceByPosition"), System.Globalization.CultureInfo.InvariantCulture);
				c892a4599c8608d1007d7371334d98a4e.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_LineTextFontSpaceByDescription"), System.Globalization.CultureInfo.InvariantCulture);
				// The same invariant-culture decimal parse as the place-name angle.
				cce30beac2a4f92333ea3c3923dcb57db.Value = decimal.Parse((String)p.GetValue("Controls", "txt_LineTextFontAngle"), System.Globalization.CultureInfo.InvariantCulture);
				Functions.SetComboBoxColor(c15dc6ab4bbfc5a348362736658a59066, int.Parse((String)p.GetValue("Controls", "cbo_LineTextFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_LineTextFontGlowColor")));
				// The two index texts are copied verbatim, and the flag after them decides nothing
				// about whether they load.
				cf92c11117aafbd340ebfecdd80559d99.Text = (String)p.GetValue("Controls", "txt_IndexText1");
				c40be1a631b3a1b5942c922d7819326e0.Text = (String)p.GetValue("Controls", "txt_IndexText2");
				cd22189e37269d8b3475e92173237cb11.Checked = bool.Parse((String)p.GetValue("Controls", "chk_IndexText"));
				// These grid keys are parsed as int and then widened to double, so the file must
				// hold whole numbers: "15" becomes 15.0, but "15.0" throws and stops the load.
				cd0bdfa25c95d37004c6b189f2dfdb5a1.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridLeftMargin"), System.Globalization.CultureInfo.InvariantCulture);
				c04ae5129e72b64ea5d45750ec0826abb.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridRightMargin"), System.Globalization.CultureInfo.InvariantCulture);
				// The X and Y interval counts are stored as integers into integer-valued controls.
				c4d7fadcf9fa1758a6aba8f06cdd80d40.IntValue = int.Parse((String)p.GetValue("Controls", "text_GridXIntervals"), System.Globalization.CultureInfo.InvariantCulture);
				cf7241ff2a4e41382d923e49d881e4f5d.IntValue = int.Parse((String)p.GetValue("Controls", "text_GridYIntervals"), System.Globalization.CultureInfo.InvariantCulture);
				c7a6ceafee4dd830abebf2653a8629fed.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridTitleFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				c8aa25eca8e7a4287715a1c5b64d72ae7.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridTitleFontOffset"), System.Globalization.CultureInfo.InvariantCulture);
				c563c7dbcd5d60ac17b125c7e2913c6e7.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridTextFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				cf248ceaa21b53b1e824094b37074ce81.DoubleValue = int.Parse((String)p.GetValue("Controls", "text_GridTextFontOffset"), System.Globalization.CultureInfo.InvariantCulture);
				// The horizontal-title flag follows the grid size reads, so any non-integer grid
				// value above leaves it unloaded.
				c40386a4e5ec450f930165c904eba79fb.Checked = bool.Parse((String)p.GetValue("Controls", "chkGridTitleHorizontal"));
				Functions.SetComboBoxColor(c4aa06545b9582acbc0d593a642ba82a8, int.Parse((String)p.GetValue("Controls", "cbo_GridTextFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTextFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTextFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTextFontGlowColor")));
				c61da4b669c0746f41639baefdc554b05.Text = (String)p.GetValue("Controls", "txt_GridTextText");
				// The title and container colour sets each need all four of their keys. A failure
				// in the title set also skips the container set that follows.
				Functions.SetComboBoxColor(ce2eac3eba9de610c7b66873de7fe5ccd, int.Parse((String)p.GetValue("Controls", "cbo_GridTitleFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTitleFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTitleFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridTitleFontGlowColor")));
				Functions.SetComboBoxColor(c2e669cd39eff2b6b4dd8ce6b17dd1435, int.Parse((String)p.GetValue("Controls", "cbo_GridContainerFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridContainerFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridContainerFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_GridContainerFontGlowColor")));
				c11c7d2c7cccac62077a79624ddc27a22.Text = (String)p.GetValue("Controls", "txt_GridContainerText");
				// The tick spacings are parsed as doubles, so unlike the grid margins above they
				// accept fractional values.
				c09220ed2ccdf5ea73165f870045f1ed5.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_GridDistanceTick"), System.Globalization.CultureInfo.InvariantCulture);
				c1191ef29c6cb9237544dcd4ae4be2d39.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_AltitudeTick"), System.Globalization.CultureInfo.InvariantCulture);
				// The exaggeration value is a double read with the invariant culture, so "2.5"
				// means two and a half.
				c9d05e4924be69357542a087a27fabfc8.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_VExagElevation"), System.Globalization.CultureInfo.InvariantCulture);
				// This angle key is read again further down into a second control, so both
				// controls show one stored angle. Changing that entry in the file changes both.
				c60d3b44d040d24a2b1681ca26d7ab448.Value = decimal.Parse((String)p.GetValue("Controls", "txt_VExagElevationFontAngle"), System.Globalization.CultureInfo.InvariantCulture);
				// The same four colour keys are read again further down for another combo, so both
				// combos receive one stored colour set.
				Functions.SetComboBoxColor(c47ea3e9624689c20927d410fddc1d9f4, int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontGlowColor")));
				c9a3d3bc39a8b9f297f91b95a824ba63d.Text = (String)p.GetValue("Controls", "txt_VExagElevationText1");
				cad00acd5a620af2855bb85eb5a4e5eae.Text = (String)p.GetValue("Controls", "txt_VExagElevationText2");
				// This flag and the fill and box flags after it are plain booleans. The fill and
				// box keys are read a second time further down for other checkboxes.
				c55fac595f504909ea52b39632f5802ac.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevation"));
				c7657543f1a13e5e56c7516b0642e4698.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevationFontBkgFilled"));
				c3627163deed39be25668498962328069.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevationFontBox"));
				// The font size is parsed as a double, unlike the integer-only header size.
				cd983087ea87f2677cc89ee121169508a.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_VExagElevationFontSize"), System.Globalization.CultureInfo.InvariantCulture);
				c98d9f6086725fa94743e042d25be9309.Value = decimal.Parse((String)p.GetValue("Controls", "txt_VExagElevationFontAngle"), System.Globalization.CultureInfo.InvariantCulture);
				Functions.SetComboBoxColor(c646f8324210988d0d8a2df6eff31dae2, int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_VExagElevationFontGlowColor")));
				c3f2ce19c27de0dfdfbf0a48b1b41732a.Text = (String)p.GetValue("Controls", "txt_VExagElevationFont1");
				c201a7931fd9e892896d366c8c22287a2.Text = (String)p.GetValue("Controls", "txt_VExagElevationFont2");
				c65a97f3dd593c7fc7572798182e24ddf.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevationFontBkgFilled"));
				c527b688c00b70decd97c9570a0e8fed5.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevationFontBox"));
				ca066a2745e4774d103996ff3cdf6d23e.Checked = bool.Parse((String)p.GetValue("Controls", "chk_VExagElevationFontBoxFilled"));
				// The two spacing values load as doubles. The second fails independently of the
				// first only if the first already succeeded.
				c1ed85d95ca9a2150c8048580d86900a0.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_VExagElevationFontSpace"), System.Globalization.CultureInfo.InvariantCulture);
				c9b4052e5e9add671939f1b95c897929f.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_VExagElevationFontSpace2"), System.Globalization.CultureInfo.InvariantCulture);
				// The symbol-label visibility flag loads before any element setting, so a bad
				// value here leaves every element control unchanged.
				c2fab8de8d443d93e9ca72de511e8b6f7.Checked = bool.Parse((String)p.GetValue("Controls", "chkSymbolLabelVisible"));
				c959393aabac8b2ff1a4ebb4fe7f17c1e.Text = (String)p.GetValue("Controls", "text_ElementLabelFont");
				cb84aa63593a51060e72a85db58105348.Text = (String)p.GetValue("Controls", "txt_ElementLabelText");
				// The bearing and slope are read as plain text, not parsed, so any stored string
				// is shown as is.
				cee86ba6209d67ac6a86a99810e66c57f.Text = (String)p.GetValue("Controls", "txt_ElementBearing");
				cb1c139bba8eacf616217b680fd442db0.Text = (String)p.GetValue("Controls", "txt_ElementSlope");
				// The element label and mouse-over visibility flags must each be "True" or
				// "False".
				cf3cd1f33867a2a59106adcfcaeca58f7.Checked = bool.Parse((String)p.GetValue("Controls", "chkElementLabelVisible"));
				c1f53f1b45c1cbbd32931d7a5fc373888.Checked = bool.Parse((String)p.GetValue("Controls", "chkElementMouseOverVisible"));
				// The label distance and orientation are loaded as text, so non-numeric content
				// here raises no error at load time.
				ca5e17a2cc633aa57be4ad98ea151b8f4.Text = (String)p.GetValue("Controls", "txt_ElementLabelDistance");
				c5efdc9db31a12cc4d1787a6f45b1b27e.Text = (String)p.GetValue("Controls", "txt_ElementOrientation");
				// The element width is the only numeric element setting and is parsed with the
				// invariant culture.
				c0bb0333b09dcf4c2e7a762b4fb14662c.DoubleValue = double.Parse((String)p.GetValue("Controls", "text_ElementWidth"), System.Globalization.CultureInfo.InvariantCulture);
				// The element colour set follows the same four-key order as the other colour
				// combos: background, main, highlight, glow.
				Functions.SetComboBoxColor(cf35db820ccd8186a9f1289b4929a5f72, int.Parse((String)p.GetValue("Controls", "cbo_ElementBkColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_ElementColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_ElementHighlightColor")),
						int.Parse((String)p.GetValue("Controls", "cbo_ElementGlowColor")));
				ca235f64495201bc0f04ef75a2039c090.Text = (String)p.GetValue("Controls", "txt_ElementPoint");
				// This is the last key. Only when this line completes has every control been
				// refreshed from the file.
				cab712f17a1ae30233e3a5fd35f37d3c0.Text = (String)p.GetValue("Controls", "txt_ElementLabel");
			}
			catch { }
		}
	}
}

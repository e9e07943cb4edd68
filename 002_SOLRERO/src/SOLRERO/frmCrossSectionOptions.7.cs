/*
 * Keeps the options dialog's visible text in step with the language and the unit choice. Every
 * caption comes from Functions.GetTranslatedMessage, which is called with a numeric message id and
 * the English wording. setLanguageOptions writes all captions, including a set of unit labels in
 * feet and miles, and does so only when Interface._messageDoc is not null.
 * rbVerticalUnitsFT_CheckedChanged rewrites those same unit labels, and the profile chart's
 * UnitsFeet flag, each time the feet choice changes, so whichever of the two runs last decides
 * what the labels show. The other handlers move keyboard focus to nearby option controls or open a
 * help topic.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	public partial class frmCrossSectionOptions : System.Windows.Forms.Form
	{

		/// <summary>
		/// Runs whenever rbVerticalUnitsFT's Checked value changes in either direction, so one
		/// handler serves both unit systems. The if branch handles checked, and the else branch
		/// handles every state in which the feet button is not checked. Some labels get the short
		/// unit (ft or meters) and others the long one (miles or kilometers), and each label keeps
		/// the same kind of unit in both branches.
		/// </summary>
		private void rbVerticalUnitsFT_CheckedChanged(object sender, EventArgs e)
		{
			// Checked means feet. Each label set here has a matching line in the else branch, so a
			// label added to one branch needs its counterpart in the other, or it keeps the
			// previous unit's text after a switch.
			if(rbVerticalUnitsFT.Checked) //feet
			{
				// The chained assignment gives lblUnitsSlope and lblUnitsSlope2 the same returned
				// string. With feet checked, both read the text for message 95 ("ft (US)"); after
				// a switch to meters, both read message 354.
				lblUnitsSlope.Text = lblUnitsSlope2.Text = Functions.GetTranslatedMessage(95, "ft (US)");
				lblUnitsCsHorizontalSpacing.Text = lblCrossSectionFixedWidth.Text = Functions.GetTranslatedMessage(94, "miles");
				// Keeps crossSectionSetupProfileChart1 on the same unit system as the captions
				// around it. The else branch clears this flag.
				crossSectionSetupProfileChart1.UnitsFeet = true;
				lblUnitsCsVerticalInterval.Text = Functions.GetTranslatedMessage(94, "miles");
				
				lblUnitsHorizontalScale.Text = Functions.GetTranslatedMessage(42, "ft");
				lblUnitsVerticalScale.Text = Functions.GetTranslatedMessage(42, "ft");

				// lblCrossSectionDEMUnits takes the long unit, message 94, as the spacing and
				// width labels do.
				lblCrossSectionDEMUnits.Text = Functions.GetTranslatedMessage(94, "miles");

				// lblCrossSectionElevation takes the short unit while lblUnitsElev on the next
				// line takes the long one. The metric branch keeps the same pairing, with meters
				// and kilometers.
				lblCrossSectionElevation.Text = Functions.GetTranslatedMessage(42, "ft");
				lblUnitsElev.Text = lblUnitsElev2.Text = Functions.GetTranslatedMessage(94, "miles");
				lblCsWidth.Text = lblCsWidth2.Text = Functions.GetTranslatedMessage(94, "miles");
				// Four labels share one string through a chained assignment split over two lines.
				lblVsUnits.Text = lblDistanceBetweenCs.Text = lblUnitsProfileCsMin.Text =
					lblUnitsProfileCsMax.Text = Functions.GetTranslatedMessage(94, "miles");
				lblHorizontalAdjustMin.Text = lblHorizontalAdjustMax.Text = Functions.GetTranslatedMessage(94, "miles");
				lblUnitsCsVerticalScale.Text = Functions.GetTranslatedMessage(42, "ft");
				lblUnitsProfileCsInc.Text = lblHorizontalScalePercentOfFile.Text = Functions.GetTranslatedMessage(94, "miles");
				lblUnitsCsDisplayedRange.Text = Functions.GetTranslatedMessage(94, "miles");
				// lblUnitCsDistanceBetweenPts uses message 95, the "ft (US)" form used for the
				// slope labels, rather than message 42, the plain "ft" used for the scale labels.
				lblUnitCsDistanceBetweenPts.Text = Functions.GetTranslatedMessage(95, "ft (US)");
				lblUnitsCsDisplayedRange2.Text = Functions.GetTranslatedMessage(94, "miles");
				// lblUnits and lblUnits2 share the plain "ft" text, message 42.
				lblUnits.Text = lblUnits2.Text = Functions.GetTranslatedMessage(42, "ft");
			}
			else
			{ //meters
				// Mirrors the feet branch line for line, swapping message 95 for 354, 94 for 355
				// and 42 for 347. A given label therefore always pairs a fixed feet-system id with
				// a fixed metric id.
				lblUnitsSlope.Text = lblUnitsSlope2.Text = Functions.GetTranslatedMessage(354, "meters");
				lblUnitsCsHorizontalSpacing.Text = lblCrossSectionFixedWidth.Text = Functions.GetTranslatedMessage(355, "kilometers");
				// Clears the chart's feet flag so the chart switches to metric together with the
				// labels.
				crossSectionSetupProfileChart1.UnitsFeet = false;
				lblUnitsCsVerticalInterval.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblUnitsHorizontalScale.Text = Functions.GetTranslatedMessage(347, "meters");
				lblUnitsVerticalScale.Text = Functions.GetTranslatedMessage(347, "meters");

				lblCrossSectionDEMUnits.Text = Functions.GetTranslatedMessage(355, "kilometers");

				lblCrossSectionElevation.Text = Functions.GetTranslatedMessage(347, "meters");
				lblUnitsElev.Text = lblUnitsElev2.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblCsWidth.Text = lblCsWidth2.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblVsUnits.Text = lblDistanceBetweenCs.Text = lblUnitsProfileCsMin.Text =
					lblUnitsProfileCsMax.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblHorizontalAdjustMin.Text = lblHorizontalAdjustMax.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblUnitsCsVerticalScale.Text = Functions.GetTranslatedMessage(347, "meters");
				lblUnitsProfileCsInc.Text = lblHorizontalScalePercentOfFile.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblUnitsCsDisplayedRange.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblUnitCsDistanceBetweenPts.Text = Functions.GetTranslatedMessage(354, "meters");
				lblUnitsCsDisplayedRange2.Text = Functions.GetTranslatedMessage(355, "kilometers");
				lblUnits.Text = lblUnits2.Text = Functions.GetTranslatedMessage(347, "meters");
            }
		}

		/// <summary>
		/// Checking or unchecking adjustedHistRegionCheckBox hands keyboard focus to
		/// highFiveHistogramOptionsControl1. Control.Focus returns false and leaves focus where it
		/// was if the target cannot take focus, for example when it is hidden or disabled. That
		/// return value is ignored here.
		/// </summary>
		private void adjustedHistRegionCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			highFiveHistogramOptionsControl1.Focus();
		}

		/// <summary>
		/// Sends focus to txtStatHisBins on every call. The parameter is a plain EventArgs, so it
		/// carries no key data and the key pressed makes no difference.
		/// </summary>
		private void textBoxBins_KeyPress(object sender, EventArgs e)
		{
			txtStatHisBins.Focus();
		}

		/// <summary>
		/// Sends focus to statHistogramOptionsControl1 whatever the key. As in the other focus
		/// handlers, the bool returned by Focus is not checked.
		/// </summary>
		private void txt3DCrossSectionVerticalScale_KeyPress(object sender, EventArgs e)
		{
			statHistogramOptionsControl1.Focus();
		}

		private void linkLabelSelectColorCsHighlight_Click(object sender, EventArgs e)
		{

		}
		/// <summary>
		/// Fires when the title-bar help button is clicked; Windows Forms shows that button only
		/// when HelpButton is set and the minimize and maximize boxes are off. Help.ShowHelp opens
		/// the help file named by Functions._helpProv.HelpNamespace, with this form as the parent.
		/// HelpNavigator.TopicId makes it read the string "111" as a numeric topic id.
		/// </summary>
		private void frmCrossSectionOptions_HelpButtonClicked(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "111");
		}

		private void labelCenter3DWindow_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Writes every caption of the dialog from translated messages in one pass. When
		/// Interface._messageDoc is null, the whole body is skipped and the controls keep the
		/// captions they already had, including the form title.
		/// </summary>
		private void setLanguageOptions()
		{
			if (Interface._messageDoc != null)
			{
// The form title is set first. Each following line pairs one control with a message id and its
// English wording.
this.Text = Functions.GetTranslatedMessage(43, "Geostatistical Information (Statistics, Semivariogram, Histogram( and Cross-Section Options");
lblCrossSection.Text = Functions.GetTranslatedMessage(5, "Cross-Section ");
lblElevations.Text = Functions.GetTranslatedMessage(6, "Elevations");
lblStatistics.Text = Functions.GetTranslatedMessage(8, "Statistics");
lblStatisticsOptions.Text = Functions.GetTranslatedMessage(44, "This tab controls options for the Statistics tab on the Geostatistics Window.");
lblAdjustedHistogramOptions.Text = Functions.GetTranslatedMessage(45, "This tab controls options for the Adjusted Histogram tab on the Geostatistics Window. This is the same as the Histogram tab but points are omitted according to user specifications. This can help focus on a “region of interest” (ROI). ");
lblAdjRegionCsHighlight.Text = Functions.GetTranslatedMessage(46, "Adjusted Histogram region in Cross-Section");
lblVerticalLinesRegionHighlight.Text = Functions.GetTranslatedMessage(47, "This option determines if a vertical line is drawn to indicate a limit of the adjusted histogram.");
lblSelectColorAdjRegionCsHighlight.Text = Functions.GetTranslatedMessage(48, "This option specifies the color of the vertical line as mentioned above. The default color is purple or  #933ED0.  Note that what you see in the color swatch is slightly different from what is seen on the Cross-Section because you see through the color swatch and see a different color.");
lblAdjRegionCsNote.Text = Functions.GetTranslatedMessage(49, "");
lblAdjRegionCsNote2.Text = Functions.GetTranslatedMessage(50, "");
lblExpressions.Text = Functions.GetTranslatedMessage(51, "Expressions");
lblVariogramPlot.Text = Functions.GetTranslatedMessage(36, "Variogram Plot");
lblAdjRegionVariogramHighlight.Text = Functions.GetTranslatedMessage(52, "Adjusted Histogram region in Variogram Plot");
lblVariogramAdjRegionLineColor.Text = Functions.GetTranslatedMessage(53, "This option specifies the color of the vertical line as mentioned above.The default color is purple or #933ED0. Note that what you see in the color swatch is slightly different from what is seen in the Variogram Plot because you see through the color swatch and see a different color.");
lblStatisticsHighlight.Text = Functions.GetTranslatedMessage(54, "Statistics");
lblLabelHorizontalAxis.Text = Functions.GetTranslatedMessage(55, "This option specifies whether to display a horizontal axis to the Variogram Plot. Note: the horizontal axis will always be displayed in the cross-section.");
lblLabelVerticalAxis.Text = Functions.GetTranslatedMessage(56, "This option specifies whether to display a vertical axis to the Variogram Plot. Note: the vertical axis will always be displayed in the cross-section.");
lblLabelingUnits.Text = Functions.GetTranslatedMessage(57, "This option specifies whether to display distances in feet or meters.");
lblVariogramSize.Text = Functions.GetTranslatedMessage(58, "This option determines if the variogram points are to be connected with lines or just a dot is to be placed for each variogram point.");
lblVariogramConnect.Text = Functions.GetTranslatedMessage(59, "This option determines if each variogram point is to be connected with lines or if just a dot is to be placed at each variogram point.");
lblPlotVariogramPointsasLines.Text = Functions.GetTranslatedMessage(60, "This option specifies whether each calculated point in the variogram is connected by a line or whether just a point (dot) is shown. Note: depending upon the number of bins, this option can slow memory-performance.  The 250, 500, 1000 and 2000 levels work best.");
lblVariogramPlotSizeBigSmall.Text = Functions.GetTranslatedMessage(61, "This option specifies the size of the variogram points.");
lblHistogram.Text = Functions.GetTranslatedMessage(62, "Histogram");
lblAdjRegionHistogramHighlight.Text = Functions.GetTranslatedMessage(56, "Histogram Adjusted Region");
lblHistAdjRegionLineColor.Text = Functions.GetTranslatedMessage(37, "This option specifies the color of the vertical line as mentioned above.The default color is purple or #933ED0. Note that what you see in the color swatch is slightly different from what is seen in the histogram because you see through the color swatch and see a different color.");
lblStatisticsHighlight2.Text = Functions.GetTranslatedMessage(63, "Statistics");
lblHistMagnify.Text = Functions.GetTranslatedMessage(63, "Magnifies portion of Histogram with values too low or high for the normal histogram to display.");
lblBinCountDefaultChange.Text = Functions.GetTranslatedMessage(64, "This option specifies whether to adjust the number of bins. After a ROI, the number of bins may be set too low or high. In this case, after a regional highlighting operation only, this option allows the user to adjust; specifically, the bins can be set higher or lower. ");
lblColors.Text = Functions.GetTranslatedMessage(65, "Colors");
lblCrossSection2.Text = Functions.GetTranslatedMessage(5, "Cross-Section");
lblCrossSectionsElevationValues.Text = Functions.GetTranslatedMessage(66, "Cross-Section Elevation Values");
lblVerticalGridlines.Text = Functions.GetTranslatedMessage(67, "Vertical Gridlines");
lblElevationDisplay.Text = Functions.GetTranslatedMessage(68, "Elevation Display");
lblListingElevationValues.Text = Functions.GetTranslatedMessage(20, "Listing Elevation Values -  ");
lblOtherSettings.Text = Functions.GetTranslatedMessage(69, "Other Settings");
lblElevationMin.Text = Functions.GetTranslatedMessage(21, "Minimum");
lblElevationMax.Text = Functions.GetTranslatedMessage(22, "Maximum");
lblElevationInc.Text = Functions.GetTranslatedMessage(23, "Increment");
lblVerticalExaggeration.Text = Functions.GetTranslatedMessage(70, "Vertical Exaggeration");
lblVertical2.Text = Functions.GetTranslatedMessage(23, "Increment");
lblVertical2Increment.Text = Functions.GetTranslatedMessage(23, "Increment");
lblVertical2E.Text = Functions.GetTranslatedMessage(22, "Min");
lblVertical2Min.Text = Functions.GetTranslatedMessage(21, "Max");
lblCsMaxElevation.Text = Functions.GetTranslatedMessage(22, "Maximum");
// cbCsCenterAreaOfInterest is a check box, yet its Text is set to a full explanatory sentence, so
// that translated sentence becomes the box's caption.
cbCsCenterAreaOfInterest.Text = Functions.GetTranslatedMessage(71, "This option specifies that the cross-section angle line is always vertically centered on the cross-section.");
lblCsElevationInterval.Text = Functions.GetTranslatedMessage(25, "Cross-Section Vertical Interval");
lblCrossSectionOptions.Text = Functions.GetTranslatedMessage(72, "This option specifies that the cross-section line is always vertically centered on the cross-section.");
lblStyle.Text = Functions.GetTranslatedMessage(73, "Style");
lblGridlinesVerticalElevation.Text = Functions.GetTranslatedMessage(67, "Vertical Gridlines");
lblElevationLabels.Text = Functions.GetTranslatedMessage(76, "Elevation Labels");
lblMinimumElevations.Text = Functions.GetTranslatedMessage(21, "Minimum");
lblVerticalGridlineIncrement.Text = Functions.GetTranslatedMessage(23, "Increment");
lblVerticalGridlineMax.Text = Functions.GetTranslatedMessage(22, "Max");
lblVerticalGridlineMin.Text = Functions.GetTranslatedMessage(21, "Min");
lblVerticalGridlineInterval.Text = Functions.GetTranslatedMessage(25, "Cross-Section Vertical Interval");
lblProfile2VerticalInterval.Text = Functions.GetTranslatedMessage(75, " ");
lblVerticalGridlineLabels.Text = Functions.GetTranslatedMessage(76, "Elevation Labels");
lblCSWindowAreaOptions.Text = Functions.GetTranslatedMessage(77, "Specifically, this option allows a cross-section line to have its balance point always located in the horizontal center of the Cross-Section Window. This allows for more informed scanning of the Cross-Section Window as there is no need to adjust the cross-section line. Consider this option equivalent to tying a rope to an object (e.g. mountain) with one hand and simply walking and scanning with this rope. We set this option in order to study paleosloes on a mountain slope.");
lblVerticalAngle.Text = Functions.GetTranslatedMessage(78, "Vertical Window");
lblCorner076.Text = Functions.GetTranslatedMessage(65, "Colors");
// Button and check box captions go through the same call as labels, because Text is a property
// shared by all controls.
btnPanelStyle.Text = Functions.GetTranslatedMessage(80, "Style");
lblOverlayHist.Text = Functions.GetTranslatedMessage(81, "A potential use is the comparison of different sets of elevations.");
cbOverlayStatHistogram.Text = Functions.GetTranslatedMessage(82, "Overlay Range");
lblStatisticsType.Text = Functions.GetTranslatedMessage(83, "Statistics Type");
lblOverlayPercentileMode.Text = Functions.GetTranslatedMessage(84, "The user can specify a  statistics type.This option overrides the user’s choice on the Geostatistics Window.");
lblOverlayingStatistics.Text = Functions.GetTranslatedMessage(85, "StatisticsRange to Overlay");
lblStatisticsRangeCheckBox.Text = Functions.GetTranslatedMessage(82, "Overlay Range");
lblSd.Text = Functions.GetTranslatedMessage(87, "SD%");
lblStatisticsType2.Text = Functions.GetTranslatedMessage(88, "Statistic Type");
lblPercentile.Text = Functions.GetTranslatedMessage(89, "Percentile");
lblOverlayStatisticsHistograms.Text = Functions.GetTranslatedMessage(20, "Overlaying Statistics or Histograms");
lblOverlayHistogramCheckbox.Text = Functions.GetTranslatedMessage(23, "Overlay Range");
lblOverlayStatisticsRange.Text = Functions.GetTranslatedMessage(25, "Overlay Ranges");
lblSetOverlayDefault.Text = Functions.GetTranslatedMessage(38, "Overlay Ranges");
lblPercentileForHids.Text = Functions.GetTranslatedMessage(71, "This option determines if SD or percentile limits will be used for High Impact Points (HIPs), High Impact Discontinuities (HIDs) and High Impact Elevation Change Sequences (HIECs).");
lblOverlayStatisticsCheckbox.Text = Functions.GetTranslatedMessage(22, "Overlay Range");
lblPercentileForStatisticsHistogram.Text = Functions.GetTranslatedMessage(90, "This option is applied to the statistics and histogram regions set by the Geostatistics Window. ");
lblOverlayStatisticHistogram.Text = Functions.GetTranslatedMessage(21, "Mark Statistics and Histograms");
lblUserMarkingTabs.Text = Functions.GetTranslatedMessage(39, "User Evaluation and Editing");
chkHighFiveStatisticsRange.Text = Functions.GetTranslatedMessage(25, "Overlay Range");
lblAll.Text = Functions.GetTranslatedMessage(91, "This option controls all the Hydrologic Time-Series tabs globally.");
lblHydologicSeriesGeneral.Text = Functions.GetTranslatedMessage(92, "This option controls all the Hydrologic Time-Series tabs globally.");
lblDataType.Text = Functions.GetTranslatedMessage(80, "Overlay Range");
lblMin.Text = Functions.GetTranslatedMessage(21, "Min");
lblMax.Text = Functions.GetTranslatedMessage(22, "Max");
lblIESs.Text = Functions.GetTranslatedMessage(21, "IESs");
lblAverage.Text = Functions.GetTranslatedMessage(25, "Average");
lblNoRegionIsSetToDefault.Text = Functions.GetTranslatedMessage(20, "No Regions Defined(Default)");
lblPercentileForStatHis.Text = Functions.GetTranslatedMessage(40, "This options determines if SD or percentile limits will be used for statistics and histogram Regions");
lblStatisticsAndHistogramRegions.Text = Functions.GetTranslatedMessage(41, "Statistics and Histogram Regions");
lblColorElevationsOutsideGlobalDefinition.Text = Functions.GetTranslatedMessage(25, "Color Elevations Outside Global Definition");
cbNoRegionDefinitions.Text = Functions.GetTranslatedMessage(93, "No Overlay Ranges");
lblMinMaxOverrides.Text = Functions.GetTranslatedMessage(23, "Min/Max Overrides SD% for Overlaying");
// From here on, the unit labels get feet and miles wording whatever the state of
// rbVerticalUnitsFT. For the labels to match the chosen unit, this method has to run before
// rbVerticalUnitsFT_CheckedChanged last runs; otherwise a metric choice stays labelled in feet
// until the handler fires again.
lblUnitsCsDisplayedRange.Text = Functions.GetTranslatedMessage(94, "ft");
lblCrossSectionDEMUnits.Text = Functions.GetTranslatedMessage(94, "feet");
lblCrossSectionElevation.Text = Functions.GetTranslatedMessage(42, "ft");
lblUnits.Text = Functions.GetTranslatedMessage(42, "feet");
lblCsWidth2.Text = Functions.GetTranslatedMessage(94, "miles");
lblCsWidth.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsElev2.Text = Functions.GetTranslatedMessage(94, "miles");
lblDistanceBetweenCs.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsProfileCsMin.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsProfileCsMax.Text = Functions.GetTranslatedMessage(94, "miles");
lblVsUnits.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsElev.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsProfileCsInc.Text = Functions.GetTranslatedMessage(94, "miles");
lblHorizontalScalePercentOfFile.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsVerticalScale.Text = Functions.GetTranslatedMessage(42, "ft");
// Message 95 is the same id the feet branch of rbVerticalUnitsFT_CheckedChanged uses for this
// label.
lblUnitCsDistanceBetweenPts.Text = Functions.GetTranslatedMessage(95, "feet");
lblUnitsCsDisplayedRange2.Text = Functions.GetTranslatedMessage(94, "ft");
lblUnitsSlope.Text = Functions.GetTranslatedMessage(96, "feet");
lblUnitsCsHorizontalSpacing.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnits2.Text = Functions.GetTranslatedMessage(42, "feet");
lblUnitsSlope2.Text = Functions.GetTranslatedMessage(96, "feet");
lblCrossSectionFixedWidth.Text = Functions.GetTranslatedMessage(94, "miles");
lblHorizontalAdjustMin.Text = Functions.GetTranslatedMessage(94, "miles");
lblHorizontalAdjustMax.Text = Functions.GetTranslatedMessage(94, "miles");
lblUnitsCsVerticalScale.Text = Functions.GetTranslatedMessage(42, "ft");
lblUnitsCsVerticalInterval.Text = Functions.GetTranslatedMessage(94, "ft");
lblUnitsHorizontalScale.Text = Functions.GetTranslatedMessage(42, "ft");
// label3 and label6 get the "Units:" prefix, and label4 and label7 get the unit shown beside it.
// rbVerticalUnitsFT_CheckedChanged never sets these four, so they keep this text whichever unit is
// chosen.
label3.Text = Functions.GetTranslatedMessage(97, "Units:");
label4.Text = Functions.GetTranslatedMessage(98, "ft");
label6.Text = Functions.GetTranslatedMessage(97, "Units:");
label7.Text = Functions.GetTranslatedMessage(98, "ft");
// Only the feet radio button's caption is translated here. The change handler reads its Checked
// state, not this text.
rbVerticalUnitsFT.Text = Functions.GetTranslatedMessage(99, "ft");
lblCrossSectionInterval.Text = Functions.GetTranslatedMessage(100, "Cross-Section Horizontal Spacing");
// lblElevationUnits and lblUnits3 through lblUnits9 each have their own id, 101 to 107. The change
// handler does not set them, so they keep this feet or miles wording after a unit switch.
lblElevationUnits.Text = Functions.GetTranslatedMessage(101, "feet");
lblUnits3.Text = Functions.GetTranslatedMessage(102, "feet");
lblUnits4.Text = Functions.GetTranslatedMessage(103, "feet");
lblUnits5.Text = Functions.GetTranslatedMessage(104, "feet");
lblUnits7.Text = Functions.GetTranslatedMessage(105, "miles");
lblUnits8.Text = Functions.GetTranslatedMessage(106, "feet");
lblUnits9.Text = Functions.GetTranslatedMessage(107, "feet");
lblCsMinElevation.Text = Functions.GetTranslatedMessage(21, "Minimum");
lblSetHistogramOverlayDefault.Text = Functions.GetTranslatedMessage(64, "Overlay Ranges");
lblSD2.Text = Functions.GetTranslatedMessage(68, "SD%");
// label1, label2 and label5 each get a separate id, 108 to 110, though all three carry the English
// "ft". Like lblUnits10 after them, they are written only here and not by the unit change handler.
label1.Text = Functions.GetTranslatedMessage(108, "ft");
label2.Text = Functions.GetTranslatedMessage(109, "ft");
label5.Text = Functions.GetTranslatedMessage(110, "ft");
lblUnits10.Text = Functions.GetTranslatedMessage(111, "feet");
            }
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			
		}
	}
}

/*
 * Fills a settings form's title and its control captions with translated messages looked up by
 * fixed numeric ids, and opens a fixed help topic from the same form. SetLanguage reads nothing
 * back from the form. It checks the shared message document held in Interface, then sets each
 * control's Text from Functions.GetTranslatedMessage. The ids and the controls stay matched only
 * through this list of assignments. Help_Click relies on the static help provider kept in
 * Functions. Every control field must be non-null when SetLanguage runs, because setting Text
 * through a null field throws.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmProfile : Form
    {
        /// <summary>
        /// Takes the help file path from the static provider in Functions, so that provider's
        /// HelpNamespace must be set up before the click arrives; the sender and event arguments
        /// are ignored.
        /// </summary>
        private void Help_Click(object sender, EventArgs e)
        {
            // With HelpNavigator.TopicId, ShowHelp opens the topic whose id is the last argument.
            // String.Format turns 107777 into the text "107777", which is the form that argument
            // is passed in.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, String.Format("{0}", 107777));
        }

        /// <summary>
        /// Overwrites the form title and each listed control's Text with the message for its fixed
        /// id, always passing an empty string as the second argument. Every call reassigns all of
        /// these texts, so running it again leaves no leftover state in this form.
        /// </summary>
        private void SetLanguage()
        {
            // With no message document loaded, the method returns before touching any control, so
            // the form keeps the texts it already had and is never half updated. Callers get no
            // signal that this early return was taken.
            if (Interface._messageDoc == null)
                return;

            // The title is set first, from id 252. Ids of 252 and above each appear exactly once
            // in this method, while many lower ids are shared by several controls.
            Text = Functions.GetTranslatedMessage(252, "");

            // No assignment reads another control, so the order of these statements has no effect
            // within this method; blank lines only group them.
            btnSave.Text = Functions.GetTranslatedMessage(5, "");
            btnCancel.Text = Functions.GetTranslatedMessage(6, "");
            button1.Text = Functions.GetTranslatedMessage(8, "");

            cbMarkWaterLevels.Text = Functions.GetTranslatedMessage(47, "");

            // Ids 254 to 257 are used only in this run, so editing those messages changes just
            // these four captions.
            checkBox2.Text = Functions.GetTranslatedMessage(254, "");
            cbMarkMaxBottom.Text = Functions.GetTranslatedMessage(255, "");
            checkBox1.Text = Functions.GetTranslatedMessage(256, "");
            cbCreateMiscPaths.Text = Functions.GetTranslatedMessage(257, "");

            cbAnnotateStationsUsingLines.Text = Functions.GetTranslatedMessage(258, "");
            cbDrawEquipmentLines.Text = Functions.GetTranslatedMessage(259, "");
            cbAnnotateStationsUsingText.Text = Functions.GetTranslatedMessage(260, "");

            cbCreateChainages.Text = Functions.GetTranslatedMessage(261, "");

            // Ids 64, 66 and 68 from this run are used again further down, so changing one of
            // those messages changes every control that uses it.
            gbRouting.Text = Functions.GetTranslatedMessage(55, "");
            groupBox11.Text = Functions.GetTranslatedMessage(56, "");
            groupBox1.Text = Functions.GetTranslatedMessage(57, "");
            groupBox13.Text = Functions.GetTranslatedMessage(262, "");
            groupBox3.Text = Functions.GetTranslatedMessage(263, "");
            groupBox9.Text = Functions.GetTranslatedMessage(264, "");
            groupBox12.Text = Functions.GetTranslatedMessage(265, "");
            groupBox14.Text = Functions.GetTranslatedMessage(60, "");
            gbProfileStations.Text = Functions.GetTranslatedMessage(61, "");
            gbRoute.Text = Functions.GetTranslatedMessage(62, "");
            groupBox2.Text = Functions.GetTranslatedMessage(266, "");
            groupBox4.Text = Functions.GetTranslatedMessage(267, "");
            // Two controls receive the same id 63, so they always show identical text.
            groupBox5.Text = Functions.GetTranslatedMessage(63, "");
            groupBox8.Text = Functions.GetTranslatedMessage(63, "");
            groupBox7.Text = Functions.GetTranslatedMessage(64, "");
            groupBox6.Text = Functions.GetTranslatedMessage(65, "");
            gbMarkWaterLevels.Text = Functions.GetTranslatedMessage(37, "");
            groupBox10.Text = Functions.GetTranslatedMessage(66, "");
            gbMiscPaths.Text = Functions.GetTranslatedMessage(68, "");

            // This run reuses a few ids many times: 20, 21, 22, 23 and 25 each label several
            // controls. For example, id 21 is assigned at six places in this run alone.
            label36.Text = Functions.GetTranslatedMessage(268, "");
            label39.Text = Functions.GetTranslatedMessage(21, "");
            label1.Text = Functions.GetTranslatedMessage(21, "");
            label3.Text = Functions.GetTranslatedMessage(22, "");
            label2.Text = Functions.GetTranslatedMessage(23, "");
            label22.Text = Functions.GetTranslatedMessage(23, "");
            label21.Text = Functions.GetTranslatedMessage(22, "");
            label20.Text = Functions.GetTranslatedMessage(21, "");
            label18.Text = Functions.GetTranslatedMessage(25, "");
            label42.Text = Functions.GetTranslatedMessage(25, "");
            label6.Text = Functions.GetTranslatedMessage(90, "");
            label27.Text = Functions.GetTranslatedMessage(76, "");
            label5.Text = Functions.GetTranslatedMessage(269, "");
            label4.Text = Functions.GetTranslatedMessage(270, "");
            label70.Text = Functions.GetTranslatedMessage(22, "");
            c0bffa72fbc69a1a6a4c7ac6f20c6cd2b.Text = Functions.GetTranslatedMessage(85, "");
            label71.Text = Functions.GetTranslatedMessage(21, "");
            cb6d16a3c13ef5bbdd649d4363a248d40.Text = Functions.GetTranslatedMessage(84, "");
            c34fe2740f3090455425af7d21a06ab55.Text = Functions.GetTranslatedMessage(71, "");
            label73.Text = Functions.GetTranslatedMessage(25, "");
            c84dbf1fa224903bf5712c99f28c53a48.Text = Functions.GetTranslatedMessage(20, "");
            c08f2f7af53627afbd256e36b454545e6.Text = Functions.GetTranslatedMessage(77, "");
            label40.Text = Functions.GetTranslatedMessage(20, "");
            c35acb63ce51231de8c8af04f603f8727.Text = Functions.GetTranslatedMessage(78, "");
            label43.Text = Functions.GetTranslatedMessage(23, "");
            cadf6835357a9a115e526158d33c15efb.Text = Functions.GetTranslatedMessage(80, "");
            label16.Text = Functions.GetTranslatedMessage(81, "");
            label24.Text = Functions.GetTranslatedMessage(82, "");
            label23.Text = Functions.GetTranslatedMessage(83, "");
            label44.Text = Functions.GetTranslatedMessage(22, "");
            label45.Text = Functions.GetTranslatedMessage(21, "");
            ccd9a89b40b9bc6f8018de7990ac7ce87.Text = Functions.GetTranslatedMessage(20, "");
            label61.Text = Functions.GetTranslatedMessage(88, "");
            label62.Text = Functions.GetTranslatedMessage(89, "");
            label32.Text = Functions.GetTranslatedMessage(20, "");
            label35.Text = Functions.GetTranslatedMessage(23, "");
            label48.Text = Functions.GetTranslatedMessage(25, "");
            // Id 24 is assigned only here, so this is the one control its message reaches.
            label66.Text = Functions.GetTranslatedMessage(24, "");
            label65.Text = Functions.GetTranslatedMessage(30, "");
            label60.Text = Functions.GetTranslatedMessage(71, "");
            label33.Text = Functions.GetTranslatedMessage(22, "");
            label69.Text = Functions.GetTranslatedMessage(23, "");
            label31.Text = Functions.GetTranslatedMessage(21, "");
            label68.Text = Functions.GetTranslatedMessage(92, "");
            label29.Text = Functions.GetTranslatedMessage(25, "");
            label67.Text = Functions.GetTranslatedMessage(91, "");
            label63.Text = Functions.GetTranslatedMessage(88, "");
            label57.Text = Functions.GetTranslatedMessage(80, "");
            label64.Text = Functions.GetTranslatedMessage(89, "");
            label37.Text = Functions.GetTranslatedMessage(23, "");
            label38.Text = Functions.GetTranslatedMessage(22, "");
            label12.Text = Functions.GetTranslatedMessage(76, "");
            label14.Text = Functions.GetTranslatedMessage(25, "");

            // Only three ids appear in this run: 42 six times, 94 thirteen times and 95 three
            // times. Id 94 is used once more in the last run, so a change to that message reaches
            // fourteen controls.
            label47.Text = Functions.GetTranslatedMessage(42, "");
            label17.Text = Functions.GetTranslatedMessage(94, "");
            label19.Text = Functions.GetTranslatedMessage(42, "");
            cdcdb62c15a9537c1240cb685c9d6954e.Text = Functions.GetTranslatedMessage(94, "");
            c9b8da975a9facf50695fa966a92f9380.Text = Functions.GetTranslatedMessage(94, "");
            c27e40d88d113484fc491715b38c521f8.Text = Functions.GetTranslatedMessage(94, "");
            c8ae13cf49db8e50ab2e49f7cef80d278.Text = Functions.GetTranslatedMessage(94, "");
            cd9bb9f1e9f845dc7543e33553192e805.Text = Functions.GetTranslatedMessage(94, "");
            c8741f3e764c03dce63049fda83a9ac17.Text = Functions.GetTranslatedMessage(94, "");
            label75.Text = Functions.GetTranslatedMessage(95, "");
            label74.Text = Functions.GetTranslatedMessage(94, "");
            label9.Text = Functions.GetTranslatedMessage(95, "");
            label72.Text = Functions.GetTranslatedMessage(42, "");
            label10.Text = Functions.GetTranslatedMessage(94, "");
            label41.Text = Functions.GetTranslatedMessage(42, "");
            label7.Text = Functions.GetTranslatedMessage(95, "");
            label8.Text = Functions.GetTranslatedMessage(94, "");
            label58.Text = Functions.GetTranslatedMessage(94, "");
            label59.Text = Functions.GetTranslatedMessage(94, "");
            label30.Text = Functions.GetTranslatedMessage(42, "");
            label13.Text = Functions.GetTranslatedMessage(94, "");
            label15.Text = Functions.GetTranslatedMessage(42, "");

            // Ids 97 and 98 return two runs later, so those captions change together with their
            // later twins.
            rbDrawLineForWaterLevel.Text = Functions.GetTranslatedMessage(97, "");
            rbDrawCircleForWaterLevel.Text = Functions.GetTranslatedMessage(98, "");
            rdoBottomArrow.Text = Functions.GetTranslatedMessage(101, "");
            rdoBottomLine.Text = Functions.GetTranslatedMessage(102, "");
            rdoBottomPolyline.Text = Functions.GetTranslatedMessage(103, "");
            rbArc.Text = Functions.GetTranslatedMessage(99, "");
            rbLines.Text = Functions.GetTranslatedMessage(100, "");

            // Ids 271 and 272 are unique to this run, while the next two controls repeat 97 and 98
            // from the run before.
            radioButton1.Text = Functions.GetTranslatedMessage(271, "");
            radioButton2.Text = Functions.GetTranslatedMessage(272, "");
            rbCreatePolylines.Text = Functions.GetTranslatedMessage(97, "");
            rbCreateLines.Text = Functions.GetTranslatedMessage(98, "");

            // Id 273 is used only here, while 64, 66 and 68 repeat ids from the earlier run, so
            // those controls share text with their counterparts there.
            tabPage1.Text = Functions.GetTranslatedMessage(273, "");
            tabPage2.Text = Functions.GetTranslatedMessage(105, "");
            tabPage3.Text = Functions.GetTranslatedMessage(107, "");
            tabPage4.Text = Functions.GetTranslatedMessage(66, "");
            tabPage5.Text = Functions.GetTranslatedMessage(64, "");
            tabPage7.Text = Functions.GetTranslatedMessage(274, "");
            tabPage6.Text = Functions.GetTranslatedMessage(68, "");
            tabPage8.Text = Functions.GetTranslatedMessage(108, "");

            // Id 275 is unique, and the next control reuses 94, the most widely shared id in the
            // method. A control added to the form keeps its designer text until a line for it is
            // added here. Removing a control without removing its line stops the build.
            textBox2.Text = Functions.GetTranslatedMessage(275, "");
            textBox1.Text = Functions.GetTranslatedMessage(94, "");
            textBox4.Text = Functions.GetTranslatedMessage(109, "");
            // This last assignment ends the method. The method returns nothing, and nothing after
            // this line depends on the texts set above.
            textBox3.Text = Functions.GetTranslatedMessage(110, "");
        }
    }
}

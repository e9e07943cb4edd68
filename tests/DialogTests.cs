// Tests of the add-in's option dialogs as the CAD host opens them: each shows over a top-most owner
// (hWnd -1), returns the LispString its form builds from the values it was given or shows when the
// user presses OK, and "" on Cancel.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Being in the xUnit "Forms" collection keeps these tests from running in parallel with the
    /// other tests of that collection, so only one of them drives dialogs at a time.
    /// </summary>
    [Collection("Forms")]
    public class DialogTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// add-in object.
        /// </summary>
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        /// <summary>
        /// Runs before every test, because of the per-test instance, so each test starts from the
        /// settings that AddinTests.ApplySettings applies.
        /// </summary>
        public DialogTests()
        {
            AddinTests.ApplySettings();
        }

        /// <summary>
        /// Ui.Run calls the handler for each form the command shows. The handler tries the given
        /// captions, and when Ui.Press reports that none was pressed it presses OK. A warning or
        /// message box the caller did not list is answered that way too.
        /// </summary>
        string Open(string line, params string[] press)
        {
            return (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
            {
                if (!Ui.Press(f, press))
                    Ui.Press(f, "OK");
            });
        }

        /// <summary>
        /// Each row is a host command line and a fragment that must appear in the string the dialog
        /// returns on OK.
        /// </summary>
        [Theory]
        [InlineData("CE_DrawProfileOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1", "\"L1\"")]
        [InlineData("CE_DrawSectionOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1", "\"L1\"")]
        [InlineData("CE_ContourLinesOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1", "\"L1\"")]
        [InlineData("CE_SlopeAnalysisOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1", "(L1)")]
        [InlineData("CE_AnnotateSectionOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" 0 -1", "\"L1\"")]
        [InlineData("CE_AnnotateProfileOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" 1 -1", "\"L1\"")]
        [InlineData("CE_ExportObjectsToGEOptions -1", "red-dot.png")]
        [InlineData("CE_ExportImageToGEOptions -1", "\"PNG\"")]
        [InlineData("CE_ImportPolygonMeshFromGEOptions -1 0", " 255 255 255 ")]
        public void OptionsDialogReturnsItsChoicesOnOkAndNothingOnCancel(string line, string holds)
        {
            // Either caption closes the dialog with its choices, so dialogs whose confirm button
            // is labelled "Accept" are covered as well.
            Assert.Contains(holds, Open(line, "OK", "Accept"));
            Assert.Equal("", Open(line, "Cancel"));
        }

        [Fact]
        public void PolygonMeshOptionsComeBackAsSeparateLispAtoms()
        {
            string[] atoms = Open("CE_ImportPolygonMeshFromGEOptions -1 0", "OK", "Accept").Split(' ');
            // The reply is split on single spaces, so 18 pieces means 18 atoms with exactly one
            // space between each pair.
            Assert.Equal(18, atoms.Length);
            // Every atom must be T, nil or a number in invariant format, for example "255".
            foreach (string atom in atoms)
                Assert.True(atom == "T" || atom == "nil" || double.TryParse(atom, NumberStyles.Float, CultureInfo.InvariantCulture, out _), atom);
        }

        [Fact]
        public void ContourSpacingsInTenthsAreAcceptedAsMultiples()
        {
            string lisp = (string)Ui.Run(() => CadHost.Program.Call(addin, "CE_ContourLinesOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1"), f =>
            {
                // A warning that the spacings are no multiples is answered, leaving the dialog open.
                if (!(f is SOLRERO.frmContourLinesOptions))
                {
                    Ui.Press(f, "OK");
                    return;
                }
                // The second and fourth boxes get spacings of 0.1 and 0.3. In binary floating
                // point 0.3 / 0.1 gives 2.9999999999999996 rather than 3, yet the dialog must
                // still accept them as multiples.
                Ui.Field<SOLRERO.AcNumericFBox>(f, "acNumericFBox2").DoubleValue = 0.1;
                Ui.Field<SOLRERO.AcNumericFBox>(f, "acNumericFBox4").DoubleValue = 0.3;
                Ui.Press(f, "OK");
            });
            // The reply opens with the first spacing, written as 0.1, followed by the layer.
            Assert.StartsWith("0.1 \"L1\"", lisp);
        }

        // With translated captions and no saved choices yet, the layers sent back are the
        // drawing's current layer, not the combos' captions.
        [Fact]
        public void ContourLayersAreTheCurrentLayerAlsoWithTranslatedCaptions()
        {
            // Any saved preferences are moved aside so the dialog opens with no stored choices.
            // The finally block puts them back.
            string prefs = SOLRERO.Functions.GetAppPath() + "\\Prefs.xml";
            if (File.Exists(prefs))
                File.Move(prefs, prefs + ".bak");
            SOLRERO.Interface._messageDoc = new System.Xml.XmlDocument();
            // Loads message texts in place of the add-in's own, so the combos get "caption-…"
            // captions that must never reach the reply.
            SOLRERO.Interface._messageDoc.LoadXml("<messages><message number=\"9\">caption-9</message><message number=\"10\">caption-10</message><message number=\"5\">OK</message></messages>");
            try
            {
                string lisp = Open("CE_ContourLinesOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1");
                // The reply opens with 5 and the drawing's current layer "L1", which was passed on
                // the command line.
                Assert.StartsWith("5 \"L1\"", lisp);
                Assert.DoesNotContain("caption", lisp);
            }
            finally
            {
                // Clears the replacement messages, deletes the preferences file this run wrote,
                // and restores the backup if there was one.
                SOLRERO.Interface._messageDoc = null;
                File.Delete(prefs);
                if (File.Exists(prefs + ".bak"))
                    File.Move(prefs + ".bak", prefs);
            }
        }

        // A number box entered by keyboard keeps what the user typed when then clicked, and
        // refuses a number too large to store with a warning instead of failing.
        [Fact]
        public void NumberBoxKeepsTypedTextOnClickAndRefusesNumbersBeyondItsRange()
        {
            // These start as null so the asserts fail if the handler never reaches the options
            // form.
            string typed = null;
            bool? valid = null;
            List<string> shown = new List<string>();
            Ui.Run(() => CadHost.Program.Call(addin, "CE_ContourLinesOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1"), f =>
            {
                // Any other form's title is recorded and the form is answered with OK. Exactly one
                // "Please Note" warning is expected in the whole run.
                if (!(f is SOLRERO.frmContourLinesOptions))
                {
                    shown.Add(f.Text);
                    Ui.Press(f, "OK");
                    return;
                }
                SOLRERO.AcNumericFBox box = Ui.Field<SOLRERO.AcNumericFBox>(f, "acNumericFBox2");
                box.Focus();
                box.Text = "7";
                // OnClick is protected, so it is invoked through reflection to act like a mouse
                // click after keyboard focus.
                typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(box, new object[] { System.EventArgs.Empty });
                typed = box.Text;
                // A 33-digit number, which the test expects the box to reject on Validate.
                box.Text = new string('9', 33);
                valid = box.Validate();
                // Puts a number back in the box before the dialog is cancelled.
                box.Text = "7";
                Ui.Press(f, "Cancel");
            });
            Assert.Equal("7", typed);
            Assert.False(valid);
            Assert.Equal(new[] { "Please Note" }, shown);
        }

        [Fact]
        public void ProfileOptionsAreSavedAndRestored()
        {
            const string line = "CE_DrawProfileOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1";
            // The first OK gives the baseline reply. Toggling a check box must change the reply,
            // and reopening the dialog must give the changed reply again, which proves it was
            // saved.
            string before = Open(line, "OK");
            string first = (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
            {
                // If the form has no check box, nothing is toggled and the NotEqual assert fails.
                CheckBox box = FirstCheckBox(f);
                if (box != null)
                    box.Checked = !box.Checked;
                Ui.Press(f, "OK");
            });
            string again = Open(line, "OK");
            Assert.Contains("\"L1\"", first);
            Assert.NotEqual(before, first);
            Assert.Equal(first, again);
        }

        // Stations show their remainder with all its digits, in feet and, with Meters chosen, in
        // metres.
        [Fact]
        public void ProfileStationsShowTheRemainderWithAllItsDigits()
        {
            List<string> shown = new List<string>();
            Ui.Run(() => CadHost.Program.Call(addin, "CE_DrawProfileOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1"), f =>
            {
                SOLRERO.StationTextBox box = Ui.Field<SOLRERO.StationTextBox>(f, "txtAnnotationInterval");
                // With rbArc checked, 1205 is expected as "12.05.00", that is 12 and a two-digit
                // remainder of 05.
                Ui.Field<RadioButton>(f, "rbArc").Checked = true;
                box.DoubleVal = 1205;
                shown.Add(box.Text);
                // With rbLines checked, 1005 is expected as "1.005.00", that is 1 and a
                // three-digit remainder of 005.
                Ui.Field<RadioButton>(f, "rbLines").Checked = true;
                box.DoubleVal = 1005;
                shown.Add(box.Text);
                Ui.Press(f, "Cancel");
            });
            Assert.Equal(new[] { "12.05.00", "1.005.00" }, shown);
        }

        // The image file chosen on OK leads the returned list, and its type is offered again when the
        // dialog is reopened (a type other than the one offered first is chosen, so the check does
        // not depend on what an earlier run saved).
        [Fact]
        public void ImportImageOptionsReturnTheChosenFileAndOfferItsTypeAgain()
        {
            string folder = Path.GetDirectoryName(AddinTests.Temp("site.dwg"));
            string line = "CE_ImportImageFromGEOptions \"" + Path.Combine(folder, "site.dwg") + "\" -1 0 1 (0 0 100 0 100 100) 1";
            string[] extensions = { ".jpg", ".png", ".tif" };
            List<int> offered = new List<int>();
            int chosen = -1;
            // Two runs: the first picks a file type and saves with it, and the second records
            // which type the dialog offers first.
            for (int i = 0; i < 2; i++)
            {
                string file = Path.Combine(folder, "a" + i);
                string lisp = (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
                {
                    // Forms with an OK button are answered with it. Only the file dialog, which
                    // has none, goes on to pick a type and a file.
                    if (Ui.Press(f, "OK"))
                        return;
                    foreach (Control c in f.Controls)
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDownList)
                        {
                            ComboBox types = (ComboBox)c;
                            offered.Add(types.SelectedIndex);
                            if (chosen < 0)
                                chosen = types.SelectedIndex == 1 ? 2 : 1;
                            types.SelectedIndex = chosen;
                        }
                    file += extensions[chosen];
                    Ui.ChooseFile(f, file);
                });
                // The reply starts with the chosen path written with forward slashes, including
                // the extension of the chosen type.
                Assert.StartsWith("(\"" + file.Replace('\\', '/') + "\" ", lisp);
            }
            // The second run must have offered the type chosen in the first.
            Assert.Equal(chosen, offered[1]);
            // With the relative path chosen, a file in a subfolder of the drawing's is sent as such.
            string inFolder = Path.Combine(folder, "maps", "b.jpg");
            Directory.CreateDirectory(Path.GetDirectoryName(inFolder));
            bool warned = false;
            string relative = (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
            {
                // On the options form the relative-path choice is checked. Any other form whose
                // type name contains MessageBox marks that a warning appeared.
                if (f is SOLRERO.frmImportImageGEOptions)
                    Ui.Field<RadioButton>(f, "rbWithGE").Checked = true;
                else
                    warned |= f.GetType().Name.Contains("MessageBox");
                if (Ui.Press(f, "OK"))
                    return;
                // After a warning the file dialog is cancelled instead of answered.
                if (warned)
                    Ui.Press(f, "Cancel");
                else
                    Ui.ChooseFile(f, inFolder);
            });
            // The reply must hold the absolute path followed by "maps/b.jpg", which is relative to
            // the drawing's folder.
            Assert.StartsWith("(\"" + inFolder.Replace('\\', '/') + "\" \"maps/b.jpg\" ", relative);
        }

        // A block put in the add-in's TOBLOCK folder, picked and confirmed, comes back named with
        // the text of its description file.
        [Fact]
        public void PickedPlacemarkBlockComesBackWithItsDescription()
        {
            // The TOBLOCK folder next to the add-in assembly is created for this test and removed
            // with all its contents afterwards.
            string folder = Path.Combine(Path.GetDirectoryName(typeof(SOLRERO.Interface).Assembly.Location), "TOBLOCK");
            Directory.CreateDirectory(folder);
            try
            {
                // An 8-by-8 PNG named A is the block, and A.txt holds its description, "Oak".
                using (System.Drawing.Bitmap block = new System.Drawing.Bitmap(8, 8))
                    block.Save(Path.Combine(folder, "A.png"), System.Drawing.Imaging.ImageFormat.Png);
                File.WriteAllText(Path.Combine(folder, "A.txt"), "Oak");
                string lisp = (string)Ui.Run(() => CadHost.Program.Call(addin, "CE_SelectPlacemarkBlock -1"), f =>
                {
                    ((DevComponents.DotNetBar.ButtonItem)f.Controls.Find("A", true)[0]).RaiseClick();
                    Ui.Press(f, "OK");
                });
                // The block name and the description come back between # marks inside a progn that
                // the host evaluates.
                Assert.Equal("(progn (toBlock #A#) (setq #Desc# #Oak#))", lisp);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        /// <summary>
        /// Searches depth-first, each control before its children and then its later siblings, and
        /// returns null when no check box is found.
        /// </summary>
        static CheckBox FirstCheckBox(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                CheckBox found = c as CheckBox ?? FirstCheckBox(c);
                if (found != null)
                    return found;
            }
            return null;
        }
    }
}

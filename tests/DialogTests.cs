// Tests of the add-in's option dialogs as the CAD host opens them: each shows over a top-most owner
// (hWnd -1), returns the LispString its form builds from the values it was given or shows when the
// user presses OK, and "" on Cancel.
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class DialogTests
    {
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        public DialogTests()
        {
            AddinTests.ApplySettings();
        }

        string Open(string line, params string[] press)
        {
            return (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
            {
                if (!Ui.Press(f, press))
                    Ui.Press(f, "OK");
            });
        }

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
            Assert.Contains(holds, Open(line, "OK", "Accept"));
            Assert.Equal("", Open(line, "Cancel"));
        }

        [Fact]
        public void ProfileOptionsAreSavedAndRestored()
        {
            const string line = "CE_DrawProfileOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" -1";
            string before = Open(line, "OK");
            string first = (string)Ui.Run(() => CadHost.Program.Call(addin, line), f =>
            {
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

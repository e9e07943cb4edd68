// Tests of the KML view and the grid-datum dialog, driven as the CAD host's Lisp drives them.
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class ViewAndDatumTests
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so the addin state set by Lisp
        /// calls is shared only within one test.
        /// </summary>
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        public ViewAndDatumTests()
        {
            AddinTests.ApplySettings();
        }

        /// <summary>
        /// A line of Lisp is run on the addin through the CAD host's caller and its result is
        /// formatted as text, for example "1" when the KML file is written.
        /// </summary>
        string Lisp(string line)
        {
            return CadHost.Program.Format(CadHost.Program.Call(addin, line));
        }

        [Fact]
        public void KmlViewLooksAtThePointInDrawingCoordinates()
        {
            Lisp("CE_SetGeoRefParams (500000 5000000 0 1 32633)");
            Lisp("CE_InitKmlDoc \"D\" \"d\"");
            Lisp("CE_SetKmlView 500 500 1000 1000");
            string kml = Path.Combine(Path.GetTempPath(), "view-" + Guid.NewGuid().ToString("N") + ".kml");
            Assert.Equal("1", Lisp("CE_WriteKmlDocToFile \"" + kml + "\""));
            string text = File.ReadAllText(kml);
            // Only the first three decimals of the view's longitude and latitude are checked, so
            // small rounding differences in the conversion do not fail the test.
            Assert.Contains("<longitude>15.006", text);
            Assert.Contains("<latitude>45.157", text);
        }

        [Fact]
        public void GridDatumDialogKeepsTheSetEpsgWhenShown()
        {
            Lisp("CE_SetSelectGridDatumFrm");
            Lisp("CE_SetSelectGridDatumGeoparams (440000 4470000 0 1 25830)");
            // The hint shown over the dialog is answered first, then the dialog is accepted untouched.
            string result = (string)Ui.Run(() => CadHost.Program.Call(addin, "CE_ShowSelectGridDatumFrm -1"), f =>
            {
                if (f is SOLRERO.frmConfirm)
                {
                    Form owner = f.Owner;
                    Ui.Press(f, "OK");
                    // Accept is queued on the owner's thread so that it runs after OK's click has
                    // returned and the hint is closed.
                    owner.BeginInvoke(new Action(() => Ui.Press(owner, "Accept")));
                }
            });
            // The value 25830 passed in the parameters must come back as the last item of the
            // returned list.
            Assert.EndsWith(" 25830 )", result);
            // Accepted after a search that matched nothing, the dialog keeps the system it had.
            Lisp("CE_SetSelectGridDatumFrm");
            Lisp("CE_SetSelectGridDatumGeoparams (440000 4470000 0 1 25830)");
            result = (string)Ui.Run(() => CadHost.Program.Call(addin, "CE_ShowSelectGridDatumFrm -1"), f =>
            {
                if (f is SOLRERO.frmConfirm)
                {
                    Form owner = f.Owner;
                    Ui.Press(f, "OK");
                    owner.BeginInvoke(new Action(() =>
                    {
                        // The search text and Accept run in the same queued action, so Accept
                        // follows a search that left nothing to choose.
                        Ui.Field<TextBox>(owner, "txbSearch").Text = "no such grid";
                        Ui.Field<Button>(owner, "btnSearch").PerformClick();
                        Ui.Press(owner, "Accept");
                    }));
                }
            });
            Assert.EndsWith(" 25830 )", result);
        }
    }
}

// Tests of the add-in's georeference and image dialogs as the CAD host opens them (hWnd -1),
// answered as a user would through their own controls.
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class GeoRefDialogTests
    {
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        public GeoRefDialogTests()
        {
            AddinTests.ApplySettings();
        }

        object Call(string line)
        {
            return CadHost.Program.Call(addin, line);
        }

        [Fact]
        public void NorthernUtmZoneShowsNorthAndComesBackOnOk()
        {
            bool north = false;
            double[] geoparams = (double[])Ui.Run(() => Call("CE_ShowGeoRefCoordFrm -1 32633"), f =>
            {
                north = ((RadioButton)f.Controls.Find("radNorth", true)[0]).Checked;
                Ui.Press(f, "OK");
            });
            Assert.True(north);
            Assert.Equal(32633, geoparams[4]);
        }
    }
}

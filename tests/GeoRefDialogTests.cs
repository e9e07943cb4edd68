// Tests of the add-in's georeference and image dialogs as the CAD host opens them (hWnd -1),
// answered as a user would through their own controls.
using System.Globalization;
using System.IO;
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

        // Opens a dialog, keeps the texts it shows and presses OK; a warning about an entry is
        // answered as a user would, by typing a number over it.
        string PressOk(string line, out object result)
        {
            string shown = null;
            Form dialog = null;
            result = Ui.Run(() => Call(line), f =>
            {
                if (dialog != null)
                {
                    Ui.Press(f, "OK");
                    dialog.ActiveControl.Text = "1";
                    return;
                }
                dialog = f;
                shown = Ui.Texts(f);
                Ui.Press(f, "OK", "Ok");
            });
            return shown;
        }

        [Fact]
        public void NumberBoxesShowTheirValues()
        {
            object result;
            Call("CE_SetEditGeoparamsFrm");
            Call("CE_SetEditGeoparamsFrmParams (500000 4982950 0.01 1.5 32633)");
            string shown = PressOk("CE_ShowEditGeoparamsFrm -1", out result);
            Assert.Contains("\n4982950.000000", shown);
            Assert.Contains("\n1.500000000000", shown);
            Assert.Equal(new[] { 500000, 4982950, 0.01, 1.5, 32633 }, (double[])result);

            const string line = "CE_AnnotateSectionOptions (\"0\" \"L1\") (\"Standard\") \"L1\" \"Standard\" 0 -1";
            PressOk(line, out result);
            shown = PressOk(line, out result);
            double step = double.Parse(((string)result).Substring(1).Split(' ')[0], CultureInfo.InvariantCulture);
            Assert.Contains("\n" + step.ToString("0.000", CultureInfo.InvariantCulture), shown);
        }

        [Fact]
        public void InsertedImagesComeBackAsOneBalancedList()
        {
            string dwg = Path.Combine(Path.GetTempPath(), "images-" + System.Guid.NewGuid().ToString("N"), "site.dwg");
            string folder = Path.GetDirectoryName(dwg);
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "a.tif"), "");
            File.WriteAllText(Path.Combine(folder, "b.tif"), "");
            string lisp = (string)Ui.Run(() => Call("CE_InsertGeoreferencedImage \"" + dwg + "\" -1"), f =>
            {
                if (!Ui.Press(f, "OK"))
                    Ui.ChooseFile(f, "\"" + Path.Combine(folder, "a.tif") + "\" \"" + Path.Combine(folder, "b.tif") + "\"");
            });
            Assert.Contains(Path.Combine(folder, "b.tif"), lisp);
            Assert.Equal(lisp.Split('(').Length, lisp.Split(')').Length);
        }

        // A world file's six values are read also without a line break after the last, and the
        // five georeference values saved through the save dialog come back through the open dialog.
        [Fact]
        public void WorldFileIsReadAndSavedGeoparamsLoadBack()
        {
            string world = AddinTests.Temp("a.jgw");
            File.WriteAllText(world, "1\r\n0\r\n0\r\n-1\r\n100\r\n200");
            Assert.Equal(new double[] { 1, 0, 0, -1, 100, 200 }, (double[])Call("CE_ReadWorldFile \"" + world + "\""));
            string file = Path.ChangeExtension(world, ".txt");
            Ui.Run(() => Call("CE_SaveGeoparamsToFile (500000.25 4982950.5 0.01 1.5 32633) -1"), f => Ui.ChooseFile(f, file));
            double[] loaded = (double[])Ui.Run(() => Call("CE_LoadGeoparamsFromFile -1"), f => Ui.ChooseFile(f, file));
            Assert.Equal(new[] { 500000.25, 4982950.5, 0.01, 1.5, 32633 }, loaded);
        }
    }
}

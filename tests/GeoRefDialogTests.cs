// Tests of the add-in's georeference and image dialogs as the CAD host opens them (hWnd -1),
// answered as a user would through their own controls.
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using GMap.NET.WindowsForms;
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

        // Raises one of a control's own mouse events, as the pointer does over it.
        internal static void Mouse(Control control, string raise, MouseButtons button, int x, int y)
        {
            typeof(Control).GetMethod(raise, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, 1, x, y, 0) });
        }

        // The drawing, dragged on the map by (dx, dy) pixels, moves by the ground length of those
        // pixels: at the equator on the zone's central meridian a map pixel at zoom z spans
        // 2πa/(256·2^z) m; UTM scales it by k0 eastwards and by k0(1−e²) northwards (the map's
        // latitudes are spherical, the grid's ellipsoidal).
        [Fact]
        public void DraggingTheDrawingOnTheMapShiftsItsTranslation()
        {
            Call("CE_SetGeoRefDWGFrm -1");
            Assert.Equal(1, Call("CE_AddGeoRefDWGPol 1 (0 0 100 0 100 100 0 100)"));
            Assert.Equal(1, Call("CE_ShowGeoRefObjs (500000 0 0 1 32633) 1 0"));
            const int dx = 40, dy = 30;
            double pixel = 0;
            double[] geoparams = (double[])Ui.Run(() => Call("CE_ShowGeoRefDWGfrm").Equals(1) ? Call("CE_GetGeoRefDWGparams") : null, f =>
            {
                GMapControl map = (GMapControl)f.Controls.Find("gMap", true)[0];
                pixel = 2 * Math.PI * 6378137 / (256 * Math.Pow(2, map.Zoom));
                int x = map.ClientSize.Width / 2, y = map.ClientSize.Height / 2;
                Mouse(map, "OnMouseMove", MouseButtons.None, x, y);
                Mouse(map, "OnMouseDown", MouseButtons.Left, x, y);
                Mouse(map, "OnMouseMove", MouseButtons.Left, x + dx, y + dy);
                Mouse(map, "OnMouseUp", MouseButtons.Left, x + dx, y + dy);
                Ui.Press(f, "OK");
            });
            Assert.Equal(500000 + 0.9996 * pixel * dx, geoparams[0], 0.005);
            Assert.Equal(-0.9996 * (1 - 0.00669438) * pixel * dy, geoparams[1], 0.005);
            Assert.Equal(new double[] { 0, 1, 32633 }, new[] { geoparams[2], geoparams[3], geoparams[4] });
        }

        // Two drawing points and their latitudes and longitudes, typed into the dialog's boxes,
        // give the translation, rotation and scale that carry the drawing points onto the points'
        // UTM coordinates, in the WGS84 UTM zone of the points.
        [Fact]
        public void TwoPointsGiveTheGeoreferenceOfTheirUtmPoints()
        {
            string[] typed = {
                "edit_X", "100", "edit_Y", "200", "edit_LatDeg_1st", "45", "edit_LatMin_1st", "10", "edit_LatSec_1st", "12.5",
                "edit_LongDeg_1st", "15", "edit_LongMin_1st", "20", "edit_LongSec_1st", "5",
                "edit_X2", "600", "edit_Y2", "450", "edit_LatDeg_2nd", "45", "edit_LatMin_2nd", "10", "edit_LatSec_2nd", "30",
                "edit_LongDeg_2nd", "15", "edit_LongMin_2nd", "20", "edit_LongSec_2nd", "25" };
            string lisp = (string)Ui.Run(() => Call("CE_ShowGeoRefPtsFrm -1"), f =>
            {
                for (int i = 0; i < typed.Length; i += 2)
                    f.Controls.Find(typed[i], true)[0].Text = typed[i + 1];
                f.ValidateChildren();
                Ui.Press(f, "OK");
            });
            Assert.StartsWith("(command \"_.data\" ", lisp);
            string[] v = lisp.Split('"')[2].Trim(' ', ')').Split(',');

            Call("CE_SetGeoRefParams (0 0 0 1 32633)");
            double[] p1 = (double[])Call(string.Format(CultureInfo.InvariantCulture, "CE_WGS84toUTM {0:R} {1:R} 0", 15 + 20 / 60.0 + 5 / 3600.0, 45 + 10 / 60.0 + 12.5 / 3600));
            double[] p2 = (double[])Call(string.Format(CultureInfo.InvariantCulture, "CE_WGS84toUTM {0:R} {1:R} 0", 15 + 20 / 60.0 + 25 / 3600.0, 45 + 10 / 60.0 + 30 / 3600.0));
            double rotation = Math.Atan2(p2[1] - p1[1], p2[0] - p1[0]) - Math.Atan2(450 - 200, 600 - 100);
            rotation = (rotation + 2 * Math.PI) % (2 * Math.PI);
            double scale = Math.Sqrt((p2[0] - p1[0]) * (p2[0] - p1[0]) + (p2[1] - p1[1]) * (p2[1] - p1[1])) / Math.Sqrt(500 * 500 + 250 * 250);
            double tx = p1[0] - scale * (100 * Math.Cos(rotation) - 200 * Math.Sin(rotation));
            double ty = p1[1] - scale * (100 * Math.Sin(rotation) + 200 * Math.Cos(rotation));
            double[] expected = { tx, ty, rotation, scale };
            for (int i = 0; i < 4; i++)
                Assert.Equal(expected[i], double.Parse(v[i], CultureInfo.InvariantCulture), 1e-6);
            Assert.Equal("32633", v[4]);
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

        // A keyword that matches no coordinate system empties the list of the selector that the
        // georeference edit dialog opens, and the selector stays usable.
        [Fact]
        public void CoordinateSearchWithoutAMatchEmptiesTheList()
        {
            int rows = -1;
            Call("CE_SetEditGeoparamsFrm");
            Call("CE_SetEditGeoparamsFrmParams (500000 4982950 0.01 1.5 32633)");
            Ui.Run(() => Call("CE_ShowEditGeoparamsFrm -1"), f =>
            {
                if (!(f is SOLRERO.frmSelectCoordSyst))
                {
                    Ui.Press(f, "Select...");
                    return;
                }
                Ui.Field<TextBox>(f, "txbSearch").Text = "no such grid";
                Ui.Field<Button>(f, "btnSearch").PerformClick();
                rows = Ui.Field<DataGridView>(f, "dataGridView1").Rows.Count;
                Form edit = f.Owner;
                Ui.Press(f, "Cancel");
                edit.BeginInvoke(new Action(() => Ui.Press(edit, "Cancel")));
            });
            Assert.Equal(0, rows);
        }

        // A world file's six values are read also without a line break after the last, and the
        // five georeference values saved through the save dialog come back through the open dialog.
        [Fact]
        public void WorldFileIsReadAndSavedGeoparamsLoadBack()
        {
            string world = AddinTests.Temp("a.jgw");
            File.WriteAllText(world, "1\r\n0\r\n0\r\n-1\r\n100\r\n200");
            Assert.Equal(new double[] { 1, 0, 0, -1, 100, 200 }, (double[])Call("CE_ReadWorldFile \"" + world + "\""));
            // Its decimal points are read as such also where the user's culture writes commas.
            File.WriteAllText(world, "0.5\r\n0\r\n0\r\n-0.5\r\n100.25\r\n200.75");
            CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Assert.Equal(new[] { 0.5, 0, 0, -0.5, 100.25, 200.75 }, (double[])Call("CE_ReadWorldFile \"" + world + "\""));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
            string file = Path.ChangeExtension(world, ".txt");
            Ui.Run(() => Call("CE_SaveGeoparamsToFile (500000.25 4982950.5 0.01 1.5 32633) -1"), f => Ui.ChooseFile(f, file));
            double[] loaded = (double[])Ui.Run(() => Call("CE_LoadGeoparamsFromFile -1"), f => Ui.ChooseFile(f, file));
            Assert.Equal(new[] { 500000.25, 4982950.5, 0.01, 1.5, 32633 }, loaded);
        }
    }
}

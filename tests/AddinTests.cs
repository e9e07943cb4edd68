// Tests of the add-in's jobs, each driven as the CAD host's Lisp drives it: one SOLRERO.Interface
// and its CE_* members called late-bound by name through the CAD host stand-in's own call path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Classes in one xUnit collection never run in parallel. These tests change process-wide state
    /// (the static Interface._messageDoc, an environment variable, a registry key), so they must
    /// not overlap with any other class in the Forms collection.
    /// </summary>
    [Collection("Forms")]
    public class AddinTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for each test, so every test gets its own
        /// Interface, but statics of the add-in still carry over from test to test.
        /// </summary>
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        // Under Mono the add-in's settings are read from the entry program's .config, which in a
        // test run is the runner's, so the tests' own .config values are applied here:
        // they point the services at the stand-ins on this machine, as the CAD host's .config does.
        static AddinTests()
        {
            ApplySettings();
        }

        public static void ApplySettings()
        {
            // The add-in's Settings class is reached by reflection through its static Default
            // property. Each setting element under the SOLRERO.Properties.Settings section of the
            // test assembly's .config is written into it by name, with surrounding white space
            // trimmed.
            System.Configuration.SettingsBase settings = (System.Configuration.SettingsBase)typeof(SOLRERO.Interface).Assembly
                .GetType("SOLRERO.Properties.Settings").GetProperty("Default").GetValue(null);
            System.Xml.XmlDocument config = new System.Xml.XmlDocument();
            config.Load(typeof(AddinTests).Assembly.Location + ".config");
            foreach (System.Xml.XmlElement setting in config.SelectNodes("//SOLRERO.Properties.Settings/setting"))
                settings[setting.GetAttribute("name")] = setting.InnerText.Trim();
        }

        string Lisp(string line)
        {
            // Runs one line as the host's Lisp would, member name then arguments, and returns the
            // answer as printed text. The assertions compare against that text: strings quoted
            // ("ENU"), lists in parentheses, and nil or T.
            return CadHost.Program.Format(CadHost.Program.Call(addin, line));
        }

        static double[] Numbers(string list)
        {
            // Splits a printed list such as (15 0) on single spaces and parses each item with the
            // invariant culture. A nil answer or doubled spaces make double.Parse throw
            // FormatException, which fails the test.
            List<double> values = new List<double>();
            foreach (string v in list.Trim('(', ')').Split(' '))
                values.Add(double.Parse(v, System.Globalization.CultureInfo.InvariantCulture));
            return values.ToArray();
        }

        internal static string Temp(string name)
        {
            // Each call makes a fresh folder under the temp path, so names never clash between
            // tests or runs, and two calls never share a folder. The folders are left in place
            // afterwards.
            string dir = Path.Combine(Path.GetTempPath(), "addin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return Path.Combine(dir, name);
        }

        [Fact]
        public void HostSessionCallsMembersByNameAndPrintsLispValues()
        {
            Lisp("CE_InitCE");
            Assert.Equal("\"ENU\"", Lisp("CE_GetLang"));
            // 3.14159 formatted with 0.00 is 3.14. The width 8 pads it on the left with four
            // spaces, and the outer quotes are those of a printed Lisp string.
            Assert.Equal("\"    3.14\"", Lisp("CE_FormatNumber 3.14159 \"0.00\" 8"));
            // Eight characters of the new identifier plus the two quotes of the printed string
            // give 10.
            Assert.Equal(10, Lisp("CE_NewGUID 8").Length);
            Lisp("CE_InitPtArray 2 3");
            // After the point 1 2 3 1 2 is added, looking up 1 2 gives the stored triple (1 2 3).
            // The lookups 0 0 and 2 0, which were never added, give nil.
            Assert.Equal("1", Lisp("CE_AddPtArray 1 2 3 1 2"));
            Assert.Equal("(1 2 3)", Lisp("CE_FindPtInArray 1 2"));
            Assert.Equal("nil", Lisp("CE_FindPtInArray 0 0"));
            Assert.Equal("nil", Lisp("CE_FindPtInArray 2 0"));
        }

        [Fact]
        public void CoordinatesConvertBetweenGridAndWgs84()
        {
            // EPSG 32633 is WGS 84 / UTM zone 33N, with central meridian 15°E and false easting
            // 500000 m. Easting 500000 on the equator is therefore longitude 15, latitude 0, and
            // the reverse call gives back 500000, 0.
            Assert.Equal("1", Lisp("CE_SetGeoRefParams (0 0 0 1 32633)"));
            double[] lonLat = Numbers(Lisp("CE_UTMtoWGS84Array 500000 0 0"));
            Assert.Equal(15, lonLat[0], 6);
            Assert.Equal(0, lonLat[1], 6);
            double[] xy = Numbers(Lisp("CE_WGS84toUTM 15 0 0"));
            Assert.Equal(500000, xy[0], 3);
            Assert.Equal(0, xy[1], 3);
            // This call gives latitude first, the opposite order of CE_UTMtoWGS84Array, hence (0
            // 15) here against (15 0) above.
            double[] latLon = Numbers(Lisp("CE_UTMtoLatLonGE 500000 0 nil"));
            Assert.Equal(new[] { 0.0, 15.0 }, new[] { Math.Round(latLon[0], 6), Math.Round(latLon[1], 6) });

            Assert.Equal("T", Lisp("CE_SetGEZoneGridParameters 45 2.35"));
            // Easting 500000 lies on this zone's central meridian, which the results show to be
            // 3°E. 4982950 m is 0.9996 times the WGS 84 meridian arc to 45° (about 4984944 m), so
            // the point is 45°N 3°E. The return trip is only held to 10 m in northing.
            latLon = Numbers(Lisp("CE_UTMGEtoLatLon 500000 4982950"));
            Assert.Equal(45, latLon[0], 3);
            Assert.Equal(3, latLon[1], 3);
            xy = Numbers(Lisp("CE_LatLonGEtoUTMGE 45 3"));
            Assert.Equal(500000, xy[0], 1);
            Assert.True(Math.Abs(xy[1] - 4982950) < 10);

            Assert.Equal("T", Lisp("CE_ValidEPSG 32633"));
            Assert.Equal("nil", Lisp("CE_ValidEPSG 0"));
        }

        [Fact]
        public void GridCatalogueDescribesAndFilters()
        {
            Assert.Contains("UTM zone 33N", Lisp("CE_GetEPSGDescription 32633"));
            // Called without Lisp formatting to get the raw string array, a flat run of triples
            // whose first item is the country. 724 is the ISO 3166 numeric code of Spain.
            string[] found = (string[])CadHost.Program.Call(addin, "CE_FilterGridData \"numCountry = 724\" \"numId DESC\"");
            Assert.True(found.Length > 0 && found.Length % 3 == 0);
            for (int i = 0; i < found.Length; i += 3)
                Assert.Equal("Spain", found[i]);
            // found[1] is the second item of the first triple and found[Length - 2] that of the
            // last. The test takes that item as numId, so with numId DESC the first must be
            // larger.
            Assert.True(int.Parse(found[1]) > int.Parse(found[found.Length - 2]));
        }

        [Fact]
        public void KmlDocumentIsWrittenAsKmlAndKmz()
        {
            Lisp("CE_SetGeoRefParams (0 0 0 1 32633)");
            Lisp("CE_InitKmlDoc \"D\" \"d\"");
            Lisp("CE_AddNewKmlGEStyle \"s\" 255 0 0 255 2");
            Lisp("CE_DrawKmlLineGE (500000 0 500100 100) \"L\" \"s\"");
            string kml = Temp("a.kml"), kmz = Path.ChangeExtension(kml, ".kmz");
            Assert.Equal("1", Lisp("CE_WriteKmlDocToFile \"" + kml + "\""));
            Assert.Equal("1", Lisp("CE_WriteKmlDocToFile \"" + kmz + "\""));
            string text = File.ReadAllText(kml);
            Assert.Contains("<name>D</name>", text);
            Assert.Contains("<Style id=\"s\">", text);
            // KML writes colours as aabbggrr hex, so ff0000ff is opaque red: alpha ff, blue 00,
            // green 00, red ff.
            Assert.Contains("<color>ff0000ff</color>", text);
            // The line starts at easting 500000 on the equator, longitude 15, which may print as
            // 14.99999…. 100 m further east is 100 / 0.9996 m on the ground, about 0.0009° at the
            // equator, hence 15.0008….
            Assert.Matches("<LineString>[\\s\\S]*<coordinates>14\\.99999\\d*,0,0 15\\.0008", text);
            // The KMZ must be a zip whose doc.kml entry holds exactly the text of the .kml file.
            using (ZipFile zip = new ZipFile(kmz))
            using (StreamReader doc = new StreamReader(zip.GetInputStream(zip.GetEntry("doc.kml"))))
                Assert.Equal(text, doc.ReadToEnd());
        }

        [Fact]
        public void ScreenCaptureIsLaidOnTheGridBoxOfTheDrawingRectangle()
        {
            // The translation 500000 5000000 makes drawing point (x, y) the grid point (500000 +
            // x, 5000000 + y).
            Lisp("CE_SetGeoRefParams (500000 5000000 0 1 32633)");
            string image = Temp("shot.png"), kml = Path.ChangeExtension(image, ".kml"), gridKml = Temp("grid.kml");
            // The placeholders are {0} the image path, {1} the KML path, {2} the rectangle as two
            // corners and {3} the last number. The calls below set {3} to 1 for drawing
            // coordinates and 0 for grid coordinates.
            string draw = "CE_DrawKmlTransformedImageGE \"{0}\" \"{1}\" \"shot.png\" \"d\" {2} 0 0 0 255 255 255 0 0 0 \"PNG\" 255 {3}";
            // Before CE_MakeTempBitmap has been called, the same call answers 0.
            Assert.Equal("0", Lisp(string.Format(draw, image, kml, "0 0 2000 1000", 1)));
            Assert.Equal("1", Lisp("CE_MakeTempBitmap 200 100"));
            // The two 100 by 100 captures differ only in their fifth number, 0 and then 100,
            // matching the 200 by 100 bitmap made above.
            Assert.Equal("1", Lisp("CE_TakePartialScreenShot 0 0 100 100 0 0 -1"));
            Assert.Equal("1", Lisp("CE_TakePartialScreenShot 0 0 100 100 100 0 -1"));
            Assert.Equal("1", Lisp(string.Format(draw, image, kml, "0 0 2000 1000", 1)));
            // The image is the bitmap warped by the grid's small rotation here, so it may grow by a pixel.
            using (System.Drawing.Image saved = System.Drawing.Image.FromFile(image))
            {
                Assert.InRange(saved.Width, 200, 201);
                Assert.InRange(saved.Height, 100, 101);
            }
            // The same rectangle given in grid coordinates (drawing + translation) gives the same box.
            Lisp("CE_MakeTempBitmap 200 100");
            // 0 0 2000 1000 shifted by 500000 5000000 is 500000 5000000 502000 5001000. Read with
            // the last number 0, the result's LatLonBox must match the other exactly.
            Assert.Equal("1", Lisp(string.Format(draw, Temp("grid.png"), gridKml, "500000 5000000 502000 5001000", 0)));
            string box = "<LatLonBox>[\\s\\S]*</LatLonBox>";
            Assert.Equal(Regex.Match(File.ReadAllText(gridKml), box).Value, Regex.Match(File.ReadAllText(kml), box).Value);
            double north = double.Parse(Regex.Match(File.ReadAllText(kml), "<north>(.*)</north>").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            // The north edge must equal, to 1e-4°, the latitude returned for drawing point (0,
            // 1000), the top of the rectangle.
            Assert.Equal(Numbers(Lisp("CE_UTMtoWGS84Array 0 1000 T"))[1], north, 1e-4);
        }

        [Fact]
        public void GoogleEarthVersionNeedsItsExeAndItsVersionKey()
        {
            Assert.Equal("0", Lisp("CE_CheckGEVersion"));
            // A 32-bit googleearth.exe (any AnyCPU assembly is one) at the path the code forms from
            // CADEARTH_PAK_GXGE_INSTALL_DIR, and the version in this run's own registry.
            string folder = Path.GetDirectoryName(Temp("ge"));
            File.Copy(typeof(AddinTests).Assembly.Location, folder + "\\googleearth.exe");
            Environment.SetEnvironmentVariable("CADEARTH_PAK_GXGE_INSTALL_DIR", folder);
            using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Google\Google Earth Pro"))
                key.SetValue("SoftwareVersion", "7.3.6.9345");
            try
            {
                // Only the major number of 7.3.6.9345 is returned.
                Assert.Equal("7", Lisp("CE_CheckGEVersion"));
            }
            finally
            {
                // Both are undone even when an assertion fails, so a later run of this test again
                // finds no Google Earth at its first assertion.
                Environment.SetEnvironmentVariable("CADEARTH_PAK_GXGE_INSTALL_DIR", null);
                Microsoft.Win32.Registry.CurrentUser.DeleteSubKey(@"Software\Google\Google Earth Pro");
            }
        }

        [Fact]
        public void GoogleEarthViewRangeFollowsTheSmallerSideAndTerrainCanBeHidden()
        {
            Assert.Equal("1", Lisp("CE_InitGE -1"));
            Assert.Equal("1", Lisp("CE_SetView 45.5 7.5 2000 1000 1 0 -1"));
            // Both views keep the given latitude and longitude; the range is 1600 for a 2000 by
            // 1000 view and 200 for a 0 by 1000 one.
            Assert.Equal("(45.5 7.5 1600)", Lisp("CE_GetCameraLatLonRange"));
            Assert.Equal("1", Lisp("CE_SetView 45 7 0 1000 1 0 -1"));
            Assert.Equal("(45 7 200)", Lisp("CE_GetCameraLatLonRange"));
            // The ground under a point is GE's terrain (a hilltop of the stand-in's), 0 while its layer is off.
            Assert.Equal(750, double.Parse(Lisp("CE_GetGroundAltitude 45.525 7.5"), System.Globalization.CultureInfo.InvariantCulture), 6);
            Lisp("CE_SetTerrainLayerVisibility 0 1");
            Assert.Equal("0", Lisp("CE_GetGroundAltitude 45.525 7.5"));
            // Showing the layer again brings back 750 and leaves terrain on for what follows.
            Lisp("CE_SetTerrainLayerVisibility 1 1");
            Assert.Equal(750, double.Parse(Lisp("CE_GetGroundAltitude 45.525 7.5"), System.Globalization.CultureInfo.InvariantCulture), 6);
        }

        [Fact]
        public void StartGEAppShowsItsWindowAndOpensTheKml()
        {
            string kml = Temp("a.kml");
            File.WriteAllText(kml, "<kml><Document><name>Started</name></Document></kml>");
            Ui.Run(() => Lisp("CE_StartGEApp \"" + kml + "\""), f => { if (f.Modal) f.Close(); });
            // A new ApplicationGEClass object is expected to see the application just started: the
            // feature from the KML and a visible main window.
            EARTHLib.ApplicationGEClass ge = new EARTHLib.ApplicationGEClass();
            Assert.NotNull(ge.GetFeatureByName("Started"));
            Assert.True(Control.FromHandle(new IntPtr(ge.GetMainHwnd())).Visible);
        }

        [Fact]
        public void LicenceCheckIsRefusedByTheService()
        {
            List<string> shown = new List<string>();
            object result = Ui.Run(() => CadHost.Program.Call(addin, "CE_GetLicense -1 1"),
                f => { shown.Add(Ui.Texts(f)); f.Close(); });
            Assert.True((int)result < 0);
            Assert.NotEmpty(shown);
            Assert.Equal("0", Lisp("CE_GetLicenseFeatures"));
            Assert.Equal("0", Lisp("CE_IsEvaluationDemo"));
            Assert.Contains("CheckDemoLicense", File.ReadAllText(Path.Combine(Environment.GetEnvironmentVariable("RUN_DIR"), "licence.log")));
        }

        [Fact]
        public void UpgradeWithoutAStoredKeyOnlySaysSo()
        {
            string log = Environment.GetEnvironmentVariable("BROWSER_LOG");
            // The browser log's length before the call; the same length afterwards means nothing
            // was added to that log.
            long before = File.Exists(log) ? new FileInfo(log).Length : 0;
            List<string> shown = new List<string>();
            Ui.Run(() => CadHost.Program.Call(addin, "CE_UpgradeLicense -1"), f => { shown.Add(f.Text); Ui.Press(f, "OK"); });
            Assert.Single(shown);
            Assert.Equal(before, File.Exists(log) ? new FileInfo(log).Length : 0);
        }

        [Fact]
        public void AboutBoxShowsTheStatusOfALicenceThatIsNoEvaluation()
        {
            // The box's texts come from the message document when there is one: this test's own,
            // put where CE_InitCE reads it, so the status shown tells which message the code chose.
            string document = SOLRERO.Functions.GetAppPath() + "\\Resources10.xml";
            // Message 232 is given the text Close, the caption pressed below, and 340 and 341 get
            // texts that name their own numbers.
            File.WriteAllText(document, "<messages><message number=\"340\">status-340</message><message number=\"341\">status-341</message><message number=\"232\">Close</message></messages>");
            string texts = null;
            try
            {
                Lisp("CE_InitCE");
                Assert.Equal("0", Lisp("CE_IsEvaluationDemo"));
                Ui.Run(() => Lisp("CE_About"), f => { texts = Ui.Texts(f); Ui.Press(f, "Close"); });
            }
            finally
            {
                File.Delete(document);
                // Interface._messageDoc is static and outlives this test, so it is reset along
                // with deleting the file.
                SOLRERO.Interface._messageDoc = null;
            }
            Assert.Contains("status-341", texts);
            Assert.DoesNotContain("status-340", texts);
        }

        [Fact]
        public void ConfirmReturnsTheAnswer()
        {
            Assert.Equal("1", Ui.Run(() => Lisp("CE_Confirm \"Go?\" -1"), f => Ui.Press(f, "Yes")));
            Assert.Equal("0", Ui.Run(() => Lisp("CE_Confirm \"Go?\" -1"), f => Ui.Press(f, "No")));
        }

        [Fact]
        public void DaeFileIsZippedWithItsTexture()
        {
            string dae = Temp("model.dae");
            string folder = Path.GetDirectoryName(dae);
            // The COLLADA file names its texture tex.png through init_from, a reference resolved
            // against the .dae's folder, which is where the texture is written.
            File.WriteAllText(dae, "<COLLADA xmlns=\"http://www.collada.org/2005/11/COLLADASchema\"><library_images><image id=\"t\"><init_from>tex.png</init_from></image></library_images></COLLADA>");
            File.WriteAllBytes(Path.Combine(folder, "tex.png"), new byte[] { 1, 2, 3 });
            string zipName = Path.Combine(folder, "model.zip");
            Assert.Equal("T", Lisp("CE_ZipDAEFile \"" + dae + "\" \"" + zipName + "\" -1"));
            using (ZipFile zip = new ZipFile(zipName))
            {
                Assert.NotNull(zip.GetEntry("model.dae"));
                Assert.NotNull(zip.GetEntry("tex.png"));
            }
            File.Delete(Path.Combine(folder, "tex.png"));
            List<string> shown = new List<string>();
            // With the texture deleted the call answers nil and shows a form; a new archive name
            // keeps the first zip out of it.
            Assert.Equal("nil", Ui.Run(() => Lisp("CE_ZipDAEFile \"" + dae + "\" \"" + zipName + "2\" -1"),
                f => { shown.Add(f.Text); f.Close(); }));
            Assert.NotEmpty(shown);
        }

        [Fact]
        public void TerrainHeightsComeFromTheElevationService()
        {
            double[] heights = (double[])Ui.Run(() => CadHost.Program.Call(addin,
                "CE_GetGPXZTerrainPointsElevations (-99.13 19.43 -99.1275 19.4325) T nil nil -1"), f => { });
            Assert.Equal(2274.3, heights[0], 6);
            Assert.Equal(2287.45, heights[1], 6);
        }

        [Fact]
        public void ImageIsEnhancedByTheFactorItsSizeAllows()
        {
            string file = Temp("small.png"), enhanced = Temp("enhanced.png");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30))
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            // The 40 by 30 image is enhanced by the returned factor 4, giving the 160 by 120
            // checked next.
            Assert.Equal("4", Ui.Run(() => Lisp("CE_EnhanceDeepImageAI \"" + file + "\" \"" + enhanced + "\" 1 \"key\" -1"), f => { }));
            using (System.Drawing.Image saved = System.Drawing.Image.FromFile(enhanced))
                Assert.Equal(new[] { 160, 120 }, new[] { saved.Width, saved.Height });
            // A result that can't be saved where asked is reported, and the call comes back.
            List<string> shown = new List<string>();
            // no-folder is never created, so saving there fails; the test expects a form titled
            // DeepImage AI Error and the call to return.
            string missing = Path.Combine(Path.GetDirectoryName(enhanced), "no-folder", "enhanced.png");
            Ui.Run(() => Lisp("CE_EnhanceDeepImageAI \"" + file + "\" \"" + missing + "\" 1 \"key\" -1"), f => { shown.Add(f.Text); f.Close(); });
            Assert.Contains("DeepImage AI Error", shown);
        }

        [Fact]
        public void EnhancementInMapCaptureStopsAtTheLicenceRefusal()
        {
            string file = Temp("map.jpg");
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 30);
            bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Jpeg);
            double[] imageData = new double[8];
            List<string> shown = new List<string>();
            // Called directly rather than through Lisp. The only form expected is titled CADEarth,
            // and the file on disk must keep its 40-pixel width, so it was not replaced.
            Ui.Run(() => SOLRERO.Interface.ProcessEnhancedImage(true, file, "jpg", 1, ref bitmap, ref imageData),
                f => { shown.Add(f.Text); f.Close(); });
            Assert.Equal(new[] { "CADEarth" }, shown);
            using (System.Drawing.Image saved = System.Drawing.Image.FromFile(file))
                Assert.Equal(40, saved.Width);
        }
    }
}

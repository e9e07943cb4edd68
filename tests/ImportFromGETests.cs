// Tests of the import of Google Earth objects: the placemarks of the default Google Earth KML,
// found through the user's registry, picked in the add-in's KML tree as a user ticks them.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    [Collection("Forms")]
    public class ImportFromGETests
    {
        readonly SOLRERO.Interface addin = new SOLRERO.Interface();

        public ImportFromGETests()
        {
            AddinTests.ApplySettings();
        }

        [Fact]
        public void TickedFolderGivesAllItsPointsStyledOrNot()
        {
            string lisp = PickSecondRow("<Style id=\"s1\"><IconStyle><color>7f10a0c0</color></IconStyle></Style><Folder><name>Site</name>"
                + "<Placemark><name>Styled</name><styleUrl>#s1</styleUrl><Point><coordinates>-3.7,40.42,0</coordinates></Point></Placemark>"
                + "<Placemark><name>Well</name><Point><coordinates>-3.69,40.43,0</coordinates></Point></Placemark></Folder>");
            Assert.EndsWith("</Objects>", lisp);
            Assert.Contains("<color>192|160|16|127</color>", lisp);
            Assert.Contains("<name64>Styled</name64>", lisp);
            Assert.Contains("<name64>Well</name64>", lisp);
        }

        [Fact]
        public void PathsWithOneCoordinatePerLineAndMultiGeometriesAreImported()
        {
            string lisp = PickSecondRow("<Folder><name>Route</name>"
                + "<Placemark><name>Road</name><LineString><coordinates>\n\t-3.7,40.42,0\n\t-3.69,40.43,0\n\t-3.68,40.44,0\n</coordinates></LineString></Placemark>\n"
                + "<Placemark><name>Tracks</name><MultiGeometry>\n<LineString><coordinates>-3.7,40.40,0  -3.69,40.41,0</coordinates></LineString>\n"
                + "<LineString><coordinates>-3.68,40.40,0 -3.67,40.41,0</coordinates></LineString>\n</MultiGeometry>\n</Placemark></Folder>");
            Assert.Equal(2, lisp.Split(new[] { "<OpenPoly>" }, StringSplitOptions.None).Length - 1);
            Assert.Equal(3 + 4, lisp.Split(new[] { "<coord>" }, StringSplitOptions.None).Length - 1);
        }

        // The default Google Earth KML (a document holding the given body) is picked in the KML
        // tree by ticking its second row, the folder under the document.
        string PickSecondRow(string body)
        {
            string folder = Path.Combine(Path.GetTempPath(), "places-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "CADEARTH.kml"), "<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>My Places</name>"
                + body + "</Document></kml>");
            Registry.CurrentUser.CreateSubKey(@"Software\GEPro").SetValue("kmlFile", folder);
            try
            {
                CadHost.Program.Call(addin, "CE_SetGeoRefParams (0 0 0 1 32630)");
                return (string)Ui.Run(() => CadHost.Program.Call(addin, "CE_SelectGEPlacemark \"Pick\" 1 1 1 0 0 1 -1 0 0"), f =>
                {
                    Control tree = f.Controls.Find("tvObjects", true)[0];
                    int row = (int)tree.GetType().GetProperty("RowHeight", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tree);
                    GeoRefDialogTests.Mouse(tree, "OnMouseDown", MouseButtons.Left, 2 + 18 + 18 + 8, row + row / 2);
                    Ui.Press(f, "OK");
                });
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\GEPro");
            }
        }
    }
}

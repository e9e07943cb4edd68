// Plain stand-in for the Google Earth desktop application's COM class ApplicationGEClass (EARTHLib).
// Mono has no COM (creating a ComImport class throws), so off Windows this managed class is built
// in place of the ComImport class; the Windows build keeps the project's own class.
//
// There is one application, as a running Google Earth is one: every instance shares the state
// below, so two `new ApplicationGEClass()` see the same camera.
// - Camera: focus point, altitude mode, range, tilt and azimuth, set by SetCamera/SetCameraParams
//   (at once; speed is not used) and read back by GetCamera as a copy.
// - View extents: the view looks straight down on the focus point (tilt and azimuth do not change
//   it). Its ground width is 2 * range * tan(FieldOfView / 2) metres, its height follows the
//   800 x 600 render window, and metres become degrees at 111320 m per degree of latitude and
//   111320 * cos(latitude) m per degree of longitude.
// - GetPointOnTerrainFromScreenCoords: x and y run from -1 to 1 across the render window, (-1, -1)
//   being its lower left corner, and map linearly onto those extents. The altitude comes from the
//   stand-in's own terrain, smooth hills between 250 and 750 m with a wavelength of 0.1 degree,
//   and is 0 while the "Terrain" layer is hidden.
// - Features: the layers "Terrain" and "3D Buildings" (visible at first) and every feature with a
//   <name> in a KML document given to OpenKmlFile or LoadKmlData, found by GetFeatureByName.
// - The application is initialised and online at once, streaming is always complete (100), and
//   GetMainHwnd/GetRenderHwnd return the handles of a hidden window of its own, made on first use,
//   whose borderless child form is the render window.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace EARTHLib
{
    public class ApplicationGEClass : ApplicationGE, IApplicationGE
    {
        const double FieldOfView = 60;
        const int RenderWidth = 800;
        const int RenderHeight = 600;
        const double MetresPerDegree = 111320;

        static readonly CameraInfoGEClass camera = new CameraInfoGEClass { FocusPointAltitudeMode = AltitudeModeGE.RelativeToGroundAltitudeGE, Range = 10000000 };
        static readonly Dictionary<string, FeatureGEClass> features = new Dictionary<string, FeatureGEClass>
        {
            { "Terrain", new FeatureGEClass("Terrain") },
            { "3D Buildings", new FeatureGEClass("3D Buildings") }
        };
        static double elevationExaggeration = 1;
        static Form mainWindow;
        static Form renderWindow;

        public CameraInfoGE GetCamera(int considerTerrain)
        {
            return CopyCamera(camera, new CameraInfoGEClass());
        }

        public void SetCamera(CameraInfoGE camera, double speed)
        {
            CopyCamera(camera, ApplicationGEClass.camera);
        }

        public void SetCameraParams(double lat, double lon, double alt, AltitudeModeGE altMode, double Range, double Tilt, double Azimuth, double speed)
        {
            camera.FocusPointLatitude = lat;
            camera.FocusPointLongitude = lon;
            camera.FocusPointAltitude = alt;
            camera.FocusPointAltitudeMode = altMode;
            camera.Range = Range;
            camera.Tilt = Tilt;
            camera.Azimuth = Azimuth;
        }

        public int StreamingProgressPercentage => 100;

        public void SaveScreenShot(string fileName, int quality)
        {
            throw new NotImplementedException();
        }

        public void OpenKmlFile(string fileName, int suppressMessages)
        {
            LoadKml(File.ReadAllText(fileName));
        }

        public void LoadKmlData(ref string kmlData)
        {
            LoadKml(kmlData);
        }

        public double AutoPilotSpeed
        {
            get => throw new NotImplementedException();
            set => throw new NotImplementedException();
        }

        public ViewExtentsGE ViewExtents
        {
            get
            {
                double halfWidth = camera.Range * Math.Tan(FieldOfView / 2 * Math.PI / 180);
                double halfLat = halfWidth * RenderHeight / RenderWidth / MetresPerDegree;
                double halfLon = halfWidth / (MetresPerDegree * Math.Cos(camera.FocusPointLatitude * Math.PI / 180));
                return new ViewExtentsGEClass(Math.Min(90, camera.FocusPointLatitude + halfLat), Math.Max(-90, camera.FocusPointLatitude - halfLat),
                                              camera.FocusPointLongitude + halfLon, camera.FocusPointLongitude - halfLon);
            }
        }

        public FeatureGE GetFeatureByName(string Name)
        {
            FeatureGEClass feature;
            return features.TryGetValue(Name, out feature) ? feature : null;
        }

        public FeatureGE GetFeatureByHref(string href)
        {
            throw new NotImplementedException();
        }

        public void SetFeatureView(FeatureGE feature, double speed)
        {
            throw new NotImplementedException();
        }

        public PointOnTerrainGE GetPointOnTerrainFromScreenCoords(double screen_x, double screen_y)
        {
            ViewExtentsGE extents = ViewExtents;
            double lat = extents.South + (screen_y + 1) / 2 * (extents.North - extents.South);
            double lon = extents.West + (screen_x + 1) / 2 * (extents.East - extents.West);
            double altitude = 0;

            if (features["Terrain"].Visibility != 0)
            {
                altitude = 500 + 250 * Math.Sin(2 * Math.PI * lat / 0.1) * Math.Cos(2 * Math.PI * lon / 0.1);
            }

            return new PointOnTerrainGEClass(lat, lon, altitude);
        }

        public int VersionMajor => throw new NotImplementedException();

        public int VersionMinor => throw new NotImplementedException();

        public int VersionBuild => throw new NotImplementedException();

        public AppTypeGE VersionAppType => throw new NotImplementedException();

        public int IsInitialized()
        {
            return 1;
        }

        public int IsOnline()
        {
            return 1;
        }

        public void Login()
        {
            throw new NotImplementedException();
        }

        public void Logout()
        {
            throw new NotImplementedException();
        }

        public void ShowDescriptionBalloon(FeatureGE feature)
        {
            throw new NotImplementedException();
        }

        public void HideDescriptionBalloons()
        {
            throw new NotImplementedException();
        }

        public FeatureGE GetHighlightedFeature()
        {
            throw new NotImplementedException();
        }

        public FeatureGE GetMyPlaces()
        {
            throw new NotImplementedException();
        }

        public FeatureGE GetTemporaryPlaces()
        {
            throw new NotImplementedException();
        }

        public FeatureCollectionGE GetLayersDatabases()
        {
            throw new NotImplementedException();
        }

        public double ElevationExaggeration
        {
            get => elevationExaggeration;
            set => elevationExaggeration = value;
        }

        public int GetMainHwnd()
        {
            CreateWindows();
            return mainWindow.Handle.ToInt32();
        }

        public TourControllerGE TourController => throw new NotImplementedException();

        public SearchControllerGE SearchController => throw new NotImplementedException();

        public AnimationControllerGE AnimationController => throw new NotImplementedException();

        public int GetRenderHwnd()
        {
            CreateWindows();
            return renderWindow.Handle.ToInt32();
        }

        static CameraInfoGE CopyCamera(CameraInfoGE from, CameraInfoGE to)
        {
            to.FocusPointLatitude = from.FocusPointLatitude;
            to.FocusPointLongitude = from.FocusPointLongitude;
            to.FocusPointAltitude = from.FocusPointAltitude;
            to.FocusPointAltitudeMode = from.FocusPointAltitudeMode;
            to.Range = from.Range;
            to.Tilt = from.Tilt;
            to.Azimuth = from.Azimuth;
            return to;
        }

        static void LoadKml(string kml)
        {
            foreach (XElement name in XDocument.Parse(kml).Descendants().Where(e => e.Name.LocalName == "name"))
            {
                features[name.Value] = new FeatureGEClass(name.Value);
            }
        }

        static void CreateWindows()
        {
            if (mainWindow != null)
            {
                return;
            }

            mainWindow = new Form { Text = "Google Earth", ClientSize = new Size(RenderWidth, RenderHeight) };
            renderWindow = new Form { TopLevel = false, FormBorderStyle = FormBorderStyle.None, Dock = DockStyle.Fill };
            mainWindow.Controls.Add(renderWindow);
            renderWindow.Show();
        }
    }
}

// Stand-in for GMap.NET's map providers (GMapProvider and the GMapProviders list; GMap.NET is not
// served by any package registry here). The real providers fetch tiles from web tile servers; here no
// server is reached: a provider keeps its name and the look of the plain tiles that are drawn locally
// (GMap.NET.Internals.LocalTiles) for a road map, satellite imagery or a hybrid of both.
using System.Drawing;
using GMap.NET.Projections;

namespace GMap.NET.MapProviders
{
    /// <summary>
    /// Concrete here and built from colours alone; GMap.NET's GMapProvider is abstract, and each
    /// subclass downloads tile images from its own server.
    /// </summary>
    public class GMapProvider
    {
        internal GMapProvider(string name, Color background, Color lines, Color text)
        {
            Name = name;
            BackgroundColor = background;
            LineColor = lines;
            TextColor = text;
        }

        public string Name { get; private set; }

        public PureProjection Projection
        {
            // Every provider here gives the same Mercator projection; in GMap.NET each provider
            // supplies its own.
            get { return MercatorProjection.Instance; }
        }

        internal Color BackgroundColor { get; private set; }
        internal Color LineColor { get; private set; }
        internal Color TextColor { get; private set; }

        public override string ToString()
        {
            return Name;
        }
    }

    public static class GMapProviders
    {
        private static readonly Color mapBack = Color.FromArgb(242, 239, 233);
        private static readonly Color mapLines = Color.FromArgb(175, 170, 160);
        private static readonly Color mapText = Color.FromArgb(90, 90, 90);
        private static readonly Color imageBack = Color.FromArgb(52, 68, 44);
        private static readonly Color imageLines = Color.FromArgb(96, 116, 84);
        private static readonly Color imageText = Color.FromArgb(190, 200, 180);
        private static readonly Color hybridLines = Color.FromArgb(230, 200, 90);

        public static readonly GMapProvider EmptyProvider = new GMapProvider("None", Color.FromArgb(221, 221, 221), Color.FromArgb(200, 200, 200), Color.Gray);

        public static readonly GMapProvider GoogleMap = new GMapProvider("GoogleMap", mapBack, mapLines, mapText);
        public static readonly GMapProvider GoogleSatelliteMap = new GMapProvider("GoogleSatelliteMap", imageBack, imageLines, imageText);
        public static readonly GMapProvider GoogleHybridMap = new GMapProvider("GoogleHybridMap", imageBack, hybridLines, Color.White);

        public static readonly GMapProvider BingMap = new GMapProvider("BingMap", mapBack, mapLines, mapText);
        public static readonly GMapProvider BingSatelliteMap = new GMapProvider("BingSatelliteMap", imageBack, imageLines, imageText);
        public static readonly GMapProvider BingHybridMap = new GMapProvider("BingHybridMap", imageBack, hybridLines, Color.White);

        public static readonly GMapProvider ArcGIS_World_Street_Map = new GMapProvider("ArcGIS_World_Street_Map", mapBack, mapLines, mapText);
        public static readonly GMapProvider ArcGIS_Imagery_World_2D_Map = new GMapProvider("ArcGIS_Imagery_World_2D_Map", imageBack, imageLines, imageText);

        public static readonly GMapProvider MapboxMap = new GMapProvider("MapboxMap", mapBack, mapLines, mapText);
        public static readonly GMapProvider MapboxSatelliteMap = new GMapProvider("MapboxSatelliteMap", imageBack, imageLines, imageText);
        public static readonly GMapProvider MapboxHybridMap = new GMapProvider("MapboxHybridMap", imageBack, hybridLines, Color.White);
    }
}

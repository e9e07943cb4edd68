namespace Cesium
{
    /// <summary>
    /// One terrain sample, exchanged as JSON ({"h":…,"lat":…,"lon":…}) with the Cesium page that
    /// samples the terrain: longitude and latitude in radians, h the height in metres.
    /// </summary>
    public class TerrainPoint
    {
        public double lon;
        public double lat;
        public double h;
    }
}

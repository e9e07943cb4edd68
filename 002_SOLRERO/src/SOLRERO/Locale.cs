namespace SOLRERO
{
    /// <summary>
    /// Cesium/TerrainPoints.cs imports this class under the alias "cl"; nothing reads a member of
    /// it yet.
    /// </summary>
    public static class Locale
    {
    }
}

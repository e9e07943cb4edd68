namespace Geo.Geoid
{
    /// <summary>
    /// coefficient set
    /// </summary>
    public partial class Coef
    {
        /// <summary>
        /// default constructor
        /// </summary>
        public Coef()
        {
        }
    }
}

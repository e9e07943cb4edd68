// Stand-in for GMap.NET's PointLatLng (GMap.NET is not served by any package registry here):
// a WGS84 point in degrees, latitude first.
using System.Globalization;

namespace GMap.NET
{
    public struct PointLatLng
    {
        public static readonly PointLatLng Empty = new PointLatLng();

        private double lat;
        private double lng;
        private bool notEmpty;

        public PointLatLng(double lat, double lng)
        {
            this.lat = lat;
            this.lng = lng;
            notEmpty = true;
        }

        public bool IsEmpty
        {
            get { return !notEmpty; }
        }

        public double Lat
        {
            get { return lat; }
            set { lat = value; notEmpty = true; }
        }

        public double Lng
        {
            get { return lng; }
            set { lng = value; notEmpty = true; }
        }

        /// <summary>
        /// Unlike GMap.NET, whose == compares only latitude and longitude, this stub also compares
        /// emptiness, so Empty does not equal new PointLatLng(0, 0).
        /// </summary>
        public static bool operator ==(PointLatLng a, PointLatLng b)
        {
            return a.lat == b.lat && a.lng == b.lng && a.notEmpty == b.notEmpty;
        }

        public static bool operator !=(PointLatLng a, PointLatLng b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is PointLatLng && this == (PointLatLng)obj;
        }

        public override int GetHashCode()
        {
            return lat.GetHashCode() ^ lng.GetHashCode();
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}}}", lat, lng);
        }
    }
}

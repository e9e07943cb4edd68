// Stand-in for GMap.NET's RectLatLng (GMap.NET is not served by any package registry here):
// a latitude/longitude box given by its top-left (north-west) corner, its width in longitude
// and its height in latitude, both in degrees. Left = Lng, Top = Lat, Right = Lng + WidthLng,
// Bottom = Lat - HeightLat.
using System.Globalization;

namespace GMap.NET
{
    public struct RectLatLng
    {
        public static readonly RectLatLng Empty = new RectLatLng();

        private double lat;
        private double lng;
        private double widthLng;
        private double heightLat;

        public RectLatLng(double lat, double lng, double widthLng, double heightLat)
        {
            this.lat = lat;
            this.lng = lng;
            this.widthLng = widthLng;
            this.heightLat = heightLat;
        }

        public static RectLatLng FromLTRB(double left, double top, double right, double bottom)
        {
            return new RectLatLng(top, left, right - left, top - bottom);
        }

        public double Lat { get { return lat; } set { lat = value; } }
        public double Lng { get { return lng; } set { lng = value; } }
        public double WidthLng { get { return widthLng; } set { widthLng = value; } }
        public double HeightLat { get { return heightLat; } set { heightLat = value; } }

        public double Left { get { return lng; } }
        public double Top { get { return lat; } }
        public double Right { get { return lng + widthLng; } }
        public double Bottom { get { return lat - heightLat; } }

        public PointLatLng LocationTopLeft
        {
            get { return new PointLatLng(Top, Left); }
        }

        public PointLatLng LocationRightBottom
        {
            get { return new PointLatLng(Bottom, Right); }
        }

        public PointLatLng LocationMiddle
        {
            get { return new PointLatLng(lat - heightLat / 2, lng + widthLng / 2); }
        }

        public bool IsEmpty
        {
            get { return widthLng <= 0 || heightLat <= 0; }
        }

        public bool Contains(double lat, double lng)
        {
            return lng >= Left && lng <= Right && lat <= Top && lat >= Bottom;
        }

        public bool Contains(PointLatLng pt)
        {
            return Contains(pt.Lat, pt.Lng);
        }

        /// <summary>Grows the box by lat above and below and by lng left and right.</summary>
        public void Inflate(double lat, double lng)
        {
            this.lat += lat;
            this.lng -= lng;
            heightLat += 2 * lat;
            widthLng += 2 * lng;
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{{Lat={0}, Lng={1}, WidthLng={2}, HeightLat={3}}}",
                lat, lng, widthLng, heightLat);
        }
    }
}

/*
 * Exposes the embedded geo-reference control through the dialog. Each method and property forwards
 * its arguments unchanged to c_ctrlGeoRefDWG1 and returns its result. The constructor must call
 * InitializeComponent first, because the control field is created there. It then gives the control
 * a back-reference to this form and subscribes to its update event. The coordinate conversions are
 * static, so they need no form instance.
 */
using System;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using ICSharpCode.SharpZipLib.Zip;
using GMap.NET.MapProviders;
using GMap.NET.RalvaroUtility;

namespace SOLRERO
{
    public partial class frmGeoRefDWG : Form
    {

		#region Constructors
		public frmGeoRefDWG()
		{
			InitializeComponent();
			this.c_ctrlGeoRefDWG1.OwnerForm = this;
			this.c_ctrlGeoRefDWG1.GeoparamsUpdated += new ctrlGeoRefDWG.ChangeEventHandler(OnGeoParamsUpdated);
		}
		#endregion  //end Constructors


		public bool AddPolygon(int colorIndex, double[] coords)
		{
			return this.c_ctrlGeoRefDWG1.AddPolygon(colorIndex, coords);
		}

		/// <summary>
		/// The designer starts this at the five values 0, 0, 0, 1, 0 on the control.
		/// </summary>
		public double[] GeoRefParams
		{
			get { return c_ctrlGeoRefDWG1.GeoRefParams; }
			set { c_ctrlGeoRefDWG1.GeoRefParams= value; }
		}

		public double[] GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, double waitseconds, int skewImage, bool enhanceImage)
		{
			return c_ctrlGeoRefDWG1.GetPolygonImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, waitseconds, skewImage, enhanceImage);
		}

		public void SetProvider(ServiceProvider sp, ImageMode im)
		{
			this.c_ctrlGeoRefDWG1.SetProvider(sp, im);
		}

		/// <summary>
		/// hWnd defaults to -1 and is passed on as given.
		/// </summary>
		public double[] SaveDDXFile(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd = -1)
		{
			return c_ctrlGeoRefDWG1.SaveDDXFile(latmax, lonmin, heightLat, widthLng, zoomLevel, ddxFileName, hWnd);
		}


		/// <summary>
		/// Write-only: the scale can be set through the form but not read back.
		/// </summary>
		public double ScaleObj
		{
			set { c_ctrlGeoRefDWG1.ScaleObj = value; }
		}

		public void SetInsertionPoint(double x, double y)
		{
			c_ctrlGeoRefDWG1.SetInsertionPoint(x, y);
		}

		public void SetProviderImageMode(ServiceProvider sp, ImageMode im)
		{
			c_ctrlGeoRefDWG1.SetProviderImageMode(sp, im);
		}

		public bool ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon, bool waitForTileLoad = true, bool centerPolygon = true)
		{
			return c_ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, waitForTileLoad,centerPolygon);
		}

		/// <summary>
		/// The two WGS84toUTM overloads return the result either as separate x and y values or as
		/// one CPointXY. Both pass checkDatum, which defaults to true, to the control.
		/// </summary>
		public static void WGS84toUTM(PointLatLng pt, out double xUTM, out double yUTM, Boolean checkDatum = true)
		{
			ctrlGeoRefDWG.WGS84toUTM(pt, out xUTM, out yUTM, checkDatum);
		}

		public static void UTMtoWGS84(double xUTM, double yUTM, out PointLatLng pt)
		{
			ctrlGeoRefDWG.UTMtoWGS84(xUTM, yUTM, out pt);
		}

		public static void WGS84toUTM(PointLatLng pt, out CPointXY ptXY, Boolean checkDatum = true)
		{
			ctrlGeoRefDWG.WGS84toUTM(pt, out ptXY, checkDatum);
		}

		private void OnGeoParamsUpdated(object sender, EventArgs e)
		{

		}

	}
}

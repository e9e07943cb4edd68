/*
 * A modal window that hosts one geo-referencing map control docked to fill it and exposes that
 * control's operations to callers. Every public member passes its arguments straight to
 * ctrlGeoRefDWG1 and returns its result unchanged, so the georeference parameters, polygons,
 * provider settings and captured images all live in the control, not in the form. The constructor
 * must build the control before it wires the control back to this form and subscribes to its
 * parameter-update event.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.Runtime;
using GMap.NET.MapProviders;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using GMap.NET.WindowsForms.ToolTips;
using GMap.NET.Internals;
using CADInterfaces;
using DevComponents.DotNetBar;
using System.Xml.XPath;

namespace SOLRERO
{
    public partial class frmGeoRefDWG : Form
    {

        public frmGeoRefDWG()
        {
            InitializeComponent();
            // The control gets a reference to the form that hosts it; this runs after
            // InitializeComponent because the control does not exist before that call.
            ctrlGeoRefDWG1.OwnerForm=this;
            ctrlGeoRefDWG1.GeoparamsUpdated +=new ctrlGeoRefDWG.ChangeEventHandler(ctrlGeoRefDWG1_GeoparamsUpdated);
            
        }


        public bool AddPolygon(int colorIndex, double[] coords)
        {
            return ctrlGeoRefDWG1.AddPolygon(colorIndex, coords);
        }

        /// <summary>
        /// Reads and writes the control's parameter array directly; the designer starts it as five
        /// values, all zero except the fourth, which is 1.
        /// </summary>
        public double[] GeoRefParams
        {
            get
            {
                return ctrlGeoRefDWG1.GeoRefParams;
            }
            set
            {
                ctrlGeoRefDWG1.GeoRefParams = value;
            }
        }

        public double[] GetPolygonImage(int zoomLevel, string fileName, int convertToGrayScale, string imageFormat, double marginPercent, double waitseconds, int skewImage, bool enhanceImage)
        {
            return ctrlGeoRefDWG1.GetPolygonImage(zoomLevel, fileName, convertToGrayScale, imageFormat, marginPercent, waitseconds, skewImage, enhanceImage);
        }

        public void SetProvider(ServiceProvider sp, ImageMode im)
        {
            ctrlGeoRefDWG1.SetProvider(sp, im);
        }

        public double[] SetMapAndGetImage(double latmax, double lonmin, double heightLat, double widthLng, int zoomLevel, string ddxFileName, int hWnd = -1)
        {
            return ctrlGeoRefDWG1.SetMapAndGetImage( latmax,  lonmin,  heightLat,  widthLng,  zoomLevel,  ddxFileName,  hWnd );
        }



        /// <summary>
        /// Write-only: the form offers no getter, so callers cannot read the scale back through it.
        /// </summary>
        public double ScaleObj
        {
            set { ctrlGeoRefDWG1.ScaleObj = value; }
        }

        public void SetInsertionPoint(double x, double y)
        {
            ctrlGeoRefDWG1.SetInsertionPoint(x, y);
        }

        public void SetProviderImageMode(ServiceProvider sp, ImageMode im)
        {
            ctrlGeoRefDWG1.SetProviderImageMode(sp, im);
        }

        public bool ShowGeoRefPolygons(double[] geoparams, bool zoomToPolygon, bool waitForTileLoad = true, bool centerPolygon = true)
        {
            return ctrlGeoRefDWG1.ShowGeoRefPolygons(geoparams, zoomToPolygon, waitForTileLoad, centerPolygon);
        }

        private void ctrlGeoRefDWG1_GeoparamsUpdated(object sender, EventArgs e)
        {
        }


    }
}

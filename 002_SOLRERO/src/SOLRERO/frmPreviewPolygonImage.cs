/*
 * Previews a polygon over georeferenced imagery and returns the imagery source and display mode
 * the user ends with. The constructor sets up the embedded control, adds the polygon, then draws
 * it. On OK the closing handler copies the control's current choices into the fields; otherwise
 * the getters return the values passed in.
 */
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmPreviewPolygonImage : Form
	{
		private ServiceProvider _serviceProvider;

		private ImageMode _imageMode;

		private System.ComponentModel.IContainer components;

		private ctrlGeoRefDWG geoRefControl;

		public frmPreviewPolygonImage(ServiceProvider sp, ImageMode im, int polygonColorIndex, double[] polygonCoords, double[] geoRefParams)
		{
			InitializeComponent();
			geoRefControl.ConfigForImagePreview(sp, im);
			bool element = geoRefControl.AddPolygon(polygonColorIndex, polygonCoords);
			geoRefControl.OwnerForm = this;
			geoRefControl.ShowGeoRefPolygons(geoRefParams, true, true, true);
			_serviceProvider = sp;
			_imageMode = im;
			if (Interface._messageDoc != null)
			{
				// The title is replaced only when a message catalogue is loaded; otherwise the
				// text set in InitializeComponent stays.
				Text = Functions.GetTranslatedMessage(1991, A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(71286));
			}
		}

		public ServiceProvider GetServiceProvider()
		{
			return _serviceProvider;
		}

		public ImageMode GetImageMode()
		{
			return _imageMode;
		}

		/// <summary>
		/// FormClosing fires before the form is disposed, so the control can still be read here.
		/// </summary>
		private void frmPreviewPolygonImage_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				_serviceProvider = geoRefControl.GetServiceProvider();
				_imageMode = geoRefControl.GetImageMode();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmPreviewPolygonImage));
			geoRefControl = new ctrlGeoRefDWG();
			SuspendLayout();
			geoRefControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			geoRefControl.GeoRefParams = new double[5] { 0.0, 0.0, 0.0, 1.0, 0.0 };
			geoRefControl.Location = new System.Drawing.Point(0, 2);
			geoRefControl.Margin = new Padding(4);
			geoRefControl.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(62565);
			geoRefControl.Size = new System.Drawing.Size(737, 483);
			geoRefControl.TabIndex = 10;
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(736, 483);
			base.Controls.Add(geoRefControl);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject(A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(37908));
			base.Name = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(101737);
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = A.c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(71286);
			FormClosing += new FormClosingEventHandler(frmPreviewPolygonImage_FormClosing);
			ResumeLayout(false);
		}
	}
}

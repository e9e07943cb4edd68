/*
 * A modal dialog that lets the user type or browse to an image file path or an absolute URL and
 * loads it as a bitmap when Accept is pressed. The dialog closes with DialogResult.OK only if a
 * bitmap was obtained. The caller then reads IconBitmap and IconFileName. When a message document
 * is loaded, the captions are swapped for translated text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmSelectCustomPMIcon : Form
	{
		private Bitmap iconBitmap;

		private IContainer components;

		private TextBox txtbIconLocation;

		private Label label1;

		private Button btnBrowse;

		private Button btnAccept;

		private Button btnCancel;

		public Bitmap IconBitmap
		{
			get
			{
				return this.iconBitmap;
			}
		}

		public string IconFileName
		{
			get
			{
				return this.txtbIconLocation.Text;
			}
		}

		public frmSelectCustomPMIcon()
		{
			this.InitializeComponent();
			this.TranslateUI();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			// An empty location shows a warning and leaves the dialog open.
			if (!(this.txtbIconLocation.Text != string.Empty))
			{
				MessageBox.Show(this, Functions.GetTranslatedMessage(481, "Please type or select an icon location."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
			else
			{
				// Any text that is not a well-formed absolute URI is treated as a local file path.
				// A failed load is swallowed and leaves iconBitmap unchanged, so the null check
				// below reports it as an invalid image.
				if (!Uri.IsWellFormedUriString(this.txtbIconLocation.Text, UriKind.Absolute))
				{
					try
					{
						this.iconBitmap = new Bitmap(this.txtbIconLocation.Text);
					}
					catch
					{
					}
				}
				else
				{
					// A null result from this call also leads to the "Invalid image." message.
					this.iconBitmap = Functions.GetBitMapFromURL(this.txtbIconLocation.Text);
				}
				if (this.iconBitmap != null)
				{
					try
					{
						// A failure here is ignored, so an image that loaded is still accepted.
						this.iconBitmap.MakeTransparent();
					}
					catch
					{
					}
					this.DialogResult = DialogResult.OK;
					base.Close();
				}
				else
				{
					MessageBox.Show(this, Functions.GetTranslatedMessage(482, "Invalid image."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			using (OpenFileDialog openFileDialog = new OpenFileDialog())
			{
				openFileDialog.Title = Functions.GetTranslatedMessage(483, "Select icon file");
				openFileDialog.Filter = Functions.GetTranslatedMessage(484, "Images") + "(*.jpg *.bmp *.tif *.tga *.png *.jpeg *.gif *.tiff *.ppm *.pgm)|*.jpg;*.bmp;*.tif;*.tga;*.png;*.jpeg;*.gif;*.tiff;*.ppm;*.pgm";
				openFileDialog.FilterIndex = 5;
				openFileDialog.DefaultExt = "png";
				if (openFileDialog.ShowDialog(this) == DialogResult.OK)
				{
					this.txtbIconLocation.Text = openFileDialog.FileName;
				}
			}
		}

		private void TranslateUI()
		{
			// Without a loaded message document, the captions from the designer resources stay in
			// place.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(294, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnBrowse.Text = Functions.GetTranslatedMessage(295, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.label1.Text = Functions.GetTranslatedMessage(296, "");
			}
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-created components only on explicit disposal, not during
			// finalization.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmSelectCustomPMIcon));
			this.txtbIconLocation = new TextBox();
			this.label1 = new Label();
			this.btnBrowse = new Button();
			this.btnAccept = new Button();
			this.btnCancel = new Button();
			base.SuspendLayout();
			componentResourceManager.ApplyResources(this.txtbIconLocation, "txtbIconLocation");
			this.txtbIconLocation.Name = "txtbIconLocation";
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			componentResourceManager.ApplyResources(this.btnBrowse, "btnBrowse");
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.UseVisualStyleBackColor = true;
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			componentResourceManager.ApplyResources(this.btnAccept, "btnAccept");
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			componentResourceManager.ApplyResources(this, "$this");
			base.AutoScaleMode = AutoScaleMode.Font;
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.btnBrowse);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.txtbIconLocation);
			base.Name = "frmSelectCustomPMIcon";
			base.ShowInTaskbar = false;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

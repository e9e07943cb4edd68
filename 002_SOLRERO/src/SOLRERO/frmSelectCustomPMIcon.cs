/*
 * Shows a modal picker for a custom marker icon, exposing the loaded image through IconBitmap and
 * the typed path or address through IconFileName. The user types or browses to a file, and OK
 * decides by the text's shape whether to fetch from the web or open from disk. A failed load warns
 * and keeps the dialog open; success makes the image transparent, sets DialogResult to OK and
 * closes. Callers should read IconBitmap only after an OK result.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SOLRERO;

namespace SOLRERO
{
	public class frmSelectCustomPMIcon : Form
	{
		private Bitmap iconBitmap;

		private IContainer components;

		private TextBox textBoxFile;

		private Label label1;

		private Button buttonSelect;

		private Button buttonOk;

		private Button buttonCancel;

		public Bitmap IconBitmap
		{
			get
			{
				return iconBitmap;
			}
		}

		public string IconFileName
		{
			get
			{
				return textBoxFile.Text;
			}
		}

		public frmSelectCustomPMIcon()
		{
			InitializeComponent();
			// Must run after InitializeComponent, since it overwrites captions on controls created
			// there.
			TranslateForm();
		}

		private void buttonCancel_Click(object senderParameter, EventArgs eventParameter)
		{
			Close();
		}

		private void buttonOk_Click(object senderParameter, EventArgs eventParameter)
		{
			if (textBoxFile.Text == string.Empty)
			{
				DialogResult emptyResult = MessageBox.Show((IWin32Window)this, Functions.GetTranslatedMessage(481, "No icon selected"), "message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			// Only absolute, well-formed URIs go to the web loader; anything else, such as a
			// relative path, is opened as a file.
			if (Uri.IsWellFormedUriString(textBoxFile.Text, UriKind.Absolute))
			{
				iconBitmap = Functions.GetBitMapFromURL(textBoxFile.Text);
			}
			else
			{
				// A missing or unreadable file throws here; the exception is swallowed so the null
				// check below reports it.
				try
				{
					iconBitmap = new Bitmap(textBoxFile.Text);
				}
				catch
				{
				}
			}
			if (iconBitmap == null)
			{
				DialogResult openResult = MessageBox.Show((IWin32Window)this, Functions.GetTranslatedMessage(482, "Cannot open file"), "message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			try
			{
				// Transparency is best effort; if it fails, the opaque image is still returned.
				iconBitmap.MakeTransparent();
			}
			catch
			{
			}
			DialogResult = DialogResult.OK;
			Close();
		}

		private void buttonSelect_Click(object senderParameter, EventArgs eventParameter)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Functions.GetTranslatedMessage(483, "Select custom icon");
			openFileDialog.Filter = Functions.GetTranslatedMessage(484, "All supported files") + "|*.png;*.bmp;*.gif;*.tif;*.jpg;*.jpeg|PNG (*.png)|*.png|BMP (*.bmp)|*.bmp|GIF (*.gif)|*.gif|TIF (*.tif)|*.tif|JPG (*.jpg;*.jpeg)|*.jpg;*.jpeg";
			openFileDialog.FilterIndex = 1;
			openFileDialog.DefaultExt = ".png";
			if (openFileDialog.ShowDialog((IWin32Window)this) == DialogResult.OK)
			{
				textBoxFile.Text = openFileDialog.FileName;
			}
			openFileDialog.Dispose();
		}

		private void TranslateForm()
		{
			// Without a loaded message document, the captions applied from resources are kept.
			if (Interface._messageDoc != null)
			{
				Text = Functions.GetTranslatedMessage(294, "");
				buttonOk.Text = Functions.GetTranslatedMessage(5, "");
				buttonSelect.Text = Functions.GetTranslatedMessage(295, "");
				buttonCancel.Text = Functions.GetTranslatedMessage(6, "");
				label1.Text = Functions.GetTranslatedMessage(296, "");
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmSelectCustomPMIcon));
			textBoxFile = new System.Windows.Forms.TextBox();
			label1 = new System.Windows.Forms.Label();
			buttonSelect = new System.Windows.Forms.Button();
			buttonOk = new System.Windows.Forms.Button();
			buttonCancel = new System.Windows.Forms.Button();
			SuspendLayout();
			componentResourceManager.ApplyResources(textBoxFile, "textBoxFile");
			textBoxFile.Name = "textBoxFile";
			componentResourceManager.ApplyResources(label1, "label1");
			label1.Name = "label1";
			componentResourceManager.ApplyResources(buttonSelect, "buttonSelect");
			buttonSelect.Name = "buttonSelect";
			buttonSelect.UseVisualStyleBackColor = true;
			buttonSelect.Click += new System.EventHandler(buttonSelect_Click);
			componentResourceManager.ApplyResources(buttonOk, "buttonOk");
			buttonOk.Name = "buttonOk";
			buttonOk.UseVisualStyleBackColor = true;
			buttonOk.Click += new System.EventHandler(buttonOk_Click);
			componentResourceManager.ApplyResources(buttonCancel, "buttonCancel");
			buttonCancel.Name = "buttonCancel";
			buttonCancel.UseVisualStyleBackColor = true;
			buttonCancel.Click += new System.EventHandler(buttonCancel_Click);
			componentResourceManager.ApplyResources(this, "$this");
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			Controls.Add(buttonCancel);
			Controls.Add(buttonOk);
			Controls.Add(buttonSelect);
			Controls.Add(label1);
			Controls.Add(textBoxFile);
			Name = "frmSelectCustomPMIcon";
			ShowInTaskbar = false;
			ResumeLayout(false);
			PerformLayout();
		}
	}
}

/*
 * Runs a dialog for inserting georeferenced images into a drawing. The user picks how image paths
 * are saved and where the file picker starts, and then chooses one or more images. Accept turns
 * that choice into a Lisp-style list string, exposed through LispString, and writes the options to
 * AppConfig.cfg. The same options are read back from AppConfig.cfg when the next instance is
 * built. The radio-button handlers keep the path label and the folder button in step with the
 * chosen start location.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SOLRERO
{
	public class frmInsertGeoreferencedImage : Form
	{
		/// <summary>
		/// Result string built by BuildLispString; it stays empty unless Accept finishes, so an
		/// empty value after the dialog closes means nothing was chosen.
		/// </summary>
		private string lispString;

		/// <summary>
		/// Folder picked by the user for the fixed-path start mode; set by btnSelectDirectory_Click
		/// or loaded from settings.
		/// </summary>
		private string fixedPath;

		/// <summary>
		/// Folder of the first file picked on the last accepted selection, used as the picker's
		/// start folder in last-folder mode.
		/// </summary>
		private string lastFolder;

		/// <summary>
		/// Folder of the drawing; empty when no drawing path was given, which blocks the no-path
		/// mode and makes the relative mode fall back to full paths.
		/// </summary>
		private string dwgFolder;

		/// <summary>
		/// One-based index into the picker's filter list, remembered between uses and persisted.
		/// </summary>
		private int filterIndex;

		private int intHwnd;

		private IContainer components;

		private GroupBox grpSavePathImg;

		private RadioButton rbtnSaveImgRelPath;

		private RadioButton rbtnSaveImgNoPath;

		private RadioButton rbtnSaveImgAbsolutePath;

		private GroupBox grpOpenDlgStart;

		private RadioButton rbtnOpenDlgFixedPath;

		private RadioButton rbtnOpenDlgLastFolder;

		private RadioButton rbtnOpenDlgDwgFolder;

		private Button btnHelp;

		private Button btnCancel;

		private Button btnAccept;

		private Button btnSelectDirectory;

		private Label lblPath;

		private CheckBox chkBindImage;

		public string LispString
		{
			get
			{
				return this.lispString;
			}
		}

		/// <summary>
		/// Order matters: controls must exist before translation, and LoadSettings runs last so
		/// that the stored values overwrite the defaults set above.
		/// </summary>
		public frmInsertGeoreferencedImage(string dwgPath, int intHwnd)
		{
			this.InitializeComponent();
			this.fixedPath = "";
			this.lastFolder = "";
			this.filterIndex = 1;
			if (string.IsNullOrEmpty(dwgPath))
			{
				this.dwgFolder = "";
			}
			else
			{
				this.dwgFolder = Path.GetDirectoryName(dwgPath);
			}
			this.intHwnd = intHwnd;
			this.lispString = "";
			Functions.InitHelp();
			this.TranslateControls();
			this.LoadSettings();
		}

		private void btnAccept_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Functions.GetTranslatedMessage(588, "Insert georeferenced image");
			// Picks the picker's start folder from the start-mode radio buttons: drawing folder,
			// fixed path, or otherwise the last folder.
			if (!this.rbtnOpenDlgDwgFolder.Checked)
			{
				if (!this.rbtnOpenDlgFixedPath.Checked)
				{
					openFileDialog.InitialDirectory = this.lastFolder;
				}
				else
				{
					openFileDialog.InitialDirectory = this.fixedPath;
				}
			}
			else
			{
				openFileDialog.InitialDirectory = this.dwgFolder;
			}
			openFileDialog.FilterIndex = this.filterIndex;
			openFileDialog.Multiselect = true;
			// Filter pairs joined by string.Concat, where unset array slots add nothing: "All
			// image files", Tiff, ecw, Bitmap and jpeg, in that order, so FilterIndex 1 is the
			// all-images entry.
			string[] strArrays = new string[23];
			strArrays[0] = Functions.GetTranslatedMessage(590, "All image files");
			strArrays[1] = "|*.bmp;*.rle;*.dib;*.rst;*.gp4;*.mil;*.cal;*.cg4;*.ecw;*.gif;*.ig4;*.igs;*.bil;*.flc;*.fli;*.jpg;*.jpeg;*.pcx;*.pct;*.png;*.png;*.rlc;*.tga;*.tif;*.tiff|Tiff|";
			strArrays[2] = "*.tiff;";
			strArrays[3] = "*.Tif";
			strArrays[4] = "|ecw|*.ecw|Bitmap|";
			strArrays[5] = "*.bmp";
			strArrays[6] = "|jpeg|";
			strArrays[7] = "*.jpg;*.jpeg";
			strArrays[8] = "||";
			openFileDialog.Filter = string.Concat(strArrays);
			openFileDialog.FilterIndex = this.filterIndex;
			if (openFileDialog.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
			{
				// fileNames holds the paths passed to the drawing and strArrays1 the paths to be
				// saved; both start as the picked full paths, so absolute mode leaves them
				// unchanged.
				string[] fileNames = openFileDialog.FileNames;
				string[] strArrays1 = new string[fileNames.Length];
				fileNames.CopyTo(strArrays1, 0);
				// lastFolder and filterIndex change here, before validation, so they keep their
				// new values in memory even if a later check returns early.
				this.lastFolder = Path.GetDirectoryName(fileNames[0]);
				this.filterIndex = openFileDialog.FilterIndex;
				string str = "";
				for (int i = 0; i < openFileDialog.FileNames.Length; i++)
				{
					// Each early return below leaves the form open, LispString empty and the
					// settings unsaved; a file kept as a full path after the prompt does not stop
					// the loop.
					if (this.rbtnSaveImgRelPath.Checked)
					{
						if (!string.IsNullOrEmpty(this.dwgFolder))
						{
							str = Functions.GetRelativePath(openFileDialog.FileNames[i], this.dwgFolder);
						}
						else if (string.IsNullOrEmpty(this.dwgFolder))
						{
							if (MessageBox.Show(string.Concat(string.Concat(Functions.GetTranslatedMessage(798, "Current drawing must be saved before attaching an image with a relative path. The image will be assigned a full path."), " "), Functions.GetTranslatedMessage(587, "File"), ": ", openFileDialog.FileNames[i]), "CAD-Earth", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.Cancel)
							{
								strArrays1[i] = fileNames[i];
								continue;
							}
							else
							{
								return;
							}
						}
						// Accepts the relative result only if it is the bare file name (image
						// beside the drawing) or starts with ".."; any other result is treated as
						// a failure to build a relative path, and the whole selection is
						// abandoned.
						if (!str.Equals(Path.GetFileName(openFileDialog.FileNames[i]), StringComparison.OrdinalIgnoreCase) && !str.Substring(0, 2).Equals(".."))
						{
							MessageBox.Show(string.Concat(string.Concat(Functions.GetTranslatedMessage(799, "Relative path can't be extracted from current drawing file path. "), Functions.GetTranslatedMessage(587, "File"), ": "), openFileDialog.FileNames[i]), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						strArrays1[i] = str;
					}
					else if (!this.rbtnSaveImgNoPath.Checked)
					{
						continue;
					}
					else
					{
						if (string.IsNullOrEmpty(this.dwgFolder))
						{
							MessageBox.Show(this, string.Concat(string.Concat(Functions.GetTranslatedMessage(591, "Drawing must be saved before inserting an image with no path."), " "), Functions.GetTranslatedMessage(587, "File"), ": ", openFileDialog.FileNames[i]), Functions.GetTranslatedMessage(588, "Insert georeferenced image"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							return;
						}
						// No-path mode redirects the image path itself to the drawing folder,
						// adding a separator only when dwgFolder lacks a trailing backslash; for
						// example, C:\dwg and D:\img\a.tif give C:\dwg\a.tif, while the saved path
						// is just a.tif.
						if (!this.dwgFolder.EndsWith("\\"))
						{
							fileNames[i] = string.Concat(this.dwgFolder, "\\", Path.GetFileName(openFileDialog.FileNames[i]));
						}
						else
						{
							fileNames[i] = string.Concat(this.dwgFolder, Path.GetFileName(openFileDialog.FileNames[i]));
						}
						strArrays1[i] = Path.GetFileName(openFileDialog.FileNames[i]);
					}
				}
				this.BuildLispString(fileNames, strArrays1);
				this.SaveSettings();
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
				return;
			}
		}

		/// <summary>
		/// Writes every option under the InsertGeoRefImage section; any exception is swallowed, so
		/// a failed write loses the settings silently.
		/// </summary>
		private void SaveSettings()
		{
			try
			{
				Xml xml = new Xml(string.Concat(Functions.GetAppPath(), "\\AppConfig.cfg"));
				xml.SetValue("InsertGeoRefImage", "ImageSavePathAbsolute", this.rbtnSaveImgAbsolutePath.Checked);
				xml.SetValue("InsertGeoRefImage", "ImageSavePathRelative", this.rbtnSaveImgRelPath.Checked);
				xml.SetValue("InsertGeoRefImage", "ImageSaveNoPath", this.rbtnSaveImgNoPath.Checked);
				xml.SetValue("InsertGeoRefImage", "ImageSaveWithinDWG", this.chkBindImage.Checked);
				xml.SetValue("InsertGeoRefImage", "OpenDlgStartsInLastFolder", this.rbtnOpenDlgLastFolder.Checked);
				xml.SetValue("InsertGeoRefImage", "OpenDlgStartsInDWGFolder", this.rbtnOpenDlgDwgFolder.Checked);
				xml.SetValue("InsertGeoRefImage", "OpenDlgStartsInFixedPath", this.rbtnOpenDlgFixedPath.Checked);
				xml.SetValue("InsertGeoRefImage", "OpenDlgFixedPath", this.fixedPath);
				xml.SetValue("InsertGeoRefImage", "OpenDlgFLastFolder", this.lastFolder);
				xml.SetValue("InsertGeoRefImage", "OpenDlgFilterIndex", this.filterIndex);
			}
			catch
			{
			}
		}

		/// <summary>
		/// A single try covers all reads, so the first missing or unparsable value stops loading
		/// and the later values keep their defaults. The fixed path and last folder are read before
		/// the start-mode radio buttons, so the CheckedChanged handlers show the loaded folder in
		/// lblPath.
		/// </summary>
		private void LoadSettings()
		{
			try
			{
				Profile xml = new Xml(string.Concat(Functions.GetAppPath(), "\\AppConfig.cfg"));
				this.rbtnSaveImgAbsolutePath.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "ImageSavePathAbsolute"));
				this.rbtnSaveImgRelPath.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "ImageSavePathRelative"));
				this.rbtnSaveImgNoPath.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "ImageSaveNoPath"));
				this.chkBindImage.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "ImageSaveWithinDWG"));
				this.fixedPath = (string)xml.GetValue("InsertGeoRefImage", "OpenDlgFixedPath");
				this.filterIndex = int.Parse((string)xml.GetValue("InsertGeoRefImage", "OpenDlgFilterIndex"));
				this.lastFolder = (string)xml.GetValue("InsertGeoRefImage", "OpenDlgFLastFolder");
				this.rbtnOpenDlgLastFolder.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "OpenDlgStartsInLastFolder"));
				this.rbtnOpenDlgDwgFolder.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "OpenDlgStartsInDWGFolder"));
				this.rbtnOpenDlgFixedPath.Checked = bool.Parse((string)xml.GetValue("InsertGeoRefImage", "OpenDlgStartsInFixedPath"));
			}
			catch
			{
			}
		}

		/// <summary>
		/// Produces "(B (paths...)(saved...))" with B as 1 when binding is checked, each path
		/// quoted and followed by a space, and backslashes turned into forward slashes; for
		/// example, absolute mode with C:\img\a.tif and binding unchecked gives (0 ("C:/img/a.tif"
		/// )("C:/img/a.tif" )).
		/// </summary>
		private void BuildLispString(string[] imagePaths, string[] savedPaths)
		{
			this.lispString = "(";
			frmInsertGeoreferencedImage chr = this;
			string str = this.lispString;
			bool attempt = this.chkBindImage.Checked;
			string str1 = (attempt ? "1 " : "0 ");
			chr.lispString = string.Concat(str, str1);
			this.lispString = string.Concat(this.lispString, "(");
			string[] strArrays = imagePaths;
			for (int i = 0; i < strArrays.Length; i++)
			{
				string str2 = strArrays[i];
				this.lispString = string.Concat(this.lispString, "\"", str2.Replace("\\", "/"), "\" ");
			}
			this.lispString = string.Concat(this.lispString, ")(");
			string[] strArrays1 = savedPaths;
			for (int j = 0; j < strArrays1.Length; j++)
			{
				string str3 = strArrays1[j];
				this.lispString = string.Concat(this.lispString, "\"", str3.Replace("\\", "/"), "\" ");
			}
			this.lispString = string.Concat(this.lispString, "))");
		}

		private void TranslateControls()
		{
			// Without a loaded message document, the English designer texts stay in place.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(576, "");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
				this.grpSavePathImg.Text = Functions.GetTranslatedMessage(577, "");
				this.rbtnSaveImgAbsolutePath.Text = Functions.GetTranslatedMessage(578, "");
				this.rbtnSaveImgRelPath.Text = Functions.GetTranslatedMessage(579, "");
				this.rbtnSaveImgNoPath.Text = Functions.GetTranslatedMessage(580, "");
				this.chkBindImage.Text = Functions.GetTranslatedMessage(581, "");
				this.grpOpenDlgStart.Text = Functions.GetTranslatedMessage(582, "");
				this.rbtnOpenDlgLastFolder.Text = Functions.GetTranslatedMessage(583, "");
				this.rbtnOpenDlgDwgFolder.Text = Functions.GetTranslatedMessage(584, "");
				this.rbtnOpenDlgFixedPath.Text = Functions.GetTranslatedMessage(585, "");
				this.btnSelectDirectory.Text = string.Concat(Functions.GetTranslatedMessage(589, ""), "...");
			}
		}

		/// <summary>
		/// The start-mode radio buttons share one group box, so checking one unchecks the others;
		/// each handler acts only for the button that became checked, and only fixed-path mode
		/// enables the folder button.
		/// </summary>
		private void rbtnOpenDlgFixedPath_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbtnOpenDlgFixedPath.Checked)
			{
				this.lblPath.Text = this.fixedPath;
				this.btnSelectDirectory.Enabled = true;
			}
		}

		private void btnHelp_Click(object sender, EventArgs e)
		{
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "160");
		}

		private void btnSelectDirectory_Click(object sender, EventArgs e)
		{
			if (!this.rbtnOpenDlgFixedPath.Checked)
			{
				return;
			}
			// The browser opens at the current fixed path; cancelling it switches to last-folder
			// mode, whose handler then shows lastFolder and disables this button.
			string selectedPath = this.fixedPath;
			FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog()
			{
				ShowNewFolderButton = true,
				Description = Functions.GetTranslatedMessage(589, ""),
				SelectedPath = selectedPath
			};
			if (folderBrowserDialog.ShowDialog(this) != System.Windows.Forms.DialogResult.OK)
			{
				this.rbtnOpenDlgLastFolder.Checked = true;
				return;
			}
			this.fixedPath = folderBrowserDialog.SelectedPath;
			// The chosen folder also becomes lastFolder, so switching to last-folder mode later
			// starts in the same place.
			this.lastFolder = folderBrowserDialog.SelectedPath;
			this.lblPath.Text = this.fixedPath;
		}

		private void rbtnOpenDlgLastFolder_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbtnOpenDlgLastFolder.Checked)
			{
				this.lblPath.Text = this.lastFolder;
				this.btnSelectDirectory.Enabled = false;
			}
		}

		private void rbtnOpenDlgDwgFolder_CheckedChanged(object sender, EventArgs e)
		{
			if (this.rbtnOpenDlgDwgFolder.Checked)
			{
				this.lblPath.Text = this.dwgFolder;
				this.btnSelectDirectory.Enabled = false;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: Cancel carries DialogResult.Cancel and is the form's CancelButton, so
		/// Esc closes the form, while Accept has no DialogResult and closes the form only through
		/// its handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmInsertGeoreferencedImage));
			this.grpSavePathImg = new GroupBox();
			this.rbtnSaveImgRelPath = new RadioButton();
			this.rbtnSaveImgNoPath = new RadioButton();
			this.rbtnSaveImgAbsolutePath = new RadioButton();
			this.grpOpenDlgStart = new GroupBox();
			this.lblPath = new Label();
			this.btnSelectDirectory = new Button();
			this.rbtnOpenDlgFixedPath = new RadioButton();
			this.rbtnOpenDlgLastFolder = new RadioButton();
			this.rbtnOpenDlgDwgFolder = new RadioButton();
			this.btnHelp = new Button();
			this.btnCancel = new Button();
			this.btnAccept = new Button();
			this.chkBindImage = new CheckBox();
			this.grpSavePathImg.SuspendLayout();
			this.grpOpenDlgStart.SuspendLayout();
			base.SuspendLayout();
			this.grpSavePathImg.Controls.Add(this.rbtnSaveImgRelPath);
			this.grpSavePathImg.Controls.Add(this.rbtnSaveImgNoPath);
			this.grpSavePathImg.Controls.Add(this.rbtnSaveImgAbsolutePath);
			this.grpSavePathImg.Location = new Point(16, 11);
			this.grpSavePathImg.Name = "grpSavePathImg";
			this.grpSavePathImg.Size = new System.Drawing.Size(296, 103);
			this.grpSavePathImg.TabIndex = 0;
			this.grpSavePathImg.TabStop = false;
			this.grpSavePathImg.Text = "Saved path for images";
			this.rbtnSaveImgRelPath.AutoSize = true;
			this.rbtnSaveImgRelPath.Location = new Point(17, 52);
			this.rbtnSaveImgRelPath.Name = "rbtnSaveImgRelPath";
			this.rbtnSaveImgRelPath.Size = new System.Drawing.Size(88, 17);
			this.rbtnSaveImgRelPath.TabIndex = 2;
			this.rbtnSaveImgRelPath.Text = "Relative path";
			this.rbtnSaveImgRelPath.UseVisualStyleBackColor = true;
			this.rbtnSaveImgNoPath.AutoSize = true;
			this.rbtnSaveImgNoPath.Location = new Point(17, 75);
			this.rbtnSaveImgNoPath.Name = "rbtnSaveImgNoPath";
			this.rbtnSaveImgNoPath.Size = new System.Drawing.Size(63, 17);
			this.rbtnSaveImgNoPath.TabIndex = 1;
			this.rbtnSaveImgNoPath.Text = "No path";
			this.rbtnSaveImgNoPath.UseVisualStyleBackColor = true;
			this.rbtnSaveImgAbsolutePath.AutoSize = true;
			this.rbtnSaveImgAbsolutePath.Location = new Point(17, 29);
			this.rbtnSaveImgAbsolutePath.Name = "rbtnSaveImgAbsolutePath";
			this.rbtnSaveImgAbsolutePath.Size = new System.Drawing.Size(90, 17);
			this.rbtnSaveImgAbsolutePath.TabIndex = 0;
			this.rbtnSaveImgAbsolutePath.Text = "Absolute path";
			this.rbtnSaveImgAbsolutePath.UseVisualStyleBackColor = true;
			this.grpOpenDlgStart.Controls.Add(this.lblPath);
			this.grpOpenDlgStart.Controls.Add(this.btnSelectDirectory);
			this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgFixedPath);
			this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgLastFolder);
			this.grpOpenDlgStart.Controls.Add(this.rbtnOpenDlgDwgFolder);
			this.grpOpenDlgStart.Location = new Point(18, 124);
			this.grpOpenDlgStart.Name = "grpOpenDlgStart";
			this.grpOpenDlgStart.Size = new System.Drawing.Size(293, 123);
			this.grpOpenDlgStart.TabIndex = 1;
			this.grpOpenDlgStart.TabStop = false;
			this.grpOpenDlgStart.Text = "Open dialog starts in";
			this.lblPath.AutoEllipsis = true;
			this.lblPath.Location = new Point(6, 95);
			this.lblPath.Name = "lblPath";
			this.lblPath.Size = new System.Drawing.Size(281, 21);
			this.lblPath.TabIndex = 5;
			this.btnSelectDirectory.Location = new Point(124, 65);
			this.btnSelectDirectory.Name = "btnSelectDirectory";
			this.btnSelectDirectory.Size = new System.Drawing.Size(139, 24);
			this.btnSelectDirectory.TabIndex = 4;
			this.btnSelectDirectory.Text = "Select folder...";
			this.btnSelectDirectory.UseVisualStyleBackColor = true;
			this.btnSelectDirectory.Click += new EventHandler(this.btnSelectDirectory_Click);
			this.rbtnOpenDlgFixedPath.AutoSize = true;
			this.rbtnOpenDlgFixedPath.Location = new Point(15, 65);
			this.rbtnOpenDlgFixedPath.Name = "rbtnOpenDlgFixedPath";
			this.rbtnOpenDlgFixedPath.Size = new System.Drawing.Size(74, 17);
			this.rbtnOpenDlgFixedPath.TabIndex = 3;
			this.rbtnOpenDlgFixedPath.Text = "Fixed path";
			this.rbtnOpenDlgFixedPath.UseVisualStyleBackColor = true;
			this.rbtnOpenDlgFixedPath.CheckedChanged += new EventHandler(this.rbtnOpenDlgFixedPath_CheckedChanged);
			this.rbtnOpenDlgLastFolder.AutoSize = true;
			this.rbtnOpenDlgLastFolder.Location = new Point(16, 19);
			this.rbtnOpenDlgLastFolder.Name = "rbtnOpenDlgLastFolder";
			this.rbtnOpenDlgLastFolder.Size = new System.Drawing.Size(107, 17);
			this.rbtnOpenDlgLastFolder.TabIndex = 2;
			this.rbtnOpenDlgLastFolder.Text = "Last visited folder";
			this.rbtnOpenDlgLastFolder.UseVisualStyleBackColor = true;
			this.rbtnOpenDlgLastFolder.CheckedChanged += new EventHandler(this.rbtnOpenDlgLastFolder_CheckedChanged);
			this.rbtnOpenDlgDwgFolder.AutoSize = true;
			this.rbtnOpenDlgDwgFolder.Location = new Point(15, 42);
			this.rbtnOpenDlgDwgFolder.Name = "rbtnOpenDlgDwgFolder";
			this.rbtnOpenDlgDwgFolder.Size = new System.Drawing.Size(164, 17);
			this.rbtnOpenDlgDwgFolder.TabIndex = 1;
			this.rbtnOpenDlgDwgFolder.Text = "Same folder as drawing folder";
			this.rbtnOpenDlgDwgFolder.UseVisualStyleBackColor = true;
			this.rbtnOpenDlgDwgFolder.CheckedChanged += new EventHandler(this.rbtnOpenDlgDwgFolder_CheckedChanged);
			this.btnHelp.ImeMode = ImeMode.NoControl;
			this.btnHelp.Location = new Point(215, 293);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 23);
			this.btnHelp.TabIndex = 5;
			this.btnHelp.Text = "Help...";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new Point(125, 293);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 4;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnAccept.ImeMode = ImeMode.NoControl;
			this.btnAccept.Location = new Point(34, 293);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 23);
			this.btnAccept.TabIndex = 3;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			this.chkBindImage.AutoSize = true;
			this.chkBindImage.Location = new Point(34, 253);
			this.chkBindImage.Name = "chkBindImage";
			this.chkBindImage.Size = new System.Drawing.Size(152, 17);
			this.chkBindImage.TabIndex = 6;
			this.chkBindImage.Text = "Save image within drawing";
			this.chkBindImage.UseVisualStyleBackColor = true;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.CancelButton = this.btnCancel;
			base.ClientSize = new System.Drawing.Size(328, 328);
			base.Controls.Add(this.chkBindImage);
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.grpOpenDlgStart);
			base.Controls.Add(this.grpSavePathImg);
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmInsertGeoreferencedImage";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Insert georeferenced image";
			this.grpSavePathImg.ResumeLayout(false);
			this.grpSavePathImg.PerformLayout();
			this.grpOpenDlgStart.ResumeLayout(false);
			this.grpOpenDlgStart.PerformLayout();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

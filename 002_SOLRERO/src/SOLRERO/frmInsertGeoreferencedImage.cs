/*
 * Shows a modal dialog where the user chooses how image paths are stored and where the file picker
 * starts, then picks image files and turns them into Lisp text that the caller reads through
 * LispString. The constructor records the drawing's folder, loads translated captions and then
 * restores saved choices from Config_File.xml. The OK handler runs the picker, checks each file
 * against the path mode, builds the Lisp text, saves the choices and closes with DialogResult.OK.
 * The radio handlers, the Browse button and the picker share the folder fields. Any early return
 * keeps the form open and leaves LispString unset.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace SOLRERO
{
    public partial class frmInsertGeoreferencedImage : Form
    {

        /// <summary>
        /// Result text for the caller. GetLispString is its only writer, so it stays empty unless
        /// the OK handler gets past every file check.
        /// </summary>
        private string _lispString;
        /// <summary>
        /// Folder chosen with Browse. It is the start folder when rdoPreviousFolder is checked and
        /// is restored from settings.
        /// </summary>
        private string _lastUsedPath;
        /// <summary>
        /// Folder of the first file picked last time, or the Browse result. It is the start folder
        /// in the OK handler's fallback case.
        /// </summary>
        private string _lastUsedDwgPath;
        /// <summary>
        /// Folder holding the drawing, or empty when no drawing path was given. An empty value
        /// makes the app-path and absolute-path modes warn.
        /// </summary>
        private string _DwgPath;
        /// <summary>
        /// One-based filter index for the picker, so 1 selects the first, ECW/JP2 entry.
        /// </summary>
        private int _intFilter;
        private int _intHwnd;

        //constructor
        public frmInsertGeoreferencedImage(string dwgPath, int intHwnd)
        {
            InitializeComponent();
            this._lastUsedPath = "";
            this._lastUsedDwgPath = "";
            this._intFilter = 1;
            // Example: C:\proj\site.dwg gives C:\proj.
            if (!string.IsNullOrEmpty(dwgPath)) this._DwgPath = Path.GetDirectoryName(dwgPath);
            else this._DwgPath = "";
            this._intHwnd = intHwnd;
            this._lispString = "";
            Functions.InitHelp();
            // Captions are set before settings load. The radio changes in LoadIniFile then fire
            // the CheckedChanged handlers that fill the folder label.
            this.LoadTranslation();
            this.LoadIniFile();
        }

        public string LispString { get { return this._lispString; } }

        //ok button click
        private void cmdOK_Click(object sender, EventArgs e)
        {
            //options
            OpenFileDialog objOpenFileDialog = new OpenFileDialog();
            objOpenFileDialog.Title = Functions.GetTranslatedMessage(588, "Register");
            // rdoDWGFolder starts in the drawing folder and rdoPreviousFolder in the browsed
            // folder. Any other state, including rdoPreviousFolder2 or no radio checked, starts in
            // the last file folder.
            if (this.rdoDWGFolder.Checked)
            {
                objOpenFileDialog.InitialDirectory = this._DwgPath;
            }
            else if (this.rdoPreviousFolder.Checked)
            {
                objOpenFileDialog.InitialDirectory = this._lastUsedPath;
            }
            else
            {
                objOpenFileDialog.InitialDirectory = this._lastUsedDwgPath;
            }
            objOpenFileDialog.FilterIndex = this._intFilter;
            objOpenFileDialog.Multiselect = true;
            objOpenFileDialog.Filter = Functions.GetTranslatedMessage(590, "ECW Files (*.ecw,*.jp2)") + "|*.ecw;*.jp2|MrSID files (*.sid)|*.sid|JPEG 2000 files (*.jp2)|*.jp2|Tiff Files (*.tif)|*.tif";
            objOpenFileDialog.FilterIndex = this._intFilter;
            if (objOpenFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                // ThumbFiles and RealFiles start as equal copies of the chosen full paths, and the
                // path mode below may rewrite entries. With rdoRelPath checked, neither branch
                // runs and both arrays keep the picked paths.
                string [] ThumbFiles = objOpenFileDialog.FileNames;
                string[] RealFiles = new string[ThumbFiles.Length];
                objOpenFileDialog.FileNames.CopyTo(RealFiles, 0);
                // FileNames holds at least one entry after OK, so the first file's folder becomes
                // the next fallback start folder.
                this._lastUsedDwgPath = Path.GetDirectoryName(ThumbFiles[0]);
                string strRelPath = "";
                for (int i = 0; i < objOpenFileDialog.FileNames.Length; i++)
                {
                    if (this.rdoAppPath.Checked)
                    {
                        if (!string.IsNullOrEmpty(this._DwgPath))
                            strRelPath = Functions.GetRelativePath(objOpenFileDialog.FileNames[i], this._DwgPath);
                        // Without a drawing folder nothing can be relative. OK keeps the full
                        // path, and Cancel drops the whole selection.
                        if (string.IsNullOrEmpty(this._DwgPath))
                        {
                            DialogResult dr = MessageBox.Show(Functions.GetTranslatedMessage(798, "Georeferenced Images") + "\n" + Functions.GetTranslatedMessage(587, "File is located answere") + ":\n" + objOpenFileDialog.FileNames[i], "Alert", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                            if (dr == DialogResult.Cancel)
                                return;
                            RealFiles[i] = ThumbFiles[i];
                        }
                        else if (!strRelPath.Equals(Path.GetFileName(objOpenFileDialog.FileNames[i]), StringComparison.OrdinalIgnoreCase) && !strRelPath.Substring(0, 2).Equals(".."))
                        {
                            // Reached when the relative path is neither the bare file name (the
                            // file sits in the drawing folder) nor starts with "..". After the
                            // warning the whole insert is abandoned, including files already
                            // checked.
                            DialogResult dr = System.Windows.Forms.MessageBox.Show(Functions.GetTranslatedMessage(799, "Location Warning - Location is not relative to app path") + Functions.GetTranslatedMessage(587, "File is located answere") + ":\n" + objOpenFileDialog.FileNames[i], "Alert", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                            return;
                        }
                        else
                            RealFiles[i] = strRelPath;
                    }
                    else if (this.rdoAbsolutePath.Checked)
                    {
                        // Absolute mode needs the drawing folder to rebuild paths, so without it
                        // the insert stops after the warning.
                        if (string.IsNullOrEmpty(this._DwgPath))
                        {
                            System.Windows.Forms.DialogResult RetVal = System.Windows.Forms.MessageBox.Show(this, Functions.GetTranslatedMessage(591, "Warning - you set the path to absolute without setting the app path.\n The app will lost track track of this image if your move or rename this file in the future.") + "\n" + Functions.GetTranslatedMessage(587, "File is located answere") + ":\n" + objOpenFileDialog.FileNames[i], Functions.GetTranslatedMessage(588, "Register"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            return;
                        }
                        else
                        {
                            // Example: folder C:\proj and picked D:\maps\a.ecw give C:\proj\a.ecw
                            // in ThumbFiles and a.ecw in RealFiles. The separator is added only
                            // when the folder lacks a trailing backslash.
                            if (this._DwgPath.EndsWith("\\"))
                                ThumbFiles[i] = this._DwgPath + Path.GetFileName(objOpenFileDialog.FileNames[i]);
                            else
                                ThumbFiles[i] = this._DwgPath + "\\" + Path.GetFileName(objOpenFileDialog.FileNames[i]);
                            RealFiles[i] = Path.GetFileName(objOpenFileDialog.FileNames[i]);
                        }
                    }
                }
                // The text is built before settings are saved and the form closes, so LispString
                // is ready once ShowDialog returns OK.
                GetLispString(ThumbFiles, RealFiles);
                this.SaveIniFile();
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Writes every choice under one section. Key names pair one to one with those in
        /// LoadIniFile, so renaming a key on one side loses that setting. Any exception is
        /// swallowed and later values are not written.
        /// </summary>
        private void SaveIniFile()
        {
            try
            {
                AMS.Profile.Xml objXml = new AMS.Profile.Xml(Functions.GetAppPath() + "Config_File.xml");
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "radeRelative", this.rdoRelPath.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "absPath", this.rdoAppPath.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "previousFolder", this.rdoAbsolutePath.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "CleanupFile", this.chkCleanup.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "radAppRoot", this.rdoPreviousFolder2.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "radOpenFolder", this.rdoDWGFolder.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "radPrevBrowse", this.rdoPreviousFolder.Checked);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "PreviousFolder", this._lastUsedPath);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "DWGFolder", this._lastUsedDwgPath);
                objXml.SetValue("FormrmInsertGeoreferencedImageValues", "intFilter", this._intFilter);
            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Reads the keys in a fixed order. A missing key or unparsable value throws and the catch
        /// ends loading there, so controls before that point keep loaded values and later ones keep
        /// their designer defaults. The folder strings are read before the folder radios so that
        /// their CheckedChanged handlers show the restored paths.
        /// </summary>
        private void LoadIniFile()
        {
            try
            {
                AMS.Profile.Profile objXml = new AMS.Profile.Xml(Functions.GetAppPath() + "Config_File.xml");
                this.rdoRelPath.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "radeRelative"));
                this.rdoAppPath.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "absPath"));
                this.rdoAbsolutePath.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "previousFolder"));
                this.chkCleanup.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "CleanupFile"));
                this._lastUsedPath = (string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "PreviousFolder");
                this._intFilter = Int32.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "intFilter"));
                this._lastUsedDwgPath = (string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "DWGFolder");
                this.rdoPreviousFolder2.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "radAppRoot"));
                this.rdoDWGFolder.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "radOpenFolder"));
                this.rdoPreviousFolder.Checked = bool.Parse((string)objXml.GetValue("FormrmInsertGeoreferencedImageValues", "radPrevBrowse"));

            }
            catch
            {
                return;
            }
        }

        /// <summary>
        /// Builds the text as T or nil from chkCleanup, then a list of the quoted strImagesThumb
        /// entries, then a list of the quoted strImages entries. Backslashes are doubled for Lisp
        /// strings, so C:\proj\a.ecw becomes C:\\proj\\a.ecw.
        /// </summary>
        private void GetLispString(string[] strImagesThumb, string[] strImages)
        {
            this._lispString = "(list ";
            this._lispString += (this.chkCleanup.Checked) ? "T " : "nil ";
            this._lispString += "(list ";
            for (int i = 0; i < strImagesThumb.Length; i++)
            {
                string strThumbPath = strImagesThumb[i].Replace("\\", "\\\\");
                this._lispString = this._lispString + " \"" + strThumbPath + "\" ";
            }                
            this._lispString += ")" + " " + "(list ";
            for (int i = 0; i < strImages.Length; i++)
            {
                string strRealPath = strImages[i].Replace("\\", "\\\\");
                this._lispString = this._lispString + " \"" + strRealPath + "\" ";
            }
            this._lispString += "))";
            
        }

        private void LoadTranslation()
        {
            // Captions are replaced only when the translation document is loaded; otherwise the
            // designer texts stay.
            if (Interface._messageDoc != null)
            {
                this.Text = Functions.GetTranslatedMessage(576, "Insert Georeferenced Image");
                this.cmdOK.Text = Functions.GetTranslatedMessage(5, "OK");
                this.cmdCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
                this.GroupBox1.Text = Functions.GetTranslatedMessage(577, "Load georeferenced images from:");
                this.rdoRelPath.Text = Functions.GetTranslatedMessage(578, "Previously used folder");
                this.rdoAppPath.Text = Functions.GetTranslatedMessage(579, "Current DWG folder");
                this.rdoAbsolutePath.Text = Functions.GetTranslatedMessage(580, "Cleanup cached files");
                this.chkCleanup.Text = Functions.GetTranslatedMessage(581, "Load georeferenced images from:");
                this.GroupBox2.Text = Functions.GetTranslatedMessage(582, "App path");
                this.rdoPreviousFolder2.Text = Functions.GetTranslatedMessage(583, "Absolute path");
                this.rdoDWGFolder.Text = Functions.GetTranslatedMessage(584, "Previously used folder");
                this.rdoPreviousFolder.Text = Functions.GetTranslatedMessage(585, "Current DWG folder");
                this.cmdBrowse.Text = Functions.GetTranslatedMessage(589, "Browse") + "...";
               
            }
        }

        /// <summary>
        /// Choosing this folder shows the browsed folder and enables Browse, which acts only in
        /// this mode.
        /// </summary>
        private void rdoPrevFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPreviousFolder.Checked)
            {
                this.txtAppPath.Text = this._lastUsedPath;
                this.cmdBrowse.Enabled = true;
            }

        }

        /// <summary>
        /// Cancelling the folder picker switches to rdoPreviousFolder2, whose handler disables
        /// Browse and shows the last file folder.
        /// </summary>
        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            if (!this.rdoPreviousFolder.Checked) return;
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.ShowNewFolderButton = true;
            folder.Description = Functions.GetTranslatedMessage(589, "Browse");
            folder.SelectedPath = this._lastUsedPath;
            if (folder.ShowDialog(this) == DialogResult.OK)
            {
                this._lastUsedPath = folder.SelectedPath;
                // Both folders take the choice, so the fallback start folder also points at it.
                this._lastUsedDwgPath = folder.SelectedPath;
                this.txtAppPath.Text = this._lastUsedPath;
            }
            else this.rdoPreviousFolder2.Checked = true;
        }

        private void rdoPreviousFolder2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoPreviousFolder2.Checked)
            {
                // Shows the last file folder and disables Browse, since this mode has no folder to
                // pick.
                this.txtAppPath.Text = this._lastUsedDwgPath;
                this.cmdBrowse.Enabled = false;
            }
        }

        private void rdoDWGFolder_CheckedChanged(object sender, EventArgs e)
        {
            if (this.rdoDWGFolder.Checked)
            {
                // Shows the drawing folder, which is empty when no drawing path was given.
                this.txtAppPath.Text = this._DwgPath;
                this.cmdBrowse.Enabled = false;
            }
        }

        //cmdhelp
        private void cmdHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file set up by InitHelp at a fixed topic id.
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "100531");
        }
    }
}

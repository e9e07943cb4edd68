/*
 * Presents a modal picker that fills an icon panel from one of three categories held in
 * dictIconKeyIconList: a fixed list of built-in file names, every file in the icons folder, and
 * the lines of CustomPlaceMarks.lst, whose images come from bitmaps decoded out of icons\imported.
 * The constructor loads all three lists and the imported bitmaps up front. Load then adds the
 * category combo items, and each change of selection rebuilds the panel through SetupIconContents,
 * which makes one clickable item per icon with CreateIconItem. Clicking an item copies its image,
 * tag and size into the preview, and the caller reads them back through IconLink, IconImage and
 * IconDescription. Adding or removing imported icons changes only the in-memory list and bitmap
 * dictionary; btnSaveAndApply_Click alone writes new files, deletes dropped ones and rewrites the
 * list file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;

namespace SOLRERO
{
    public partial class frmPlaceMarkIconPicker : Form
    {
        /// <summary>
        /// Maps each category key to its entries: bare file names for "all-icons", full paths from
        /// the icons folder for "custom-icons", and list file lines for "imported-icons". Every
        /// panel item's Tag comes from one of these entries.
        /// </summary>
        private Dictionary<string, List<string>> dictIconKeyIconList;
        private string _iconKey;

        /// <summary>
        /// Filled only by SetupMenu, from the lines of the list file.
        /// </summary>
        private List<string> _customIconFiles;

        /// <summary>
        /// Decoded imported icons, keyed by file name without folder, so two imports with the same
        /// file name cannot both be held; btnAddCustomIcon_Click checks this key before adding.
        /// </summary>
        private Dictionary<string, Bitmap> _dictCustomIcons;

        /// <summary>
        /// InitializeComponent has to run first, because SetupLanguage and the IconLink setter
        /// write to designer controls. The preset key and link are only stored here; Load applies
        /// them once the panel exists.
        /// </summary>
        public frmPlaceMarkIconPicker(string iconKey,string iconLink)
        {
            InitializeComponent();

            SetupLanguage();
            this.SetupForm();
            this.IconKey = iconKey;
            this.IconLink = iconLink;
            this._customIconFiles = new List<string>();
        }

       

        /// <summary>
        /// Nothing reassigns this after construction, so it returns the category passed in, not the
        /// one picked in the combo.
        /// </summary>
        public string IconKey
        {
            get { return this._iconKey; }
            set { this._iconKey = value; }
        }
        
        /// <summary>
        /// Backed by the link label, so it holds the Tag of the last clicked item: a bare file name
        /// for built-in icons, a full path for folder icons, or the stored list entry for imported
        /// ones.
        /// </summary>
        public string IconLink
        {
            get { return this.txtIconLink.Text; }
            set { this.txtIconLink.Text = value; }
        }

        /// <summary>
        /// This is the same Image instance the clicked panel item displays, not a separate copy.
        /// </summary>
        public Image IconImage
        {
            get { return this.picIcon.Image; }
        }

        /// <summary>
        /// Set on every item click to "name: WxH", for example "ALERT.png: 32x32"; it stays empty
        /// if no item was ever clicked.
        /// </summary>
        public string IconDescription
        {
            get { return this._itemDescription; }
        }

        string _itemDescription = "";

        /// <summary>
        /// The three combo items are added in a fixed order, so indices 0, 1 and 2 line up with the
        /// IconKey checks below.
        /// </summary>
        private void frmPlaceMarkIconPicker_Load(object sender, EventArgs e)
        {
            //setup combo
            cbCategory.Items.Add(new KeyValuePair( Functions.GetTranslatedMessage(457, "All icons"), "all-icons" ));
            int indexofCustomIcons = cbCategory.Items.Add(new KeyValuePair(Functions.GetTranslatedMessage(458, "Custom icons"), "custom-icons"));
            int indexofImportedIcons = cbCategory.Items.Add(new KeyValuePair(Functions.GetTranslatedMessage(459, "Imported icons"), "imported-icons"));

            bool contains = false;
            if (this.dictIconKeyIconList.ContainsKey(this.IconKey))
            {
                #region Setup presets
                // The preset is captured before SelectedIndex changes. Setting the index fires
                // cbCategory_SelectedIndexChanged, and its rebuild clicks the first item, which
                // overwrites the link label.
                string presetLinkKey = this.IconLink;
                // Setting SelectedIndex triggers the panel rebuild for that category. Any known
                // key other than the first two falls through to index 2.
                if (this.IconKey == "all-icons") cbCategory.SelectedIndex = 0;
                else if (this.IconKey == "custom-icons") cbCategory.SelectedIndex = 1;
                else cbCategory.SelectedIndex = 2;

                // An empty category, such as an empty imported list, leaves nothing to select.
                if (ipIconList.Items.Count == 0) return;

                foreach (ButtonItem item in ipIconList.Items)
                {
                    // Tags are compared ignoring case, so a preset "alert.png" matches an item
                    // tagged "ALERT.png"; only the first match is selected.
                    if (!string.Equals(item.Tag as string, presetLinkKey, StringComparison.OrdinalIgnoreCase)) continue;

                    item.Checked = true;
                    item.RaiseClick();
                    contains = true;
                    break;
                }

                // When the preset link is not in this category, the first item is clicked again,
                // although the rebuild had already selected it.
                if (!contains)
                {
                    ButtonItem bi = (ButtonItem)ipIconList.Items[0];
                    bi.Checked = true;
                    bi.RaiseClick();
                }
                #endregion
            }
            else
            {
                // An unknown key fills the panel with built-in icons without selecting any combo
                // entry, so the combo shows no category.
                SetupIconContents("all-icons");
            }
        }

        /// <summary>
        /// Rebuilds the panel for one category and sets the add and remove buttons, then checks and
        /// clicks the first item so the preview matches a visible item. Any icon that fails to
        /// load, such as a missing file or a name absent from _dictCustomIcons, is skipped silently
        /// by the empty catch.
        /// </summary>
        private void SetupIconContents(string key)
        {
            string iconFileName = "";
            foreach (ButtonItem oldItem in this.ipIconList.Items)
            {
                if (oldItem.Image != null && oldItem.Image != this.picIcon.Image) oldItem.Image.Dispose();
            }
            this.ipIconList.Items.Clear();
            this.ipIconList.Invalidate();

            if (!this.dictIconKeyIconList.ContainsKey(key)) return;

            // Add is available only in the imported category, and Remove also needs at least one
            // entry. An empty list returns with the panel already cleared, so the preview keeps
            // its previous values.
            if (key == "imported-icons")
            {
                this.btnAddCustomIcon.Enabled = true;
                this.btnRemoveIcon.Enabled = true;
                if (this.dictIconKeyIconList["imported-icons"].Count == 0)
                {
                    this.btnRemoveIcon.Enabled = false;
                    return;
                }
                else this.btnRemoveIcon.Enabled = true;
            }
            else
            {
                this.btnAddCustomIcon.Enabled = false;
                this.btnRemoveIcon.Enabled = false;
            }

            foreach (string iconPathOrKey in this.dictIconKeyIconList[key])
            {
                // Each entry yields two values: appCustomIconKey is where the image is read from,
                // and itemKey becomes the item's Tag and later IconLink. For folder icons both
                // stay the full path.
                string appCustomIconKey = iconPathOrKey;
                string itemKey = iconPathOrKey;

                switch (key)
                {
                    case "all-icons":
                         // Built-in entries are bare names resolved against the icons folder:
                         // "ALERT.png" is read from the app path plus \icons\ALERT.png, while its
                         // Tag stays "ALERT.png".
                         appCustomIconKey = Functions.GetAppPath() + @"\icons\" + Path.GetFileName(iconPathOrKey);
                        break;
                    case "imported-icons":
                        iconFileName = Path.GetFileName(iconPathOrKey);
                        // The Tag is the first list entry whose file name matches, ignoring case.
                        // An empty line in the list file has the file name "", finds itself, and
                        // is skipped by the check below.
                        itemKey = this.dictIconKeyIconList["imported-icons"].Find(s => Path.GetFileName(s).Equals(iconFileName, StringComparison.OrdinalIgnoreCase));
                        if (string.IsNullOrEmpty(itemKey)) continue;

                        break;
                }

                try
                {
                    Bitmap img;
                    if (key == "imported-icons")
                    {
                        // Imported images come from memory by file name, not from the stored path,
                        // so the file the entry points to is not read here.
                        img = this._dictCustomIcons[iconFileName];
                    }
                    else
                    {
                        img = new Bitmap(new MemoryStream(File.ReadAllBytes(appCustomIconKey)));
                    }

                    // CreateIconItem clones img, so the bitmap in _dictCustomIcons stays owned by
                    // the dictionary, and a bitmap read from file is disposed once cloned.
                    this.CreateIconItem(img, key, itemKey);
                    if (key != "imported-icons") img.Dispose();
                }
                catch
                {
                }
            }

            // Clicking the first item keeps the preview, link and description in step with the
            // newly shown category.
            if (this.ipIconList.Items.Count > 0)
            {
                ButtonItem bi = (ButtonItem)ipIconList.Items[0];
                bi.Checked = true;
                bi.RaiseClick();
            }

            this.ipIconList.Invalidate();
        }

        /// <summary>
        /// Builds one panel item around its own clone of img, drawn at 32x32 whatever its real
        /// size. Tag carries the link, and Name carries the file name that btnAddCustomIcon_Click
        /// later passes to GetItem. All items of one category share the key as OptionGroup.
        /// </summary>
        private ButtonItem CreateIconItem(Bitmap img,string key,string keyValue)
        {
            ButtonItem bi = new ButtonItem();
            bi.OptionGroup = key;
            bi.Tag = keyValue;
            bi.Image = (Image)((Bitmap)img.Clone());
            bi.ImageFixedSize = new Size(32, 32);
            // Reports the image's real dimensions, not the 32x32 display size. A 48x48 icon at
            // C:\pics\star.png gives "Icon Size: 48x48" and the description "star.png: 48x48".
            bi.Click += (o, e) =>
            {
                ButtonItem b = o as ButtonItem;

                this.picIcon.Image = b.Image;
                this.txtIconLink.Text = (string)b.Tag;
                this.lblIconSize.Text = Functions.GetTranslatedMessage(460, "Icon Size") + ": " + b.Image.Width.ToString() + "x" + b.Image.Height.ToString();

                this._itemDescription = Path.GetFileName(this.txtIconLink.Text)+": "+b.Image.Width.ToString() + "x" + b.Image.Height.ToString();

            };
            // Double-click accepts as the OK button does, so imported icons added or removed in
            // this session are written to disk before the dialog closes with OK.
            bi.DoubleClick += (o, e) =>
            {
                this.btnSaveAndApply_Click(o, e);
            };

            bi.Name = Path.GetFileName(keyValue);

            int index = ipIconList.Items.Add(bi);

            this.ipIconList.Invalidate();

            bi.Refresh();

            return bi;
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Combo items are KeyValuePair objects, and KeyName is the dictionary key passed to
            // the rebuild.
            KeyValuePair pair = (KeyValuePair)cbCategory.Items[cbCategory.SelectedIndex];

            this.SetupIconContents(pair.KeyName);
        }

        /// <summary>
        /// frmSelectCustomPMIcon supplies IconFileName and IconBitmap when it returns OK. The file
        /// name alone is the duplicate key, so C:\a\star.png and D:\b\star.png collide.
        /// </summary>
        private void btnAddCustomIcon_Click(object sender, EventArgs e)
        {
            frmSelectCustomPMIcon frm = new frmSelectCustomPMIcon();

            if (frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                List<string> places = this.dictIconKeyIconList["imported-icons"];
                string ikey = Path.GetFileName(frm.IconFileName);

                // On a duplicate name only a warning is shown, and nothing is added.
                if (this._dictCustomIcons.ContainsKey(ikey))
                {
                    DialogResult srb = MessageBox.Show(this, Functions.GetTranslatedMessage(461, "A file with the same name as") +": "+ikey+" "+Functions.GetTranslatedMessage(462, "already exists. Please change the name to add this icon to the network."), Functions.GetTranslatedMessage(231, "ZalbeZo Newtok Update"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // The list stores the chosen path as given; the image reaches the imported
                    // folder only when btnSaveAndApply_Click runs.
                    places.Add(frm.IconFileName);
                    // The clone is taken before the dialog's bitmap is disposed at the end of this
                    // block.
                    this._dictCustomIcons.Add(ikey, (Bitmap)frm.IconBitmap.Clone());

                    // The rebuild clicks the first item, and the lines below move the selection to
                    // the new icon, found by its Name, the file name.
                    this.SetupIconContents("imported-icons");

                    ButtonItem bi = (ButtonItem)ipIconList.GetItem(ikey);
                    bi.Checked = true;
                    bi.RaiseClick();

                    frm.IconBitmap.Dispose();
                }
            }
        }

        /// <summary>
        /// Replaces _customIconFiles with the lines of the list file; File.ReadAllLines throws if
        /// the file is absent.
        /// </summary>
        private void SetupMenu()
        {
            string filename = Functions.GetAppPath() + "\\CustomPlaceMarks.lst";

            this._customIconFiles.Clear();
            this._customIconFiles.AddRange(File.ReadAllLines(filename));
        }

        private void SetupLanguage()
        {
            // Without a loaded message document the designer texts stay. Otherwise each caption is
            // replaced by its translated message, with "" as the fallback.
            if (Interface._messageDoc == null) return;

            this.Text = Functions.GetTranslatedMessage(237, "");
            this.btnSaveAndApply.Text = Functions.GetTranslatedMessage(5, "");
            this.btnAddCustomIcon.Text = Functions.GetTranslatedMessage(238, "");
            this.btnCancel.Text = Functions.GetTranslatedMessage(6, "");
            this.btnRemoveIcon.Text = Functions.GetTranslatedMessage(239, "");
            this.lblCategory.Text = Functions.GetTranslatedMessage(240, "");
        }

        /// <summary>
        /// Loads all three categories during construction. Nothing here catches exceptions, so a
        /// missing icons folder, imported folder or list file, or a file in the imported folder
        /// that cannot be decoded, propagates out of the constructor.
        /// </summary>
        private void SetupForm()
        {
            #region load icon files
            this.dictIconKeyIconList = new Dictionary<string, List<string>>();
            // These names are resolved against the icons folder only when shown; a name with no
            // matching file is skipped by SetupIconContents.
            this.dictIconKeyIconList.Add("all-icons", new List<string>()
                {
                    "AIRPLANE_0.png",
                    "AIRPLANE_1.png",
                    "AIRPLANE_2.png",
                    "AIRPLANE_3.png",
                    "AIRPLANE_4.png",
                    "AIRPLANE_5.png",
                    "AIRPLANE_6.png",
                    "AIRPLANE_7.png",
                    "AIRPLANE_ALT.png",
                    "AIRPLANE_GA.png",
                    "AIRPLANE_JET.png",
                    "AIRPLANE_JET_AIRLINER.png",
                    "AIRPLANE_JET_AIRLINER_HEAVY.png",
                    "AIRPLANE_JET_AIRLINER_MEDIUM.png",
                    "AIRPLANE_JET_AIRLINER_SMALL.png",
                    "AIRPLANE_JET_HEAVY.png",
                    "AIRPLANE_JET_MEDIUM.png",
                    "AIRPLANE_JET_SMALL.png",
                    "AIRPLANE_LARGE.png",
                    "AIRPLANE_LARGE_ALT.png",
                    "AIRPLANE_LARGE_JET.png",
                    "AIRPLANE_LARGE_JET_AIRLINER.png",
                    "AIRPLANE_LARGE_JET_AIRLINER_HEAVY.png",
                    "AIRPLANE_LARGE_JET_AIRLINER_MEDIUM.png",
                    "AIRPLANE_LARGE_JET_AIRLINER_SMALL.png",
                    "AIRPLANE_LARGE_JET_HEAVY.png",
                    "AIRPLANE_LARGE_JET_MEDIUM.png",
                    "AIRPLANE_LARGE_JET_SMALL.png",
                    "AIRPLANE_LARGE_ONE_ENGINE.png",
                    "AIRPLANE_LARGE_REGIONAL.png",
                    "AIRPLANE_LARGE_TURBO.png",
                    "AIRPLANE_LARGE_TURBO_AIRLINER.png",
                    "AIRPLANE_LARGE_TURBO_AIRLINER_HEAVY.png",
                    "AIRPLANE_LARGE_TURBO_AIRLINER_MEDIUM.png",
                    "AIRPLANE_LARGE_TURBO_AIRLINER_SMALL.png",
                    "AIRPLANE_LARGE_TURBO_HEAVY.png",
                    "AIRPLANE_LARGE_TURBOMEDIUM.png",
                    "AIRPLANE_LARGE_TURBO_SMALL.png",
                    "AIRPLANE_LARGE_TWO_ENGINE.png",
                    "AIRPLANE_LARGE_VERY_HEAVY.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_AIRLINER.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_AIRLINER_HEAVY.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_AIRLINER_MEDIUM.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_AIRLINER_SMALL.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_HEAVY.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_MEDIUM.png",
                    "AIRPLANE_LARGE_VERY_HEAVY_SMALL.png",
                    "AIRPLANE_REGIONAL.png",
                    "AIRPLANE_ROTOR.png",
                    "AIRPLANE_SHIP.png",
                    "AIRPLANE_SHIP_ALT.png",
                    "AIRPLANE_SHIP_GA.png",
                    "AIRPLANE_SHIP_JET.png",
                    "AIRPLANE_SHIP_LIGHT_JET.png",
                    "AIRPLANE_SHIP_LIGHT_JET_ALT.png",
                    "AIRPLANE_SHIP_LIGHT_JET_AIRLINER.png",
                    "AIRPLANE_SHIP_LIGHT_JET_AIRLINER_HEAVY.png",
                    "AIRPLANE_SHIP_LIGHT_JET_AIRLINER_MEDIUM.png",
                    "AIRPLANE_SHIP_LIGHT_JET_AIRLINER_SMALL.png",
                    "AIRPLANE_SHIP_LIGHT_JET_HEAVY.png",
                    "AIRPLANE_SHIP_LIGHT_JET_MEDIUM.png",
                    "AIRPLANE_SHIP_LIGHT_JET_SMALL.png",
                    "AIRPLANE_SHIP_REGIONAL.png",
                    "AIRPLANE_SHIP_ROTOR.png",
                    "AIRPLANE_SHIP_TURBO.png",
                    "AIRPLANE_SHIP_TURBO_ALT.png",
                    "AIRPLANE_SHIP_TURBO_AIRLINER.png",
                    "AIRPLANE_SHIP_TURBO_AIRLINER_HEAVY.png",
                    "AIRPLANE_SHIP_TURBO_AIRLINER_MEDIUM.png",
                    "AIRPLANE_SHIP_TURBO_AIRLINER_SMALL.png",
                    "AIRPLANE_SHIP_TURBO_HEAVY.png",
                    "AIRPLANE_SHIP_TURBO_MEDIUM.png",
                    "AIRPLANE_SHIP_TURBO_SMALL.png",
                    "AIRPLANE_SHIP_VERY_HEAVY.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_ALT.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_AIRLINER.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_AIRLINER_HEAVY.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_AIRLINER_MEDIUM.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_AIRLINER_SMALL.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_HEAVY.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_MEDIUM.png",
                    "AIRPLANE_SHIP_VERY_HEAVY_SMALL.png",
                    "AIRPLANE_UP.png",
                    "AIRPLANE_UP_ALT.png",
                    "AIRPLANE_UP_GA.png",
                    "AIRPLANE_UP_JET.png",
                    "AIRPLANE_UP_JET_AIRLINER.png",
                    "AIRPLANE_UP_JET_AIRLINER_HEAVY.png",
                    "AIRPLANE_UP_JET_AIRLINER_MEDIUM.png",
                    "AIRPLANE_UP_JET_AIRLINER_SMALL.png",
                    "AIRPLANE_UP_JET_HEAVY.png",
                    "AIRPLANE_UP_JET_MEDIUM.png",
                    "AIRPLANE_UP_JET_SMALL.png",
                    "AIRPLANE_UP_REGIONAL.png",
                    "AIRPLANE_UP_ROTOR.png",
                    "AIR_TRAFFIC_AIRBORNE.png",
                    "AIR_TRAFFIC_HELICOPTER.png",
                    "ALERT.png",
                    "ALERT_INTENSE_RED.png",
                    "ARROW_DOWN.png",
                    "ARROW_LEFT.png",
                    "ARROW_LEFTLEFT.png",
                    "ARROW_RIGHT.png",
                    "ARROW_RIGHTRIGHT.png",
                    "ARROW_UP.png",
                    "BACK_TRACK_APPS.png",
                    "BALLOON_HOT.png",
                    "BEING_PAINTED.png",
                    "BEING_PAINTED_INTENSE_RED.png",
                    "BIVOUAC.png",
                    "BIVOUAC_INTENSE_RED.png",
                    "BLANK.png",
                    "BLANK_POINT.png",
                    "BLAST_POINT.png",
                    "BLAST_POINT_32.png",
                    "BOARD_DROP.png",
                    "BOARD_DROP_INTENSE_RED.png",
                    "BOMB.png",
                    "BOMB_INTENSE_RED.png",
                    "CAR_PICKUP.png",
                    "CAR_PICKUP_INTENSE_RED.png",
                    "CIRCLE_48.png",
                    "CIRCLE_64.png",
                    "CIRCLE_8.png",
                    "CIRCLE_96.png",
                    "CIRCLE_BLK.png",
                    "CIRCLE_BLU.png",
                    "CIRCLE_BLU_TYLI.png",
                    "CIRCLE_GRN.png",
                    "CIRCLE_TYLI_48.png",
                    "CIRCLE_YLO.png",
                    "CLOSED_DITCH.png",
                    "CLOSED_DITCH_INTENSE_RED.png",
                    "CLOSED_DRAKE.png",
                    "CLOSED_DRAKE_INTENSE_RED.png",
                    "CLOSED_ROAD.png",
                    "CLOSED_ROAD_INTENSE_RED.png",
                    "COLT_45.png",
                    "COLT_45_INTENSE_RED.png",
                    "COLT_45_WHITE.png",
                    "COMPLETE_SET.png",
                    "COMPLETE_SET_INTENSE_RED.png",
                    "CORPS.png",
                    "CORPS_ALT.png",
                    "CORPS_ALT_INTENSE_RED.png",
                    "CORPS_INTENSE_RED.png",
                    "CULVERT_CLOSED.png",
                    "CULVERT_CLOSED_INTENSE_RED.png",
                    "CULVERT_OPEN.png",
                    "CULVERT_OPEN_INTENSE_RED.png",
                    "DEEP_CLOSED_DITCH.png",
                    "DEEP_CLOSED_DITCH_INTENSE_RED.png",
                    "DITCH_CLOSED.png",
                    "DITCH_CLOSED_INTENSE_RED.png",
                    "DITCH_OPEN.png",
                    "DITCH_OPEN_INTENSE_RED.png",
                    "DIVISION.png",
                    "DIVISION_INTENSE_RED.png",
                    "DOT.png",
                    "DRAKE_CLOSED.png",
                    "DRAKE_CLOSED_INTENSE_RED.png",
                    "DRAKE_OPEN.png",
                    "DRAKE_OPEN_INTENSE_RED.png",
                    "DROP_POINT.png",
                    "EXCLAMATION.png",
                    "EXCLAMATION_INTENSE_RED.png"
                });

            string path = Functions.GetAppPath() + @"\icons\";

            List<string> customIconList = new List<string>();
            // Directory.GetFiles is not recursive, so files under icons\imported\ are not part of
            // this category.
            foreach (string f in Directory.GetFiles(path))
            {
                customIconList.Add(f);
            }

            this.dictIconKeyIconList.Add("custom-icons", customIconList);

            // The imported category keeps the list file's lines as written, including any empty
            // ones.
            List<string> customIconFiles = new List<string>(File.ReadAllLines(Functions.GetAppPath() + "\\CustomPlaceMarks.lst"));

            this._dictCustomIcons = new Dictionary<string, Bitmap>();
            string[] files = Directory.GetFiles(Functions.GetAppPath() + @"\icons\imported\");

            // Every file in the imported folder is decoded, whether or not the list names it; only
            // listed ones appear in the panel.
            for (int i = 0; i < files.Length; i++)
            {
                string imgFilePath = files[i];

                // The bitmap reads from an in-memory copy of the file, which stays open for its
                // lifetime.
                Bitmap img = new Bitmap(new MemoryStream(File.ReadAllBytes(imgFilePath)));

                this._dictCustomIcons.Add(Path.GetFileName(imgFilePath), img);
            }

            this.dictIconKeyIconList.Add("imported-icons", customIconFiles);

            #endregion
        }

        /// <summary>
        /// Syncs the imported folder with the in-memory list in three ordered steps: write bitmaps
        /// for listed names missing from the folder, delete folder files that no entry names, then
        /// rewrite the list file. For example, a list holding C:\pics\star.png with a folder
        /// holding star.png and old.png writes nothing, deletes old.png and saves one line.
        /// </summary>
        private void btnSaveAndApply_Click(object sender, EventArgs e)
        {
            string customIconPath = Functions.GetAppPath() + @"\icons\imported\";

            foreach (string iconFile in this.dictIconKeyIconList["imported-icons"])
            {
                if (string.IsNullOrEmpty(iconFile)) continue;

                string iconFileName = Path.GetFileName(iconFile);

                // An existing file with the same name is kept, not overwritten.
                if (!File.Exists(customIconPath + iconFileName))
                {
                    this._dictCustomIcons[iconFileName].Save(customIconPath + iconFileName);
                }
            }

            string[] customPointmarkFiles = Directory.GetFiles(customIconPath);

            foreach (string cmFilePath in customPointmarkFiles)
            {
                string cmFileName = Path.GetFileName(cmFilePath);

                // Matching ignores case. This pass is where removals made by btnRemoveIcon_Click
                // reach the disk.
                if (string.IsNullOrEmpty(this.dictIconKeyIconList["imported-icons"].Find(s => Path.GetFileName(s).Equals(cmFileName, StringComparison.OrdinalIgnoreCase))))
                {
                    File.Delete(cmFilePath);
                }
            }

            // Empty entries skipped above are still written back to the list file.
            File.WriteAllLines(Functions.GetAppPath() + "\\CustomPlaceMarks.lst", this.dictIconKeyIconList["imported-icons"].ToArray());
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Removes the selected imported icon from memory only; its file goes at the next save.
        /// List.Remove needs an exact match and drops only the first occurrence, and the link label
        /// holds an entry taken from this very list.
        /// </summary>
        private void btnRemoveIcon_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Functions.GetTranslatedMessage(463, "This will remove the icon from the list. The imported icon file will also be removed (next save). Are you sure?"), "ZalbeZo News", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                return;

            bool remove = this.dictIconKeyIconList["imported-icons"].Remove(this.txtIconLink.Text);

            bool removeFromCustomList = this._dictCustomIcons.Remove(Path.GetFileName(this.txtIconLink.Text));

            this.SetupIconContents("imported-icons");
        }

        /// <summary>
        /// Pairs a combo item's display text with its category key. ToString returns DisplayName,
        /// so the ComboBox shows the translated text while KeyName drives the rebuild.
        /// </summary>
        private class KeyValuePair
        {
            private string _displayName;
            private string _keyName;

            public KeyValuePair(string displayName, string keyName)
            {
                this.DisplayName = displayName;
                this.KeyName = keyName;
            }

            public string DisplayName
            {
                get { return this._displayName; }
                set { this._displayName = value; }
            }

            public string KeyName
            {
                get { return this._keyName; }
                set { this._keyName = value; }
            }

            public override string ToString()
            {
                return this.DisplayName;
            }
        }
    }
}

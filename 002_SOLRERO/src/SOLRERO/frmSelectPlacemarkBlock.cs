/*
 * Shows a dialog that loads every PNG in the TOBLOCK folder under the application path as a
 * 128-pixel tile, with a .txt file of the same name as its description, behind a header tile that
 * always comes first. Clicking a tile copies its name, description and image into two labels and a
 * field, and the public properties read them from there. OK or a double-click turns the labels
 * into the Lisp string the caller reads after a DialogResult of OK, while Abort means no block
 * could be listed. Delete removes the selected block's .xml, .png and .txt files and its tile.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace SOLRERO
{
    public class frmSelectPlacemarkBlock : Form
    {
        /// <summary>
        /// Image of the last clicked tile; it is null while the header tile is selected, because
        /// that tile has no image.
        /// </summary>
        private Image _image = null;

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.ItemPanel itemPanelElements;
        private System.Windows.Forms.Label labelBlock;
        private System.Windows.Forms.Label labelBlockDesc;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonDelete;
        private System.Windows.Forms.Button buttonHelp;

        public frmSelectPlacemarkBlock()
        {
            InitializeComponent();
            // Runs after InitializeComponent because it writes to the buttons created there.
            SetTranslations();
        }

        /// <summary>
        /// Stays as it is until SaveValue runs, so Cancel and Abort leave it unchanged.
        /// </summary>
        private string _lispString = "";
        public string LispString
        {
            get { return _lispString; }
            set { _lispString = value; }
        }

        public Image BlockBitmap
        {
            get { return _image; }
        }

        public string BlockName
        {
            get { return labelBlock.Text; }
        }

        public string BlockDescription
        {
            get { return labelBlockDesc.Text; }
        }

        /// <summary>
        /// Builds one tile, with the block name in Name and the description in Tag, where
        /// Element_Click reads them back. All tiles share one option group, so only one is checked
        /// at a time, and buttonDelete_Click relies on this when it calls GetChecked.
        /// </summary>
        private ButtonItem AddElement(Bitmap bmp, String name, string desc)
        {
            ButtonItem buttonItemElement = new ButtonItem();
            buttonItemElement.Tag = desc;
            buttonItemElement.OptionGroup = "ElementsGroup";

            Size sizeImage = new Size(128, 128);

            // The header tile passes null and keeps no image.
            if (bmp != null)
                buttonItemElement.Image = Functions.resizeImage(bmp, sizeImage);

            buttonItemElement.Size = sizeImage;
            buttonItemElement.Click += new System.EventHandler(this.Element_Click);
            buttonItemElement.DoubleClick += new System.EventHandler(this.Element_DoubleClick);
            buttonItemElement.Name = name;

            // Only tiles with a name get a tooltip, so the header tile, whose name is empty, gets
            // none.
            if (!string.IsNullOrEmpty(name))
                if (!string.IsNullOrEmpty(desc))
                    buttonItemElement.Tooltip = name + " (" + desc;
                else
                    buttonItemElement.Tooltip = name;

            int newIndex = itemPanelElements.Items.Add(buttonItemElement);
            itemPanelElements.Invalidate();
            buttonItemElement.Refresh();
            return buttonItemElement;
        }

        /// <summary>
        /// Commits the choice the same way buttonOk_Click does.
        /// </summary>
        private void Element_DoubleClick(object sender, EventArgs e)
        {
            SaveValue();
            DialogResult = DialogResult.OK;
            this.Close();
            return;
        }

        /// <summary>
        /// The cast holds because AddElement wires this handler only to ButtonItem tiles.
        /// </summary>
        private void Element_Click(object sender, EventArgs e)
        {
            ButtonItem btn = sender as ButtonItem;
            labelBlock.Text = btn.Name;
            labelBlockDesc.Text = (String)btn.Tag;
            _image = btn.Image;
        }

        private void FormDialog_Load(object sender, EventArgs e)
        {
            // PopulateList has already shown a message when it returns false, so the dialog closes
            // with Abort and no tile is selected.
            if (!PopulateList())
            {
                this.DialogResult = DialogResult.Abort;
                this.Close();
                return;
            }

            // Index 0 is the header tile that PopulateList adds before any block, so the dialog
            // opens with empty labels and a null image until the user picks a block.
            ButtonItem btn = (ButtonItem)itemPanelElements.Items[0];
            btn.Checked = true;
            btn.RaiseClick();
        }

        private bool PopulateList()
        {
            // This is the same folder that buttonDelete_Click deletes from.
            String path = Functions.GetAppPath() + "\\TOBLOCK";
            if (!Directory.Exists(path))
            {
                DialogResult dlgResult = MessageBox.Show(this, Functions.GetTranslatedMessage(486, "Error aprendizaje.") +
                    " El directorio del aprendizaje debe estar en " + path + ", no existe." +
                    " " + Functions.GetTranslatedMessage(487, "Realice un aprendizaje para que guarde los ejemplos e aprendizaje en esta ruta."), "GeopaparazziTOCAD",
                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // Only .png files count as blocks, and the matching .txt description is optional.
            string[] bitmapFiles = Directory.GetFiles(path, "*.png");
            if (bitmapFiles == null || bitmapFiles.Length == 0)
            {
                DialogResult dlgResult = MessageBox.Show(this, Functions.GetTranslatedMessage(488, "No existen bloques que utilizar como marcas de posición del GPS, debe realizar un aprendizaje."), "GeopaparazziTOCAD",
                 MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The header tile is added first so it holds index 0, which both the load and delete
            // handlers select.
            ButtonItem buttonItemElements = AddElement(null, "", "");
            buttonItemElements.Text = "<b>" + Functions.GetTranslatedMessage(489, "Elementos de aprendizaje");
            buttonItemElements.FixedSize = new System.Drawing.Size(128, 128);

            bool any = false;
            foreach (String lsString in bitmapFiles)
            {
                // Any file that cannot be opened or read as an image is skipped without a message,
                // and any records whether at least one block was added.
                try
                {
                    String fileImage = path + "\\" + Path.GetFileNameWithoutExtension(lsString) + ".png";
                    String fileText = path + "\\" + Path.GetFileNameWithoutExtension(lsString) + ".txt";

                    if (!File.Exists(fileImage))
                        continue;
                    FileStream fsImage = new FileStream(fileImage, FileMode.Open, FileAccess.Read);
                    Bitmap bmp;
                    try
                    {
                        bmp = new Bitmap(fsImage);
                    }
                    finally
                    {
                        fsImage.Close();
                    }

                    using (bmp)
                    {
                        String desc = "";
                        if (File.Exists(fileText))
                            desc = File.ReadAllText(fileText);

                        AddElement(bmp, Path.GetFileNameWithoutExtension(lsString), desc);
                    }
                    any = true;
                }
                catch { }
            }

            // For example, three PNGs that all fail to load leave only the header tile, so the
            // user gets the same warning as for an empty folder.
            if (!any)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(490, "No existen bloques que utilizar como marcas de posición del GPS, debe realizar un aprendizaje."),
                            "GeopaparazziTOCAD", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        private void SaveValue()
        {
            // Name and description are inserted unchanged between # marks; for block TREE with
            // description Oak the result is (progn (toBlock #TREE#) (setq #Desc# #Oak#)).
            LispString = "(progn (toBlock #" + labelBlock.Text + "#) (setq #Desc# #" + labelBlockDesc.Text + "#))";
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            SaveValue();
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonDelete_Click(object sender, EventArgs e)
        {
            // An empty name means the header tile is selected, so nothing is deleted and no
            // question is asked.
            if (!string.IsNullOrEmpty(labelBlock.Text))
                if (MessageBox.Show(this, Functions.GetTranslatedMessage(491, "Esta operación borra los ficheros listados desde el disco duro, ¿Desea continuarse. ") + ": " + labelBlock.Text + " ?", "GeopaparazziTOCAD",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    String loc = Functions.GetAppPath() + "\\TOBLOCK\\";
                    System.IO.File.Delete(loc + labelBlock.Text + ".xml");
                    System.IO.File.Delete(loc + labelBlock.Text + ".png");
                    System.IO.File.Delete(loc + labelBlock.Text + ".txt");

                    // The tile is removed after its files, then the header tile at index 0 is
                    // selected again so the labels and image no longer show the removed block.
                    DevComponents.DotNetBar.ButtonItem itemDel = itemPanelElements.GetChecked();
                    itemPanelElements.Items.Remove(itemDel);
                    itemPanelElements.Update();
                    itemPanelElements.Invalidate();

                    itemDel = (DevComponents.DotNetBar.ButtonItem)itemPanelElements.Items[0];
                    itemDel.Checked = true;
                    itemDel.RaiseClick();
                }
            return;
        }

        private void buttonHelp_Click(object sender, EventArgs e)
        {
            Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "3.4.1");
        }

        void SetTranslations()
        {
            // Without a loaded message document, the texts from the form's resources stay in
            // place.
            if (Interface._messageDoc == null)
                return;

            this.Text = Functions.GetTranslatedMessage(304, "");
            buttonOk.Text = Functions.GetTranslatedMessage(5, "");
            buttonCancel.Text = Functions.GetTranslatedMessage(6, "");
            buttonDelete.Text = Functions.GetTranslatedMessage(305, "");
            buttonHelp.Text = Functions.GetTranslatedMessage(8, "");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and default texts come from the form's resources. Load is wired to
        /// FormDialog_Load here, and buttonCancel also closes the dialog with Cancel through its
        /// own DialogResult.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectPlacemarkBlock));
            this.itemPanelElements = new DevComponents.DotNetBar.ItemPanel();
            this.labelBlock = new System.Windows.Forms.Label();
            this.labelBlockDesc = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.buttonHelp = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // itemPanelElements
            // 
            this.itemPanelElements.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            resources.ApplyResources(this.itemPanelElements, "itemPanelElements");
            this.itemPanelElements.BackgroundStyle.Class = "";
            this.itemPanelElements.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.itemPanelElements.ContainerControlProcessDialogKey = true;
            this.itemPanelElements.ImageSize = DevComponents.DotNetBar.eBarImageSize.Medium;
            this.itemPanelElements.LicenseKey = "YOUR-DOTNETBAR-LICENSE-KEY";
            this.itemPanelElements.MultiLine = true;
            this.itemPanelElements.Name = "itemPanelElements";
            this.itemPanelElements.ResizeItemsToFit = false;
            // 
            // labelBlock
            // 
            resources.ApplyResources(this.labelBlock, "labelBlock");
            this.labelBlock.Name = "labelBlock";
            // 
            // labelBlockDesc
            // 
            resources.ApplyResources(this.labelBlockDesc, "labelBlockDesc");
            this.labelBlockDesc.Name = "labelBlockDesc";
            // 
            // buttonCancel
            // 
            resources.ApplyResources(this.buttonCancel, "buttonCancel");
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOk
            // 
            resources.ApplyResources(this.buttonOk, "buttonOk");
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonDelete
            // 
            resources.ApplyResources(this.buttonDelete, "buttonDelete");
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.UseVisualStyleBackColor = true;
            this.buttonDelete.Click += new System.EventHandler(this.buttonDelete_Click);
            // 
            // buttonHelp
            // 
            resources.ApplyResources(this.buttonHelp, "buttonHelp");
            this.buttonHelp.Name = "buttonHelp";
            this.buttonHelp.UseVisualStyleBackColor = true;
            this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
            // 
            // frmSelectPlacemarkBlock
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonHelp);
            this.Controls.Add(this.buttonDelete);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.Controls.Add(this.labelBlockDesc);
            this.Controls.Add(this.labelBlock);
            this.Controls.Add(this.itemPanelElements);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectPlacemarkBlock";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FormDialog_Load);
            this.ResumeLayout(false);
        }
    }
}

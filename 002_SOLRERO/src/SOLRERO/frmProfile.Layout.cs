/*
 * Builds the tabbed settings dialog: creates every control, suspends layout, nests controls into
 * eight tab pages and their group boxes, applies resources by control name, sets defaults and
 * wires events, then resumes layout. SetLanguage writes to these fields, so it can run only after
 * this method. A default such as {1875, 0, 0, 262144} is decimal 1875 at scale 4, giving 0.1875.
 */
namespace SOLRERO
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    public partial class frmProfile : Form
    {
        // Funkcja inicjalizująca
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProfile));

            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.cbAnnotateStationsUsingText = new CheckBox();
            this.txtAnnotationInterval = new StationTextBox();
            this.label5 = new Label();
            this.cmbSbAxisLayer = new ComboBox();
            this.label4 = new Label();
            this.cmbSbAxisColor = new AcColorComboBox();
            this.gbRoute = new GroupBox();
            this.cf581b33be6b15fa547c299748e9fb20d = new AcNumericFBox();
            this.cb4dd0d0ce0665f7585459eee449f6033 = new AcNumericFBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.gbProfileStations = new GroupBox();
            this.c4ce297f9840067b7df00f41939814ded = new AcNumericFBox();
            this.c4d67665ce9616a32f9eda83b5e4a15bf = new AcNumericFBox();
            this.label10 = new Label();
            this.label9 = new Label();
            this.gbRouting = new GroupBox();
            this.rbLines = new RadioButton();
            this.rbArc = new RadioButton();
            this.label6 = new Label();
            this.tabPage2 = new TabPage();
            this.cbCreateMiscPaths = new CheckBox();
            this.gbMiscPaths = new GroupBox();
            this.ccd9a89b40b9bc6f8018de7990ac7ce87 = new Label();
            this.ccb7dc1555eac842cabefd342f35283bf = new NumericUpDown();
            this.cc03b31e98fe02343328c1d01f1f27fd0 = new AcNumericFBox();
            this.label2 = new Label();
            this.cmbMiscTextStyle = new ComboBox();
            this.label3 = new Label();
            this.cmbXaxisLayer = new ComboBox();
            this.label1 = new Label();
            this.cmbXaxisColor = new AcColorComboBox();
            this.label15 = new Label();
            this.label14 = new Label();
            this.label13 = new Label();
            this.txtText = new NumericTextBox();
            this.label12 = new Label();
            this.groupBox5 = new GroupBox();
            this.rbCreatePolylines = new RadioButton();
            this.rbCreateLines = new RadioButton();
            this.groupBox4 = new GroupBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.tabPage3 = new TabPage();
            this.cbMarkWaterLevels = new CheckBox();
            this.gbMarkWaterLevels = new GroupBox();
            this.c84dbf1fa224903bf5712c99f28c53a48 = new Label();
            this.cce30beac2a4f92333ea3c3923dcb57db = new NumericUpDown();
            this.c892a4599c8608d1007d7371334d98a4e = new AcNumericFBox();
            this.label22 = new Label();
            this.cmbWaterLevelTextStyle = new ComboBox();
            this.label21 = new Label();
            this.cmbWaterLevelLayer = new ComboBox();
            this.label20 = new Label();
            this.cmbWaterLevelColor = new AcColorComboBox();
            this.label19 = new Label();
            this.label18 = new Label();
            this.label17 = new Label();
            this.numericTextBox1 = new NumericTextBox();
            this.label27 = new Label();
            this.groupBox8 = new GroupBox();
            this.rbDrawLineForWaterLevel = new RadioButton();
            this.rbDrawCircleForWaterLevel = new RadioButton();
            this.tabPage4 = new TabPage();
            this.cbAnnotateStationsUsingLines = new CheckBox();
            this.groupBox10 = new GroupBox();
            this.label23 = new Label();
            this.cmbAnnotationLineLayer = new ComboBox();
            this.label24 = new Label();
            this.comboBox2 = new AcColorComboBox();
            this.label16 = new Label();
            this.cmbAnnotationTextColor = new AcColorComboBox();
            this.groupBox6 = new GroupBox();
            this.c9b8da975a9facf50695fa966a92f9380 = new Label();
            this.cf248ceaa21b53b1e824094b37074ce81 = new NumericTextBox();
            this.c35acb63ce51231de8c8af04f603f8727 = new Label();
            this.c8ae13cf49db8e50ab2e49f7cef80d278 = new Label();
            this.c8aa25eca8e7a4287715a1c5b64d72ae7 = new NumericTextBox();
            this.cadf6835357a9a115e526158d33c15efb = new Label();
            this.cd9bb9f1e9f845dc7543e33553192e805 = new Label();
            this.c563c7dbcd5d60ac17b125c7e2913c6e7 = new NumericTextBox();
            this.c08f2f7af53627afbd256e36b454545e6 = new Label();
            this.c27e40d88d113484fc491715b38c521f8 = new Label();
            this.c7a6ceafee4dd830abebf2653a8629fed = new NumericTextBox();
            this.c34fe2740f3090455425af7d21a06ab55 = new Label();
            this.cdcdb62c15a9537c1240cb685c9d6954e = new Label();
            this.cb6d16a3c13ef5bbdd649d4363a248d40 = new Label();
            this.c8741f3e764c03dce63049fda83a9ac17 = new Label();
            this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b = new Label();
            this.c04ae5129e72b64ea5d45750ec0826abb = new NumericTextBox();
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1 = new NumericTextBox();
            this.tabPage5 = new TabPage();
            this.groupBox14 = new GroupBox();
            this.acNumericFBox4 = new AcNumericFBox();
            this.acNumericFBox5 = new AcNumericFBox();
            this.label74 = new Label();
            this.label75 = new Label();
            this.cbCreateChainages = new CheckBox();
            this.groupBox1 = new GroupBox();
            this.label32 = new Label();
            this.nudChainPrecision = new NumericUpDown();
            this.txtChainageInterval = new AcNumericFBox();
            this.label35 = new Label();
            this.cmbChainageTextStyle = new ComboBox();
            this.label33 = new Label();
            this.cmbChainageLayer = new ComboBox();
            this.label31 = new Label();
            this.cmbChainageColor = new AcColorComboBox();
            this.label30 = new Label();
            this.label29 = new Label();
            this.groupBox7 = new GroupBox();
            this.groupBox11 = new GroupBox();
            this.label57 = new Label();
            this.label58 = new Label();
            this.acNumericFBox1 = new AcNumericFBox();
            this.acNumericFBox2 = new AcNumericFBox();
            this.label59 = new Label();
            this.label60 = new Label();
            this.label61 = new Label();
            this.comboBox1 = new ComboBox();
            this.label62 = new Label();
            this.acColorComboBox1 = new AcColorComboBox();
            this.tabPage7 = new TabPage();
            this.groupBox3 = new GroupBox();
            this.rdoBottomPolyline = new RadioButton();
            this.rdoBottomArrow = new RadioButton();
            this.rdoBottomLine = new RadioButton();
            this.label36 = new Label();
            this.txtMiscLineLayerName = new TextBox();
            this.cbMarkMaxBottom = new CheckBox();
            this.groupBox2 = new GroupBox();
            this.txtMaxBottomTextSize = new AcNumericFBox();
            this.label37 = new Label();
            this.cmbMaxBottomTextStyleLayer = new ComboBox();
            this.label38 = new Label();
            this.cmbMaxBottomTextLayer = new ComboBox();
            this.label39 = new Label();
            this.cmbMaxBottomLineColor = new AcColorComboBox();
            this.label41 = new Label();
            this.label42 = new Label();
            this.tabPage6 = new TabPage();
            this.cbDrawEquipmentLines = new CheckBox();
            this.groupBox9 = new GroupBox();
            this.textBox1 = new TextBox();
            this.label65 = new Label();
            this.textBox2 = new TextBox();
            this.label66 = new Label();
            this.label40 = new Label();
            this.nudEquipToleranceInMeters = new NumericUpDown();
            this.txtMaxSlope = new AcNumericFBox();
            this.label43 = new Label();
            this.cmbMaxSlopeTextStyle = new ComboBox();
            this.label44 = new Label();
            this.cmbMaxSlopeLayer = new ComboBox();
            this.label45 = new Label();
            this.cmbMaxSlopeColor = new AcColorComboBox();
            this.label47 = new Label();
            this.label48 = new Label();
            this.groupBox12 = new GroupBox();
            this.label63 = new Label();
            this.comboBox3 = new ComboBox();
            this.label64 = new Label();
            this.acColorComboBox2 = new AcColorComboBox();
            this.tabPage8 = new TabPage();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.groupBox13 = new GroupBox();
            this.textBox3 = new TextBox();
            this.label67 = new Label();
            this.textBox4 = new TextBox();
            this.label68 = new Label();
            this.acNumericFBox3 = new AcNumericFBox();
            this.label69 = new Label();
            this.comboBox4 = new ComboBox();
            this.label70 = new Label();
            this.comboBox5 = new ComboBox();
            this.label71 = new Label();
            this.acColorComboBox3 = new AcColorComboBox();
            this.label72 = new Label();
            this.label73 = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.button1 = new Button();

            // Suspending layouts and adding controls
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gbRoute.SuspendLayout();
            this.gbProfileStations.SuspendLayout();
            this.gbRouting.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbMiscPaths.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb7dc1555eac842cabefd342f35283bf)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbMarkWaterLevels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cce30beac2a4f92333ea3c3923dcb57db)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChainPrecision)).BeginInit();
            this.groupBox7.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEquipToleranceInMeters)).BeginInit();
            this.groupBox12.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.SuspendLayout();

            //
            // tabControl1 (TabControl tabControl1)
            //
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage8);
            resources.ApplyResources(this.tabControl1, "c0a6f0bf448a395313658f3f80f167a11");
            this.tabControl1.Name = "c0a6f0bf448a395313658f3f80f167a11";
            this.tabControl1.SelectedIndex = 0;

            //
            // tabPage1 (TabPage tabPage1)
            //
            this.tabPage1.Controls.Add(this.cbAnnotateStationsUsingText);
            this.tabPage1.Controls.Add(this.txtAnnotationInterval);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cmbSbAxisLayer);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.cmbSbAxisColor);
            this.tabPage1.Controls.Add(this.gbRoute);
            this.tabPage1.Controls.Add(this.gbProfileStations);
            this.tabPage1.Controls.Add(this.gbRouting);
            this.tabPage1.Controls.Add(this.label6);
            resources.ApplyResources(this.tabPage1, "cd96a91bb96c87bed1eba01794f67741d");
            this.tabPage1.Name = "cd96a91bb96c87bed1eba01794f67741d";
            this.tabPage1.UseVisualStyleBackColor = true;

            //
            // cbAnnotateStationsUsingText (CheckBox cbAnnotateStationsUsingText)
            //
            resources.ApplyResources(this.cbAnnotateStationsUsingText, "c2b1f966b5310c2ff04cf05052ccf1c44");
            this.cbAnnotateStationsUsingText.Checked = true;
            this.cbAnnotateStationsUsingText.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAnnotateStationsUsingText.Name = "c2b1f966b5310c2ff04cf05052ccf1c44";
            this.cbAnnotateStationsUsingText.UseVisualStyleBackColor = true;

            //
            // txtAnnotationInterval (StationTextBox txtAnnotationInterval)
            //
            this.txtAnnotationInterval.AllowNegative = false;
            this.txtAnnotationInterval.AllowZero = true;
            this.txtAnnotationInterval.DecimalPlaces = 2;
            this.txtAnnotationInterval.DoubleVal = 0;
            resources.ApplyResources(this.txtAnnotationInterval, "cfb71603767c11d7ca164e8a957d4ce2f");
            this.txtAnnotationInterval.Name = "cfb71603767c11d7ca164e8a957d4ce2f";
            this.txtAnnotationInterval.UnitsFeet = true;

            //
            // label5 (Label label5)
            //
            resources.ApplyResources(this.label5, "cedd71e5c02bc96cddd329e512fd96a2c");
            this.label5.Name = "cedd71e5c02bc96cddd329e512fd96a2c";
            this.label5.Click += new System.EventHandler(this.frmProfile_Load);

            //
            // cmbSbAxisLayer (ComboBox cmbSbAxisLayer)
            //
            this.cmbSbAxisLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSbAxisLayer, "c2f9c67ecaa6ef421f317d44f033b9e77");
            this.cmbSbAxisLayer.Name = "c2f9c67ecaa6ef421f317d44f033b9e77";
            this.cmbSbAxisLayer.Sorted = true;

            //
            // label4 (Label label4)
            //
            resources.ApplyResources(this.label4, "ce7303120e44d1f14f55a6a687e82e897");
            this.label4.Name = "ce7303120e44d1f14f55a6a687e82e897";

            //
            // cmbSbAxisColor (AcColorComboBox cmbSbAxisColor)
            //
            this.cmbSbAxisColor.AcColor = System.Drawing.Color.Empty;
            this.cmbSbAxisColor.ColorIndex = 0;
            this.cmbSbAxisColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbSbAxisColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSbAxisColor.DropDownWidth = 80;
            this.cmbSbAxisColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbSbAxisColor, "cc2b08b330f4db81090a050e311fecd50");
            this.cmbSbAxisColor.Name = "cc2b08b330f4db81090a050e311fecd50";

            //
            // gbRoute (GroupBox gbRoute)
            //
            this.gbRoute.Controls.Add(this.cf581b33be6b15fa547c299748e9fb20d);
            this.gbRoute.Controls.Add(this.cb4dd0d0ce0665f7585459eee449f6033);
            this.gbRoute.Controls.Add(this.label8);
            this.gbRoute.Controls.Add(this.label7);
            resources.ApplyResources(this.gbRoute, "c686af40255b9281eb50590bd433a03a3");
            this.gbRoute.Name = "c686af40255b9281eb50590bd433a03a3";
            this.gbRoute.TabStop = false;

            //
            // cf581b33be6b15fa547c299748e9fb20d (AcNumericFBox cf581b33be6b15fa547c299748e9fb20d)
            //
            this.cf581b33be6b15fa547c299748e9fb20d.AllowNegative = false;
            this.cf581b33be6b15fa547c299748e9fb20d.AllowZero = false;
            this.cf581b33be6b15fa547c299748e9fb20d.DecimalPlaces = 3;
            this.cf581b33be6b15fa547c299748e9fb20d.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.cf581b33be6b15fa547c299748e9fb20d.DoubleValue = 1;
            this.cf581b33be6b15fa547c299748e9fb20d.IntValue = 1;
            resources.ApplyResources(this.cf581b33be6b15fa547c299748e9fb20d, "cf581b33be6b15fa547c299748e9fb20d");
            this.cf581b33be6b15fa547c299748e9fb20d.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cf581b33be6b15fa547c299748e9fb20d.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cf581b33be6b15fa547c299748e9fb20d.Name = "cf581b33be6b15fa547c299748e9fb20d";
            this.cf581b33be6b15fa547c299748e9fb20d.NumberFormat = "0.000";
            this.cf581b33be6b15fa547c299748e9fb20d.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.InHorizMaxZTextBox_Enter);

            //
            // cb4dd0d0ce0665f7585459eee449f6033 (AcNumericFBox cb4dd0d0ce0665f7585459eee449f6033)
            //
            this.cb4dd0d0ce0665f7585459eee449f6033.AllowNegative = false;
            this.cb4dd0d0ce0665f7585459eee449f6033.AllowZero = false;
            this.cb4dd0d0ce0665f7585459eee449f6033.DecimalPlaces = 3;
            this.cb4dd0d0ce0665f7585459eee449f6033.DecimalValue = new decimal(new int[] { 20, 0, 0, 0 });
            this.cb4dd0d0ce0665f7585459eee449f6033.DoubleValue = 20;
            this.cb4dd0d0ce0665f7585459eee449f6033.IntValue = 20;
            resources.ApplyResources(this.cb4dd0d0ce0665f7585459eee449f6033, "cb4dd0d0ce0665f7585459eee449f6033");
            this.cb4dd0d0ce0665f7585459eee449f6033.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cb4dd0d0ce0665f7585459eee449f6033.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cb4dd0d0ce0665f7585459eee449f6033.Name = "cb4dd0d0ce0665f7585459eee449f6033";
            this.cb4dd0d0ce0665f7585459eee449f6033.NumberFormat = "0.000";

            //
            // label8 (Label label8)
            //
            resources.ApplyResources(this.label8, "c7dc7495d65a89fe69b89da507c1b7dfa");
            this.label8.Name = "c7dc7495d65a89fe69b89da507c1b7dfa";

            //
            // label7 (Label label7)
            //
            resources.ApplyResources(this.label7, "c5c38a8077622078da9c5c7938b8992c0");
            this.label7.Name = "c5c38a8077622078da9c5c7938b8992c0";

            //
            // gbProfileStations (GroupBox gbProfileStations)
            //
            this.gbProfileStations.Controls.Add(this.c4ce297f9840067b7df00f41939814ded);
            this.gbProfileStations.Controls.Add(this.c4d67665ce9616a32f9eda83b5e4a15bf);
            this.gbProfileStations.Controls.Add(this.label10);
            this.gbProfileStations.Controls.Add(this.label9);
            resources.ApplyResources(this.gbProfileStations, "c31c8ab9530ebf7b6177a211f153f25f9");
            this.gbProfileStations.Name = "c31c8ab9530ebf7b6177a211f153f25f9";
            this.gbProfileStations.TabStop = false;

            //
            // c4ce297f9840067b7df00f41939814ded (AcNumericFBox c4ce297f9840067b7df00f41939814ded)
            //
            this.c4ce297f9840067b7df00f41939814ded.AllowNegative = false;
            this.c4ce297f9840067b7df00f41939814ded.AllowZero = false;
            this.c4ce297f9840067b7df00f41939814ded.DecimalPlaces = 3;
            this.c4ce297f9840067b7df00f41939814ded.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c4ce297f9840067b7df00f41939814ded.DoubleValue = 1;
            this.c4ce297f9840067b7df00f41939814ded.IntValue = 1;
            resources.ApplyResources(this.c4ce297f9840067b7df00f41939814ded, "c4ce297f9840067b7df00f41939814ded");
            this.c4ce297f9840067b7df00f41939814ded.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c4ce297f9840067b7df00f41939814ded.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c4ce297f9840067b7df00f41939814ded.Name = "c4ce297f9840067b7df00f41939814ded";
            this.c4ce297f9840067b7df00f41939814ded.NumberFormat = "0.000";
            this.c4ce297f9840067b7df00f41939814ded.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.InHorizMaxXTextBox_Enter);

            //
            // c4d67665ce9616a32f9eda83b5e4a15bf (AcNumericFBox c4d67665ce9616a32f9eda83b5e4a15bf)
            //
            this.c4d67665ce9616a32f9eda83b5e4a15bf.AllowNegative = false;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.AllowZero = false;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DecimalPlaces = 3;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.DoubleValue = 100;
            this.c4d67665ce9616a32f9eda83b5e4a15bf.IntValue = 100;
            resources.ApplyResources(this.c4d67665ce9616a32f9eda83b5e4a15bf, "c4d67665ce9616a32f9eda83b5e4a15bf");
            this.c4d67665ce9616a32f9eda83b5e4a15bf.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c4d67665ce9616a32f9eda83b5e4a15bf.Name = "c4d67665ce9616a32f9eda83b5e4a15bf";
            this.c4d67665ce9616a32f9eda83b5e4a15bf.NumberFormat = "0.000";
            this.c4d67665ce9616a32f9eda83b5e4a15bf.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.InHorizMinZTextBox_Enter);

            //
            // label10 (Label label10)
            //
            resources.ApplyResources(this.label10, "cd68ca3354e07cccdb73819109f0d1de6");
            this.label10.Name = "cd68ca3354e07cccdb73819109f0d1de6";

            //
            // label9 (Label label9)
            //
            resources.ApplyResources(this.label9, "c8c9a0034a375f85bf48f99fafa2ef00c");
            this.label9.Name = "c8c9a0034a375f85bf48f99fafa2ef00c";

            //
            // gbRouting (GroupBox gbRouting)
            //
            this.gbRouting.Controls.Add(this.rbLines);
            this.gbRouting.Controls.Add(this.rbArc);
            resources.ApplyResources(this.gbRouting, "cb0dad59e76f006fafa6e0788ea74d126");
            this.gbRouting.Name = "cb0dad59e76f006fafa6e0788ea74d126";
            this.gbRouting.TabStop = false;

            //
            // rbLines (RadioButton rbLines)
            //
            resources.ApplyResources(this.rbLines, "c5c346ba44dddc3d9d41654722682bda1");
            this.rbLines.Name = "c5c346ba44dddc3d9d41654722682bda1";
            this.rbLines.UseVisualStyleBackColor = true;
            this.rbLines.CheckedChanged += new System.EventHandler(this.BoundariesMetricRadio_CheckedChanged);

            //
            // rbArc (RadioButton rbArc)
            //
            resources.ApplyResources(this.rbArc, "c3c80c44da49e8b5a5e0398cb0fce7a17");
            this.rbArc.Checked = true;
            this.rbArc.Name = "c3c80c44da49e8b5a5e0398cb0fce7a17";
            this.rbArc.TabStop = true;
            this.rbArc.UseVisualStyleBackColor = true;

            //
            // label6 (Label label6)
            //
            resources.ApplyResources(this.label6, "c4a3101ab918660ac3608b22b8094bfe1");
            this.label6.Name = "c4a3101ab918660ac3608b22b8094bfe1";

            //
            // tabPage2 (TabPage tabPage2)
            //
            this.tabPage2.Controls.Add(this.cbCreateMiscPaths);
            this.tabPage2.Controls.Add(this.gbMiscPaths);
            resources.ApplyResources(this.tabPage2, "caa7cb2da5f1b63834a0256de7849c22a");
            this.tabPage2.Name = "caa7cb2da5f1b63834a0256de7849c22a";
            this.tabPage2.UseVisualStyleBackColor = true;

            //
            // cbCreateMiscPaths (CheckBox cbCreateMiscPaths)
            //
            resources.ApplyResources(this.cbCreateMiscPaths, "c2cad032d1a598c03f76bd2ffe2be708a");
            this.cbCreateMiscPaths.Checked = true;
            this.cbCreateMiscPaths.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCreateMiscPaths.Name = "c2cad032d1a598c03f76bd2ffe2be708a";
            this.cbCreateMiscPaths.UseVisualStyleBackColor = true;
            this.cbCreateMiscPaths.CheckedChanged += new System.EventHandler(this.cbCreateMiscPaths_CheckedChanged);

            //
            // gbMiscPaths (GroupBox gbMiscPaths)
            //
            this.gbMiscPaths.Controls.Add(this.ccd9a89b40b9bc6f8018de7990ac7ce87);
            this.gbMiscPaths.Controls.Add(this.ccb7dc1555eac842cabefd342f35283bf);
            this.gbMiscPaths.Controls.Add(this.cc03b31e98fe02343328c1d01f1f27fd0);
            this.gbMiscPaths.Controls.Add(this.label2);
            this.gbMiscPaths.Controls.Add(this.cmbMiscTextStyle);
            this.gbMiscPaths.Controls.Add(this.label3);
            this.gbMiscPaths.Controls.Add(this.cmbXaxisLayer);
            this.gbMiscPaths.Controls.Add(this.label1);
            this.gbMiscPaths.Controls.Add(this.cmbXaxisColor);
            this.gbMiscPaths.Controls.Add(this.label15);
            this.gbMiscPaths.Controls.Add(this.label14);
            this.gbMiscPaths.Controls.Add(this.label13);
            this.gbMiscPaths.Controls.Add(this.txtText);
            this.gbMiscPaths.Controls.Add(this.label12);
            this.gbMiscPaths.Controls.Add(this.groupBox5);
            this.gbMiscPaths.Controls.Add(this.groupBox4);
            resources.ApplyResources(this.gbMiscPaths, "c7e499a022e91cd091301f5792e5a5cb3");
            this.gbMiscPaths.Name = "c7e499a022e91cd091301f5792e5a5cb3";
            this.gbMiscPaths.TabStop = false;

            //
            // ccd9a89b40b9bc6f8018de7990ac7ce87 (Label ccd9a89b40b9bc6f8018de7990ac7ce87)
            //
            resources.ApplyResources(this.ccd9a89b40b9bc6f8018de7990ac7ce87, "ccd9a89b40b9bc6f8018de7990ac7ce87");
            this.ccd9a89b40b9bc6f8018de7990ac7ce87.Name = "ccd9a89b40b9bc6f8018de7990ac7ce87";

            //
            // ccb7dc1555eac842cabefd342f35283bf (NumericUpDown ccb7dc1555eac842cabefd342f35283bf)
            //
            resources.ApplyResources(this.ccb7dc1555eac842cabefd342f35283bf, "ccb7dc1555eac842cabefd342f35283bf");
            this.ccb7dc1555eac842cabefd342f35283bf.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.ccb7dc1555eac842cabefd342f35283bf.Name = "ccb7dc1555eac842cabefd342f35283bf";

            //
            // cc03b31e98fe02343328c1d01f1f27fd0 (AcNumericFBox cc03b31e98fe02343328c1d01f1f27fd0)
            //
            this.cc03b31e98fe02343328c1d01f1f27fd0.AllowNegative = false;
            this.cc03b31e98fe02343328c1d01f1f27fd0.AllowZero = false;
            this.cc03b31e98fe02343328c1d01f1f27fd0.DecimalPlaces = 3;
            this.cc03b31e98fe02343328c1d01f1f27fd0.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.cc03b31e98fe02343328c1d01f1f27fd0.DoubleValue = 0.1875;
            this.cc03b31e98fe02343328c1d01f1f27fd0.IntValue = 0;
            resources.ApplyResources(this.cc03b31e98fe02343328c1d01f1f27fd0, "cc03b31e98fe02343328c1d01f1f27fd0");
            this.cc03b31e98fe02343328c1d01f1f27fd0.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cc03b31e98fe02343328c1d01f1f27fd0.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cc03b31e98fe02343328c1d01f1f27fd0.Name = "cc03b31e98fe02343328c1d01f1f27fd0";
            this.cc03b31e98fe02343328c1d01f1f27fd0.NumberFormat = "0.000";

            //
            // label2 (Label label2)
            //
            resources.ApplyResources(this.label2, "cd5bb91765a5a62a3d5ac78a32ba9bc78");
            this.label2.Name = "cd5bb91765a5a62a3d5ac78a32ba9bc78";

            //
            // cmbMiscTextStyle (ComboBox cmbMiscTextStyle)
            //
            this.cmbMiscTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMiscTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMiscTextStyle, "c126e1d2376037067af4abc4258a4b915");
            this.cmbMiscTextStyle.Name = "c126e1d2376037067af4abc4258a4b915";
            this.cmbMiscTextStyle.Sorted = true;

            //
            // label3 (Label label3)
            //
            resources.ApplyResources(this.label3, "cfbfae4276c3c748c01ebc4b85e2759b8");
            this.label3.Name = "cfbfae4276c3c748c01ebc4b85e2759b8";

            //
            // cmbXaxisLayer (ComboBox cmbXaxisLayer)
            //
            this.cmbXaxisLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbXaxisLayer, "ce2f3147dda1dfb161161ed4b4573f54a");
            this.cmbXaxisLayer.Name = "ce2f3147dda1dfb161161ed4b4573f54a";
            this.cmbXaxisLayer.Sorted = true;

            //
            // label1 (Label label1)
            //
            resources.ApplyResources(this.label1, "c181db49a1718661dbfab2b2236994115");
            this.label1.Name = "c181db49a1718661dbfab2b2236994115";

            //
            // cmbXaxisColor (AcColorComboBox cmbXaxisColor)
            //
            this.cmbXaxisColor.AcColor = System.Drawing.Color.Empty;
            this.cmbXaxisColor.ColorIndex = 0;
            this.cmbXaxisColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbXaxisColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbXaxisColor.DropDownWidth = 80;
            this.cmbXaxisColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbXaxisColor, "cc6c98768bb7744663e678794c62139d4");
            this.cmbXaxisColor.Name = "cc6c98768bb7744663e678794c62139d4";

            //
            // label15 (Label label15)
            //
            resources.ApplyResources(this.label15, "c9f54835c4160186657aa756886a87b61");
            this.label15.Name = "c9f54835c4160186657aa756886a87b61";

            //
            // label14 (Label label14)
            //
            resources.ApplyResources(this.label14, "c854079cfb1f968da656ddad724ec575e");
            this.label14.Name = "c854079cfb1f968da656ddad724ec575e";

            //
            // label13 (Label label13)
            //
            resources.ApplyResources(this.label13, "c0f52e4922b912edda93c00b41a08ef18");
            this.label13.Name = "c0f52e4922b912edda93c00b41a08ef18";

            //
            // txtText (NumericTextBox txtText)
            //
            this.txtText.AllowNegative = false;
            this.txtText.AllowZero = false;
            this.txtText.DecimalPlaces = 0;
            this.txtText.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtText.DoubleValue = 100;
            this.txtText.Format = "n";
            this.txtText.IntValue = 100;
            resources.ApplyResources(this.txtText, "c903f5dd73ac87ccfc386b3f7c444eb14");
            this.txtText.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.txtText.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.txtText.Name = "c903f5dd73ac87ccfc386b3f7c444eb14";
            this.txtText.ValidNumber = false;
            this.txtText.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.InHorizMinXTextBox_Enter);

            //
            // label12 (Label label12)
            //
            resources.ApplyResources(this.label12, "c6ac6afb096c163565f6e41aded24e54e");
            this.label12.Name = "c6ac6afb096c163565f6e41aded24e54e";

            //
            // groupBox5 (GroupBox groupBox5)
            //
            this.groupBox5.Controls.Add(this.rbCreatePolylines);
            this.groupBox5.Controls.Add(this.rbCreateLines);
            resources.ApplyResources(this.groupBox5, "cb67ab83c9f9e4e9ac43cd51e8606795c");
            this.groupBox5.Name = "cb67ab83c9f9e4e9ac43cd51e8606795c";
            this.groupBox5.TabStop = false;

            //
            // rbCreatePolylines (RadioButton rbCreatePolylines)
            //
            resources.ApplyResources(this.rbCreatePolylines, "c6fad26599d38a565ddeaa386bfd73746");
            this.rbCreatePolylines.Checked = true;
            this.rbCreatePolylines.Name = "c6fad26599d38a565ddeaa386bfd73746";
            this.rbCreatePolylines.TabStop = true;
            this.rbCreatePolylines.UseVisualStyleBackColor = true;

            //
            // rbCreateLines (RadioButton rbCreateLines)
            //
            resources.ApplyResources(this.rbCreateLines, "c9c670dee39aa9e267dbfa3bfa1ae14fc");
            this.rbCreateLines.Name = "c9c670dee39aa9e267dbfa3bfa1ae14fc";
            this.rbCreateLines.TabStop = true;
            this.rbCreateLines.UseVisualStyleBackColor = true;

            //
            // groupBox4 (GroupBox groupBox4)
            //
            this.groupBox4.Controls.Add(this.radioButton1);
            this.groupBox4.Controls.Add(this.radioButton2);
            resources.ApplyResources(this.groupBox4, "c7e35af327c0e0c2b52a3d9991a26e66c");
            this.groupBox4.Name = "c7e35af327c0e0c2b52a3d9991a26e66c";
            this.groupBox4.TabStop = false;

            //
            // radioButton1 (RadioButton radioButton1)
            //
            resources.ApplyResources(this.radioButton1, "c93be6efb865e9b01d817298758e1fb4f");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "c93be6efb865e9b01d817298758e1fb4f";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;

            //
            // radioButton2 (RadioButton radioButton2)
            //
            resources.ApplyResources(this.radioButton2, "ca6b5f4e47e659ab37a202ffcf58acc97");
            this.radioButton2.Name = "ca6b5f4e47e659ab37a202ffcf58acc97";
            this.radioButton2.TabStop = true;
            this.radioButton2.UseVisualStyleBackColor = true;

            //
            // tabPage3 (TabPage tabPage3)
            //
            this.tabPage3.Controls.Add(this.cbMarkWaterLevels);
            this.tabPage3.Controls.Add(this.gbMarkWaterLevels);
            resources.ApplyResources(this.tabPage3, "c395066955d213b2ddf4b3544e3465050");
            this.tabPage3.Name = "c395066955d213b2ddf4b3544e3465050";
            this.tabPage3.UseVisualStyleBackColor = true;

            //
            // cbMarkWaterLevels (CheckBox cbMarkWaterLevels)
            //
            resources.ApplyResources(this.cbMarkWaterLevels, "c1f0824430c55cc3b52685f1a8d860ecc");
            this.cbMarkWaterLevels.Checked = true;
            this.cbMarkWaterLevels.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMarkWaterLevels.Name = "c1f0824430c55cc3b52685f1a8d860ecc";
            this.cbMarkWaterLevels.UseVisualStyleBackColor = true;
            this.cbMarkWaterLevels.CheckedChanged += new System.EventHandler(this.cbMarkWaterLevels_CheckedChanged);

            //
            // gbMarkWaterLevels (GroupBox gbMarkWaterLevels)
            //
            this.gbMarkWaterLevels.Controls.Add(this.c84dbf1fa224903bf5712c99f28c53a48);
            this.gbMarkWaterLevels.Controls.Add(this.cce30beac2a4f92333ea3c3923dcb57db);
            this.gbMarkWaterLevels.Controls.Add(this.c892a4599c8608d1007d7371334d98a4e);
            this.gbMarkWaterLevels.Controls.Add(this.label22);
            this.gbMarkWaterLevels.Controls.Add(this.cmbWaterLevelTextStyle);
            this.gbMarkWaterLevels.Controls.Add(this.label21);
            this.gbMarkWaterLevels.Controls.Add(this.cmbWaterLevelLayer);
            this.gbMarkWaterLevels.Controls.Add(this.label20);
            this.gbMarkWaterLevels.Controls.Add(this.cmbWaterLevelColor);
            this.gbMarkWaterLevels.Controls.Add(this.label19);
            this.gbMarkWaterLevels.Controls.Add(this.label18);
            this.gbMarkWaterLevels.Controls.Add(this.label17);
            this.gbMarkWaterLevels.Controls.Add(this.numericTextBox1);
            this.gbMarkWaterLevels.Controls.Add(this.label27);
            this.gbMarkWaterLevels.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.gbMarkWaterLevels, "c7d09e45aef3d2d847af9716539b6881a");
            this.gbMarkWaterLevels.Name = "c7d09e45aef3d2d847af9716539b6881a";
            this.gbMarkWaterLevels.TabStop = false;

            //
            // c84dbf1fa224903bf5712c99f28c53a48 (Label c84dbf1fa224903bf5712c99f28c53a48)
            //
            resources.ApplyResources(this.c84dbf1fa224903bf5712c99f28c53a48, "c84dbf1fa224903bf5712c99f28c53a48");
            this.c84dbf1fa224903bf5712c99f28c53a48.Name = "c84dbf1fa224903bf5712c99f28c53a48";

            //
            // cce30beac2a4f92333ea3c3923dcb57db (NumericUpDown cce30beac2a4f92333ea3c3923dcb57db)
            //
            resources.ApplyResources(this.cce30beac2a4f92333ea3c3923dcb57db, "cce30beac2a4f92333ea3c3923dcb57db");
            this.cce30beac2a4f92333ea3c3923dcb57db.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.cce30beac2a4f92333ea3c3923dcb57db.Name = "cce30beac2a4f92333ea3c3923dcb57db";

            //
            // c892a4599c8608d1007d7371334d98a4e (AcNumericFBox c892a4599c8608d1007d7371334d98a4e)
            //
            this.c892a4599c8608d1007d7371334d98a4e.AllowNegative = false;
            this.c892a4599c8608d1007d7371334d98a4e.AllowZero = false;
            this.c892a4599c8608d1007d7371334d98a4e.DecimalPlaces = 3;
            this.c892a4599c8608d1007d7371334d98a4e.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.c892a4599c8608d1007d7371334d98a4e.DoubleValue = 0.1875;
            this.c892a4599c8608d1007d7371334d98a4e.IntValue = 0;
            resources.ApplyResources(this.c892a4599c8608d1007d7371334d98a4e, "c892a4599c8608d1007d7371334d98a4e");
            this.c892a4599c8608d1007d7371334d98a4e.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c892a4599c8608d1007d7371334d98a4e.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c892a4599c8608d1007d7371334d98a4e.Name = "c892a4599c8608d1007d7371334d98a4e";
            this.c892a4599c8608d1007d7371334d98a4e.NumberFormat = "0.000";

            //
            // label22 (Label label22)
            //
            resources.ApplyResources(this.label22, "c3b446fb55551938234ef386a5e3bec1a");
            this.label22.Name = "c3b446fb55551938234ef386a5e3bec1a";

            //
            // cmbWaterLevelTextStyle (ComboBox cmbWaterLevelTextStyle)
            //
            this.cmbWaterLevelTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaterLevelTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWaterLevelTextStyle, "c40be1a631b3a1b5942c922d7819326e0");
            this.cmbWaterLevelTextStyle.Name = "c40be1a631b3a1b5942c922d7819326e0";
            this.cmbWaterLevelTextStyle.Sorted = true;

            //
            // label21 (Label label21)
            //
            resources.ApplyResources(this.label21, "ce8e9523170e0ec764eb1d8014c4cd5ed");
            this.label21.Name = "ce8e9523170e0ec764eb1d8014c4cd5ed";

            //
            // cmbWaterLevelLayer (ComboBox cmbWaterLevelLayer)
            //
            this.cmbWaterLevelLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWaterLevelLayer, "cf92c11117aafbd340ebfecdd80559d99");
            this.cmbWaterLevelLayer.Name = "cf92c11117aafbd340ebfecdd80559d99";
            this.cmbWaterLevelLayer.Sorted = true;

            //
            // label20 (Label label20)
            //
            resources.ApplyResources(this.label20, "c57647e7edeb5117b9cd56bdd4e32fcb0");
            this.label20.Name = "c57647e7edeb5117b9cd56bdd4e32fcb0";

            //
            // cmbWaterLevelColor (AcColorComboBox cmbWaterLevelColor)
            //
            this.cmbWaterLevelColor.AcColor = System.Drawing.Color.Empty;
            this.cmbWaterLevelColor.ColorIndex = 0;
            this.cmbWaterLevelColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbWaterLevelColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWaterLevelColor.DropDownWidth = 80;
            this.cmbWaterLevelColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbWaterLevelColor, "c15dc6ab4bbfc5a348362736658a59066");
            this.cmbWaterLevelColor.Name = "c15dc6ab4bbfc5a348362736658a59066";

            //
            // label19 (Label label19)
            //
            resources.ApplyResources(this.label19, "c33e1aa80c0007d4d9831d59cc0537e2f");
            this.label19.Name = "c33e1aa80c0007d4d9831d59cc0537e2f";

            //
            // label18 (Label label18)
            //
            resources.ApplyResources(this.label18, "c5a11e6374ce8ad4ba77665b060019b9c");
            this.label18.Name = "c5a11e6374ce8ad4ba77665b060019b9c";

            //
            // label17 (Label label17)
            //
            resources.ApplyResources(this.label17, "c87a098d693fef97231959556867f4f48");
            this.label17.Name = "c87a098d693fef97231959556867f4f48";

            //
            // numericTextBox1 (NumericTextBox numericTextBox1)
            //
            this.numericTextBox1.AllowNegative = false;
            this.numericTextBox1.AllowZero = false;
            this.numericTextBox1.DecimalPlaces = 0;
            this.numericTextBox1.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericTextBox1.DoubleValue = 1;
            this.numericTextBox1.Format = "n";
            this.numericTextBox1.IntValue = 1;
            resources.ApplyResources(this.numericTextBox1, "c301743ba2e201b7e0744165a052832e1");
            this.numericTextBox1.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.numericTextBox1.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.numericTextBox1.Name = "c301743ba2e201b7e0744165a052832e1";
            this.numericTextBox1.ValidNumber = false;
            this.numericTextBox1.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.OutHorizMinMaxXTextBox_Enter);

            //
            // label27 (Label label27)
            //
            resources.ApplyResources(this.label27, "c5482d13b8d1006b2d5de73f6f175e052");
            this.label27.Name = "c5482d13b8d1006b2d5de73f6f175e052";

            //
            // groupBox8 (GroupBox groupBox8)
            //
            this.groupBox8.Controls.Add(this.rbDrawLineForWaterLevel);
            this.groupBox8.Controls.Add(this.rbDrawCircleForWaterLevel);
            resources.ApplyResources(this.groupBox8, "c5b273e249bb5896ddbedd15500182e5d");
            this.groupBox8.Name = "c5b273e249bb5896ddbedd15500182e5d";
            this.groupBox8.TabStop = false;

            //
            // rbDrawLineForWaterLevel (RadioButton rbDrawLineForWaterLevel)
            //
            resources.ApplyResources(this.rbDrawLineForWaterLevel, "c229111f57bd26fcb7ace9c060a4fd44b");
            this.rbDrawLineForWaterLevel.Checked = true;
            this.rbDrawLineForWaterLevel.Name = "c229111f57bd26fcb7ace9c060a4fd44b";
            this.rbDrawLineForWaterLevel.TabStop = true;
            this.rbDrawLineForWaterLevel.UseVisualStyleBackColor = true;

            //
            // rbDrawCircleForWaterLevel (RadioButton rbDrawCircleForWaterLevel)
            //
            resources.ApplyResources(this.rbDrawCircleForWaterLevel, "ca7a8c9c1c44942c359cd8e416bc58f6f");
            this.rbDrawCircleForWaterLevel.Name = "ca7a8c9c1c44942c359cd8e416bc58f6f";
            this.rbDrawCircleForWaterLevel.TabStop = true;
            this.rbDrawCircleForWaterLevel.UseVisualStyleBackColor = true;

            //
            // tabPage4 (TabPage tabPage4)
            //
            this.tabPage4.Controls.Add(this.cbAnnotateStationsUsingLines);
            this.tabPage4.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.tabPage4, "cdc03885d0509a20b214808839a2f322a");
            this.tabPage4.Name = "cdc03885d0509a20b214808839a2f322a";
            this.tabPage4.UseVisualStyleBackColor = true;

            //
            // cbAnnotateStationsUsingLines (CheckBox cbAnnotateStationsUsingLines)
            //
            resources.ApplyResources(this.cbAnnotateStationsUsingLines, "cd22189e37269d8b3475e92173237cb11");
            this.cbAnnotateStationsUsingLines.Checked = true;
            this.cbAnnotateStationsUsingLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAnnotateStationsUsingLines.Name = "cd22189e37269d8b3475e92173237cb11";
            this.cbAnnotateStationsUsingLines.UseVisualStyleBackColor = true;
            this.cbAnnotateStationsUsingLines.CheckedChanged += new System.EventHandler(this.cbMultipleAxes_CheckedChanged);

            //
            // groupBox10 (GroupBox groupBox10)
            //
            this.groupBox10.Controls.Add(this.label23);
            this.groupBox10.Controls.Add(this.cmbAnnotationLineLayer);
            this.groupBox10.Controls.Add(this.label24);
            this.groupBox10.Controls.Add(this.comboBox2);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.cmbAnnotationTextColor);
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Controls.Add(this.cdcdb62c15a9537c1240cb685c9d6954e);
            this.groupBox10.Controls.Add(this.cb6d16a3c13ef5bbdd649d4363a248d40);
            this.groupBox10.Controls.Add(this.c8741f3e764c03dce63049fda83a9ac17);
            this.groupBox10.Controls.Add(this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b);
            this.groupBox10.Controls.Add(this.c04ae5129e72b64ea5d45750ec0826abb);
            this.groupBox10.Controls.Add(this.cd0bdfa25c95d37004c6b189f2dfdb5a1);
            resources.ApplyResources(this.groupBox10, "cc8c816b8758563cc0fa08727e7faf62e");
            this.groupBox10.Name = "cc8c816b8758563cc0fa08727e7faf62e";
            this.groupBox10.TabStop = false;

            //
            // label23 (Label label23)
            //
            resources.ApplyResources(this.label23, "c72f4172cb19d3b6907e70fecf11249f4");
            this.label23.Name = "c72f4172cb19d3b6907e70fecf11249f4";

            //
            // cmbAnnotationLineLayer (ComboBox cmbAnnotationLineLayer)
            //
            this.cmbAnnotationLineLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAnnotationLineLayer, "c61da4b669c0746f41639baefdc554b05");
            this.cmbAnnotationLineLayer.Name = "c61da4b669c0746f41639baefdc554b05";
            this.cmbAnnotationLineLayer.Sorted = true;

            //
            // label24 (Label label24)
            //
            resources.ApplyResources(this.label24, "c49296a9dc5e18178c7c9493bb7453c12");
            this.label24.Name = "c49296a9dc5e18178c7c9493bb7453c12";

            //
            // comboBox2 (AcColorComboBox comboBox2)
            //
            this.comboBox2.AcColor = System.Drawing.Color.Empty;
            this.comboBox2.ColorIndex = 0;
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.DropDownWidth = 80;
            this.comboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox2, "ce2eac3eba9de610c7b66873de7fe5ccd");
            this.comboBox2.Name = "ce2eac3eba9de610c7b66873de7fe5ccd";

            //
            // label16 (Label label16)
            //
            resources.ApplyResources(this.label16, "c8b919dfd4dc7a6bdc9f80ecdd5fd9000");
            this.label16.Name = "c8b919dfd4dc7a6bdc9f80ecdd5fd9000";

            //
            // cmbAnnotationTextColor (AcColorComboBox cmbAnnotationTextColor)
            //
            this.cmbAnnotationTextColor.AcColor = System.Drawing.Color.Empty;
            this.cmbAnnotationTextColor.ColorIndex = 0;
            this.cmbAnnotationTextColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbAnnotationTextColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAnnotationTextColor.DropDownWidth = 80;
            this.cmbAnnotationTextColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbAnnotationTextColor, "c4aa06545b9582acbc0d593a642ba82a8");
            this.cmbAnnotationTextColor.Name = "c4aa06545b9582acbc0d593a642ba82a8";

            //
            // groupBox6 (GroupBox groupBox6)
            //
            this.groupBox6.Controls.Add(this.c9b8da975a9facf50695fa966a92f9380);
            this.groupBox6.Controls.Add(this.cf248ceaa21b53b1e824094b37074ce81);
            this.groupBox6.Controls.Add(this.c35acb63ce51231de8c8af04f603f8727);
            this.groupBox6.Controls.Add(this.c8ae13cf49db8e50ab2e49f7cef80d278);
            this.groupBox6.Controls.Add(this.c8aa25eca8e7a4287715a1c5b64d72ae7);
            this.groupBox6.Controls.Add(this.cadf6835357a9a115e526158d33c15efb);
            this.groupBox6.Controls.Add(this.cd9bb9f1e9f845dc7543e33553192e805);
            this.groupBox6.Controls.Add(this.c563c7dbcd5d60ac17b125c7e2913c6e7);
            this.groupBox6.Controls.Add(this.c08f2f7af53627afbd256e36b454545e6);
            this.groupBox6.Controls.Add(this.c27e40d88d113484fc491715b38c521f8);
            this.groupBox6.Controls.Add(this.c7a6ceafee4dd830abebf2653a8629fed);
            this.groupBox6.Controls.Add(this.c34fe2740f3090455425af7d21a06ab55);
            resources.ApplyResources(this.groupBox6, "c08331f68044e72ac7e3d47cd755662df");
            this.groupBox6.Name = "c08331f68044e72ac7e3d47cd755662df";
            this.groupBox6.TabStop = false;

            //
            // c9b8da975a9facf50695fa966a92f9380 (Label c9b8da975a9facf50695fa966a92f9380)
            //
            resources.ApplyResources(this.c9b8da975a9facf50695fa966a92f9380, "c9b8da975a9facf50695fa966a92f9380");
            this.c9b8da975a9facf50695fa966a92f9380.Name = "c9b8da975a9facf50695fa966a92f9380";

            //
            // cf248ceaa21b53b1e824094b37074ce81 (NumericTextBox cf248ceaa21b53b1e824094b37074ce81)
            //
            this.cf248ceaa21b53b1e824094b37074ce81.AllowNegative = false;
            this.cf248ceaa21b53b1e824094b37074ce81.AllowZero = true;
            this.cf248ceaa21b53b1e824094b37074ce81.DecimalPlaces = 0;
            this.cf248ceaa21b53b1e824094b37074ce81.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cf248ceaa21b53b1e824094b37074ce81.DoubleValue = 10;
            this.cf248ceaa21b53b1e824094b37074ce81.Format = "n";
            this.cf248ceaa21b53b1e824094b37074ce81.IntValue = 10;
            resources.ApplyResources(this.cf248ceaa21b53b1e824094b37074ce81, "cf248ceaa21b53b1e824094b37074ce81");
            this.cf248ceaa21b53b1e824094b37074ce81.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cf248ceaa21b53b1e824094b37074ce81.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cf248ceaa21b53b1e824094b37074ce81.Name = "cf248ceaa21b53b1e824094b37074ce81";
            this.cf248ceaa21b53b1e824094b37074ce81.ValidNumber = false;

            //
            // c35acb63ce51231de8c8af04f603f8727 (Label c35acb63ce51231de8c8af04f603f8727)
            //
            resources.ApplyResources(this.c35acb63ce51231de8c8af04f603f8727, "c35acb63ce51231de8c8af04f603f8727");
            this.c35acb63ce51231de8c8af04f603f8727.Name = "c35acb63ce51231de8c8af04f603f8727";

            //
            // c8ae13cf49db8e50ab2e49f7cef80d278 (Label c8ae13cf49db8e50ab2e49f7cef80d278)
            //
            resources.ApplyResources(this.c8ae13cf49db8e50ab2e49f7cef80d278, "c8ae13cf49db8e50ab2e49f7cef80d278");
            this.c8ae13cf49db8e50ab2e49f7cef80d278.Name = "c8ae13cf49db8e50ab2e49f7cef80d278";

            //
            // c8aa25eca8e7a4287715a1c5b64d72ae7 (NumericTextBox c8aa25eca8e7a4287715a1c5b64d72ae7)
            //
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.AllowNegative = false;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.AllowZero = true;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DecimalPlaces = 0;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.DoubleValue = 10;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.Format = "n";
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.IntValue = 10;
            resources.ApplyResources(this.c8aa25eca8e7a4287715a1c5b64d72ae7, "c8aa25eca8e7a4287715a1c5b64d72ae7");
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.Name = "c8aa25eca8e7a4287715a1c5b64d72ae7";
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.ValidNumber = false;
            this.c8aa25eca8e7a4287715a1c5b64d72ae7.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.OutVertMinXTextbox_Enter);

            //
            // cadf6835357a9a115e526158d33c15efb (Label cadf6835357a9a115e526158d33c15efb)
            //
            resources.ApplyResources(this.cadf6835357a9a115e526158d33c15efb, "cadf6835357a9a115e526158d33c15efb");
            this.cadf6835357a9a115e526158d33c15efb.Name = "cadf6835357a9a115e526158d33c15efb";

            //
            // cd9bb9f1e9f845dc7543e33553192e805 (Label cd9bb9f1e9f845dc7543e33553192e805)
            //
            resources.ApplyResources(this.cd9bb9f1e9f845dc7543e33553192e805, "cd9bb9f1e9f845dc7543e33553192e805");
            this.cd9bb9f1e9f845dc7543e33553192e805.Name = "cd9bb9f1e9f845dc7543e33553192e805";

            //
            // c563c7dbcd5d60ac17b125c7e2913c6e7 (NumericTextBox c563c7dbcd5d60ac17b125c7e2913c6e7)
            //
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.AllowNegative = false;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.AllowZero = true;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DecimalPlaces = 0;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.DoubleValue = 10;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.Format = "n";
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.IntValue = 10;
            resources.ApplyResources(this.c563c7dbcd5d60ac17b125c7e2913c6e7, "c563c7dbcd5d60ac17b125c7e2913c6e7");
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.Name = "c563c7dbcd5d60ac17b125c7e2913c6e7";
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.ValidNumber = false;
            this.c563c7dbcd5d60ac17b125c7e2913c6e7.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.OutHorizMaxZTextBox_Enter);

            //
            // c08f2f7af53627afbd256e36b454545e6 (Label c08f2f7af53627afbd256e36b454545e6)
            //
            resources.ApplyResources(this.c08f2f7af53627afbd256e36b454545e6, "c08f2f7af53627afbd256e36b454545e6");
            this.c08f2f7af53627afbd256e36b454545e6.Name = "c08f2f7af53627afbd256e36b454545e6";

            //
            // c27e40d88d113484fc491715b38c521f8 (Label c27e40d88d113484fc491715b38c521f8)
            //
            resources.ApplyResources(this.c27e40d88d113484fc491715b38c521f8, "c27e40d88d113484fc491715b38c521f8");
            this.c27e40d88d113484fc491715b38c521f8.Name = "c27e40d88d113484fc491715b38c521f8";

            //
            // c7a6ceafee4dd830abebf2653a8629fed (NumericTextBox c7a6ceafee4dd830abebf2653a8629fed)
            //
            this.c7a6ceafee4dd830abebf2653a8629fed.AllowNegative = false;
            this.c7a6ceafee4dd830abebf2653a8629fed.AllowZero = true;
            this.c7a6ceafee4dd830abebf2653a8629fed.DecimalPlaces = 0;
            this.c7a6ceafee4dd830abebf2653a8629fed.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.c7a6ceafee4dd830abebf2653a8629fed.DoubleValue = 10;
            this.c7a6ceafee4dd830abebf2653a8629fed.Format = "n";
            this.c7a6ceafee4dd830abebf2653a8629fed.IntValue = 10;
            resources.ApplyResources(this.c7a6ceafee4dd830abebf2653a8629fed, "c7a6ceafee4dd830abebf2653a8629fed");
            this.c7a6ceafee4dd830abebf2653a8629fed.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c7a6ceafee4dd830abebf2653a8629fed.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c7a6ceafee4dd830abebf2653a8629fed.Name = "c7a6ceafee4dd830abebf2653a8629fed";
            this.c7a6ceafee4dd830abebf2653a8629fed.ValidNumber = false;
            this.c7a6ceafee4dd830abebf2653a8629fed.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.OutHorizMaxXTextBox_Enter);

            //
            // c34fe2740f3090455425af7d21a06ab55 (Label c34fe2740f3090455425af7d21a06ab55)
            //
            resources.ApplyResources(this.c34fe2740f3090455425af7d21a06ab55, "c34fe2740f3090455425af7d21a06ab55");
            this.c34fe2740f3090455425af7d21a06ab55.Name = "c34fe2740f3090455425af7d21a06ab55";

            //
            // cdcdb62c15a9537c1240cb685c9d6954e (Label cdcdb62c15a9537c1240cb685c9d6954e)
            //
            resources.ApplyResources(this.cdcdb62c15a9537c1240cb685c9d6954e, "cdcdb62c15a9537c1240cb685c9d6954e");
            this.cdcdb62c15a9537c1240cb685c9d6954e.Name = "cdcdb62c15a9537c1240cb685c9d6954e";

            //
            // cb6d16a3c13ef5bbdd649d4363a248d40 (Label cb6d16a3c13ef5bbdd649d4363a248d40)
            //
            resources.ApplyResources(this.cb6d16a3c13ef5bbdd649d4363a248d40, "cb6d16a3c13ef5bbdd649d4363a248d40");
            this.cb6d16a3c13ef5bbdd649d4363a248d40.Name = "cb6d16a3c13ef5bbdd649d4363a248d40";

            //
            // c8741f3e764c03dce63049fda83a9ac17 (Label c8741f3e764c03dce63049fda83a9ac17)
            //
            resources.ApplyResources(this.c8741f3e764c03dce63049fda83a9ac17, "c8741f3e764c03dce63049fda83a9ac17");
            this.c8741f3e764c03dce63049fda83a9ac17.Name = "c8741f3e764c03dce63049fda83a9ac17";

            //
            // c0bffa72fbc69a1a6a4c7ac6f20c6cd2b (Label c0bffa72fbc69a1a6a4c7ac6f20c6cd2b)
            //
            resources.ApplyResources(this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b, "c0bffa72fbc69a1a6a4c7ac6f20c6cd2b");
            this.c0bffa72fbc69a1a6a4c7ac6f20c6cd2b.Name = "c0bffa72fbc69a1a6a4c7ac6f20c6cd2b";

            //
            // c04ae5129e72b64ea5d45750ec0826abb (NumericTextBox c04ae5129e72b64ea5d45750ec0826abb)
            //
            this.c04ae5129e72b64ea5d45750ec0826abb.AllowNegative = false;
            this.c04ae5129e72b64ea5d45750ec0826abb.AllowZero = false;
            this.c04ae5129e72b64ea5d45750ec0826abb.DecimalPlaces = 0;
            this.c04ae5129e72b64ea5d45750ec0826abb.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.c04ae5129e72b64ea5d45750ec0826abb.DoubleValue = 1;
            this.c04ae5129e72b64ea5d45750ec0826abb.Format = "n";
            this.c04ae5129e72b64ea5d45750ec0826abb.IntValue = 1;
            resources.ApplyResources(this.c04ae5129e72b64ea5d45750ec0826abb, "c04ae5129e72b64ea5d45750ec0826abb");
            this.c04ae5129e72b64ea5d45750ec0826abb.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.c04ae5129e72b64ea5d45750ec0826abb.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.c04ae5129e72b64ea5d45750ec0826abb.Name = "c04ae5129e72b64ea5d45750ec0826abb";
            this.c04ae5129e72b64ea5d45750ec0826abb.ValidNumber = false;

            //
            // cd0bdfa25c95d37004c6b189f2dfdb5a1 (NumericTextBox cd0bdfa25c95d37004c6b189f2dfdb5a1)
            //
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.AllowNegative = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.AllowZero = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DecimalPlaces = 0;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DecimalValue = new decimal(new int[] { 10, 0, 0, 0 });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.DoubleValue = 10;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.Format = "n";
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.IntValue = 10;
            resources.ApplyResources(this.cd0bdfa25c95d37004c6b189f2dfdb5a1, "cd0bdfa25c95d37004c6b189f2dfdb5a1");
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.Name = "cd0bdfa25c95d37004c6b189f2dfdb5a1";
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.ValidNumber = false;
            this.cd0bdfa25c95d37004c6b189f2dfdb5a1.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.OutHorizMinXTextBox_Enter);

            //
            // tabPage5 (TabPage tabPage5)
            //
            this.tabPage5.Controls.Add(this.groupBox14);
            this.tabPage5.Controls.Add(this.cbCreateChainages);
            this.tabPage5.Controls.Add(this.groupBox1);
            this.tabPage5.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabPage5, "c61a004b7b665c202e01fcdda7ba5c968");
            this.tabPage5.Name = "c61a004b7b665c202e01fcdda7ba5c968";
            this.tabPage5.UseVisualStyleBackColor = true;

            //
            // groupBox14 (GroupBox groupBox14)
            //
            this.groupBox14.Controls.Add(this.acNumericFBox4);
            this.groupBox14.Controls.Add(this.acNumericFBox5);
            this.groupBox14.Controls.Add(this.label74);
            this.groupBox14.Controls.Add(this.label75);
            resources.ApplyResources(this.groupBox14, "cd6fa7a2a7f297f256adc009bf94b8f69");
            this.groupBox14.Name = "cd6fa7a2a7f297f256adc009bf94b8f69";
            this.groupBox14.TabStop = false;

            //
            // acNumericFBox4 (AcNumericFBox acNumericFBox4)
            //
            this.acNumericFBox4.AllowNegative = false;
            this.acNumericFBox4.AllowZero = false;
            this.acNumericFBox4.DecimalPlaces = 3;
            this.acNumericFBox4.DecimalValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.acNumericFBox4.DoubleValue = 1;
            this.acNumericFBox4.IntValue = 1;
            resources.ApplyResources(this.acNumericFBox4, "c1ed85d95ca9a2150c8048580d86900a0");
            this.acNumericFBox4.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.acNumericFBox4.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.acNumericFBox4.Name = "c1ed85d95ca9a2150c8048580d86900a0";
            this.acNumericFBox4.NumberFormat = "0.000";

            //
            // acNumericFBox5 (AcNumericFBox acNumericFBox5)
            //
            this.acNumericFBox5.AllowNegative = false;
            this.acNumericFBox5.AllowZero = false;
            this.acNumericFBox5.DecimalPlaces = 3;
            this.acNumericFBox5.DecimalValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.acNumericFBox5.DoubleValue = 100;
            this.acNumericFBox5.IntValue = 100;
            resources.ApplyResources(this.acNumericFBox5, "c9b4052e5e9add671939f1b95c897929f");
            this.acNumericFBox5.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.acNumericFBox5.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.acNumericFBox5.Name = "c9b4052e5e9add671939f1b95c897929f";
            this.acNumericFBox5.NumberFormat = "0.000";

            //
            // label74 (Label label74)
            //
            resources.ApplyResources(this.label74, "c10829d48276403f8c4862bac506e7695");
            this.label74.Name = "c10829d48276403f8c4862bac506e7695";

            //
            // label75 (Label label75)
            //
            resources.ApplyResources(this.label75, "c44799726a199d36fb5870810fd75fd8b");
            this.label75.Name = "c44799726a199d36fb5870810fd75fd8b";

            //
            // cbCreateChainages (CheckBox cbCreateChainages)
            //
            resources.ApplyResources(this.cbCreateChainages, "cf483a004ce1790bf23521cd4442d19fd");
            this.cbCreateChainages.Checked = true;
            this.cbCreateChainages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbCreateChainages.Name = "cf483a004ce1790bf23521cd4442d19fd";
            this.cbCreateChainages.UseVisualStyleBackColor = true;

            //
            // groupBox1 (GroupBox groupBox1)
            //
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.nudChainPrecision);
            this.groupBox1.Controls.Add(this.txtChainageInterval);
            this.groupBox1.Controls.Add(this.label35);
            this.groupBox1.Controls.Add(this.cmbChainageTextStyle);
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.cmbChainageLayer);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.cmbChainageColor);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.label29);
            resources.ApplyResources(this.groupBox1, "cd8c1618c377722f08d1e8856dd76f50b");
            this.groupBox1.Name = "cd8c1618c377722f08d1e8856dd76f50b";
            this.groupBox1.TabStop = false;

            //
            // label32 (Label label32)
            //
            resources.ApplyResources(this.label32, "cd5efae2bef75bc099c5e95684667cdc7");
            this.label32.Name = "cd5efae2bef75bc099c5e95684667cdc7";

            //
            // nudChainPrecision (NumericUpDown nudChainPrecision)
            //
            resources.ApplyResources(this.nudChainPrecision, "c60d3b44d040d24a2b1681ca26d7ab448");
            this.nudChainPrecision.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudChainPrecision.Name = "c60d3b44d040d24a2b1681ca26d7ab448";

            //
            // txtChainageInterval (AcNumericFBox txtChainageInterval)
            //
            this.txtChainageInterval.AllowNegative = false;
            this.txtChainageInterval.AllowZero = false;
            this.txtChainageInterval.DecimalPlaces = 3;
            this.txtChainageInterval.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.txtChainageInterval.DoubleValue = 0.1875;
            this.txtChainageInterval.IntValue = 0;
            resources.ApplyResources(this.txtChainageInterval, "c9d05e4924be69357542a087a27fabfc8");
            this.txtChainageInterval.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.txtChainageInterval.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.txtChainageInterval.Name = "c9d05e4924be69357542a087a27fabfc8";
            this.txtChainageInterval.NumberFormat = "0.000";

            //
            // label35 (Label label35)
            //
            resources.ApplyResources(this.label35, "c52db2af0bbf3a23648231a49d4f0b935");
            this.label35.Name = "c52db2af0bbf3a23648231a49d4f0b935";

            //
            // cmbChainageTextStyle (ComboBox cmbChainageTextStyle)
            //
            this.cmbChainageTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChainageTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChainageTextStyle, "cad00acd5a620af2855bb85eb5a4e5eae");
            this.cmbChainageTextStyle.Name = "cad00acd5a620af2855bb85eb5a4e5eae";
            this.cmbChainageTextStyle.Sorted = true;

            //
            // label33 (Label label33)
            //
            resources.ApplyResources(this.label33, "c7c1ec2219c6b9017f520122ef0887915");
            this.label33.Name = "c7c1ec2219c6b9017f520122ef0887915";

            //
            // cmbChainageLayer (ComboBox cmbChainageLayer)
            //
            this.cmbChainageLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChainageLayer, "c9a3d3bc39a8b9f297f91b95a824ba63d");
            this.cmbChainageLayer.Name = "c9a3d3bc39a8b9f297f91b95a824ba63d";
            this.cmbChainageLayer.Sorted = true;

            //
            // label31 (Label label31)
            //
            resources.ApplyResources(this.label31, "c8b3ae90133ea1b368a132c6f3c7fcb92");
            this.label31.Name = "c8b3ae90133ea1b368a132c6f3c7fcb92";

            //
            // cmbChainageColor (AcColorComboBox cmbChainageColor)
            //
            this.cmbChainageColor.AcColor = System.Drawing.Color.Empty;
            this.cmbChainageColor.ColorIndex = 0;
            this.cmbChainageColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbChainageColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbChainageColor.DropDownWidth = 80;
            this.cmbChainageColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbChainageColor, "c47ea3e9624689c20927d410fddc1d9f4");
            this.cmbChainageColor.Name = "c47ea3e9624689c20927d410fddc1d9f4";

            //
            // label30 (Label label30)
            //
            resources.ApplyResources(this.label30, "c3ad0ee86bdc018fe9dc36b8bf351b379");
            this.label30.Name = "c3ad0ee86bdc018fe9dc36b8bf351b379";

            //
            // label29 (Label label29)
            //
            resources.ApplyResources(this.label29, "ce1b706a8459fd44be642c8db5a92629f");
            this.label29.Name = "ce1b706a8459fd44be642c8db5a92629f";

            //
            // groupBox7 (GroupBox groupBox7)
            //
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.label61);
            this.groupBox7.Controls.Add(this.comboBox1);
            this.groupBox7.Controls.Add(this.label62);
            this.groupBox7.Controls.Add(this.acColorComboBox1);
            resources.ApplyResources(this.groupBox7, "c0284be2c1960263b15b104f652af9e9f");
            this.groupBox7.Name = "c0284be2c1960263b15b104f652af9e9f";
            this.groupBox7.TabStop = false;

            //
            // groupBox11 (GroupBox groupBox11)
            //
            this.groupBox11.Controls.Add(this.label57);
            this.groupBox11.Controls.Add(this.label58);
            this.groupBox11.Controls.Add(this.acNumericFBox1);
            this.groupBox11.Controls.Add(this.acNumericFBox2);
            this.groupBox11.Controls.Add(this.label59);
            this.groupBox11.Controls.Add(this.label60);
            resources.ApplyResources(this.groupBox11, "c55ab1738e1b7d688ea2305da24ed17b7");
            this.groupBox11.Name = "c55ab1738e1b7d688ea2305da24ed17b7";
            this.groupBox11.TabStop = false;

            //
            // label57 (Label label57)
            //
            resources.ApplyResources(this.label57, "c9cae02b5fe08f39e6d8a3ae587e13fb0");
            this.label57.Name = "c9cae02b5fe08f39e6d8a3ae587e13fb0";

            //
            // label58 (Label label58)
            //
            resources.ApplyResources(this.label58, "c42969f105b79a027fc21edd8a6c2cc79");
            this.label58.Name = "c42969f105b79a027fc21edd8a6c2cc79";

            //
            // acNumericFBox1 (AcNumericFBox acNumericFBox1)
            //
            this.acNumericFBox1.AllowNegative = false;
            this.acNumericFBox1.AllowZero = false;
            this.acNumericFBox1.DecimalPlaces = 3;
            this.acNumericFBox1.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.acNumericFBox1.DoubleValue = 5;
            this.acNumericFBox1.IntValue = 5;
            resources.ApplyResources(this.acNumericFBox1, "c09220ed2ccdf5ea73165f870045f1ed5");
            this.acNumericFBox1.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.acNumericFBox1.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.acNumericFBox1.Name = "c09220ed2ccdf5ea73165f870045f1ed5";
            this.acNumericFBox1.NumberFormat = "0.000";

            //
            // acNumericFBox2 (AcNumericFBox acNumericFBox2)
            //
            this.acNumericFBox2.AllowNegative = false;
            this.acNumericFBox2.AllowZero = false;
            this.acNumericFBox2.DecimalPlaces = 3;
            this.acNumericFBox2.DecimalValue = new decimal(new int[] { 5, 0, 0, 0 });
            this.acNumericFBox2.DoubleValue = 5;
            this.acNumericFBox2.IntValue = 5;
            resources.ApplyResources(this.acNumericFBox2, "c1191ef29c6cb9237544dcd4ae4be2d39");
            this.acNumericFBox2.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.acNumericFBox2.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.acNumericFBox2.Name = "c1191ef29c6cb9237544dcd4ae4be2d39";
            this.acNumericFBox2.NumberFormat = "0.000";

            //
            // label59 (Label label59)
            //
            resources.ApplyResources(this.label59, "ce575b0fbaf153125fa17d3b34a1699e1");
            this.label59.Name = "ce575b0fbaf153125fa17d3b34a1699e1";

            //
            // label60 (Label label60)
            //
            resources.ApplyResources(this.label60, "c699bbda85423667dd793086e340be1fa");
            this.label60.Name = "c699bbda85423667dd793086e340be1fa";

            //
            // label61 (Label label61)
            //
            resources.ApplyResources(this.label61, "cfd6c301bb1bfce921624b4532d7e4dee");
            this.label61.Name = "cfd6c301bb1bfce921624b4532d7e4dee";

            //
            // comboBox1 (ComboBox comboBox1)
            //
            this.comboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox1, "c11c7d2c7cccac62077a79624ddc27a22");
            this.comboBox1.Name = "c11c7d2c7cccac62077a79624ddc27a22";
            this.comboBox1.Sorted = true;

            //
            // label62 (Label label62)
            //
            resources.ApplyResources(this.label62, "c8c35228bc84bd2f3dee4f4c7aa8c8851");
            this.label62.Name = "c8c35228bc84bd2f3dee4f4c7aa8c8851";

            //
            // acColorComboBox1 (AcColorComboBox acColorComboBox1)
            //
            this.acColorComboBox1.AcColor = System.Drawing.Color.Empty;
            this.acColorComboBox1.ColorIndex = 0;
            this.acColorComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorComboBox1.DropDownWidth = 80;
            this.acColorComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.acColorComboBox1, "c2e669cd39eff2b6b4dd8ce6b17dd1435");
            this.acColorComboBox1.Name = "c2e669cd39eff2b6b4dd8ce6b17dd1435";

            //
            // tabPage7 (TabPage tabPage7)
            //
            this.tabPage7.Controls.Add(this.groupBox3);
            this.tabPage7.Controls.Add(this.label36);
            this.tabPage7.Controls.Add(this.txtMiscLineLayerName);
            this.tabPage7.Controls.Add(this.cbMarkMaxBottom);
            this.tabPage7.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.tabPage7, "cc4fab9e00297240cbb63b43576c4c6bf");
            this.tabPage7.Name = "cc4fab9e00297240cbb63b43576c4c6bf";
            this.tabPage7.UseVisualStyleBackColor = true;

            //
            // groupBox3 (GroupBox groupBox3)
            //
            this.groupBox3.Controls.Add(this.rdoBottomPolyline);
            this.groupBox3.Controls.Add(this.rdoBottomArrow);
            this.groupBox3.Controls.Add(this.rdoBottomLine);
            resources.ApplyResources(this.groupBox3, "c15fcae4885eb3c05a1ff1c06b5e4ac1c");
            this.groupBox3.Name = "c15fcae4885eb3c05a1ff1c06b5e4ac1c";
            this.groupBox3.TabStop = false;

            //
            // rdoBottomPolyline (RadioButton rdoBottomPolyline)
            //
            resources.ApplyResources(this.rdoBottomPolyline, "c003ed92afa90c773ab1186ab2d9254e3");
            this.rdoBottomPolyline.Name = "c003ed92afa90c773ab1186ab2d9254e3";
            this.rdoBottomPolyline.UseVisualStyleBackColor = true;

            //
            // rdoBottomArrow (RadioButton rdoBottomArrow)
            //
            resources.ApplyResources(this.rdoBottomArrow, "cf488dc5d3393e52356a7e8fd7c2953e0");
            this.rdoBottomArrow.Checked = true;
            this.rdoBottomArrow.Name = "cf488dc5d3393e52356a7e8fd7c2953e0";
            this.rdoBottomArrow.TabStop = true;
            this.rdoBottomArrow.UseVisualStyleBackColor = true;

            //
            // rdoBottomLine (RadioButton rdoBottomLine)
            //
            resources.ApplyResources(this.rdoBottomLine, "cf284c86eb3e6905c04c0adbc195a892d");
            this.rdoBottomLine.Name = "cf284c86eb3e6905c04c0adbc195a892d";
            this.rdoBottomLine.UseVisualStyleBackColor = true;

            //
            // label36 (Label label36)
            //
            resources.ApplyResources(this.label36, "c304612c010929fe5c4130fc130d9984e");
            this.label36.Name = "c304612c010929fe5c4130fc130d9984e";

            //
            // txtMiscLineLayerName (TextBox txtMiscLineLayerName)
            //
            resources.ApplyResources(this.txtMiscLineLayerName, "ce950f9a0e96c326e0524a46ce973c97c");
            this.txtMiscLineLayerName.Name = "ce950f9a0e96c326e0524a46ce973c97c";

            //
            // cbMarkMaxBottom (CheckBox cbMarkMaxBottom)
            //
            resources.ApplyResources(this.cbMarkMaxBottom, "c5cf787d88bd8bd782664f2211462bd45");
            this.cbMarkMaxBottom.Checked = true;
            this.cbMarkMaxBottom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbMarkMaxBottom.Name = "c5cf787d88bd8bd782664f2211462bd45";
            this.cbMarkMaxBottom.UseVisualStyleBackColor = true;

            //
            // groupBox2 (GroupBox groupBox2)
            //
            this.groupBox2.Controls.Add(this.txtMaxBottomTextSize);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.cmbMaxBottomTextStyleLayer);
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.cmbMaxBottomTextLayer);
            this.groupBox2.Controls.Add(this.label39);
            this.groupBox2.Controls.Add(this.cmbMaxBottomLineColor);
            this.groupBox2.Controls.Add(this.label41);
            this.groupBox2.Controls.Add(this.label42);
            resources.ApplyResources(this.groupBox2, "c1b70aa6cabe6f7a6535b676ba582e8e7");
            this.groupBox2.Name = "c1b70aa6cabe6f7a6535b676ba582e8e7";
            this.groupBox2.TabStop = false;

            //
            // txtMaxBottomTextSize (AcNumericFBox txtMaxBottomTextSize)
            //
            this.txtMaxBottomTextSize.AllowNegative = false;
            this.txtMaxBottomTextSize.AllowZero = false;
            this.txtMaxBottomTextSize.DecimalPlaces = 3;
            this.txtMaxBottomTextSize.DecimalValue = new decimal(new int[] { 5, 0, 0, 0x10000 });
            this.txtMaxBottomTextSize.DoubleValue = 0.5;
            this.txtMaxBottomTextSize.IntValue = 0;
            resources.ApplyResources(this.txtMaxBottomTextSize, "cf6e90179a24a2774c2d051a33eed1edb");
            this.txtMaxBottomTextSize.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.txtMaxBottomTextSize.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.txtMaxBottomTextSize.Name = "cf6e90179a24a2774c2d051a33eed1edb";
            this.txtMaxBottomTextSize.NumberFormat = "0.000";

            //
            // label37 (Label label37)
            //
            resources.ApplyResources(this.label37, "cf4705d133ef2bebbad9c769773959e98");
            this.label37.Name = "cf4705d133ef2bebbad9c769773959e98";

            //
            // cmbMaxBottomTextStyleLayer (ComboBox cmbMaxBottomTextStyleLayer)
            //
            this.cmbMaxBottomTextStyleLayer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxBottomTextStyleLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxBottomTextStyleLayer, "c62df4ac4b98c545e6a3949e703126240");
            this.cmbMaxBottomTextStyleLayer.Name = "c62df4ac4b98c545e6a3949e703126240";
            this.cmbMaxBottomTextStyleLayer.Sorted = true;

            //
            // label38 (Label label38)
            //
            resources.ApplyResources(this.label38, "ccd5aeefa3b16cbebfe84e39a4e9104aa");
            this.label38.Name = "ccd5aeefa3b16cbebfe84e39a4e9104aa";

            //
            // cmbMaxBottomTextLayer (ComboBox cmbMaxBottomTextLayer)
            //
            this.cmbMaxBottomTextLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxBottomTextLayer, "cd83f05cf206747e5a40b81d0fcdecbf9");
            this.cmbMaxBottomTextLayer.Name = "cd83f05cf206747e5a40b81d0fcdecbf9";
            this.cmbMaxBottomTextLayer.Sorted = true;

            //
            // label39 (Label label39)
            //
            resources.ApplyResources(this.label39, "c4d308afcbbe360d58f5d3a6af574dec4");
            this.label39.Name = "c4d308afcbbe360d58f5d3a6af574dec4";

            //
            // cmbMaxBottomLineColor (AcColorComboBox cmbMaxBottomLineColor)
            //
            this.cmbMaxBottomLineColor.AcColor = System.Drawing.Color.Empty;
            this.cmbMaxBottomLineColor.ColorIndex = 0;
            this.cmbMaxBottomLineColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxBottomLineColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxBottomLineColor.DropDownWidth = 80;
            this.cmbMaxBottomLineColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxBottomLineColor, "ccd229f845d8050a69071b14591771f16");
            this.cmbMaxBottomLineColor.Name = "ccd229f845d8050a69071b14591771f16";

            //
            // label41 (Label label41)
            //
            resources.ApplyResources(this.label41, "c2b0e3ec0f88c80109913a41828243296");
            this.label41.Name = "c2b0e3ec0f88c80109913a41828243296";

            //
            // label42 (Label label42)
            //
            resources.ApplyResources(this.label42, "c98a2174e3bed05685934f7e08c679ed6");
            this.label42.Name = "c98a2174e3bed05685934f7e08c679ed6";

            //
            // tabPage6 (TabPage tabPage6)
            //
            this.tabPage6.Controls.Add(this.cbDrawEquipmentLines);
            this.tabPage6.Controls.Add(this.groupBox9);
            this.tabPage6.Controls.Add(this.groupBox12);
            resources.ApplyResources(this.tabPage6, "ce0809873a36f97e480b1c0f1afdf2dce");
            this.tabPage6.Name = "ce0809873a36f97e480b1c0f1afdf2dce";
            this.tabPage6.UseVisualStyleBackColor = true;

            //
            // cbDrawEquipmentLines (CheckBox cbDrawEquipmentLines)
            //
            resources.ApplyResources(this.cbDrawEquipmentLines, "c9fbbafb6ac17af86f6bacb9176a22169");
            this.cbDrawEquipmentLines.Checked = true;
            this.cbDrawEquipmentLines.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbDrawEquipmentLines.Name = "c9fbbafb6ac17af86f6bacb9176a22169";
            this.cbDrawEquipmentLines.UseVisualStyleBackColor = true;

            //
            // groupBox9 (GroupBox groupBox9)
            //
            this.groupBox9.Controls.Add(this.textBox1);
            this.groupBox9.Controls.Add(this.label65);
            this.groupBox9.Controls.Add(this.textBox2);
            this.groupBox9.Controls.Add(this.label66);
            this.groupBox9.Controls.Add(this.label40);
            this.groupBox9.Controls.Add(this.nudEquipToleranceInMeters);
            this.groupBox9.Controls.Add(this.txtMaxSlope);
            this.groupBox9.Controls.Add(this.label43);
            this.groupBox9.Controls.Add(this.cmbMaxSlopeTextStyle);
            this.groupBox9.Controls.Add(this.label44);
            this.groupBox9.Controls.Add(this.cmbMaxSlopeLayer);
            this.groupBox9.Controls.Add(this.label45);
            this.groupBox9.Controls.Add(this.cmbMaxSlopeColor);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.label48);
            resources.ApplyResources(this.groupBox9, "cdd3323b4f4a4a7781e3e31f7e528cfa8");
            this.groupBox9.Name = "cdd3323b4f4a4a7781e3e31f7e528cfa8";
            this.groupBox9.TabStop = false;

            //
            // textBox1 (TextBox textBox1)
            //
            resources.ApplyResources(this.textBox1, "cb84aa63593a51060e72a85db58105348");
            this.textBox1.Name = "cb84aa63593a51060e72a85db58105348";
            this.textBox1.TextChanged += new System.EventHandler(this.pictDateTimePicker_UserValueUpdated);

            //
            // label65 (Label label65)
            //
            resources.ApplyResources(this.label65, "cf962bb0e6c8607a7fc16fd89dc35acc7");
            this.label65.Name = "cf962bb0e6c8607a7fc16fd89dc35acc7";

            //
            // textBox2 (TextBox textBox2)
            //
            resources.ApplyResources(this.textBox2, "c959393aabac8b2ff1a4ebb4fe7f17c1e");
            this.textBox2.Name = "c959393aabac8b2ff1a4ebb4fe7f17c1e";

            //
            // label66 (Label label66)
            //
            resources.ApplyResources(this.label66, "c3e6d2504cd45acb39fcf511c1e0af924");
            this.label66.Name = "c3e6d2504cd45acb39fcf511c1e0af924";

            //
            // label40 (Label label40)
            //
            resources.ApplyResources(this.label40, "ccac11935ad6a3583c713b32a8163b6ed");
            this.label40.Name = "ccac11935ad6a3583c713b32a8163b6ed";

            //
            // nudEquipToleranceInMeters (NumericUpDown nudEquipToleranceInMeters)
            //
            resources.ApplyResources(this.nudEquipToleranceInMeters, "cefacff3e87e59efdf1e108ca83bce5c3");
            this.nudEquipToleranceInMeters.Maximum = new decimal(new int[] { 16, 0, 0, 0 });
            this.nudEquipToleranceInMeters.Name = "cefacff3e87e59efdf1e108ca83bce5c3";
            this.nudEquipToleranceInMeters.Value = new decimal(new int[] { 2, 0, 0, 0 });

            //
            // txtMaxSlope (AcNumericFBox txtMaxSlope)
            //
            this.txtMaxSlope.AllowNegative = false;
            this.txtMaxSlope.AllowZero = false;
            this.txtMaxSlope.DecimalPlaces = 3;
            this.txtMaxSlope.DecimalValue = new decimal(new int[] { 1875, 0, 0, 262144 });
            this.txtMaxSlope.DoubleValue = 0.1875;
            this.txtMaxSlope.IntValue = 0;
            resources.ApplyResources(this.txtMaxSlope, "cdc9f4655739c64bcff6831acffb44331");
            this.txtMaxSlope.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.txtMaxSlope.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.txtMaxSlope.Name = "cdc9f4655739c64bcff6831acffb44331";
            this.txtMaxSlope.NumberFormat = "0.000";

            //
            // label43 (Label label43)
            //
            resources.ApplyResources(this.label43, "c611c5f77e9f45f67761e16355e0c10f1");
            this.label43.Name = "c611c5f77e9f45f67761e16355e0c10f1";

            //
            // cmbMaxSlopeTextStyle (ComboBox cmbMaxSlopeTextStyle)
            //
            this.cmbMaxSlopeTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxSlopeTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxSlopeTextStyle, "cde5ad9ffc882afdd00c13a88a74c37b5");
            this.cmbMaxSlopeTextStyle.Name = "cde5ad9ffc882afdd00c13a88a74c37b5";
            this.cmbMaxSlopeTextStyle.Sorted = true;

            //
            // label44 (Label label44)
            //
            resources.ApplyResources(this.label44, "c5349707299691ea347e95b2ac0f04947");
            this.label44.Name = "c5349707299691ea347e95b2ac0f04947";

            //
            // cmbMaxSlopeLayer (ComboBox cmbMaxSlopeLayer)
            //
            this.cmbMaxSlopeLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxSlopeLayer, "c26c2fe820de762aeaae5a44ee9da63b8");
            this.cmbMaxSlopeLayer.Name = "c26c2fe820de762aeaae5a44ee9da63b8";
            this.cmbMaxSlopeLayer.Sorted = true;

            //
            // label45 (Label label45)
            //
            resources.ApplyResources(this.label45, "c649f583bbbc04195c610eac65267b767");
            this.label45.Name = "c649f583bbbc04195c610eac65267b767";

            //
            // cmbMaxSlopeColor (AcColorComboBox cmbMaxSlopeColor)
            //
            this.cmbMaxSlopeColor.AcColor = System.Drawing.Color.Empty;
            this.cmbMaxSlopeColor.ColorIndex = 0;
            this.cmbMaxSlopeColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbMaxSlopeColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMaxSlopeColor.DropDownWidth = 80;
            this.cmbMaxSlopeColor.FormattingEnabled = true;
            resources.ApplyResources(this.cmbMaxSlopeColor, "ccef929fa077b0219ba653905f54496d7");
            this.cmbMaxSlopeColor.Name = "ccef929fa077b0219ba653905f54496d7";

            //
            // label47 (Label label47)
            //
            resources.ApplyResources(this.label47, "ce2ff5113925b02a1eec8d6c8cd898f0e");
            this.label47.Name = "ce2ff5113925b02a1eec8d6c8cd898f0e";

            //
            // label48 (Label label48)
            //
            resources.ApplyResources(this.label48, "c7df5804ba4c6060120bc6daa023aa044");
            this.label48.Name = "c7df5804ba4c6060120bc6daa023aa044";

            //
            // groupBox12 (GroupBox groupBox12)
            //
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Controls.Add(this.comboBox3);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Controls.Add(this.acColorComboBox2);
            resources.ApplyResources(this.groupBox12, "c8776382ce8f4c98bbc2f763175641ebd");
            this.groupBox12.Name = "c8776382ce8f4c98bbc2f763175641ebd";
            this.groupBox12.TabStop = false;

            //
            // label63 (Label label63)
            //
            resources.ApplyResources(this.label63, "c3547a6c6caf649a269463598d554b9b5");
            this.label63.Name = "c3547a6c6caf649a269463598d554b9b5";

            //
            // comboBox3 (ComboBox comboBox3)
            //
            this.comboBox3.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox3, "cd219322f132d37b38a94d26b5a3104a4");
            this.comboBox3.Name = "cd219322f132d37b38a94d26b5a3104a4";
            this.comboBox3.Sorted = true;

            //
            // label64 (Label label64)
            //
            resources.ApplyResources(this.label64, "cade6af573c96c549b1d3d2feaca40c32");
            this.label64.Name = "cade6af573c96c549b1d3d2feaca40c32";

            //
            // acColorComboBox2 (AcColorComboBox acColorComboBox2)
            //
            this.acColorComboBox2.AcColor = System.Drawing.Color.Empty;
            this.acColorComboBox2.ColorIndex = 0;
            this.acColorComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorComboBox2.DropDownWidth = 80;
            this.acColorComboBox2.FormattingEnabled = true;
            resources.ApplyResources(this.acColorComboBox2, "ca6ad74fb47bca50cf0a715b6f01b37d6");
            this.acColorComboBox2.Name = "ca6ad74fb47bca50cf0a715b6f01b37d6";

            //
            // tabPage8 (TabPage tabPage8)
            //
            this.tabPage8.Controls.Add(this.checkBox1);
            this.tabPage8.Controls.Add(this.checkBox2);
            this.tabPage8.Controls.Add(this.groupBox13);
            resources.ApplyResources(this.tabPage8, "cce5ef18197272ef8070f32a55f01707f");
            this.tabPage8.Name = "cce5ef18197272ef8070f32a55f01707f";
            this.tabPage8.UseVisualStyleBackColor = true;

            //
            // checkBox1 (CheckBox checkBox1)
            //
            resources.ApplyResources(this.checkBox1, "cebfaaa819d97dd0625cce4de29bd72c4");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "cebfaaa819d97dd0625cce4de29bd72c4";
            this.checkBox1.UseVisualStyleBackColor = true;

            //
            // checkBox2 (CheckBox checkBox2)
            //
            resources.ApplyResources(this.checkBox2, "ce42c09fcef296e335b2a73b26273a596");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Name = "ce42c09fcef296e335b2a73b26273a596";
            this.checkBox2.UseVisualStyleBackColor = true;

            //
            // groupBox13 (GroupBox groupBox13)
            //
            this.groupBox13.Controls.Add(this.textBox3);
            this.groupBox13.Controls.Add(this.label67);
            this.groupBox13.Controls.Add(this.textBox4);
            this.groupBox13.Controls.Add(this.label68);
            this.groupBox13.Controls.Add(this.acNumericFBox3);
            this.groupBox13.Controls.Add(this.label69);
            this.groupBox13.Controls.Add(this.comboBox4);
            this.groupBox13.Controls.Add(this.label70);
            this.groupBox13.Controls.Add(this.comboBox5);
            this.groupBox13.Controls.Add(this.label71);
            this.groupBox13.Controls.Add(this.acColorComboBox3);
            this.groupBox13.Controls.Add(this.label72);
            this.groupBox13.Controls.Add(this.label73);
            resources.ApplyResources(this.groupBox13, "c12d4b28fd0073928eb26de46f33dc107");
            this.groupBox13.Name = "c12d4b28fd0073928eb26de46f33dc107";
            this.groupBox13.TabStop = false;

            //
            // textBox3 (TextBox textBox3)
            //
            resources.ApplyResources(this.textBox3, "c7f29d428607b30c46651153741baa6dd");
            this.textBox3.Name = "c7f29d428607b30c46651153741baa6dd";

            //
            // label67 (Label label67)
            //
            resources.ApplyResources(this.label67, "c3045b6028de4728afc5b4ffa6865781d");
            this.label67.Name = "c3045b6028de4728afc5b4ffa6865781d";

            //
            // textBox4 (TextBox textBox4)
            //
            resources.ApplyResources(this.textBox4, "c5cb2bdb1abc79de5f615511407031473");
            this.textBox4.Name = "c5cb2bdb1abc79de5f615511407031473";

            //
            // label68 (Label label68)
            //
            resources.ApplyResources(this.label68, "c4eb45b769daa14319232b426308f0176");
            this.label68.Name = "c4eb45b769daa14319232b426308f0176";

            //
            // acNumericFBox3 (AcNumericFBox acNumericFBox3)
            //
            this.acNumericFBox3.AllowNegative = false;
            this.acNumericFBox3.AllowZero = false;
            this.acNumericFBox3.DecimalPlaces = 3;
            this.acNumericFBox3.DecimalValue = new decimal(new int[] { 25, 0, 0, 0x20000 });
            this.acNumericFBox3.DoubleValue = 0.25;
            this.acNumericFBox3.IntValue = 0;
            resources.ApplyResources(this.acNumericFBox3, "c959fe500790d2061340edeb7696efceb");
            this.acNumericFBox3.MaxValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, 0 });
            this.acNumericFBox3.MinValue = new decimal(new int[] { -1744830464, 1364693707, -12368715, int.MinValue });
            this.acNumericFBox3.Name = "c959fe500790d2061340edeb7696efceb";
            this.acNumericFBox3.NumberFormat = "0.000";

            //
            // label69 (Label label69)
            //
            resources.ApplyResources(this.label69, "c1fd927cc26560e9c63bb5be764414bf2");
            this.label69.Name = "c1fd927cc26560e9c63bb5be764414bf2";

            //
            // comboBox4 (ComboBox comboBox4)
            //
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox4, "c7ecdf2f81b2678e70e6d4ceee4ea756b");
            this.comboBox4.Name = "c7ecdf2f81b2678e70e6d4ceee4ea756b";
            this.comboBox4.Sorted = true;

            //
            // label70 (Label label70)
            //
            resources.ApplyResources(this.label70, "cf1d0c38f8f3ae4edc3602739ea9a736d");
            this.label70.Name = "cf1d0c38f8f3ae4edc3602739ea9a736d";

            //
            // comboBox5 (ComboBox comboBox5)
            //
            this.comboBox5.FormattingEnabled = true;
            resources.ApplyResources(this.comboBox5, "c49b7a1600275a790a39b3f92c6ea993d");
            this.comboBox5.Name = "c49b7a1600275a790a39b3f92c6ea993d";
            this.comboBox5.Sorted = true;

            //
            // label71 (Label label71)
            //
            resources.ApplyResources(this.label71, "c93354ba30873d808f8a051a9eb2ee3f5");
            this.label71.Name = "c93354ba30873d808f8a051a9eb2ee3f5";

            //
            // acColorComboBox3 (AcColorComboBox acColorComboBox3)
            //
            this.acColorComboBox3.AcColor = System.Drawing.Color.Empty;
            this.acColorComboBox3.ColorIndex = 0;
            this.acColorComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.acColorComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.acColorComboBox3.DropDownWidth = 80;
            this.acColorComboBox3.FormattingEnabled = true;
            resources.ApplyResources(this.acColorComboBox3, "cd46b8731ba06ca2ea9cc693b99e150c7");
            this.acColorComboBox3.Name = "cd46b8731ba06ca2ea9cc693b99e150c7";

            //
            // label72 (Label label72)
            //
            resources.ApplyResources(this.label72, "c259788224ae946de3aef4bda6a39ca8d");
            this.label72.Name = "c259788224ae946de3aef4bda6a39ca8d";

            //
            // label73 (Label label73)
            //
            resources.ApplyResources(this.label73, "cc3d12d62096b6f246cb8407a4ee7e6bf");
            this.label73.Name = "cc3d12d62096b6f246cb8407a4ee7e6bf";

            //
            // btnSave (Button btnSave)
            //
            resources.ApplyResources(this.btnSave, "c71671eb732698305632ea69babff599b");
            this.btnSave.Name = "c71671eb732698305632ea69babff599b";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            //
            // btnCancel (Button btnCancel)
            //
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "c3bd3f2be08e186abfe91daf8a9b2e972");
            this.btnCancel.Name = "c3bd3f2be08e186abfe91daf8a9b2e972";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);

            //
            // button1 (Button button1)
            //
            resources.ApplyResources(this.button1, "ce9d00b5bb3c3c366d98edc9b96f6db39");
            this.button1.Name = "ce9d00b5bb3c3c366d98edc9b96f6db39";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Help_Click);

            //
            // frmProfile (Form frmProfile)
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmProfile";
            this.ShowInTaskbar = false;
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.gbRoute.ResumeLayout(false);
            this.gbRoute.PerformLayout();
            this.gbProfileStations.ResumeLayout(false);
            this.gbProfileStations.PerformLayout();
            this.gbRouting.ResumeLayout(false);
            this.gbRouting.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.gbMiscPaths.ResumeLayout(false);
            this.gbMiscPaths.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ccb7dc1555eac842cabefd342f35283bf)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.gbMarkWaterLevels.ResumeLayout(false);
            this.gbMarkWaterLevels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cce30beac2a4f92333ea3c3923dcb57db)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudChainPrecision)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.tabPage6.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudEquipToleranceInMeters)).EndInit();
            this.groupBox12.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.tabPage8.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.ResumeLayout(false);
        }

        // Controls that InitializeComponent creates and that no other piece names readably: which
        // of the names in frmProfile.cs would be theirs cannot be told from the code.
        private AcNumericFBox cf581b33be6b15fa547c299748e9fb20d;
        private AcNumericFBox cb4dd0d0ce0665f7585459eee449f6033;
        private AcNumericFBox c4ce297f9840067b7df00f41939814ded;
        private AcNumericFBox c4d67665ce9616a32f9eda83b5e4a15bf;
        private Label ccd9a89b40b9bc6f8018de7990ac7ce87;
        /// <summary>
        /// Like cce30beac2a4f92333ea3c3923dcb57db, this box gets only Maximum 16 here, so its
        /// Minimum and Value keep the NumericUpDown default of 0.
        /// </summary>
        private NumericUpDown ccb7dc1555eac842cabefd342f35283bf;
        private AcNumericFBox cc03b31e98fe02343328c1d01f1f27fd0;
        private Label c84dbf1fa224903bf5712c99f28c53a48;
        private NumericUpDown cce30beac2a4f92333ea3c3923dcb57db;
        private AcNumericFBox c892a4599c8608d1007d7371334d98a4e;
        private Label c9b8da975a9facf50695fa966a92f9380;
        /// <summary>
        /// This box and the other three NumericTextBox boxes in groupBox6 accept zero and start at
        /// 10, while the two in groupBox10 reject zero.
        /// </summary>
        private NumericTextBox cf248ceaa21b53b1e824094b37074ce81;
        private Label c35acb63ce51231de8c8af04f603f8727;
        private Label c8ae13cf49db8e50ab2e49f7cef80d278;
        private NumericTextBox c8aa25eca8e7a4287715a1c5b64d72ae7;
        private Label cadf6835357a9a115e526158d33c15efb;
        private Label cd9bb9f1e9f845dc7543e33553192e805;
        private NumericTextBox c563c7dbcd5d60ac17b125c7e2913c6e7;
        private Label c08f2f7af53627afbd256e36b454545e6;
        private Label c27e40d88d113484fc491715b38c521f8;
        private NumericTextBox c7a6ceafee4dd830abebf2653a8629fed;
        private Label c34fe2740f3090455425af7d21a06ab55;
        private Label cdcdb62c15a9537c1240cb685c9d6954e;
        private Label cb6d16a3c13ef5bbdd649d4363a248d40;
        private Label c8741f3e764c03dce63049fda83a9ac17;
        private Label c0bffa72fbc69a1a6a4c7ac6f20c6cd2b;
        private NumericTextBox c04ae5129e72b64ea5d45750ec0826abb;
        private NumericTextBox cd0bdfa25c95d37004c6b189f2dfdb5a1;
    }
}

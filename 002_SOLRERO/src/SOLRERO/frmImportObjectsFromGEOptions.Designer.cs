namespace SOLRERO
{
    partial class frmImportObjectsFromGEOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportObjectsFromGEOptions));
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.but_OK = new System.Windows.Forms.Button();
            this.but_Cancel = new System.Windows.Forms.Button();
            this.but_Help = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.comboHREF = new System.Windows.Forms.ComboBox();
            this.txtPointScale = new SOLRERO.NumericTextBox();
            this.lblPointScale = new System.Windows.Forms.Label();
            this.lblPointUnit = new System.Windows.Forms.Label();
            this.cboPointUnit = new System.Windows.Forms.ComboBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioButton8 = new System.Windows.Forms.RadioButton();
            this.radioButton7 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cboBlockColor = new SOLRERO.AcColorComboBox();
            this.lblTextStyle = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboLayer = new System.Windows.Forms.ComboBox();
            this.lblLayer = new System.Windows.Forms.Label();
            this.lblTextSize = new System.Windows.Forms.Label();
            this.txtSize = new SOLRERO.AcNumericFBox();
            this.lblpoivar = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.cboTextStyle = new System.Windows.Forms.ComboBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton6 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.txtX = new SOLRERO.NumericTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtY = new SOLRERO.NumericTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.colorComboBox1 = new SOLRERO.AcColorComboBox();
            this.but_Block = new System.Windows.Forms.Button();
            this.picSelBlock = new System.Windows.Forms.PictureBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtLOV = new SOLRERO.NumericTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtLAB = new SOLRERO.NumericTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cboOther = new System.Windows.Forms.ComboBox();
            this.lblBlock = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelBlock)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox12);
            this.groupBox4.Controls.Add(this.checkBox1);
            this.groupBox4.Controls.Add(this.checkBox13);
            resources.ApplyResources(this.groupBox4, "groupBox4");
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabStop = false;
            // 
            // checkBox12
            // 
            resources.ApplyResources(this.checkBox12, "checkBox12");
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Checked = true;
            this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckStateChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox13
            // 
            resources.ApplyResources(this.checkBox13, "checkBox13");
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.UseVisualStyleBackColor = true;
            this.checkBox13.CheckedChanged += new System.EventHandler(this.checkBox13_CheckedChanged);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox16);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // checkBox16
            // 
            resources.ApplyResources(this.checkBox16, "checkBox16");
            this.checkBox16.Checked = true;
            this.checkBox16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox7);
            this.groupBox10.Controls.Add(this.radioButton1);
            this.groupBox10.Controls.Add(this.radioButton2);
            this.groupBox10.Controls.Add(this.radioButton3);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // checkBox7
            // 
            resources.ApplyResources(this.checkBox7, "checkBox7");
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Checked = true;
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.TabStop = true;
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // but_OK
            // 
            resources.ApplyResources(this.but_OK, "but_OK");
            this.but_OK.Name = "but_OK";
            this.but_OK.UseVisualStyleBackColor = true;
            this.but_OK.Click += new System.EventHandler(this.but_OK_Click);
            // 
            // but_Cancel
            // 
            this.but_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.but_Cancel, "but_Cancel");
            this.but_Cancel.Name = "but_Cancel";
            this.but_Cancel.UseVisualStyleBackColor = true;
            // 
            // but_Help
            // 
            resources.ApplyResources(this.but_Help, "but_Help");
            this.but_Help.Name = "but_Help";
            this.but_Help.UseVisualStyleBackColor = true;
            this.but_Help.Click += new System.EventHandler(this.but_Help_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBox2);
            this.groupBox2.Controls.Add(this.checkBox15);
            this.groupBox2.Controls.Add(this.checkBox14);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // checkBox2
            // 
            resources.ApplyResources(this.checkBox2, "checkBox2");
            this.checkBox2.Checked = true;
            this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            resources.ApplyResources(this.checkBox15, "checkBox15");
            this.checkBox15.Checked = true;
            this.checkBox15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            resources.ApplyResources(this.checkBox14, "checkBox14");
            this.checkBox14.Checked = true;
            this.checkBox14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.comboHREF);
            this.tabPage1.Controls.Add(this.txtPointScale);
            this.tabPage1.Controls.Add(this.lblPointScale);
            this.tabPage1.Controls.Add(this.lblPointUnit);
            this.tabPage1.Controls.Add(this.cboPointUnit);
            this.tabPage1.Controls.Add(this.groupBox8);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.groupBox10);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // comboHREF
            // 
            this.comboHREF.FormattingEnabled = true;
            this.comboHREF.Items.AddRange(new object[] {
            resources.GetString("comboHREF.Items"),
            resources.GetString("comboHREF.Items1"),
            resources.GetString("comboHREF.Items2")});
            resources.ApplyResources(this.comboHREF, "comboHREF");
            this.comboHREF.Name = "comboHREF";
            // 
            // txtPointScale
            // 
            this.txtPointScale.AllowNegative = false;
            this.txtPointScale.AllowZero = false;
            this.txtPointScale.DecimalPlaces = 6;
            this.txtPointScale.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPointScale.DoubleValue = 1;
            resources.ApplyResources(this.txtPointScale, "txtPointScale");
            this.txtPointScale.Format = "0.#########";
            this.txtPointScale.IntValue = 1;
            this.txtPointScale.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
            this.txtPointScale.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
            this.txtPointScale.Name = "txtPointScale";
            this.txtPointScale.ValidNumber = false;
            // 
            // lblPointScale
            // 
            resources.ApplyResources(this.lblPointScale, "lblPointScale");
            this.lblPointScale.Name = "lblPointScale";
            // 
            // lblPointUnit
            // 
            resources.ApplyResources(this.lblPointUnit, "lblPointUnit");
            this.lblPointUnit.Name = "lblPointUnit";
            // 
            // cboPointUnit
            // 
            this.cboPointUnit.FormattingEnabled = true;
            resources.ApplyResources(this.cboPointUnit, "cboPointUnit");
            this.cboPointUnit.Name = "cboPointUnit";
            this.cboPointUnit.SelectedIndexChanged += new System.EventHandler(this.cboPointUnit_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.radioButton8);
            this.groupBox8.Controls.Add(this.radioButton7);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // radioButton8
            // 
            resources.ApplyResources(this.radioButton8, "radioButton8");
            this.radioButton8.Name = "radioButton8";
            this.radioButton8.UseVisualStyleBackColor = true;
            this.radioButton8.CheckedChanged += new System.EventHandler(this.radioButton8_CheckedChanged);
            // 
            // radioButton7
            // 
            resources.ApplyResources(this.radioButton7, "radioButton7");
            this.radioButton7.Checked = true;
            this.radioButton7.Name = "radioButton7";
            this.radioButton7.TabStop = true;
            this.radioButton7.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox3);
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cboBlockColor);
            this.groupBox1.Controls.Add(this.lblTextStyle);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cboLayer);
            this.groupBox1.Controls.Add(this.lblLayer);
            this.groupBox1.Controls.Add(this.lblTextSize);
            this.groupBox1.Controls.Add(this.txtSize);
            this.groupBox1.Controls.Add(this.lblpoivar);
            this.groupBox1.Controls.Add(this.checkBox4);
            this.groupBox1.Controls.Add(this.cboTextStyle);
            this.groupBox1.Controls.Add(this.checkBox6);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // cboBlockColor
            // 
            this.cboBlockColor.AcColor = System.Drawing.Color.Empty;
            this.cboBlockColor.ColorIndex = 256;
            this.cboBlockColor.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cboBlockColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBlockColor.DropDownWidth = 80;
            this.cboBlockColor.FormattingEnabled = true;
            resources.ApplyResources(this.cboBlockColor, "cboBlockColor");
            this.cboBlockColor.Name = "cboBlockColor";
            // 
            // lblTextStyle
            // 
            resources.ApplyResources(this.lblTextStyle, "lblTextStyle");
            this.lblTextStyle.Name = "lblTextStyle";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cboLayer
            // 
            this.cboLayer.FormattingEnabled = true;
            resources.ApplyResources(this.cboLayer, "cboLayer");
            this.cboLayer.Name = "cboLayer";
            this.cboLayer.Sorted = true;
            // 
            // lblLayer
            // 
            resources.ApplyResources(this.lblLayer, "lblLayer");
            this.lblLayer.Name = "lblLayer";
            // 
            // lblTextSize
            // 
            resources.ApplyResources(this.lblTextSize, "lblTextSize");
            this.lblTextSize.Name = "lblTextSize";
            // 
            // txtSize
            // 
            this.txtSize.AllowNegative = false;
            this.txtSize.AllowZero = false;
            this.txtSize.DecimalPlaces = 3;
            this.txtSize.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
            this.txtSize.DoubleValue = 0.125;
            this.txtSize.IntValue = 0;
            resources.ApplyResources(this.txtSize, "txtSize");
            this.txtSize.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.txtSize.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.txtSize.Name = "txtSize";
            this.txtSize.NumberFormat = "0.###";
            // 
            // lblpoivar
            // 
            resources.ApplyResources(this.lblpoivar, "lblpoivar");
            this.lblpoivar.Name = "lblpoivar";
            // 
            // checkBox4
            // 
            resources.ApplyResources(this.checkBox4, "checkBox4");
            this.checkBox4.Checked = true;
            this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // cboTextStyle
            // 
            this.cboTextStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTextStyle.FormattingEnabled = true;
            resources.ApplyResources(this.cboTextStyle, "cboTextStyle");
            this.cboTextStyle.Name = "cboTextStyle";
            this.cboTextStyle.Sorted = true;
            // 
            // checkBox6
            // 
            resources.ApplyResources(this.checkBox6, "checkBox6");
            this.checkBox6.Checked = true;
            this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton6);
            this.groupBox3.Controls.Add(this.radioButton4);
            this.groupBox3.Controls.Add(this.radioButton5);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // radioButton6
            // 
            resources.ApplyResources(this.radioButton6, "radioButton6");
            this.radioButton6.Name = "radioButton6";
            this.radioButton6.UseVisualStyleBackColor = true;
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Checked = true;
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.TabStop = true;
            this.radioButton5.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.groupBox5);
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label2);
            this.groupBox5.Controls.Add(this.groupBox7);
            this.groupBox5.Controls.Add(this.colorComboBox1);
            this.groupBox5.Controls.Add(this.but_Block);
            this.groupBox5.Controls.Add(this.picSelBlock);
            this.groupBox5.Controls.Add(this.groupBox6);
            this.groupBox5.Controls.Add(this.cboOther);
            this.groupBox5.Controls.Add(this.lblBlock);
            this.groupBox5.Controls.Add(this.label8);
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.txtX);
            this.groupBox7.Controls.Add(this.label6);
            this.groupBox7.Controls.Add(this.txtY);
            this.groupBox7.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // txtX
            // 
            this.txtX.AllowNegative = true;
            this.txtX.AllowZero = false;
            this.txtX.DecimalPlaces = 3;
            this.txtX.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtX.DoubleValue = 1;
            this.txtX.Format = "0.###";
            this.txtX.IntValue = 1;
            resources.ApplyResources(this.txtX, "txtX");
            this.txtX.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.txtX.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.txtX.Name = "txtX";
            this.txtX.ValidNumber = false;
            this.txtX.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.txtX_EnterKeyPressed);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // txtY
            // 
            this.txtY.AllowNegative = true;
            this.txtY.AllowZero = false;
            this.txtY.DecimalPlaces = 3;
            this.txtY.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtY.DoubleValue = 1;
            this.txtY.Format = "0.###";
            this.txtY.IntValue = 1;
            resources.ApplyResources(this.txtY, "txtY");
            this.txtY.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.txtY.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.txtY.Name = "txtY";
            this.txtY.ValidNumber = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // colorComboBox1
            // 
            this.colorComboBox1.AcColor = System.Drawing.Color.Empty;
            this.colorComboBox1.ColorIndex = 256;
            this.colorComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.colorComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.colorComboBox1.DropDownWidth = 80;
            this.colorComboBox1.FormattingEnabled = true;
            resources.ApplyResources(this.colorComboBox1, "colorComboBox1");
            this.colorComboBox1.Name = "colorComboBox1";
            // 
            // but_Block
            // 
            resources.ApplyResources(this.but_Block, "but_Block");
            this.but_Block.Name = "but_Block";
            this.but_Block.UseVisualStyleBackColor = true;
            this.but_Block.Click += new System.EventHandler(this.but_Block_Click);
            // 
            // picSelBlock
            // 
            resources.ApplyResources(this.picSelBlock, "picSelBlock");
            this.picSelBlock.Name = "picSelBlock";
            this.picSelBlock.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtLOV);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.txtLAB);
            this.groupBox6.Controls.Add(this.label1);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // txtLOV
            // 
            this.txtLOV.AllowNegative = true;
            this.txtLOV.AllowZero = true;
            this.txtLOV.DecimalPlaces = 3;
            this.txtLOV.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLOV.DoubleValue = 0;
            this.txtLOV.Format = "0.###";
            this.txtLOV.IntValue = 0;
            resources.ApplyResources(this.txtLOV, "txtLOV");
            this.txtLOV.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.txtLOV.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.txtLOV.Name = "txtLOV";
            this.txtLOV.ValidNumber = false;
            this.txtLOV.EnterKeyPressed += new SOLRERO.NumericTextBox.EnterKeyPressedHandler(this.txtLOV_EnterKeyPressed);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // txtLAB
            // 
            this.txtLAB.AllowNegative = true;
            this.txtLAB.AllowZero = true;
            this.txtLAB.DecimalPlaces = 3;
            this.txtLAB.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLAB.DoubleValue = 0;
            this.txtLAB.Format = "0.###";
            this.txtLAB.IntValue = 0;
            resources.ApplyResources(this.txtLAB, "txtLAB");
            this.txtLAB.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
            this.txtLAB.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
            this.txtLAB.Name = "txtLAB";
            this.txtLAB.ValidNumber = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cboOther
            // 
            this.cboOther.FormattingEnabled = true;
            resources.ApplyResources(this.cboOther, "cboOther");
            this.cboOther.Name = "cboOther";
            this.cboOther.Sorted = true;
            // 
            // lblBlock
            // 
            resources.ApplyResources(this.lblBlock, "lblBlock");
            this.lblBlock.Name = "lblBlock";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // frmImportObjectsFromGEOptions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.but_Cancel;
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.but_Help);
            this.Controls.Add(this.but_Cancel);
            this.Controls.Add(this.but_OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmImportObjectsFromGEOptions";
            this.ShowInTaskbar = false;
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSelBlock)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Button but_OK;
        private System.Windows.Forms.Button but_Cancel;
        private System.Windows.Forms.Button but_Help;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton6;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton5;
        private AcColorComboBox cboBlockColor;
        private System.Windows.Forms.Label lblTextStyle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboLayer;
        private System.Windows.Forms.Label lblLayer;
        private System.Windows.Forms.Label lblTextSize;
        private AcNumericFBox txtSize;
        private System.Windows.Forms.Label lblpoivar;
        private System.Windows.Forms.ComboBox cboTextStyle;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.ComboBox cboOther;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox7;
        private NumericTextBox txtX;
        private System.Windows.Forms.Label label6;
        private NumericTextBox txtY;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupBox6;
        private NumericTextBox txtLOV;
        private System.Windows.Forms.Label label4;
        private NumericTextBox txtLAB;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button but_Block;
        private System.Windows.Forms.PictureBox picSelBlock;
        private System.Windows.Forms.Label lblBlock;
        private System.Windows.Forms.Label label2;
        private AcColorComboBox colorComboBox1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.Label lblPointUnit;
        private System.Windows.Forms.ComboBox cboPointUnit;
        private NumericTextBox txtPointScale;
		private System.Windows.Forms.Label lblPointScale;
		private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox comboHREF;
    }
}

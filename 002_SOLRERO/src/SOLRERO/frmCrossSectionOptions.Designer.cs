namespace SOLRERO
{
	public partial class frmCrossSectionOptions : System.Windows.Forms.Form
	{
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCrossSectionOptions));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.acNumericFBox1 = new AcNumericFBox();
			this.label1 = new System.Windows.Forms.Label();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label3 = new System.Windows.Forms.Label();
			this.acColorComboBox1 = new AcColorComboBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.acNumericFBox2 = new AcNumericFBox();
			this.acNumericFBox3 = new AcNumericFBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.acNumericFBox4 = new AcNumericFBox();
			this.acNumericFBox5 = new AcNumericFBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.acNumericFBox6 = new AcNumericFBox();
			this.label10 = new System.Windows.Forms.Label();
			this.comboBox2 = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBox3 = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.acColorComboBox2 = new AcColorComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.numericTextBox1 = new NumericTextBox();
			this.stationTextBox1 = new StationTextBox();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.label18 = new System.Windows.Forms.Label();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.acNumericFBox7 = new AcNumericFBox();
			this.label19 = new System.Windows.Forms.Label();
			this.comboBox4 = new System.Windows.Forms.ComboBox();
			this.label20 = new System.Windows.Forms.Label();
			this.comboBox5 = new System.Windows.Forms.ComboBox();
			this.label21 = new System.Windows.Forms.Label();
			this.acColorComboBox3 = new AcColorComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.numericTextBox2 = new NumericTextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.acNumericFBox8 = new AcNumericFBox();
			this.acNumericFBox9 = new AcNumericFBox();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.label30 = new System.Windows.Forms.Label();
			this.numericUpDown3 = new System.Windows.Forms.NumericUpDown();
			this.acNumericFBox10 = new AcNumericFBox();
			this.label31 = new System.Windows.Forms.Label();
			this.comboBox6 = new System.Windows.Forms.ComboBox();
			this.label32 = new System.Windows.Forms.Label();
			this.comboBox7 = new System.Windows.Forms.ComboBox();
			this.label33 = new System.Windows.Forms.Label();
			this.acColorComboBox4 = new AcColorComboBox();
			this.label34 = new System.Windows.Forms.Label();
			this.label35 = new System.Windows.Forms.Label();
			this.label36 = new System.Windows.Forms.Label();
			this.numericTextBox3 = new NumericTextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.radioButton8 = new System.Windows.Forms.RadioButton();
			this.radioButton9 = new System.Windows.Forms.RadioButton();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.label38 = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.label41 = new System.Windows.Forms.Label();
			this.numericTextBox4 = new NumericTextBox();
			this.numericTextBox5 = new NumericTextBox();
			this.label42 = new System.Windows.Forms.Label();
			this.comboBox8 = new System.Windows.Forms.ComboBox();
			this.label43 = new System.Windows.Forms.Label();
			this.acColorComboBox5 = new AcColorComboBox();
			this.label44 = new System.Windows.Forms.Label();
			this.acColorComboBox6 = new AcColorComboBox();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.label45 = new System.Windows.Forms.Label();
			this.numericTextBox6 = new NumericTextBox();
			this.label46 = new System.Windows.Forms.Label();
			this.label47 = new System.Windows.Forms.Label();
			this.numericTextBox7 = new NumericTextBox();
			this.label48 = new System.Windows.Forms.Label();
			this.label49 = new System.Windows.Forms.Label();
			this.numericTextBox8 = new NumericTextBox();
			this.label50 = new System.Windows.Forms.Label();
			this.label51 = new System.Windows.Forms.Label();
			this.numericTextBox9 = new NumericTextBox();
			this.label52 = new System.Windows.Forms.Label();
			this.label53 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.numericTextBox10 = new NumericTextBox();
			this.numericTextBox11 = new NumericTextBox();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.groupBox13 = new System.Windows.Forms.GroupBox();
			this.acNumericFBox11 = new AcNumericFBox();
			this.acNumericFBox12 = new AcNumericFBox();
			this.label57 = new System.Windows.Forms.Label();
			this.label58 = new System.Windows.Forms.Label();
			this.groupBox14 = new System.Windows.Forms.GroupBox();
			this.label59 = new System.Windows.Forms.Label();
			this.numericUpDown4 = new System.Windows.Forms.NumericUpDown();
			this.acNumericFBox13 = new AcNumericFBox();
			this.label60 = new System.Windows.Forms.Label();
			this.comboBox9 = new System.Windows.Forms.ComboBox();
			this.label61 = new System.Windows.Forms.Label();
			this.comboBox10 = new System.Windows.Forms.ComboBox();
			this.label62 = new System.Windows.Forms.Label();
			this.acColorComboBox7 = new AcColorComboBox();
			this.label63 = new System.Windows.Forms.Label();
			this.label64 = new System.Windows.Forms.Label();
			this.groupBox15 = new System.Windows.Forms.GroupBox();
			this.groupBox16 = new System.Windows.Forms.GroupBox();
			this.label65 = new System.Windows.Forms.Label();
			this.label66 = new System.Windows.Forms.Label();
			this.acNumericFBox14 = new AcNumericFBox();
			this.acNumericFBox15 = new AcNumericFBox();
			this.label67 = new System.Windows.Forms.Label();
			this.label68 = new System.Windows.Forms.Label();
			this.label69 = new System.Windows.Forms.Label();
			this.comboBox11 = new System.Windows.Forms.ComboBox();
			this.label70 = new System.Windows.Forms.Label();
			this.acColorComboBox8 = new AcColorComboBox();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.groupBox17 = new System.Windows.Forms.GroupBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.label71 = new System.Windows.Forms.Label();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.label72 = new System.Windows.Forms.Label();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.label73 = new System.Windows.Forms.Label();
			this.textBox5 = new System.Windows.Forms.TextBox();
			this.label74 = new System.Windows.Forms.Label();
			this.label75 = new System.Windows.Forms.Label();
			this.numericUpDown5 = new System.Windows.Forms.NumericUpDown();
			this.acNumericFBox16 = new AcNumericFBox();
			this.label76 = new System.Windows.Forms.Label();
			this.comboBox12 = new System.Windows.Forms.ComboBox();
			this.label77 = new System.Windows.Forms.Label();
			this.comboBox13 = new System.Windows.Forms.ComboBox();
			this.label78 = new System.Windows.Forms.Label();
			this.acColorComboBox9 = new AcColorComboBox();
			this.label79 = new System.Windows.Forms.Label();
			this.label80 = new System.Windows.Forms.Label();
			this.checkBox8 = new System.Windows.Forms.CheckBox();
			this.checkBox9 = new System.Windows.Forms.CheckBox();
			this.checkBox10 = new System.Windows.Forms.CheckBox();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.checkBox11 = new System.Windows.Forms.CheckBox();
			this.checkBox12 = new System.Windows.Forms.CheckBox();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.textBox6 = new System.Windows.Forms.TextBox();
			this.label81 = new System.Windows.Forms.Label();
			this.textBox7 = new System.Windows.Forms.TextBox();
			this.label82 = new System.Windows.Forms.Label();
			this.acNumericFBox17 = new AcNumericFBox();
			this.label83 = new System.Windows.Forms.Label();
			this.comboBox14 = new System.Windows.Forms.ComboBox();
			this.label84 = new System.Windows.Forms.Label();
			this.comboBox15 = new System.Windows.Forms.ComboBox();
			this.label85 = new System.Windows.Forms.Label();
			this.acColorComboBox10 = new AcColorComboBox();
			this.label86 = new System.Windows.Forms.Label();
			this.label87 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			this.tabPage3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.groupBox9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).BeginInit();
			this.groupBox10.SuspendLayout();
			this.tabPage5.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.groupBox12.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.groupBox13.SuspendLayout();
			this.groupBox14.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).BeginInit();
			this.groupBox15.SuspendLayout();
			this.groupBox16.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.groupBox17.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).BeginInit();
			this.tabPage8.SuspendLayout();
			this.groupBox18.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage2);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Controls.Add(this.tabPage4);
			this.tabControl1.Controls.Add(this.tabPage5);
			this.tabControl1.Controls.Add(this.tabPage6);
			this.tabControl1.Controls.Add(this.tabPage7);
			this.tabControl1.Controls.Add(this.tabPage8);
			resources.ApplyResources(this.tabControl1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40780)");
			this.tabControl1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40780)";
			this.tabControl1.SelectedIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add(this.acNumericFBox1);
			this.tabPage1.Controls.Add(this.label1);
			this.tabPage1.Controls.Add(this.checkBox1);
			this.tabPage1.Controls.Add(this.label2);
			this.tabPage1.Controls.Add(this.comboBox1);
			this.tabPage1.Controls.Add(this.label3);
			this.tabPage1.Controls.Add(this.acColorComboBox1);
			this.tabPage1.Controls.Add(this.groupBox1);
			this.tabPage1.Controls.Add(this.groupBox2);
			this.tabPage1.Controls.Add(this.groupBox3);
			resources.ApplyResources(this.tabPage1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40803)");
			this.tabPage1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40803)";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// acNumericFBox1
			// 
			this.acNumericFBox1.AllowNegative = false;
			this.acNumericFBox1.AllowZero = false;
			this.acNumericFBox1.DecimalPlaces = 0;
			this.acNumericFBox1.DecimalValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.acNumericFBox1.DoubleValue = 5D;
			this.acNumericFBox1.IntValue = 5;
			resources.ApplyResources(this.acNumericFBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46707)");
			this.acNumericFBox1.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox1.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46707)";
			this.acNumericFBox1.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46746)");
			this.label1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46746)";
			// 
			// checkBox1
			// 
			resources.ApplyResources(this.checkBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46761)");
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46761)";
			this.checkBox1.UseVisualStyleBackColor = true;
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46812)");
			this.label2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46812)";
			// 
			// comboBox1
			// 
			this.comboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46827)");
			this.comboBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46827)";
			this.comboBox1.Sorted = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46858)");
			this.label3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46858)";
			// 
			// acColorComboBox1
			// 
			this.acColorComboBox1.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox1.ColorIndex = 0;
			this.acColorComboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox1.DropDownWidth = 80;
			this.acColorComboBox1.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46873)");
			this.acColorComboBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46873)";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.acNumericFBox2);
			this.groupBox1.Controls.Add(this.acNumericFBox3);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label5);
			resources.ApplyResources(this.groupBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40625)");
			this.groupBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40625)";
			this.groupBox1.TabStop = false;
			// 
			// acNumericFBox2
			// 
			this.acNumericFBox2.AllowNegative = false;
			this.acNumericFBox2.AllowZero = false;
			this.acNumericFBox2.DecimalPlaces = 3;
			this.acNumericFBox2.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.acNumericFBox2.DoubleValue = 1D;
			this.acNumericFBox2.IntValue = 1;
			resources.ApplyResources(this.acNumericFBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46904)");
			this.acNumericFBox2.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox2.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46904)";
			this.acNumericFBox2.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox2.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox2_EnterKeyPressed);
			// 
			// acNumericFBox3
			// 
			this.acNumericFBox3.AllowNegative = false;
			this.acNumericFBox3.AllowZero = false;
			this.acNumericFBox3.DecimalPlaces = 3;
			this.acNumericFBox3.DecimalValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.acNumericFBox3.DoubleValue = 4D;
			this.acNumericFBox3.IntValue = 4;
			resources.ApplyResources(this.acNumericFBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46939)");
			this.acNumericFBox3.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox3.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46939)";
			this.acNumericFBox3.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46986)");
			this.label4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(46986)";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47027)");
			this.label5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47027)";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.acNumericFBox4);
			this.groupBox2.Controls.Add(this.acNumericFBox5);
			this.groupBox2.Controls.Add(this.label6);
			this.groupBox2.Controls.Add(this.label7);
			resources.ApplyResources(this.groupBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40550)");
			this.groupBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40550)";
			this.groupBox2.TabStop = false;
			// 
			// acNumericFBox4
			// 
			this.acNumericFBox4.AllowNegative = false;
			this.acNumericFBox4.AllowZero = false;
			this.acNumericFBox4.DecimalPlaces = 3;
			this.acNumericFBox4.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.acNumericFBox4.DoubleValue = 1D;
			this.acNumericFBox4.IntValue = 1;
			resources.ApplyResources(this.acNumericFBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47060)");
			this.acNumericFBox4.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox4.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47060)";
			this.acNumericFBox4.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox4.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox4_EnterKeyPressed);
			// 
			// acNumericFBox5
			// 
			this.acNumericFBox5.AllowNegative = false;
			this.acNumericFBox5.AllowZero = false;
			this.acNumericFBox5.DecimalPlaces = 3;
			this.acNumericFBox5.DecimalValue = new decimal(new int[] {
            4,
            0,
            0,
            0});
			this.acNumericFBox5.DoubleValue = 4D;
			this.acNumericFBox5.IntValue = 4;
			resources.ApplyResources(this.acNumericFBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47095)");
			this.acNumericFBox5.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox5.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47095)";
			this.acNumericFBox5.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox5.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox5_EnterKeyPressed);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47142)");
			this.label6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47142)";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47183)");
			this.label7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47183)";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.radioButton1);
			this.groupBox3.Controls.Add(this.radioButton2);
			resources.ApplyResources(this.groupBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40490)");
			this.groupBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40490)";
			this.groupBox3.TabStop = false;
			// 
			// radioButton1
			// 
			resources.ApplyResources(this.radioButton1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47216)");
			this.radioButton1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47216)";
			this.radioButton1.UseVisualStyleBackColor = true;
			// 
			// radioButton2
			// 
			resources.ApplyResources(this.radioButton2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47261)");
			this.radioButton2.Checked = true;
			this.radioButton2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47261)";
			this.radioButton2.TabStop = true;
			this.radioButton2.UseVisualStyleBackColor = true;
			this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
			// 
			// tabPage2
			// 
			this.tabPage2.Controls.Add(this.groupBox4);
			this.tabPage2.Controls.Add(this.groupBox5);
			this.tabPage2.Controls.Add(this.label15);
			this.tabPage2.Controls.Add(this.label16);
			this.tabPage2.Controls.Add(this.label17);
			this.tabPage2.Controls.Add(this.numericTextBox1);
			this.tabPage2.Controls.Add(this.stationTextBox1);
			resources.ApplyResources(this.tabPage2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40820)");
			this.tabPage2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40820)";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.radioButton3);
			this.groupBox4.Controls.Add(this.radioButton4);
			this.groupBox4.Controls.Add(this.radioButton5);
			resources.ApplyResources(this.groupBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47302)");
			this.groupBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47302)";
			this.groupBox4.TabStop = false;
			// 
			// radioButton3
			// 
			resources.ApplyResources(this.radioButton3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47323)");
			this.radioButton3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47323)";
			this.radioButton3.UseVisualStyleBackColor = true;
			// 
			// radioButton4
			// 
			resources.ApplyResources(this.radioButton4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47362)");
			this.radioButton4.Checked = true;
			this.radioButton4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47362)";
			this.radioButton4.TabStop = true;
			this.radioButton4.UseVisualStyleBackColor = true;
			// 
			// radioButton5
			// 
			resources.ApplyResources(this.radioButton5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47403)");
			this.radioButton5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47403)";
			this.radioButton5.UseVisualStyleBackColor = true;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.Add(this.textBox1);
			this.groupBox5.Controls.Add(this.label8);
			this.groupBox5.Controls.Add(this.label9);
			this.groupBox5.Controls.Add(this.numericUpDown1);
			this.groupBox5.Controls.Add(this.acNumericFBox6);
			this.groupBox5.Controls.Add(this.label10);
			this.groupBox5.Controls.Add(this.comboBox2);
			this.groupBox5.Controls.Add(this.label11);
			this.groupBox5.Controls.Add(this.comboBox3);
			this.groupBox5.Controls.Add(this.label12);
			this.groupBox5.Controls.Add(this.acColorComboBox2);
			this.groupBox5.Controls.Add(this.label13);
			this.groupBox5.Controls.Add(this.label14);
			resources.ApplyResources(this.groupBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47440)");
			this.groupBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47440)";
			this.groupBox5.TabStop = false;
			// 
			// textBox1
			// 
			resources.ApplyResources(this.textBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47483)");
			this.textBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47483)";
			this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41297)");
			this.label8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41297)";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33851)");
			this.label9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33851)";
			// 
			// numericUpDown1
			// 
			resources.ApplyResources(this.numericUpDown1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47516)");
			this.numericUpDown1.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47516)";
			// 
			// acNumericFBox6
			// 
			this.acNumericFBox6.AllowNegative = false;
			this.acNumericFBox6.AllowZero = false;
			this.acNumericFBox6.DecimalPlaces = 3;
			this.acNumericFBox6.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.acNumericFBox6.DoubleValue = 0.25D;
			this.acNumericFBox6.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47563)");
			this.acNumericFBox6.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox6.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47563)";
			this.acNumericFBox6.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox6.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox6_EnterKeyPressed);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41372)");
			this.label10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41372)";
			// 
			// comboBox2
			// 
			this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox2.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47602)");
			this.comboBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47602)";
			this.comboBox2.Sorted = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41424)");
			this.label11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41424)";
			// 
			// comboBox3
			// 
			this.comboBox3.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47641)");
			this.comboBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47641)";
			this.comboBox3.Sorted = true;
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41476)");
			this.label12.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41476)";
			// 
			// acColorComboBox2
			// 
			this.acColorComboBox2.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox2.ColorIndex = 0;
			this.acColorComboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox2.DropDownWidth = 80;
			this.acColorComboBox2.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47680)");
			this.acColorComboBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47680)";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47719)");
			this.label13.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47719)";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41253)");
			this.label14.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41253)";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47766)");
			this.label15.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47766)";
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40644)");
			this.label16.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40644)";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40569)");
			this.label17.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40569)";
			// 
			// numericTextBox1
			// 
			this.numericTextBox1.AllowNegative = false;
			this.numericTextBox1.AllowZero = false;
			this.numericTextBox1.DecimalPlaces = 3;
			this.numericTextBox1.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.numericTextBox1.DoubleValue = 100D;
			this.numericTextBox1.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.numericTextBox1.IntValue = 100;
			resources.ApplyResources(this.numericTextBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47827)");
			this.numericTextBox1.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox1.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47827)";
			this.numericTextBox1.ValidNumber = false;
			// 
			// stationTextBox1
			// 
			this.stationTextBox1.AllowNegative = false;
			this.stationTextBox1.AllowZero = true;
			this.stationTextBox1.DecimalPlaces = 2;
			this.stationTextBox1.DoubleVal = 0D;
			resources.ApplyResources(this.stationTextBox1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47874)");
			this.stationTextBox1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47874)";
			this.stationTextBox1.UnitsFeet = true;
			this.stationTextBox1.EnterKeyPressed += new StationTextBox.EnterKeyPressedHandler(this.stationTextBox1_EnterKeyPressed);
			// 
			// tabPage3
			// 
			this.tabPage3.Controls.Add(this.checkBox2);
			this.tabPage3.Controls.Add(this.groupBox6);
			this.tabPage3.Controls.Add(this.groupBox8);
			resources.ApplyResources(this.tabPage3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47911)");
			this.tabPage3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47911)";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// checkBox2
			// 
			resources.ApplyResources(this.checkBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47928)");
			this.checkBox2.Checked = true;
			this.checkBox2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47928)";
			this.checkBox2.UseVisualStyleBackColor = true;
			this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
			// 
			// groupBox6
			// 
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.numericUpDown2);
			this.groupBox6.Controls.Add(this.acNumericFBox7);
			this.groupBox6.Controls.Add(this.label19);
			this.groupBox6.Controls.Add(this.comboBox4);
			this.groupBox6.Controls.Add(this.label20);
			this.groupBox6.Controls.Add(this.comboBox5);
			this.groupBox6.Controls.Add(this.label21);
			this.groupBox6.Controls.Add(this.acColorComboBox3);
			this.groupBox6.Controls.Add(this.label22);
			this.groupBox6.Controls.Add(this.label23);
			this.groupBox6.Controls.Add(this.label24);
			this.groupBox6.Controls.Add(this.numericTextBox2);
			this.groupBox6.Controls.Add(this.label25);
			this.groupBox6.Controls.Add(this.groupBox7);
			resources.ApplyResources(this.groupBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47973)");
			this.groupBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(47973)";
			this.groupBox6.TabStop = false;
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41491)");
			this.label18.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41491)";
			// 
			// numericUpDown2
			// 
			resources.ApplyResources(this.numericUpDown2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48012)");
			this.numericUpDown2.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48012)";
			// 
			// acNumericFBox7
			// 
			this.acNumericFBox7.AllowNegative = false;
			this.acNumericFBox7.AllowZero = false;
			this.acNumericFBox7.DecimalPlaces = 3;
			this.acNumericFBox7.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.acNumericFBox7.DoubleValue = 0.125D;
			this.acNumericFBox7.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48057)");
			this.acNumericFBox7.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox7.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48057)";
			this.acNumericFBox7.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox7.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox7_EnterKeyPressed);
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40871)");
			this.label19.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40871)";
			// 
			// comboBox4
			// 
			this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox4.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48094)");
			this.comboBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48094)";
			this.comboBox4.Sorted = true;
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40856)");
			this.label20.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40856)";
			// 
			// comboBox5
			// 
			this.comboBox5.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48131)");
			this.comboBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48131)";
			this.comboBox5.Sorted = true;
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48168)");
			this.label21.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48168)";
			// 
			// acColorComboBox3
			// 
			this.acColorComboBox3.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox3.ColorIndex = 0;
			this.acColorComboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox3.DropDownWidth = 80;
			this.acColorComboBox3.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48183)");
			this.acColorComboBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48183)";
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48220)");
			this.label22.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48220)";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48255)");
			this.label23.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48255)";
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48270)");
			this.label24.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48270)";
			// 
			// numericTextBox2
			// 
			this.numericTextBox2.AllowNegative = false;
			this.numericTextBox2.AllowZero = false;
			this.numericTextBox2.DecimalPlaces = 0;
			this.numericTextBox2.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox2.DoubleValue = 1D;
			this.numericTextBox2.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox2.IntValue = 1;
			resources.ApplyResources(this.numericTextBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48327)");
			this.numericTextBox2.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox2.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48327)";
			this.numericTextBox2.ValidNumber = false;
			this.numericTextBox2.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox2_EnterKeyPressed);
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48378)");
			this.label25.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48378)";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.Add(this.radioButton6);
			this.groupBox7.Controls.Add(this.radioButton7);
			resources.ApplyResources(this.groupBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48393)");
			this.groupBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48393)";
			this.groupBox7.TabStop = false;
			// 
			// radioButton6
			// 
			resources.ApplyResources(this.radioButton6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48412)");
			this.radioButton6.Checked = true;
			this.radioButton6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48412)";
			this.radioButton6.TabStop = true;
			this.radioButton6.UseVisualStyleBackColor = true;
			// 
			// radioButton7
			// 
			resources.ApplyResources(this.radioButton7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48449)");
			this.radioButton7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48449)";
			this.radioButton7.TabStop = true;
			this.radioButton7.UseVisualStyleBackColor = true;
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.label26);
			this.groupBox8.Controls.Add(this.label27);
			this.groupBox8.Controls.Add(this.acNumericFBox8);
			this.groupBox8.Controls.Add(this.acNumericFBox9);
			this.groupBox8.Controls.Add(this.label28);
			this.groupBox8.Controls.Add(this.label29);
			resources.ApplyResources(this.groupBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40837)");
			this.groupBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(40837)";
			this.groupBox8.TabStop = false;
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33838)");
			this.label26.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33838)";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48486)");
			this.label27.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48486)";
			// 
			// acNumericFBox8
			// 
			this.acNumericFBox8.AllowNegative = false;
			this.acNumericFBox8.AllowZero = true;
			this.acNumericFBox8.DecimalPlaces = 3;
			this.acNumericFBox8.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.acNumericFBox8.DoubleValue = 40D;
			this.acNumericFBox8.IntValue = 40;
			resources.ApplyResources(this.acNumericFBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48529)");
			this.acNumericFBox8.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox8.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48529)";
			this.acNumericFBox8.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox8.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox8_EnterKeyPressed);
			// 
			// acNumericFBox9
			// 
			this.acNumericFBox9.AllowNegative = false;
			this.acNumericFBox9.AllowZero = true;
			this.acNumericFBox9.DecimalPlaces = 3;
			this.acNumericFBox9.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.acNumericFBox9.DoubleValue = 40D;
			this.acNumericFBox9.IntValue = 40;
			resources.ApplyResources(this.acNumericFBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48566)");
			this.acNumericFBox9.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox9.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48566)";
			this.acNumericFBox9.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48605)");
			this.label28.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48605)";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33780)");
			this.label29.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33780)";
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.checkBox3);
			this.tabPage4.Controls.Add(this.groupBox9);
			resources.ApplyResources(this.tabPage4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48650)");
			this.tabPage4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48650)";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// checkBox3
			// 
			resources.ApplyResources(this.checkBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48667)");
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48667)";
			this.checkBox3.UseVisualStyleBackColor = true;
			this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.label30);
			this.groupBox9.Controls.Add(this.numericUpDown3);
			this.groupBox9.Controls.Add(this.acNumericFBox10);
			this.groupBox9.Controls.Add(this.label31);
			this.groupBox9.Controls.Add(this.comboBox6);
			this.groupBox9.Controls.Add(this.label32);
			this.groupBox9.Controls.Add(this.comboBox7);
			this.groupBox9.Controls.Add(this.label33);
			this.groupBox9.Controls.Add(this.acColorComboBox4);
			this.groupBox9.Controls.Add(this.label34);
			this.groupBox9.Controls.Add(this.label35);
			this.groupBox9.Controls.Add(this.label36);
			this.groupBox9.Controls.Add(this.numericTextBox3);
			this.groupBox9.Controls.Add(this.label37);
			this.groupBox9.Controls.Add(this.groupBox10);
			resources.ApplyResources(this.groupBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48720)");
			this.groupBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48720)";
			this.groupBox9.TabStop = false;
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48767)");
			this.label30.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48767)";
			// 
			// numericUpDown3
			// 
			resources.ApplyResources(this.numericUpDown3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48782)");
			this.numericUpDown3.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48782)";
			// 
			// acNumericFBox10
			// 
			this.acNumericFBox10.AllowNegative = false;
			this.acNumericFBox10.AllowZero = false;
			this.acNumericFBox10.DecimalPlaces = 3;
			this.acNumericFBox10.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.acNumericFBox10.DoubleValue = 0.125D;
			this.acNumericFBox10.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48833)");
			this.acNumericFBox10.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox10.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48833)";
			this.acNumericFBox10.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox10.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox10_EnterKeyPressed);
			// 
			// label31
			// 
			resources.ApplyResources(this.label31, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48876)");
			this.label31.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48876)";
			// 
			// comboBox6
			// 
			this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox6.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48891)");
			this.comboBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48891)";
			this.comboBox6.Sorted = true;
			// 
			// label32
			// 
			resources.ApplyResources(this.label32, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48934)");
			this.label32.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48934)";
			// 
			// comboBox7
			// 
			this.comboBox7.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48949)");
			this.comboBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48949)";
			this.comboBox7.Sorted = true;
			// 
			// label33
			// 
			resources.ApplyResources(this.label33, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48992)");
			this.label33.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(48992)";
			// 
			// acColorComboBox4
			// 
			this.acColorComboBox4.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox4.ColorIndex = 0;
			this.acColorComboBox4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox4.DropDownWidth = 80;
			this.acColorComboBox4.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49007)");
			this.acColorComboBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49007)";
			// 
			// label34
			// 
			resources.ApplyResources(this.label34, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49050)");
			this.label34.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49050)";
			// 
			// label35
			// 
			resources.ApplyResources(this.label35, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49101)");
			this.label35.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49101)";
			// 
			// label36
			// 
			resources.ApplyResources(this.label36, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49116)");
			this.label36.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49116)";
			// 
			// numericTextBox3
			// 
			this.numericTextBox3.AllowNegative = false;
			this.numericTextBox3.AllowZero = false;
			this.numericTextBox3.DecimalPlaces = 0;
			this.numericTextBox3.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox3.DoubleValue = 1D;
			this.numericTextBox3.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox3.IntValue = 1;
			resources.ApplyResources(this.numericTextBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49181)");
			this.numericTextBox3.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox3.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49181)";
			this.numericTextBox3.ValidNumber = false;
			this.numericTextBox3.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox3_EnterKeyPressed);
			// 
			// label37
			// 
			resources.ApplyResources(this.label37, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49238)");
			this.label37.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49238)";
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.Add(this.radioButton8);
			this.groupBox10.Controls.Add(this.radioButton9);
			resources.ApplyResources(this.groupBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49253)");
			this.groupBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49253)";
			this.groupBox10.TabStop = false;
			// 
			// radioButton8
			// 
			resources.ApplyResources(this.radioButton8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49272)");
			this.radioButton8.Checked = true;
			this.radioButton8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49272)";
			this.radioButton8.TabStop = true;
			this.radioButton8.UseVisualStyleBackColor = true;
			// 
			// radioButton9
			// 
			resources.ApplyResources(this.radioButton9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49315)");
			this.radioButton9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49315)";
			this.radioButton9.TabStop = true;
			this.radioButton9.UseVisualStyleBackColor = true;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.checkBox4);
			this.tabPage5.Controls.Add(this.checkBox5);
			this.tabPage5.Controls.Add(this.groupBox11);
			resources.ApplyResources(this.tabPage5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49358)");
			this.tabPage5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49358)";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// checkBox4
			// 
			resources.ApplyResources(this.checkBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49375)");
			this.checkBox4.Checked = true;
			this.checkBox4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49375)";
			this.checkBox4.UseVisualStyleBackColor = true;
			// 
			// checkBox5
			// 
			resources.ApplyResources(this.checkBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49408)");
			this.checkBox5.Checked = true;
			this.checkBox5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49408)";
			this.checkBox5.UseVisualStyleBackColor = true;
			this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
			// 
			// groupBox11
			// 
			this.groupBox11.Controls.Add(this.label38);
			this.groupBox11.Controls.Add(this.label39);
			this.groupBox11.Controls.Add(this.label40);
			this.groupBox11.Controls.Add(this.label41);
			this.groupBox11.Controls.Add(this.numericTextBox4);
			this.groupBox11.Controls.Add(this.numericTextBox5);
			this.groupBox11.Controls.Add(this.label42);
			this.groupBox11.Controls.Add(this.comboBox8);
			this.groupBox11.Controls.Add(this.label43);
			this.groupBox11.Controls.Add(this.acColorComboBox5);
			this.groupBox11.Controls.Add(this.label44);
			this.groupBox11.Controls.Add(this.acColorComboBox6);
			this.groupBox11.Controls.Add(this.groupBox12);
			this.groupBox11.Controls.Add(this.label53);
			this.groupBox11.Controls.Add(this.label54);
			this.groupBox11.Controls.Add(this.label55);
			this.groupBox11.Controls.Add(this.label56);
			this.groupBox11.Controls.Add(this.numericTextBox10);
			this.groupBox11.Controls.Add(this.numericTextBox11);
			resources.ApplyResources(this.groupBox11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49433)");
			this.groupBox11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49433)";
			this.groupBox11.TabStop = false;
			// 
			// label38
			// 
			resources.ApplyResources(this.label38, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49448)");
			this.label38.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49448)";
			// 
			// label39
			// 
			resources.ApplyResources(this.label39, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33793)");
			this.label39.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33793)";
			// 
			// label40
			// 
			resources.ApplyResources(this.label40, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49493)");
			this.label40.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49493)";
			// 
			// label41
			// 
			resources.ApplyResources(this.label41, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41312)");
			this.label41.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41312)";
			// 
			// numericTextBox4
			// 
			this.numericTextBox4.AllowNegative = false;
			this.numericTextBox4.AllowZero = true;
			this.numericTextBox4.DecimalPlaces = 0;
			this.numericTextBox4.DecimalValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericTextBox4.DoubleValue = 3D;
			this.numericTextBox4.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox4.IntValue = 3;
			resources.ApplyResources(this.numericTextBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49536)");
			this.numericTextBox4.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox4.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49536)";
			this.numericTextBox4.ValidNumber = false;
			// 
			// numericTextBox5
			// 
			this.numericTextBox5.AllowNegative = false;
			this.numericTextBox5.AllowZero = true;
			this.numericTextBox5.DecimalPlaces = 0;
			this.numericTextBox5.DecimalValue = new decimal(new int[] {
            3,
            0,
            0,
            0});
			this.numericTextBox5.DoubleValue = 3D;
			this.numericTextBox5.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox5.IntValue = 3;
			resources.ApplyResources(this.numericTextBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49573)");
			this.numericTextBox5.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox5.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49573)";
			this.numericTextBox5.ValidNumber = false;
			// 
			// label42
			// 
			resources.ApplyResources(this.label42, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49610)");
			this.label42.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49610)";
			// 
			// comboBox8
			// 
			this.comboBox8.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49625)");
			this.comboBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49625)";
			this.comboBox8.Sorted = true;
			// 
			// label43
			// 
			resources.ApplyResources(this.label43, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49660)");
			this.label43.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49660)";
			// 
			// acColorComboBox5
			// 
			this.acColorComboBox5.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox5.ColorIndex = 0;
			this.acColorComboBox5.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox5.DropDownWidth = 80;
			this.acColorComboBox5.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49675)");
			this.acColorComboBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49675)";
			// 
			// label44
			// 
			resources.ApplyResources(this.label44, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49710)");
			this.label44.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49710)";
			// 
			// acColorComboBox6
			// 
			this.acColorComboBox6.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox6.ColorIndex = 0;
			this.acColorComboBox6.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox6.DropDownWidth = 80;
			this.acColorComboBox6.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49725)");
			this.acColorComboBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49725)";
			// 
			// groupBox12
			// 
			this.groupBox12.Controls.Add(this.checkBox6);
			this.groupBox12.Controls.Add(this.label45);
			this.groupBox12.Controls.Add(this.numericTextBox6);
			this.groupBox12.Controls.Add(this.label46);
			this.groupBox12.Controls.Add(this.label47);
			this.groupBox12.Controls.Add(this.numericTextBox7);
			this.groupBox12.Controls.Add(this.label48);
			this.groupBox12.Controls.Add(this.label49);
			this.groupBox12.Controls.Add(this.numericTextBox8);
			this.groupBox12.Controls.Add(this.label50);
			this.groupBox12.Controls.Add(this.label51);
			this.groupBox12.Controls.Add(this.numericTextBox9);
			this.groupBox12.Controls.Add(this.label52);
			resources.ApplyResources(this.groupBox12, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49760)");
			this.groupBox12.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49760)";
			this.groupBox12.TabStop = false;
			// 
			// checkBox6
			// 
			resources.ApplyResources(this.checkBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49779)");
			this.checkBox6.Checked = true;
			this.checkBox6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49779)";
			this.checkBox6.UseVisualStyleBackColor = true;
			// 
			// label45
			// 
			resources.ApplyResources(this.label45, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49818)");
			this.label45.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49818)";
			// 
			// numericTextBox6
			// 
			this.numericTextBox6.AllowNegative = false;
			this.numericTextBox6.AllowZero = true;
			this.numericTextBox6.DecimalPlaces = 0;
			this.numericTextBox6.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox6.DoubleValue = 1D;
			this.numericTextBox6.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox6.IntValue = 1;
			resources.ApplyResources(this.numericTextBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49867)");
			this.numericTextBox6.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox6.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49867)";
			this.numericTextBox6.ValidNumber = false;
			// 
			// label46
			// 
			resources.ApplyResources(this.label46, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49910)");
			this.label46.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49910)";
			// 
			// label47
			// 
			resources.ApplyResources(this.label47, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49925)");
			this.label47.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49925)";
			// 
			// numericTextBox7
			// 
			this.numericTextBox7.AllowNegative = false;
			this.numericTextBox7.AllowZero = true;
			this.numericTextBox7.DecimalPlaces = 0;
			this.numericTextBox7.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox7.DoubleValue = 1D;
			this.numericTextBox7.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox7.IntValue = 1;
			resources.ApplyResources(this.numericTextBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49972)");
			this.numericTextBox7.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox7.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(49972)";
			this.numericTextBox7.ValidNumber = false;
			this.numericTextBox7.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox7_EnterKeyPressed);
			// 
			// label48
			// 
			resources.ApplyResources(this.label48, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50013)");
			this.label48.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50013)";
			// 
			// label49
			// 
			resources.ApplyResources(this.label49, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50028)");
			this.label49.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50028)";
			// 
			// numericTextBox8
			// 
			this.numericTextBox8.AllowNegative = false;
			this.numericTextBox8.AllowZero = true;
			this.numericTextBox8.DecimalPlaces = 0;
			this.numericTextBox8.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox8.DoubleValue = 1D;
			this.numericTextBox8.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox8.IntValue = 1;
			resources.ApplyResources(this.numericTextBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50071)");
			this.numericTextBox8.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox8.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50071)";
			this.numericTextBox8.ValidNumber = false;
			this.numericTextBox8.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox8_EnterKeyPressed);
			// 
			// label50
			// 
			resources.ApplyResources(this.label50, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50108)");
			this.label50.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50108)";
			// 
			// label51
			// 
			resources.ApplyResources(this.label51, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50123)");
			this.label51.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50123)";
			// 
			// numericTextBox9
			// 
			this.numericTextBox9.AllowNegative = false;
			this.numericTextBox9.AllowZero = true;
			this.numericTextBox9.DecimalPlaces = 0;
			this.numericTextBox9.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox9.DoubleValue = 1D;
			this.numericTextBox9.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox9.IntValue = 1;
			resources.ApplyResources(this.numericTextBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50168)");
			this.numericTextBox9.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox9.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50168)";
			this.numericTextBox9.ValidNumber = false;
			this.numericTextBox9.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox9_EnterKeyPressed);
			// 
			// label52
			// 
			resources.ApplyResources(this.label52, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50207)");
			this.label52.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50207)";
			// 
			// label53
			// 
			resources.ApplyResources(this.label53, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50222)");
			this.label53.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50222)";
			// 
			// label54
			// 
			resources.ApplyResources(this.label54, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50271)");
			this.label54.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50271)";
			// 
			// label55
			// 
			resources.ApplyResources(this.label55, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50286)");
			this.label55.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50286)";
			// 
			// label56
			// 
			resources.ApplyResources(this.label56, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50335)");
			this.label56.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50335)";
			// 
			// numericTextBox10
			// 
			this.numericTextBox10.AllowNegative = false;
			this.numericTextBox10.AllowZero = false;
			this.numericTextBox10.DecimalPlaces = 0;
			this.numericTextBox10.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox10.DoubleValue = 1D;
			this.numericTextBox10.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox10.IntValue = 1;
			resources.ApplyResources(this.numericTextBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50350)");
			this.numericTextBox10.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox10.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50350)";
			this.numericTextBox10.ValidNumber = false;
			// 
			// numericTextBox11
			// 
			this.numericTextBox11.AllowNegative = false;
			this.numericTextBox11.AllowZero = false;
			this.numericTextBox11.DecimalPlaces = 0;
			this.numericTextBox11.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.numericTextBox11.DoubleValue = 1D;
			this.numericTextBox11.Format = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(11234)";
			this.numericTextBox11.IntValue = 1;
			resources.ApplyResources(this.numericTextBox11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50391)");
			this.numericTextBox11.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.numericTextBox11.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.numericTextBox11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50391)";
			this.numericTextBox11.ValidNumber = false;
			this.numericTextBox11.EnterKeyPressed += new NumericTextBox.EnterKeyPressedHandler(this.numericTextBox11_EnterKeyPressed);
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.groupBox13);
			this.tabPage6.Controls.Add(this.groupBox14);
			this.tabPage6.Controls.Add(this.groupBox15);
			resources.ApplyResources(this.tabPage6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50432)");
			this.tabPage6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50432)";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// groupBox13
			// 
			this.groupBox13.Controls.Add(this.acNumericFBox11);
			this.groupBox13.Controls.Add(this.acNumericFBox12);
			this.groupBox13.Controls.Add(this.label57);
			this.groupBox13.Controls.Add(this.label58);
			resources.ApplyResources(this.groupBox13, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50449)");
			this.groupBox13.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50449)";
			this.groupBox13.TabStop = false;
			this.groupBox13.Enter += new System.EventHandler(this.groupBox13_Enter);
			// 
			// acNumericFBox11
			// 
			this.acNumericFBox11.AllowNegative = false;
			this.acNumericFBox11.AllowZero = false;
			this.acNumericFBox11.DecimalPlaces = 3;
			this.acNumericFBox11.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.acNumericFBox11.DoubleValue = 1D;
			this.acNumericFBox11.IntValue = 1;
			resources.ApplyResources(this.acNumericFBox11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50470)");
			this.acNumericFBox11.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox11.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50470)";
			this.acNumericFBox11.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// acNumericFBox12
			// 
			this.acNumericFBox12.AllowNegative = false;
			this.acNumericFBox12.AllowZero = false;
			this.acNumericFBox12.DecimalPlaces = 3;
			this.acNumericFBox12.DecimalValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
			this.acNumericFBox12.DoubleValue = 100D;
			this.acNumericFBox12.IntValue = 100;
			resources.ApplyResources(this.acNumericFBox12, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50505)");
			this.acNumericFBox12.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox12.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox12.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50505)";
			this.acNumericFBox12.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label57
			// 
			resources.ApplyResources(this.label57, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50552)");
			this.label57.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50552)";
			// 
			// label58
			// 
			resources.ApplyResources(this.label58, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50595)");
			this.label58.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50595)";
			// 
			// groupBox14
			// 
			this.groupBox14.Controls.Add(this.label59);
			this.groupBox14.Controls.Add(this.numericUpDown4);
			this.groupBox14.Controls.Add(this.acNumericFBox13);
			this.groupBox14.Controls.Add(this.label60);
			this.groupBox14.Controls.Add(this.comboBox9);
			this.groupBox14.Controls.Add(this.label61);
			this.groupBox14.Controls.Add(this.comboBox10);
			this.groupBox14.Controls.Add(this.label62);
			this.groupBox14.Controls.Add(this.acColorComboBox7);
			this.groupBox14.Controls.Add(this.label63);
			this.groupBox14.Controls.Add(this.label64);
			resources.ApplyResources(this.groupBox14, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50640)");
			this.groupBox14.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50640)";
			this.groupBox14.TabStop = false;
			// 
			// label59
			// 
			resources.ApplyResources(this.label59, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50661)");
			this.label59.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50661)";
			// 
			// numericUpDown4
			// 
			resources.ApplyResources(this.numericUpDown4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50676)");
			this.numericUpDown4.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50676)";
			// 
			// acNumericFBox13
			// 
			this.acNumericFBox13.AllowNegative = false;
			this.acNumericFBox13.AllowZero = false;
			this.acNumericFBox13.DecimalPlaces = 3;
			this.acNumericFBox13.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.acNumericFBox13.DoubleValue = 0.125D;
			this.acNumericFBox13.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox13, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50731)");
			this.acNumericFBox13.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox13.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox13.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50731)";
			this.acNumericFBox13.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox13.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox13_EnterKeyPressed);
			// 
			// label60
			// 
			resources.ApplyResources(this.label60, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50770)");
			this.label60.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50770)";
			// 
			// comboBox9
			// 
			this.comboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox9.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50785)");
			this.comboBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50785)";
			this.comboBox9.Sorted = true;
			// 
			// label61
			// 
			resources.ApplyResources(this.label61, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50824)");
			this.label61.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50824)";
			// 
			// comboBox10
			// 
			this.comboBox10.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50839)");
			this.comboBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50839)";
			this.comboBox10.Sorted = true;
			// 
			// label62
			// 
			resources.ApplyResources(this.label62, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50878)");
			this.label62.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50878)";
			// 
			// acColorComboBox7
			// 
			this.acColorComboBox7.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox7.ColorIndex = 0;
			this.acColorComboBox7.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox7.DropDownWidth = 80;
			this.acColorComboBox7.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50893)");
			this.acColorComboBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50893)";
			// 
			// label63
			// 
			resources.ApplyResources(this.label63, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50932)");
			this.label63.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50932)";
			// 
			// label64
			// 
			resources.ApplyResources(this.label64, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50977)");
			this.label64.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50977)";
			// 
			// groupBox15
			// 
			this.groupBox15.Controls.Add(this.groupBox16);
			this.groupBox15.Controls.Add(this.label69);
			this.groupBox15.Controls.Add(this.comboBox11);
			this.groupBox15.Controls.Add(this.label70);
			this.groupBox15.Controls.Add(this.acColorComboBox8);
			resources.ApplyResources(this.groupBox15, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50992)");
			this.groupBox15.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(50992)";
			this.groupBox15.TabStop = false;
			// 
			// groupBox16
			// 
			this.groupBox16.Controls.Add(this.label65);
			this.groupBox16.Controls.Add(this.label66);
			this.groupBox16.Controls.Add(this.acNumericFBox14);
			this.groupBox16.Controls.Add(this.acNumericFBox15);
			this.groupBox16.Controls.Add(this.label67);
			this.groupBox16.Controls.Add(this.label68);
			resources.ApplyResources(this.groupBox16, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51011)");
			this.groupBox16.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51011)";
			this.groupBox16.TabStop = false;
			// 
			// label65
			// 
			resources.ApplyResources(this.label65, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51032)");
			this.label65.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51032)";
			// 
			// label66
			// 
			resources.ApplyResources(this.label66, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51047)");
			this.label66.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51047)";
			// 
			// acNumericFBox14
			// 
			this.acNumericFBox14.AllowNegative = false;
			this.acNumericFBox14.AllowZero = false;
			this.acNumericFBox14.DecimalPlaces = 3;
			this.acNumericFBox14.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.acNumericFBox14.DoubleValue = 40D;
			this.acNumericFBox14.IntValue = 40;
			resources.ApplyResources(this.acNumericFBox14, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51106)");
			this.acNumericFBox14.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox14.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox14.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51106)";
			this.acNumericFBox14.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			this.acNumericFBox14.EnterKeyPressed += new AcNumericFBox.EnterKeyPressedHandler(this.acNumericFBox14_EnterKeyPressed);
			// 
			// acNumericFBox15
			// 
			this.acNumericFBox15.AllowNegative = false;
			this.acNumericFBox15.AllowZero = false;
			this.acNumericFBox15.DecimalPlaces = 3;
			this.acNumericFBox15.DecimalValue = new decimal(new int[] {
            40,
            0,
            0,
            0});
			this.acNumericFBox15.DoubleValue = 40D;
			this.acNumericFBox15.IntValue = 40;
			resources.ApplyResources(this.acNumericFBox15, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51157)");
			this.acNumericFBox15.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox15.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox15.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51157)";
			this.acNumericFBox15.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label67
			// 
			resources.ApplyResources(this.label67, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51210)");
			this.label67.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51210)";
			// 
			// label68
			// 
			resources.ApplyResources(this.label68, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51269)");
			this.label68.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51269)";
			// 
			// label69
			// 
			resources.ApplyResources(this.label69, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51284)");
			this.label69.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51284)";
			// 
			// comboBox11
			// 
			this.comboBox11.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51299)");
			this.comboBox11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51299)";
			this.comboBox11.Sorted = true;
			// 
			// label70
			// 
			resources.ApplyResources(this.label70, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51338)");
			this.label70.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51338)";
			// 
			// acColorComboBox8
			// 
			this.acColorComboBox8.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox8.ColorIndex = 0;
			this.acColorComboBox8.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox8.DropDownWidth = 80;
			this.acColorComboBox8.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51353)");
			this.acColorComboBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51353)";
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.checkBox7);
			this.tabPage7.Controls.Add(this.groupBox17);
			this.tabPage7.Controls.Add(this.checkBox8);
			this.tabPage7.Controls.Add(this.checkBox9);
			this.tabPage7.Controls.Add(this.checkBox10);
			resources.ApplyResources(this.tabPage7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51392)");
			this.tabPage7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51392)";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// checkBox7
			// 
			resources.ApplyResources(this.checkBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42473)");
			this.checkBox7.Checked = true;
			this.checkBox7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42473)";
			this.checkBox7.UseVisualStyleBackColor = true;
			// 
			// groupBox17
			// 
			this.groupBox17.Controls.Add(this.textBox2);
			this.groupBox17.Controls.Add(this.label71);
			this.groupBox17.Controls.Add(this.textBox3);
			this.groupBox17.Controls.Add(this.label72);
			this.groupBox17.Controls.Add(this.textBox4);
			this.groupBox17.Controls.Add(this.label73);
			this.groupBox17.Controls.Add(this.textBox5);
			this.groupBox17.Controls.Add(this.label74);
			this.groupBox17.Controls.Add(this.label75);
			this.groupBox17.Controls.Add(this.numericUpDown5);
			this.groupBox17.Controls.Add(this.acNumericFBox16);
			this.groupBox17.Controls.Add(this.label76);
			this.groupBox17.Controls.Add(this.comboBox12);
			this.groupBox17.Controls.Add(this.label77);
			this.groupBox17.Controls.Add(this.comboBox13);
			this.groupBox17.Controls.Add(this.label78);
			this.groupBox17.Controls.Add(this.acColorComboBox9);
			this.groupBox17.Controls.Add(this.label79);
			this.groupBox17.Controls.Add(this.label80);
			resources.ApplyResources(this.groupBox17, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42532)");
			this.groupBox17.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42532)";
			this.groupBox17.TabStop = false;
			// 
			// textBox2
			// 
			resources.ApplyResources(this.textBox2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42551)");
			this.textBox2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42551)";
			// 
			// label71
			// 
			resources.ApplyResources(this.label71, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42600)");
			this.label71.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42600)";
			// 
			// textBox3
			// 
			resources.ApplyResources(this.textBox3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42615)");
			this.textBox3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42615)";
			// 
			// label72
			// 
			resources.ApplyResources(this.label72, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42666)");
			this.label72.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42666)";
			// 
			// textBox4
			// 
			resources.ApplyResources(this.textBox4, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42681)");
			this.textBox4.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42681)";
			// 
			// label73
			// 
			resources.ApplyResources(this.label73, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42730)");
			this.label73.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42730)";
			// 
			// textBox5
			// 
			resources.ApplyResources(this.textBox5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42745)");
			this.textBox5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42745)";
			// 
			// label74
			// 
			resources.ApplyResources(this.label74, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42796)");
			this.label74.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42796)";
			// 
			// label75
			// 
			resources.ApplyResources(this.label75, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33908)");
			this.label75.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33908)";
			// 
			// numericUpDown5
			// 
			resources.ApplyResources(this.numericUpDown5, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42811)");
			this.numericUpDown5.Maximum = new decimal(new int[] {
            16,
            0,
            0,
            0});
			this.numericUpDown5.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42811)";
			this.numericUpDown5.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// acNumericFBox16
			// 
			this.acNumericFBox16.AllowNegative = false;
			this.acNumericFBox16.AllowZero = false;
			this.acNumericFBox16.DecimalPlaces = 3;
			this.acNumericFBox16.DecimalValue = new decimal(new int[] {
            125,
            0,
            0,
            196608});
			this.acNumericFBox16.DoubleValue = 0.125D;
			this.acNumericFBox16.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox16, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42848)");
			this.acNumericFBox16.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox16.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox16.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42848)";
			this.acNumericFBox16.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label76
			// 
			resources.ApplyResources(this.label76, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33961)");
			this.label76.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33961)";
			// 
			// comboBox12
			// 
			this.comboBox12.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox12.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox12, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42889)");
			this.comboBox12.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42889)";
			this.comboBox12.Sorted = true;
			// 
			// label77
			// 
			resources.ApplyResources(this.label77, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42930)");
			this.label77.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42930)";
			// 
			// comboBox13
			// 
			this.comboBox13.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox13, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42945)");
			this.comboBox13.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42945)";
			this.comboBox13.Sorted = true;
			// 
			// label78
			// 
			resources.ApplyResources(this.label78, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42986)");
			this.label78.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(42986)";
			// 
			// acColorComboBox9
			// 
			this.acColorComboBox9.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox9.ColorIndex = 0;
			this.acColorComboBox9.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox9.DropDownWidth = 80;
			this.acColorComboBox9.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43001)");
			this.acColorComboBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43001)";
			// 
			// label79
			// 
			resources.ApplyResources(this.label79, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43042)");
			this.label79.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43042)";
			// 
			// label80
			// 
			resources.ApplyResources(this.label80, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43095)");
			this.label80.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(43095)";
			// 
			// checkBox8
			// 
			resources.ApplyResources(this.checkBox8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51409)");
			this.checkBox8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51409)";
			this.checkBox8.UseVisualStyleBackColor = true;
			// 
			// checkBox9
			// 
			resources.ApplyResources(this.checkBox9, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51476)");
			this.checkBox9.Checked = true;
			this.checkBox9.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox9.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51476)";
			this.checkBox9.UseVisualStyleBackColor = true;
			// 
			// checkBox10
			// 
			resources.ApplyResources(this.checkBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51545)");
			this.checkBox10.Checked = true;
			this.checkBox10.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51545)";
			this.checkBox10.UseVisualStyleBackColor = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.checkBox11);
			this.tabPage8.Controls.Add(this.checkBox12);
			this.tabPage8.Controls.Add(this.groupBox18);
			resources.ApplyResources(this.tabPage8, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51604)");
			this.tabPage8.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51604)";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// checkBox11
			// 
			resources.ApplyResources(this.checkBox11, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51621)");
			this.checkBox11.Checked = true;
			this.checkBox11.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox11.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51621)";
			this.checkBox11.UseVisualStyleBackColor = true;
			// 
			// checkBox12
			// 
			resources.ApplyResources(this.checkBox12, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51666)");
			this.checkBox12.Checked = true;
			this.checkBox12.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox12.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51666)";
			this.checkBox12.UseVisualStyleBackColor = true;
			// 
			// groupBox18
			// 
			this.groupBox18.Controls.Add(this.textBox6);
			this.groupBox18.Controls.Add(this.label81);
			this.groupBox18.Controls.Add(this.textBox7);
			this.groupBox18.Controls.Add(this.label82);
			this.groupBox18.Controls.Add(this.acNumericFBox17);
			this.groupBox18.Controls.Add(this.label83);
			this.groupBox18.Controls.Add(this.comboBox14);
			this.groupBox18.Controls.Add(this.label84);
			this.groupBox18.Controls.Add(this.comboBox15);
			this.groupBox18.Controls.Add(this.label85);
			this.groupBox18.Controls.Add(this.acColorComboBox10);
			this.groupBox18.Controls.Add(this.label86);
			this.groupBox18.Controls.Add(this.label87);
			resources.ApplyResources(this.groupBox18, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51711)");
			this.groupBox18.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51711)";
			this.groupBox18.TabStop = false;
			// 
			// textBox6
			// 
			resources.ApplyResources(this.textBox6, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51732)");
			this.textBox6.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51732)";
			// 
			// label81
			// 
			resources.ApplyResources(this.label81, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51775)");
			this.label81.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51775)";
			// 
			// textBox7
			// 
			resources.ApplyResources(this.textBox7, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51790)");
			this.textBox7.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51790)";
			// 
			// label82
			// 
			resources.ApplyResources(this.label82, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51833)");
			this.label82.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51833)";
			// 
			// acNumericFBox17
			// 
			this.acNumericFBox17.AllowNegative = false;
			this.acNumericFBox17.AllowZero = false;
			this.acNumericFBox17.DecimalPlaces = 3;
			this.acNumericFBox17.DecimalValue = new decimal(new int[] {
            25,
            0,
            0,
            131072});
			this.acNumericFBox17.DoubleValue = 0.25D;
			this.acNumericFBox17.IntValue = 0;
			resources.ApplyResources(this.acNumericFBox17, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51848)");
			this.acNumericFBox17.MaxValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            0});
			this.acNumericFBox17.MinValue = new decimal(new int[] {
            -1744830464,
            1364693707,
            -12368715,
            -2147483648});
			this.acNumericFBox17.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51848)";
			this.acNumericFBox17.NumberFormat = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(41852)";
			// 
			// label83
			// 
			resources.ApplyResources(this.label83, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51887)");
			this.label83.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51887)";
			// 
			// comboBox14
			// 
			this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox14.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox14, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51902)");
			this.comboBox14.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51902)";
			this.comboBox14.Sorted = true;
			// 
			// label84
			// 
			resources.ApplyResources(this.label84, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51941)");
			this.label84.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51941)";
			// 
			// comboBox15
			// 
			this.comboBox15.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox15, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51956)");
			this.comboBox15.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51956)";
			this.comboBox15.Sorted = true;
			// 
			// label85
			// 
			resources.ApplyResources(this.label85, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51995)");
			this.label85.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(51995)";
			// 
			// acColorComboBox10
			// 
			this.acColorComboBox10.AcColor = System.Drawing.Color.Empty;
			this.acColorComboBox10.ColorIndex = 0;
			this.acColorComboBox10.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.acColorComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.acColorComboBox10.DropDownWidth = 80;
			this.acColorComboBox10.FormattingEnabled = true;
			resources.ApplyResources(this.acColorComboBox10, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52010)");
			this.acColorComboBox10.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52010)";
			// 
			// label86
			// 
			resources.ApplyResources(this.label86, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52049)");
			this.label86.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52049)";
			// 
			// label87
			// 
			resources.ApplyResources(this.label87, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52102)");
			this.label87.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52102)";
			// 
			// button1
			// 
			this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.button1, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(32687)");
			this.button1.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(32687)";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// button2
			// 
			resources.ApplyResources(this.button2, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(38175)");
			this.button2.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(38175)";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button3
			// 
			resources.ApplyResources(this.button3, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(32825)");
			this.button3.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(32825)";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// frmCrossSectionOptions
			// 
			resources.ApplyResources(this, "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(33974)");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.button3);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.tabControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "c70fc0dafe510d05d670ec1ec5f20e7bd.c68315257dd015e72e833242b15296989(52117)";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.frmCrossSectionOptions_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.tabPage2.ResumeLayout(false);
			this.tabPage2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.tabPage4.ResumeLayout(false);
			this.tabPage4.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown3)).EndInit();
			this.groupBox10.ResumeLayout(false);
			this.groupBox10.PerformLayout();
			this.tabPage5.ResumeLayout(false);
			this.tabPage5.PerformLayout();
			this.groupBox11.ResumeLayout(false);
			this.groupBox11.PerformLayout();
			this.groupBox12.ResumeLayout(false);
			this.groupBox12.PerformLayout();
			this.tabPage6.ResumeLayout(false);
			this.groupBox13.ResumeLayout(false);
			this.groupBox13.PerformLayout();
			this.groupBox14.ResumeLayout(false);
			this.groupBox14.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown4)).EndInit();
			this.groupBox15.ResumeLayout(false);
			this.groupBox16.ResumeLayout(false);
			this.groupBox16.PerformLayout();
			this.tabPage7.ResumeLayout(false);
			this.tabPage7.PerformLayout();
			this.groupBox17.ResumeLayout(false);
			this.groupBox17.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown5)).EndInit();
			this.tabPage8.ResumeLayout(false);
			this.tabPage8.PerformLayout();
			this.groupBox18.ResumeLayout(false);
			this.groupBox18.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}

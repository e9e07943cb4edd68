/*
 * Builds an options dialog that groups the cross-section settings on eight tab pages inside one
 * tab control, and offers OK-style buttons along with them. The constructor follows a fixed order.
 * InitializeComponent first creates every control declared below. Then the layer and text style
 * lists are filled from the caller's arrays, and most of them are set to start at the current
 * layer or style. After that, LoadOptions runs, and UpdateControlStates is called last. Because of
 * this order, anything LoadOptions assigns to these controls replaces the starting values set
 * here.
 */
using System.Windows.Forms;
using WINFORMS = System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmCrossSectionOptions : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds tabPage1 to tabPage8. Each control declared below sits on one of these pages, in a
        /// group box on a page, or on the form itself, as arranged by InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl;
        /// <summary>
        /// First page: layer cboLayer1 with colour cboColor1, two pairs of numeric boxes in
        /// groupBox1 and groupBox2, and a two-choice radio group in groupBox3.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboLayer1;
        private System.Windows.Forms.Label label2;
        private AcColorComboBox cboColor1;
        private System.Windows.Forms.GroupBox groupBox2;
        private AcNumericFBox numBox3;
        private AcNumericFBox numBox4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox1;
        private AcNumericFBox numBox1;
        private AcNumericFBox numBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        /// <summary>
        /// Second page: station and numeric text entries, a text box, a precision spinner, and the
        /// text settings for layer cboLayer2, colour cboColor2 and style cboTextStyle1.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage2;
        private StationTextBox txtStation1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private NumericTextBox numText1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown1;
        private AcNumericFBox numBox5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cboTextStyle1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboLayer2;
        private System.Windows.Forms.Label label14;
        private AcColorComboBox cboColor2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Third page: layer cboLayer3 and style cboTextStyle2 with their own numeric boxes and
        /// spinner, a radio pair in groupBox7, and checkBox1.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private AcNumericFBox numBox6;
        private AcNumericFBox numBox7;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numericUpDown2;
        private AcNumericFBox numBox8;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox cboTextStyle2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cboLayer3;
        private System.Windows.Forms.Label label24;
        private AcColorComboBox cboColor3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private NumericTextBox numText2;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.CheckBox checkBox1;
        /// <summary>
        /// Fourth page: checkBox2 and text settings for layer cboLayer4 and style cboTextStyle3,
        /// plus a radio pair in groupBox9.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown numericUpDown3;
        private AcNumericFBox numBox9;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox cboTextStyle3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cboLayer4;
        private System.Windows.Forms.Label label32;
        private AcColorComboBox cboColor4;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private NumericTextBox numText3;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton6;
        /// <summary>
        /// Fifth page: layer cboLayer5 with two colour lists, two check boxes, and six numeric text
        /// entries in groupBox11.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage5;
        private AcNumericFBox numBox10;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.ComboBox cboLayer5;
        private System.Windows.Forms.Label label39;
        private AcColorComboBox cboColor5;
        private System.Windows.Forms.Label label40;
        private AcColorComboBox cboColor6;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label41;
        private NumericTextBox numText4;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private NumericTextBox numText5;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private NumericTextBox numText6;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private NumericTextBox numText7;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private NumericTextBox numText8;
        private NumericTextBox numText9;
        /// <summary>
        /// Sixth page: three group boxes, two layer lists (cboLayer6 and cboLayer7), style
        /// cboTextStyle4, and two colour lists.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private AcNumericFBox numBox11;
        private AcNumericFBox numBox12;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox cboLayer6;
        private System.Windows.Forms.Label label58;
        private AcColorComboBox cboColor7;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.NumericUpDown numericUpDown4;
        private AcNumericFBox numBox13;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox cboTextStyle4;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.ComboBox cboLayer7;
        private System.Windows.Forms.Label label62;
        private AcColorComboBox cboColor8;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// These three buttons are form-level controls. Which one closes the dialog, and with which
        /// result, is set in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private NumericTextBox numText10;
        private NumericTextBox numText11;
        private System.Windows.Forms.CheckBox checkBox6;
        /// <summary>
        /// Seventh page: layer cboLayer8 and style cboTextStyle5, three check boxes, a numeric pair
        /// in groupBox16, two text boxes, and a three-way radio group in groupBox17.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.NumericUpDown numericUpDown5;
        private AcNumericFBox numBox14;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.ComboBox cboTextStyle5;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.ComboBox cboLayer8;
        private System.Windows.Forms.Label label72;
        private AcColorComboBox cboColor9;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.GroupBox groupBox16;
        private AcNumericFBox numBox15;
        private AcNumericFBox numBox16;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.RadioButton radioButton7;
        private System.Windows.Forms.RadioButton radioButton8;
        private System.Windows.Forms.RadioButton radioButton9;
        /// <summary>
        /// Eighth page: two check boxes and text settings for layer cboLayer9, style cboTextStyle6
        /// and colour cboColor10, with four free-text boxes.
        /// </summary>
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Label label80;
        private AcNumericFBox numBox17;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.ComboBox cboTextStyle6;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.ComboBox cboLayer9;
        private System.Windows.Forms.Label label83;
        private AcColorComboBox cboColor10;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label87;
        /// <summary>
        /// The only field here that is not a control. The constructor never sets it, so it keeps
        /// its initial value until other members of the class change it.
        /// </summary>
        string tableName = "";

        /// <summary>
        /// layers and textStyles supply the choices for every layer and text style list.
        /// currentLayer and currentStyle choose where those lists start. Passing null for either
        /// array throws a NullReferenceException when its foreach loop starts, and by then
        /// InitializeComponent has already run.
        /// </summary>
        public frmCrossSectionOptions(string[] layers, string[] textStyles, string currentLayer, string currentStyle)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // All nine layer lists get the same items in the same array order, so one index means
            // the same layer in every list. Items are not checked for duplicates, so a repeated
            // name shows up twice. An empty array leaves every layer list empty.
            foreach (string layer in layers)
            {
                // Each list is filled one item at a time. With many layers, wrapping these adds in
                // BeginUpdate/EndUpdate would reduce redraws, but the result is the same either
                // way.
                cboLayer1.Items.Add(layer);
                cboLayer2.Items.Add(layer);
                cboLayer3.Items.Add(layer);
                cboLayer4.Items.Add(layer);
                cboLayer5.Items.Add(layer);
                cboLayer7.Items.Add(layer);
                cboLayer6.Items.Add(layer);
                cboLayer8.Items.Add(layer);
                cboLayer9.Items.Add(layer);
            }
            // The starting layer is set after the items are added, so a name already in the list
            // can match an existing item. It is applied by Text, not by index, so the match goes
            // by name. cboLayer9 is filled above but has no starting layer set here.
            cboLayer1.Text = currentLayer;
            cboLayer2.Text = currentLayer;
            cboLayer3.Text = currentLayer;
            cboLayer4.Text = currentLayer;
            cboLayer5.Text = currentLayer;
            cboLayer7.Text = currentLayer;
            cboLayer6.Text = currentLayer;
            cboLayer8.Text = currentLayer;

            // All six style lists get the same items in array order, as the layer lists do. The
            // items must be in place before FindString below, which searches only the items
            // already added.
            foreach (string style in textStyles)
            {
                // A style that appears twice in textStyles is added twice to each list. FindString
                // then returns the first of the two.
                cboTextStyle1.Items.Add(style);
                cboTextStyle3.Items.Add(style);
                cboTextStyle2.Items.Add(style);
                cboTextStyle4.Items.Add(style);
                cboTextStyle5.Items.Add(style);
                cboTextStyle6.Items.Add(style);
            }
            // FindString returns the index of the first item that begins with currentStyle,
            // ignoring case, or -1 if none does. Assigning -1 clears the selection. For example,
            // with items "Notes" and "Standard" and currentStyle "standard", index 1 is selected.
            // A prefix such as "Sta" would also select "Standard". cboTextStyle6 is filled above
            // but gets no starting selection here.
            cboTextStyle1.SelectedIndex = cboTextStyle1.FindString(currentStyle);
            cboTextStyle3.SelectedIndex = cboTextStyle3.FindString(currentStyle);
            cboTextStyle2.SelectedIndex = cboTextStyle2.FindString(currentStyle);
            cboTextStyle4.SelectedIndex = cboTextStyle4.FindString(currentStyle);
            cboTextStyle5.SelectedIndex = cboTextStyle5.FindString(currentStyle);
            // Runs only once every list has its items and starting value. Items it chooses can
            // therefore be matched against the full lists, and anything it sets overrides the
            // defaults above.
            LoadOptions();
            // Called last, so it sees the controls as they stand after both the defaults and
            // LoadOptions have been applied.
            UpdateControlStates();
        }
    }
}

/*
 * Runs a modal dialog for editing four georeference values (X offset, Y offset, rotation, scale
 * factor) plus an EPSG coordinate-system code. Callers seed it with SetGeoRefParams and, after it
 * returns OK, read the five values back from GetGeoRefParams. The values can also be loaded from
 * or saved to a .dgw file. The EPSG code is picked through a coordinate-system dialog that the
 * form reuses. Accept will not close while the code is still 0; when it does close, it writes the
 * four numeric values to AppConfig.cfg.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using ns0;

namespace SOLRERO
{
	public class frmEditGeoRefParams : Form
	{
		/// <summary>
		/// Selected EPSG code, where 0 means none is chosen and blocks Accept. It is kept in step
		/// with the two EPSG labels by SetEPSG.
		/// </summary>
		private int epsgCode;

		/// <summary>
		/// A single selection dialog is created per form and reused. SetEPSG also uses it to look
		/// up the description text for a code.
		/// </summary>
		private frmSelectCoordSyst coordSystForm;

		private IContainer components;

		private Button btnSaveGeoRefParams;

		private Button btnLoadGeoRefParams;

		private Label lblRotation;

		private NumericTextBox ntxbRotation;

		private Label lblScaleFactor;

		private NumericTextBox ntxbScaleFactor;

		private Label lblYOffset;

		private NumericTextBox ntxbYOffset;

		private Label lblXOffset;

		private NumericTextBox ntxbXOffset;

		private Button btnHelp;

		private Button btnCancel;

		private Button btnAccept;

		private Label label1;

		private Label lblEPSGID;

		private Label lblEPSGDesc;

		private Button btnSelectGrid;

        int intHwnd = -1;
		/// <summary>
		/// The handle argument is only stored. TranslateUI must run after InitializeComponent,
		/// because it writes to the controls that call creates.
		/// </summary>
		public frmEditGeoRefParams(int intHwnd)
		{
			this.InitializeComponent();
			this.TranslateUI();
			this.epsgCode = 0;
			this.coordSystForm = new frmSelectCoordSyst();
            this.intHwnd = intHwnd;
        }
        //相应单击“接受”
        private void btnAccept_Click(object sender , EventArgs e)
        {
            ///如果无坐标系统
            if (epsgCode == 0)
            {
                MessageBox.Show(this, Functions.GetTranslatedMessage(724, "Please select a coordinate system before closing this form."), Functions.GetTranslatedMessage(231, "CAD-Earth message"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Only the four numeric values are written to the config file. The EPSG code reaches
            // the caller through GetGeoRefParams instead.
            this.SaveGeoRefParamsToConfig();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
        //取得地理参考参数
		public double[] GetGeoRefParams()
		{
			// The order is fixed as X offset, Y offset, rotation, scale factor, EPSG code.
			// SetGeoRefParams, the save button and the .dgw loader use the same order.
			return new double[]
			{
				this.ntxbXOffset.DoubleValue,
				this.ntxbYOffset.DoubleValue,
				this.ntxbRotation.DoubleValue,
				this.ntxbScaleFactor.DoubleValue,
				(double)this.epsgCode
			};
		}

		private void TranslateUI()
		{
			// If no message document is loaded, the English texts set by InitializeComponent stay
			// in place.
			if (Interface._messageDoc != null)
			{
				this.Text = Functions.GetTranslatedMessage(698, "Edit georeference parameters");
				this.lblXOffset.Text = Functions.GetTranslatedMessage(646, "X offset:");
				this.lblYOffset.Text = Functions.GetTranslatedMessage(647, "Y offset:");
				this.lblScaleFactor.Text = Functions.GetTranslatedMessage(648, "Scale factor:");
				this.lblRotation.Text = Functions.GetTranslatedMessage(650, "Rotation:");
				this.btnAccept.Text = Functions.GetTranslatedMessage(5, "Accept");
				this.btnCancel.Text = Functions.GetTranslatedMessage(6, "Cancel");
				this.btnHelp.Text = Functions.GetTranslatedMessage(253, "Help");
				this.btnLoadGeoRefParams.Text = Functions.GetTranslatedMessage(659, "Load georeference parameters from file...");
				this.btnSaveGeoRefParams.Text = Functions.GetTranslatedMessage(660, "Save georeference parameters to file...");
				this.btnSelectGrid.Text = Functions.GetTranslatedMessage(112, "Select coordinate system...");
			}
		}
        //把设定的内容保留在Appconfig.cfg中
		private void SaveGeoRefParamsToConfig()
		{
			// Any failure while writing the config is swallowed, so Accept still closes with OK.
			try
			{
				Xml xml = new Xml(Functions.GetAppPath() + "\\AppConfig.cfg");
				xml.SetValue("GeorefParams", "XOffset", this.ntxbXOffset.DoubleValue);
				xml.SetValue("GeorefParams", "YOffset", this.ntxbYOffset.DoubleValue);
				xml.SetValue("GeorefParams", "Rotation", this.ntxbRotation.DoubleValue);
				xml.SetValue("GeorefParams", "ScaleFactor", this.ntxbScaleFactor.DoubleValue);
			}
			catch
			{
			}
		}
		//存储当前的地理参数文件
		private void btnSaveGeoRefParams_Click(object sender, EventArgs e)
		{
			Functions.SaveGeoRefParams(new double[]
			{
				this.ntxbXOffset.DoubleValue,
				this.ntxbYOffset.DoubleValue,
				this.ntxbRotation.DoubleValue,
				this.ntxbScaleFactor.DoubleValue,
				(double)this.epsgCode
			}, this);
		}
        //加载保存过的参数文件
		private void btnLoadGeoRefParams_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.Title = Functions.GetTranslatedMessage(662, "Load georeference parameters");
			openFileDialog.FileName = "";
			openFileDialog.Filter = Functions.GetTranslatedMessage(663, "DGW file") + "|*.dgw";
			openFileDialog.FilterIndex = 1;

			if (openFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				// The file needs at least five lines, and each is parsed as a double into the
				// matching slot; extra lines are ignored. If any of the five lines fails to parse,
				// the method returns without changing the form.
				string[] array = File.ReadAllLines(openFileDialog.FileName);

				if (array.Length >= 5)
				{
					double[] array2 = new double[5];
					for (int i = 0; i < 5; i++)
					{
						double num;

						if (!double.TryParse(array[i], out num))
						{
							MessageBox.Show(this, Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
							return;
						}
						array2[i] = num;
					}
					this.SetGeoRefParams(array2);
					return;
				}
				MessageBox.Show(this, Functions.GetTranslatedMessage(665, "Invalid geoparameter file."), "CAD-Earth", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}
        //将参数设置到当前窗体中
		public void SetGeoRefParams(double[] geoparams)
		{
			// A null array or one with fewer than five elements is ignored, and the current values
			// stay as they are.
			if (geoparams != null)
			{
				if (geoparams.Length >= 5)
				{
					this.ntxbXOffset.DoubleValue = geoparams[0];
					this.ntxbYOffset.DoubleValue = geoparams[1];
					this.ntxbRotation.DoubleValue = geoparams[2];
					this.ntxbScaleFactor.DoubleValue = geoparams[3];
					// The cast truncates toward zero, so 4326.9 becomes 4326.
					this.epsgCode = (int)geoparams[4];
					this.SetEPSG(this.epsgCode);
				}
			}
		}
        //相应单击“取消”
		private void btnCancel_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}
        //将选定的ESPG的ID放到窗口描述中
		private void SetEPSG(int epsg)
		{
			this.epsgCode = epsg;
			this.lblEPSGID.Text = this.epsgCode.ToString();
			// The description text is looked up through the reused selection dialog, keyed by the
			// code that was just stored.
			this.lblEPSGDesc.Text = this.coordSystForm.method_0(this.epsgCode);
		}
        //选定坐标系
		private void btnSelectGrid_Click(object sender, EventArgs e)
		{
			// The dialog opens with the current code preselected. The code changes only when the
			// dialog returns OK, so cancelling keeps the previous selection.
			this.coordSystForm.EPSG = this.epsgCode;
            //显示坐标描述窗口对话窗口
            this.coordSystForm.ShowDialog(this);
			
            if (this.coordSystForm.DialogResult == System.Windows.Forms.DialogResult.OK)
			{
				this.SetEPSG(this.coordSystForm.EPSG);
			}
		}
        //显示帮助
		private void btnHelp_Click(object sender, EventArgs e)
		{
			// Opens topic 310 in the help file named by the shared help provider.
			Help.ShowHelp(this, Functions._helpProv.HelpNamespace, HelpNavigator.TopicId, "310");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		//窗体初期化构成
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmEditGeoRefParams));
			this.btnSaveGeoRefParams = new Button();
			this.btnLoadGeoRefParams = new Button();
			this.lblRotation = new Label();
			this.lblScaleFactor = new Label();
			this.lblYOffset = new Label();
			this.lblXOffset = new Label();
			this.btnHelp = new Button();
			this.btnCancel = new Button();
			this.btnAccept = new Button();
			this.label1 = new Label();
			this.lblEPSGID = new Label();
			this.lblEPSGDesc = new Label();
			this.btnSelectGrid = new Button();
			this.ntxbRotation = new NumericTextBox();
			this.ntxbScaleFactor = new NumericTextBox();
			this.ntxbYOffset = new NumericTextBox();
			this.ntxbXOffset = new NumericTextBox();
			base.SuspendLayout();
			this.btnSaveGeoRefParams.ImeMode = ImeMode.NoControl;
			this.btnSaveGeoRefParams.Location = new System.Drawing.Point(20, 256);
			this.btnSaveGeoRefParams.Name = "btnSaveGeoRefParams";
			this.btnSaveGeoRefParams.Size = new System.Drawing.Size(266, 36);
			this.btnSaveGeoRefParams.TabIndex = 6;
			this.btnSaveGeoRefParams.Text = "Save georeference parameters to file...";
			this.btnSaveGeoRefParams.UseVisualStyleBackColor = true;
			this.btnSaveGeoRefParams.Click += new EventHandler(this.btnSaveGeoRefParams_Click);
			this.btnLoadGeoRefParams.ImeMode = ImeMode.NoControl;
			this.btnLoadGeoRefParams.Location = new System.Drawing.Point(20, 217);
			this.btnLoadGeoRefParams.Name = "btnLoadGeoRefParams";
			this.btnLoadGeoRefParams.Size = new System.Drawing.Size(266, 36);
			this.btnLoadGeoRefParams.TabIndex = 5;
			this.btnLoadGeoRefParams.Text = "Load georefence parameters from file...";
			this.btnLoadGeoRefParams.UseVisualStyleBackColor = true;
			this.btnLoadGeoRefParams.Click += new EventHandler(this.btnLoadGeoRefParams_Click);
			this.lblRotation.Location = new System.Drawing.Point(22, 98);
			this.lblRotation.Margin = new Padding(2, 0, 2, 0);
			this.lblRotation.Name = "lblRotation";
			this.lblRotation.Size = new System.Drawing.Size(118, 18);
			this.lblRotation.TabIndex = 36;
			this.lblRotation.Text = "Rotation:";
			this.lblRotation.TextAlign = ContentAlignment.MiddleRight;
			this.lblScaleFactor.Location = new System.Drawing.Point(20, 71);
			this.lblScaleFactor.Margin = new Padding(2, 0, 2, 0);
			this.lblScaleFactor.Name = "lblScaleFactor";
			this.lblScaleFactor.Size = new System.Drawing.Size(121, 19);
			this.lblScaleFactor.TabIndex = 35;
			this.lblScaleFactor.Text = "Scale factor:";
			this.lblScaleFactor.TextAlign = ContentAlignment.MiddleRight;
			this.lblYOffset.Location = new System.Drawing.Point(16, 46);
			this.lblYOffset.Margin = new Padding(2, 0, 2, 0);
			this.lblYOffset.Name = "lblYOffset";
			this.lblYOffset.Size = new System.Drawing.Size(124, 17);
			this.lblYOffset.TabIndex = 34;
			this.lblYOffset.Text = "Y offset:";
			this.lblYOffset.TextAlign = ContentAlignment.MiddleRight;
			this.lblXOffset.Location = new System.Drawing.Point(22, 19);
			this.lblXOffset.Margin = new Padding(2, 0, 2, 0);
			this.lblXOffset.Name = "lblXOffset";
			this.lblXOffset.Size = new System.Drawing.Size(118, 20);
			this.lblXOffset.TabIndex = 33;
			this.lblXOffset.Text = "X offset:";
			this.lblXOffset.TextAlign = ContentAlignment.MiddleRight;
			this.btnHelp.ImeMode = ImeMode.NoControl;
			this.btnHelp.Location = new System.Drawing.Point(197, 300);
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.Size = new System.Drawing.Size(75, 26);
			this.btnHelp.TabIndex = 9;
			this.btnHelp.Text = "Help";
			this.btnHelp.UseVisualStyleBackColor = true;
			this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.ImeMode = ImeMode.NoControl;
			this.btnCancel.Location = new System.Drawing.Point(116, 300);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 26);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			this.btnAccept.ImeMode = ImeMode.NoControl;
			this.btnAccept.Location = new System.Drawing.Point(30, 300);
			this.btnAccept.Name = "btnAccept";
			this.btnAccept.Size = new System.Drawing.Size(75, 26);
			this.btnAccept.TabIndex = 7;
			this.btnAccept.Text = "Accept";
			this.btnAccept.UseVisualStyleBackColor = true;
			this.btnAccept.Click += new EventHandler(this.btnAccept_Click);
			this.label1.Location = new System.Drawing.Point(22, 125);
			this.label1.Margin = new Padding(2, 0, 2, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(118, 18);
			this.label1.TabIndex = 44;
			this.label1.Text = "EPSG ID:";
			this.label1.TextAlign = ContentAlignment.MiddleRight;
			this.lblEPSGID.AutoSize = true;
			this.lblEPSGID.Location = new System.Drawing.Point(156, 128);
			this.lblEPSGID.Name = "lblEPSGID";
			this.lblEPSGID.Size = new System.Drawing.Size(13, 13);
			this.lblEPSGID.TabIndex = 45;
			this.lblEPSGID.Text = "0";
			this.lblEPSGDesc.Location = new System.Drawing.Point(6, 151);
			this.lblEPSGDesc.Margin = new Padding(2, 0, 2, 0);
			this.lblEPSGDesc.Name = "lblEPSGDesc";
			this.lblEPSGDesc.Size = new System.Drawing.Size(289, 18);
			this.lblEPSGDesc.TabIndex = 46;
			this.lblEPSGDesc.TextAlign = ContentAlignment.MiddleCenter;
			this.btnSelectGrid.ImeMode = ImeMode.NoControl;
			this.btnSelectGrid.Location = new System.Drawing.Point(20, 178);
			this.btnSelectGrid.Name = "btnSelectGrid";
			this.btnSelectGrid.Size = new System.Drawing.Size(265, 36);
			this.btnSelectGrid.TabIndex = 4;
			this.btnSelectGrid.Text = "Select coordinate system...";
			this.btnSelectGrid.UseVisualStyleBackColor = true;
			this.btnSelectGrid.Click += new EventHandler(this.btnSelectGrid_Click);
			this.ntxbRotation.AllowNegative = true;
			this.ntxbRotation.AllowZero = true;
			this.ntxbRotation.DecimalPlaces = 12;
			this.ntxbRotation.DecimalValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.ntxbRotation.DoubleValue = 0.0;
			this.ntxbRotation.Format = "0.000000000000";
			this.ntxbRotation.IntValue = 0;
			this.ntxbRotation.Location = new System.Drawing.Point(154, 95);
			this.ntxbRotation.Margin = new Padding(2);
			this.ntxbRotation.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.ntxbRotation.MinValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				-2147483648
			});
			this.ntxbRotation.Name = "ntxbRotation";
			this.ntxbRotation.Size = new System.Drawing.Size(97, 20);
			this.ntxbRotation.TabIndex = 3;
			this.ntxbRotation.Text = "0.000000000000";
			this.ntxbRotation.ValidNumber = false;
			this.ntxbScaleFactor.AllowNegative = false;
			this.ntxbScaleFactor.AllowZero = false;
			this.ntxbScaleFactor.DecimalPlaces = 12;
			this.ntxbScaleFactor.DecimalValue = new decimal(new int[]
			{
				1,
				0,
				0,
				0
			});
			this.ntxbScaleFactor.DoubleValue = 1.0;
			this.ntxbScaleFactor.Format = "0.000000000000";
			this.ntxbScaleFactor.IntValue = 1;
			this.ntxbScaleFactor.Location = new System.Drawing.Point(154, 70);
			this.ntxbScaleFactor.Margin = new Padding(2);
			this.ntxbScaleFactor.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.ntxbScaleFactor.MinValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				-2147483648
			});
			this.ntxbScaleFactor.Name = "ntxbScaleFactor";
			this.ntxbScaleFactor.Size = new System.Drawing.Size(97, 20);
			this.ntxbScaleFactor.TabIndex = 2;
			this.ntxbScaleFactor.Text = "1.000000000000";
			this.ntxbScaleFactor.ValidNumber = false;
			this.ntxbYOffset.AllowNegative = true;
			this.ntxbYOffset.AllowZero = true;
			this.ntxbYOffset.DecimalPlaces = 6;
			this.ntxbYOffset.DecimalValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.ntxbYOffset.DoubleValue = 0.0;
			this.ntxbYOffset.Format = "0.000000";
			this.ntxbYOffset.IntValue = 0;
			this.ntxbYOffset.Location = new System.Drawing.Point(154, 45);
			this.ntxbYOffset.Margin = new Padding(2);
			this.ntxbYOffset.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.ntxbYOffset.MinValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				-2147483648
			});
			this.ntxbYOffset.Name = "ntxbYOffset";
			this.ntxbYOffset.Size = new System.Drawing.Size(97, 20);
			this.ntxbYOffset.TabIndex = 1;
			this.ntxbYOffset.Text = "0.000000";
			this.ntxbYOffset.ValidNumber = false;
			this.ntxbXOffset.AllowNegative = true;
			this.ntxbXOffset.AllowZero = true;
			this.ntxbXOffset.DecimalPlaces = 6;
			this.ntxbXOffset.DecimalValue = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.ntxbXOffset.DoubleValue = 0.0;
			this.ntxbXOffset.Format = "0.000000";
			this.ntxbXOffset.IntValue = 0;
			this.ntxbXOffset.Location = new System.Drawing.Point(154, 20);
			this.ntxbXOffset.Margin = new Padding(2);
			this.ntxbXOffset.MaxValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				0
			});
			this.ntxbXOffset.MinValue = new decimal(new int[]
			{
				-577372160,
				1839362084,
				0,
				-2147483648
			});
			this.ntxbXOffset.Name = "ntxbXOffset";
			this.ntxbXOffset.Size = new System.Drawing.Size(97, 20);
			this.ntxbXOffset.TabIndex = 0;
			this.ntxbXOffset.Text = "0.000000";
			this.ntxbXOffset.ValidNumber = false;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(304, 336);
			base.Controls.Add(this.btnSelectGrid);
			base.Controls.Add(this.lblEPSGDesc);
			base.Controls.Add(this.lblEPSGID);
			base.Controls.Add(this.label1);
			base.Controls.Add(this.btnHelp);
			base.Controls.Add(this.btnCancel);
			base.Controls.Add(this.btnAccept);
			base.Controls.Add(this.btnSaveGeoRefParams);
			base.Controls.Add(this.btnLoadGeoRefParams);
			base.Controls.Add(this.lblRotation);
			base.Controls.Add(this.ntxbRotation);
			base.Controls.Add(this.lblScaleFactor);
			base.Controls.Add(this.ntxbScaleFactor);
			base.Controls.Add(this.lblYOffset);
			base.Controls.Add(this.ntxbYOffset);
			base.Controls.Add(this.lblXOffset);
			base.Controls.Add(this.ntxbXOffset);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject("$this.Icon");
			base.Margin = new Padding(2);
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmEditGeoRefParams";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Edit georeference parameters";
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}

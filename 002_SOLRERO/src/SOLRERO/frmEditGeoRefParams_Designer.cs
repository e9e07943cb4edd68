/*
 * Creates, places and captions the dialog's controls and wires each button to its handler in the
 * other part of the class. Dispose releases the components container before the base form cleans
 * up.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SOLRERO
{
	public partial class frmEditGeoRefParams : Form
	{
		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			// The container is released only on an explicit dispose, not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SOLRERO.frmEditGeoRefParams));
			this.btnSaveSettings = new System.Windows.Forms.Button();
			this.btnLoadFromMapInfo = new System.Windows.Forms.Button();
			this.lblCoordSyst = new System.Windows.Forms.Label();
			this.lblLRLat = new System.Windows.Forms.Label();
			this.lblULLat = new System.Windows.Forms.Label();
			this.lblULLong = new System.Windows.Forms.Label();
			this.CMD_HELP = new System.Windows.Forms.Button();
			this.CMD_CANCEL = new System.Windows.Forms.Button();
			this.CMD_OK = new System.Windows.Forms.Button();
			this.lblCoordSystCaption = new System.Windows.Forms.Label();
			this.lbl_EpsgCode = new System.Windows.Forms.Label();
			this.lblCoordSysDesc = new System.Windows.Forms.Label();
			this.butSelectCoordSyst = new System.Windows.Forms.Button();
			this.txtULLat = new NumericTextBox();
			this.txtLRLat = new NumericTextBox();
			this.txtURLong = new NumericTextBox();
			this.txtULLong = new NumericTextBox();
			this.SuspendLayout();
			// 
			// btnSaveSettings
			// 
			this.btnSaveSettings.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnSaveSettings.Location = new System.Drawing.Point(20, 256);
			this.btnSaveSettings.Name = "CMD_OK";
			this.btnSaveSettings.Size = new System.Drawing.Size(266, 36);
			this.btnSaveSettings.TabIndex = 6;
			this.btnSaveSettings.Text = "Set as default";
			this.btnSaveSettings.UseVisualStyleBackColor = true;
			this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
			// 
			// btnLoadFromMapInfo
			// 
			this.btnLoadFromMapInfo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.btnLoadFromMapInfo.Location = new System.Drawing.Point(20, 217);
			this.btnLoadFromMapInfo.Name = "btnLoadFromMapInfo";
			this.btnLoadFromMapInfo.Size = new System.Drawing.Size(266, 36);
			this.btnLoadFromMapInfo.TabIndex = 5;
			this.btnLoadFromMapInfo.Text = "Load from MapInfo wld file...";
			this.btnLoadFromMapInfo.UseVisualStyleBackColor = true;
			this.btnLoadFromMapInfo.Click += new System.EventHandler(this.btnLoadFromMapInfo_Click);
			// 
			// lblCoordSyst
			// 
			this.lblCoordSyst.Location = new System.Drawing.Point(22, 98);
			this.lblCoordSyst.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblCoordSyst.Name = "lblULLong";
			this.lblCoordSyst.Size = new System.Drawing.Size(118, 18);
			this.lblCoordSyst.TabIndex = 36;
			this.lblCoordSyst.Text = "Lower right longitude:";
			this.lblCoordSyst.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblLRLat
			// 
			this.lblLRLat.Location = new System.Drawing.Point(20, 71);
			this.lblLRLat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblLRLat.Name = "lblULLat";
			this.lblLRLat.Size = new System.Drawing.Size(121, 19);
			this.lblLRLat.TabIndex = 35;
			this.lblLRLat.Text = "Lower right latitude:";
			this.lblLRLat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblULLat
			// 
			this.lblULLat.Location = new System.Drawing.Point(16, 46);
			this.lblULLat.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblULLat.Name = "lblLRLat";
			this.lblULLat.Size = new System.Drawing.Size(124, 17);
			this.lblULLat.TabIndex = 34;
			this.lblULLat.Text = "Upper left latitude:";
			this.lblULLat.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblULLong
			// 
			this.lblULLong.Location = new System.Drawing.Point(22, 19);
			this.lblULLong.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblULLong.Name = "lblLRLong";
			this.lblULLong.Size = new System.Drawing.Size(118, 20);
			this.lblULLong.TabIndex = 33;
			this.lblULLong.Text = "Upper left longitude:";
			this.lblULLong.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// CMD_HELP
			// 
			this.CMD_HELP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CMD_HELP.Location = new System.Drawing.Point(197, 300);
			this.CMD_HELP.Name = "CMD_HELP";
			this.CMD_HELP.Size = new System.Drawing.Size(75, 26);
			this.CMD_HELP.TabIndex = 9;
			this.CMD_HELP.Text = "Help";
			this.CMD_HELP.UseVisualStyleBackColor = true;
			this.CMD_HELP.Click += new System.EventHandler(this.CMD_HELP_Click);
			// 
			// CMD_CANCEL
			// 
			this.CMD_CANCEL.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CMD_CANCEL.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CMD_CANCEL.Location = new System.Drawing.Point(116, 300);
			this.CMD_CANCEL.Name = "CMD_CANCEL";
			this.CMD_CANCEL.Size = new System.Drawing.Size(75, 26);
			this.CMD_CANCEL.TabIndex = 8;
			this.CMD_CANCEL.Text = "Cancel";
			this.CMD_CANCEL.UseVisualStyleBackColor = true;
			this.CMD_CANCEL.Click += new System.EventHandler(this.CMD_CANCEL_Click);
			// 
			// CMD_OK
			// 
			this.CMD_OK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.CMD_OK.Location = new System.Drawing.Point(30, 300);
			this.CMD_OK.Name = "CMD_OK1";
			this.CMD_OK.Size = new System.Drawing.Size(75, 26);
			this.CMD_OK.TabIndex = 7;
			this.CMD_OK.Text = "Ok";
			this.CMD_OK.UseVisualStyleBackColor = true;
			this.CMD_OK.Click += new System.EventHandler(this.CMD_OK_Click);
			// 
			// lblCoordSystCaption
			// 
			this.lblCoordSystCaption.Location = new System.Drawing.Point(22, 125);
			this.lblCoordSystCaption.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblCoordSystCaption.Name = "lblCoordSyst";
			this.lblCoordSystCaption.Size = new System.Drawing.Size(118, 18);
			this.lblCoordSystCaption.TabIndex = 44;
			this.lblCoordSystCaption.Text = "Coordinate system:";
			this.lblCoordSystCaption.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lbl_EpsgCode
			// 
			this.lbl_EpsgCode.AutoSize = true;
			this.lbl_EpsgCode.Location = new System.Drawing.Point(156, 128);
			this.lbl_EpsgCode.Name = "lbl_EpsgCode";
			this.lbl_EpsgCode.Size = new System.Drawing.Size(13, 13);
			this.lbl_EpsgCode.TabIndex = 45;
			this.lbl_EpsgCode.Text = "0";
			// 
			// lblCoordSysDesc
			// 
			this.lblCoordSysDesc.Location = new System.Drawing.Point(6, 151);
			this.lblCoordSysDesc.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.lblCoordSysDesc.Name = "lblCoordSysDesc";
			this.lblCoordSysDesc.Size = new System.Drawing.Size(289, 18);
			this.lblCoordSysDesc.TabIndex = 46;
			this.lblCoordSysDesc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// butSelectCoordSyst
			// 
			this.butSelectCoordSyst.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.butSelectCoordSyst.Location = new System.Drawing.Point(20, 178);
			this.butSelectCoordSyst.Name = "butSelectCoordSyst";
			this.butSelectCoordSyst.Size = new System.Drawing.Size(265, 36);
			this.butSelectCoordSyst.TabIndex = 4;
			this.butSelectCoordSyst.Text = "Select...";
			this.butSelectCoordSyst.UseVisualStyleBackColor = true;
			this.butSelectCoordSyst.Click += new System.EventHandler(this.CMD_EPSG_Click);
			// 
			// txtULLat
			// 
			this.txtULLat.AllowNegative = true;
			this.txtULLat.AllowZero = true;
			this.txtULLat.DecimalPlaces = 12;
			this.txtULLat.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtULLat.DoubleValue = 0D;
			this.txtULLat.Format = "0.000000000000";
			this.txtULLat.IntValue = 0;
			this.txtULLat.Location = new System.Drawing.Point(154, 95);
			this.txtULLat.Margin = new System.Windows.Forms.Padding(2);
			this.txtULLat.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.txtULLat.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.txtULLat.Name = "txtLRLat";
			this.txtULLat.Size = new System.Drawing.Size(97, 20);
			this.txtULLat.TabIndex = 3;
			this.txtULLat.Text = "Double";
			this.txtULLat.ValidNumber = false;
			// 
			// txtLRLat
			// 
			this.txtLRLat.AllowNegative = false;
			this.txtLRLat.AllowZero = false;
			this.txtLRLat.DecimalPlaces = 12;
			this.txtLRLat.DecimalValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtLRLat.DoubleValue = 1D;
			this.txtLRLat.Format = "0.000000000000";
			this.txtLRLat.IntValue = 1;
			this.txtLRLat.Location = new System.Drawing.Point(154, 70);
			this.txtLRLat.Margin = new System.Windows.Forms.Padding(2);
			this.txtLRLat.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.txtLRLat.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.txtLRLat.Name = "txtULLat";
			this.txtLRLat.Size = new System.Drawing.Size(97, 20);
			this.txtLRLat.TabIndex = 2;
			this.txtLRLat.Text = "Integer";
			this.txtLRLat.ValidNumber = false;
			// 
			// txtURLong
			// 
			this.txtURLong.AllowNegative = true;
			this.txtURLong.AllowZero = true;
			this.txtURLong.DecimalPlaces = 6;
			this.txtURLong.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtURLong.DoubleValue = 0D;
			this.txtURLong.Format = "0.000000";
			this.txtURLong.IntValue = 0;
			this.txtURLong.Location = new System.Drawing.Point(154, 45);
			this.txtURLong.Margin = new System.Windows.Forms.Padding(2);
			this.txtURLong.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.txtURLong.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.txtURLong.Name = "txtURLong";
			this.txtURLong.Size = new System.Drawing.Size(97, 20);
			this.txtURLong.TabIndex = 1;
			this.txtURLong.Text = "Double";
			this.txtURLong.ValidNumber = false;
			// 
			// txtULLong
			// 
			this.txtULLong.AllowNegative = true;
			this.txtULLong.AllowZero = true;
			this.txtULLong.DecimalPlaces = 6;
			this.txtULLong.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtULLong.DoubleValue = 0D;
			this.txtULLong.Format = "0.000000";
			this.txtULLong.IntValue = 0;
			this.txtULLong.Location = new System.Drawing.Point(154, 20);
			this.txtULLong.Margin = new System.Windows.Forms.Padding(2);
			this.txtULLong.MaxValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            0});
			this.txtULLong.MinValue = new decimal(new int[] {
            -577372160,
            1839362084,
            0,
            -2147483648});
			this.txtULLong.Name = "txtULLong";
			this.txtULLong.Size = new System.Drawing.Size(97, 20);
			this.txtULLong.TabIndex = 0;
			this.txtULLong.Text = "Double";
			this.txtULLong.ValidNumber = false;
			// 
			// frmEditGeoRefParams
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 336);
			this.Controls.Add(this.butSelectCoordSyst);
			this.Controls.Add(this.lblCoordSysDesc);
			this.Controls.Add(this.lbl_EpsgCode);
			this.Controls.Add(this.lblCoordSystCaption);
			this.Controls.Add(this.CMD_HELP);
			this.Controls.Add(this.CMD_CANCEL);
			this.Controls.Add(this.CMD_OK);
			this.Controls.Add(this.btnSaveSettings);
			this.Controls.Add(this.btnLoadFromMapInfo);
			this.Controls.Add(this.lblCoordSyst);
			this.Controls.Add(this.txtULLat);
			this.Controls.Add(this.lblLRLat);
			this.Controls.Add(this.txtLRLat);
			this.Controls.Add(this.lblULLat);
			this.Controls.Add(this.txtURLong);
			this.Controls.Add(this.lblULLong);
			this.Controls.Add(this.txtULLong);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(2);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmEditGeoRefParams";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Edit georef parameters";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Null unless the designer adds components needing disposal, which is why Dispose checks
		/// it.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnSaveSettings;
		private System.Windows.Forms.Button btnLoadFromMapInfo;
		private System.Windows.Forms.Label lblCoordSyst;
		private NumericTextBox txtULLat;
		private System.Windows.Forms.Label lblLRLat;
		private NumericTextBox txtLRLat;
		private System.Windows.Forms.Label lblULLat;
		private NumericTextBox txtURLong;
		private System.Windows.Forms.Label lblULLong;
		private NumericTextBox txtULLong;
		private System.Windows.Forms.Button CMD_HELP;
		private System.Windows.Forms.Button CMD_CANCEL;
		private System.Windows.Forms.Button CMD_OK;
		private System.Windows.Forms.Label lblCoordSystCaption;
		private System.Windows.Forms.Label lbl_EpsgCode;
		private System.Windows.Forms.Label lblCoordSysDesc;
		private System.Windows.Forms.Button butSelectCoordSyst;
	}
}

/*
 * Copies the memory text box into one of two string fields each time a user value is updated, with
 * the radio button's checked state choosing the field; the load handler does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar.SuperGrid;
using DevComponents.DotNetBar.SuperGrid.Style;
using DevComponents.DotNetBar.Schedule;
using DevComponents.DotNetBar.Charts;
using DevComponents.DotNetBar.Charts.BarChart;
using DevComponents.DotNetBar.Charts.PieChart;
using SOLRERO;
using System.Xml.XPath;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GMap.NET.WindowsForms;
using EO.WebBrowser;
using DevComponents.Editors;
using GMap.NET.WindowsForms.Markers;


namespace SOLRERO
{
	public partial class frmProfile : Form
	{
        private RadioButton rdmemory;

        private TextBox txtmemory;

        /// <summary>
        /// Written only while rdmemory is checked.
        /// </summary>
        private string _gmemory;

        private string _gdmemory;

        private void frmProfile_Load(object sender, EventArgs e)
		{

		}

        private void pictDateTimePicker_UserValueUpdated(object sender, EventArgs e)
        {
            // Only one field changes per update; the other keeps its earlier value, so switching
            // the radio button never clears either.
            if (this.rdmemory.Checked)
            {
                this._gmemory = this.txtmemory.Text;
                return;
            }

            this._gdmemory = this.txtmemory.Text;
        }
    }
}

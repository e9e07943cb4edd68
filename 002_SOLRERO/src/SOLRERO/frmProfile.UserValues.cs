/*
 * Copies the memory text box into one of two string fields each time a user value is updated, with
 * the radio button's checked state choosing the field; the load handler does nothing.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using SOLRERO;
using System.Xml.XPath;
using Microsoft.Win32;
using ICSharpCode.SharpZipLib.Zip;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using GMap.NET.WindowsForms;
using EO.WebBrowser;
using GMap.NET.WindowsForms.Markers;


namespace SOLRERO
{
	public partial class frmProfile : Form
	{
        private void frmProfile_Load(object sender, EventArgs e)
		{

		}

        private void pictDateTimePicker_UserValueUpdated(object sender, EventArgs e)
        {
            // Only one field changes per update; the other keeps its earlier value, so switching
            // the radio button never clears either.
            if (this.rbArc.Checked)
            {
                this._auxString1 = this.textBox1.Text;
                return;
            }

            this._auxString2 = this.textBox1.Text;
        }
    }
}

/*
 * Window that is never shown: it only gives the help viewer a parent handle. It is borderless,
 * fully transparent and kept out of the taskbar, so bringing it to the front shows nothing.
 */
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmInvisible : Form
    {
        public frmInvisible()
        {
            InitializeComponent();
        }
    }
}

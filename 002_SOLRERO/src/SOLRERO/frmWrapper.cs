/*
 * Hidden owner form. Callers show it owned by the host window, hide it at once and then show a
 * modal dialog over it, so the dialog is tied to the host window without an extra window on
 * screen; they close it after the dialog returns. It is borderless, fully transparent and kept
 * out of the taskbar, so the moment between Show and hiding leaves nothing visible. It sits at the
 * centre of the screen, where dialogs centred on their parent then appear.
 */
using System.Windows.Forms;

namespace SOLRERO
{
    public partial class frmWrapper : Form
    {
        public frmWrapper()
        {
            InitializeComponent();
        }
    }
}

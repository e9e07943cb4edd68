/*
 * Wraps a raw window handle as an IWin32Window, so it can be passed wherever Windows Forms expects
 * an owner window.
 */
using System;
using System.Windows.Forms;

namespace SOLRERO
{
    internal class WindowWrapper : IWin32Window
    {
        private IntPtr handle;

        public WindowWrapper(IntPtr handle)
        {
            this.handle = handle;
        }

        public IntPtr Handle
        {
            get
            {
                return this.handle;
            }
        }
    }
}

/*
 * Two sequential 32-bit integers, exactly eight bytes, matching a native structure layout.
 */
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CaptureScreen
{
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	public struct SIZE
	{
		public int cx;
		public int cy;
	}
}

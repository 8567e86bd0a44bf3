using System;
using System.Windows.Forms;

namespace Activation
{
	/// <summary>
	/// The window handle of the host application's window that owns the license information dialog.
	/// </summary>
	internal class WindowHandle : IWin32Window
	{
		private IntPtr handle;

		public WindowHandle(IntPtr handle)
		{
			this.handle = handle;
		}

		public IntPtr Handle
		{
			get { return handle; }
		}
	}
}

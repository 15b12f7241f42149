using System;
using System.Runtime.InteropServices;

namespace Iconifier.Pinvoke
{
	/// <summary>
	/// The functions of the Windows shell (shell32.dll) that the Iconifier calls.
	/// </summary>
	public static class Shell32
	{
		/// <summary>
		/// The events the shell is notified of.
		/// </summary>
		public enum HChangeNotifyEventID
		{
			/// <summary>
			/// A file type association changed, which makes the shell reload its icons.
			/// </summary>
			SHCNE_ASSOCCHANGED = 0x08000000
		}

		/// <summary>
		/// What the items of a notification are.
		/// </summary>
		public enum HChangeNotifyFlags
		{
			SHCNF_IDLIST = 0x0000
		}

		[DllImport("shell32.dll")]
		public static extern void SHChangeNotify(HChangeNotifyEventID wEventId, HChangeNotifyFlags uFlags, IntPtr dwItem1, IntPtr dwItem2);

		/// <summary>
		/// Extracts nIcons icons from index nIconIndex of an exe, dll or ico file and returns how
		/// many it extracted. Each handle must be released with DestroyIcon.
		/// </summary>
		[DllImport("shell32.dll", CharSet = CharSet.Unicode)]
		public static extern uint ExtractIconEx(string lpszFile, int nIconIndex, IntPtr[] phiconLarge, IntPtr[] phiconSmall, uint nIcons);
	}
}

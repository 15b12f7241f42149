using System;
using System.Runtime.InteropServices;
using Iconifier.Pinvoke;

namespace Iconifier
{
	/// <summary>
	/// Reads icons from icon files and from the resources of executables and libraries.
	/// </summary>
	public static class IconExtractor
	{
		[DllImport("user32.dll")]
		private static extern bool DestroyIcon(IntPtr hIcon);

		/// <summary>
		/// The icon of an .ico file. A faulty file throws an ArgumentException.
		/// </summary>
		public static System.Drawing.Icon GetIcon(string fileName)
		{
			return new System.Drawing.Icon(fileName);
		}

		/// <summary>
		/// The large icon at index in an exe or dll, or null where there is none.
		/// </summary>
		public static System.Drawing.Icon GetIcon(string fileName, int index)
		{
			IntPtr[] large = new IntPtr[1];

			if (Shell32.ExtractIconEx(fileName, index, large, null, 1) == 0 || large[0] == IntPtr.Zero)
				return null;

			// The copy owns its own data, so the shell's handle can be released.
			System.Drawing.Icon icon = (System.Drawing.Icon) System.Drawing.Icon.FromHandle(large[0]).Clone();
			DestroyIcon(large[0]);

			return icon;
		}
	}
}

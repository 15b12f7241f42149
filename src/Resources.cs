using System.Drawing;

namespace Iconifier
{
	/// <summary>
	/// The Iconifier's art. The art itself is missing: these are blank placeholders of the sizes
	/// the forms show them in.
	/// </summary>
	internal static class Resources
	{
		public static System.Drawing.Icon Icon
		{
			get
			{
				using (Bitmap blank = new Bitmap(32, 32))
				{
					return System.Drawing.Icon.FromHandle(blank.GetHicon());
				}
			}
		}

		public static Image Apply
		{
			get { return new Bitmap(16, 16); }
		}

		public static Image Edit
		{
			get { return new Bitmap(16, 16); }
		}

		public static Image PayPalDonate
		{
			get { return new Bitmap(92, 26); }
		}

		public static Image Flattr
		{
			get { return new Bitmap(93, 20); }
		}
	}
}

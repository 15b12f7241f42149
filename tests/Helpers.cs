using System;
using System.IO;
using System.Reflection;
using System.Text;
using Xunit;

// The tests change the current directory, which the Iconifier reads its files from.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Iconifier.Tests
{
	/// <summary>
	/// A new folder, made the current directory as the user starts the Iconifier in it.
	/// </summary>
	public class WorkingFolder : IDisposable
	{
		private readonly string previous = Directory.GetCurrentDirectory();

		public readonly string FullName = Path.Combine(Path.GetTempPath(), "iconifier-" + Guid.NewGuid().ToString("N"));

		public WorkingFolder()
		{
			Directory.CreateDirectory(FullName);
			Directory.SetCurrentDirectory(FullName);
		}

		/// <summary>
		/// The path of name in the folder, with its folder made.
		/// </summary>
		public string File(string name)
		{
			string fileName = Path.Combine(FullName, name);
			Directory.CreateDirectory(Path.GetDirectoryName(fileName));
			return fileName;
		}

		public void Dispose()
		{
			Directory.SetCurrentDirectory(previous);
			Directory.Delete(FullName, true);
		}
	}

	public static class Files
	{
		/// <summary>
		/// Writes a Unicode shortcut file: a LinkInfo whose local path is target (none where
		/// target is null), an icon location where iconPath is not null, and an empty ExtraData.
		/// </summary>
		public static void WriteShortcut(string fileName, string target, string iconPath, int iconIndex)
		{
			using (BinaryWriter writer = new BinaryWriter(System.IO.File.Create(fileName)))
			{
				writer.Write(0x4C);
				writer.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
				writer.Write(0x80 | (target != null ? 0x02 : 0) | (iconPath != null ? 0x40 : 0));
				writer.Write(new byte[32]);
				writer.Write(iconIndex);
				writer.Write(1);
				writer.Write(new byte[12]);

				if (target != null)
				{
					// A LinkInfo header of 0x1C bytes, an unnamed VolumeID of 0x11, the path and an
					// empty suffix.
					byte[] path = Encoding.ASCII.GetBytes(target + "\0");
					int pathOffset = 0x1C + 0x11;
					foreach (int value in new int[] { pathOffset + path.Length + 1, 0x1C, 1, 0x1C, pathOffset, 0, pathOffset + path.Length, 0x11, 3, 0, 0x10 })
						writer.Write(value);
					writer.Write((byte) 0);
					writer.Write(path);
					writer.Write((byte) 0);
				}

				if (iconPath != null)
				{
					writer.Write((ushort) iconPath.Length);
					writer.Write(Encoding.Unicode.GetBytes(iconPath));
				}

				writer.Write(0);
			}
		}

		/// <summary>
		/// Writes a 32x32 .ico file of one colour.
		/// </summary>
		public static void WriteIcon(string fileName)
		{
			using (BinaryWriter writer = new BinaryWriter(System.IO.File.Create(fileName)))
			{
				int pixels = 32 * 32 * 4, mask = 32 * 4;
				// The directory of one 32 bit image, then the image: a bitmap header, pixels and mask.
				writer.Write(new byte[] { 0, 0, 1, 0, 1, 0, 32, 32, 0, 0, 1, 0, 32, 0 });
				writer.Write(40 + pixels + mask);
				writer.Write(22);
				foreach (int value in new int[] { 40, 32, 64 })
					writer.Write(value);
				writer.Write((short) 1);
				writer.Write((short) 32);
				writer.Write(new byte[24]);
				for (int i = 0; i < 32 * 32; i++)
					writer.Write(unchecked((int) 0xFF2040C0));
				writer.Write(new byte[mask]);
			}
		}

		/// <summary>
		/// A private field of a form, such as one of its controls.
		/// </summary>
		public static T Field<T>(object owner, string name)
		{
			return (T) owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
		}
	}
}

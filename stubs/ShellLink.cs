// Replacement for vbAccelerator's ShellLink, a wrapper of the Windows shell's shortcut object that
// this machine lacks. It reads and writes shortcut files in the Shell Link binary file format
// ([MS-SHLLINK]) in managed code, with only the members the Iconifier calls.
using System;
using System.IO;
using System.Text;

namespace vbAccelerator.Components.Shell
{
	/// <summary>
	/// A shortcut (.lnk) file: its target and its icon.
	/// </summary>
	public class ShellLink : IDisposable
	{
		private const int HeaderSize = 0x4C;
		private const int LinkFlagsOffset = 0x14;
		private const int IconIndexOffset = 0x38;

		private const uint HasLinkTargetIDList = 0x01;
		private const uint HasLinkInfo = 0x02;
		private const uint HasName = 0x04;
		private const uint HasIconLocation = 0x40;
		private const uint IsUnicode = 0x80;

		// StringData holds, in this order, NAME_STRING, RELATIVE_PATH, WORKING_DIR,
		// COMMAND_LINE_ARGUMENTS and ICON_LOCATION; each has its flag, HasName shifted by its place.
		private const int RelativePath = 1;
		private const int IconLocation = 4;

		private string linkFile;
		private byte[] header;
		private byte[] idListAndLinkInfo;
		private string[] strings;
		private byte[] extraData;

		public ShellLink()
		{
			Target = "";
			strings = new string[5];
		}

		/// <summary>
		/// The file the shortcut points to, with the path separators of this machine.
		/// </summary>
		public string Target
		{
			get;
			private set;
		}

		/// <summary>
		/// The file holding the shortcut's icon, "" when it has none.
		/// </summary>
		public string IconPath
		{
			get
			{
				return strings[IconLocation] ?? "";
			}
			set
			{
				strings[IconLocation] = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		public int IconIndex
		{
			get
			{
				return BitConverter.ToInt32(header, IconIndexOffset);
			}
			set
			{
				Array.Copy(BitConverter.GetBytes(value), 0, header, IconIndexOffset, 4);
			}
		}

		/// <summary>
		/// The icon of IconPath where that is an .ico file that exists, else null.
		/// </summary>
		public System.Drawing.Icon LargeIcon
		{
			get
			{
				string fileName = Environment.ExpandEnvironmentVariables(IconPath);

				if (String.Compare(Path.GetExtension(fileName), ".ico", true) != 0 || !File.Exists(fileName))
					return null;

				return new System.Drawing.Icon(fileName, 32, 32);
			}
		}

		public void Open(string linkFile)
		{
			byte[] data = File.ReadAllBytes(linkFile);

			if (data.Length < HeaderSize || BitConverter.ToInt32(data, 0) != HeaderSize)
				throw new InvalidDataException("'" + linkFile + "' is not a shortcut.");

			this.linkFile = linkFile;
			header = new byte[HeaderSize];
			Array.Copy(data, header, HeaderSize);

			uint flags = BitConverter.ToUInt32(data, LinkFlagsOffset);
			int position = HeaderSize;
			string localPath = "";

			if ((flags & HasLinkTargetIDList) != 0)
				position += 2 + BitConverter.ToUInt16(data, position);

			if ((flags & HasLinkInfo) != 0)
			{
				localPath = ReadLocalPath(data, position);
				position += BitConverter.ToInt32(data, position);
			}

			idListAndLinkInfo = new byte[position - HeaderSize];
			Array.Copy(data, HeaderSize, idListAndLinkInfo, 0, idListAndLinkInfo.Length);

			Encoding encoding = (flags & IsUnicode) != 0 ? Encoding.Unicode : Encoding.Default;
			int charSize = (flags & IsUnicode) != 0 ? 2 : 1;

			for (int i = 0; i < strings.Length; i++)
			{
				strings[i] = null;

				if ((flags & (HasName << i)) != 0)
				{
					int length = BitConverter.ToUInt16(data, position) * charSize;
					strings[i] = encoding.GetString(data, position + 2, length);
					position += 2 + length;
				}
			}

			extraData = new byte[data.Length - position];
			Array.Copy(data, position, extraData, 0, extraData.Length);

			// Shortcuts hold Windows paths; this machine separates with its own character.
			string target = localPath.Length > 0 ? localPath : (strings[RelativePath] ?? "");
			Target = target.Replace('\\', Path.DirectorySeparatorChar);
		}

		/// <summary>
		/// The LocalBasePath of the LinkInfo at position followed by its CommonPathSuffix, in
		/// Unicode where the LinkInfo holds them so.
		/// </summary>
		private static string ReadLocalPath(byte[] data, int position)
		{
			int linkInfoHeaderSize = BitConverter.ToInt32(data, position + 4);
			bool hasLocalBasePath = (BitConverter.ToUInt32(data, position + 8) & 1) != 0;

			if (!hasLocalBasePath)
				return "";

			if (linkInfoHeaderSize >= 0x24)
				return ReadString(data, position, 0x1C, true) + ReadString(data, position, 0x20, true);

			return ReadString(data, position, 0x10, false) + ReadString(data, position, 0x18, false);
		}

		/// <summary>
		/// The null-terminated string at the offset that the LinkInfo at position holds at
		/// offsetField, or "" where that offset is 0.
		/// </summary>
		private static string ReadString(byte[] data, int position, int offsetField, bool unicode)
		{
			int offset = BitConverter.ToInt32(data, position + offsetField);

			if (offset == 0)
				return "";

			int start = position + offset;
			int charSize = unicode ? 2 : 1;
			int end = start;

			while (data[end] != 0 || (unicode && data[end + 1] != 0))
				end += charSize;

			return (unicode ? Encoding.Unicode : Encoding.Default).GetString(data, start, end - start);
		}

		/// <summary>
		/// Writes the shortcut back with its icon location and index; every other byte stays as
		/// it was read.
		/// </summary>
		public void Save()
		{
			uint flags = BitConverter.ToUInt32(header, LinkFlagsOffset);

			if (strings[IconLocation] != null)
				flags |= HasIconLocation;
			else
				flags &= ~HasIconLocation;

			Array.Copy(BitConverter.GetBytes(flags), 0, header, LinkFlagsOffset, 4);

			Encoding encoding = (flags & IsUnicode) != 0 ? Encoding.Unicode : Encoding.Default;
			int charSize = (flags & IsUnicode) != 0 ? 2 : 1;

			using (FileStream stream = new FileStream(linkFile, FileMode.Create, FileAccess.Write))
			using (BinaryWriter writer = new BinaryWriter(stream))
			{
				writer.Write(header);
				writer.Write(idListAndLinkInfo);

				foreach (string value in strings)
				{
					if (value != null)
					{
						byte[] bytes = encoding.GetBytes(value);
						writer.Write((ushort) (bytes.Length / charSize));
						writer.Write(bytes);
					}
				}

				writer.Write(extraData);
			}
		}

		/// <summary>
		/// The file is closed after each read and write, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}
	}
}

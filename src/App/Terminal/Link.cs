using System;
using System.IO;
using System.Text;

namespace App.Terminal
{
	/// <summary>
	/// Writes a Windows shell link (.lnk) file: the target path in LinkInfo, and the description,
	/// working folder and arguments in StringData (MS-SHLLINK).
	/// </summary>
	public class Link
	{
		string shortcut_path = "";
		string file = "";
		string parameter = "";
		string description = "";
		string working_directory = "";

		public void set_ShortcutPath(string value) { shortcut_path = value; }
		public string get_ShortcutPath() { return shortcut_path; }
		public void set_File(string value) { file = value; }
		public void set_Parameter(string value) { parameter = value; }
		public void set_Description(string value) { description = value; }
		public void set_WorkingDirectory(string value) { working_directory = value; }

		public void Save()
		{
			// HasLinkInfo | IsUnicode, and HasName, HasWorkingDir, HasArguments for the strings
			// that are not empty
			int flags = 0x02 | 0x80;
			if (description.Length > 0)
				flags |= 0x04;
			if (working_directory.Length > 0)
				flags |= 0x10;
			if (parameter.Length > 0)
				flags |= 0x20;
			byte[] path = Encoding.Default.GetBytes(file + "\0");

			using (BinaryWriter w = new BinaryWriter(File.Create(shortcut_path)))
			{
				// ShellLinkHeader
				w.Write(0x4C);
				w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
				w.Write(flags);
				w.Write(0);						// FileAttributes
				w.Write(new byte[24]);			// CreationTime, AccessTime, WriteTime
				w.Write(0);						// FileSize
				w.Write(0);						// IconIndex
				w.Write(1);						// ShowCommand: SW_SHOWNORMAL
				w.Write(new byte[12]);			// HotKey, Reserved1..3

				// LinkInfo: VolumeIDAndLocalBasePath, a fixed drive with an empty label
				w.Write(0x1C + 0x11 + path.Length + 1);
				w.Write(0x1C);
				w.Write(1);
				w.Write(0x1C);					// VolumeIDOffset
				w.Write(0x1C + 0x11);			// LocalBasePathOffset
				w.Write(0);						// CommonNetworkRelativeLinkOffset
				w.Write(0x1C + 0x11 + path.Length);	// CommonPathSuffixOffset
				w.Write(0x11);					// VolumeIDSize
				w.Write(3);						// DriveType: DRIVE_FIXED
				w.Write(0);						// DriveSerialNumber
				w.Write(0x10);					// VolumeLabelOffset
				w.Write((byte)0);
				w.Write(path);
				w.Write((byte)0);				// CommonPathSuffix

				// StringData, in the order the format fixes; empty ones are left out
				write_string(w, description);
				write_string(w, working_directory);
				write_string(w, parameter);
				w.Write(0);						// TerminalBlock
			}
		}

		static void write_string(BinaryWriter w, string s)
		{
			if (s.Length == 0)
				return;
			w.Write((ushort)s.Length);
			w.Write(Encoding.Unicode.GetBytes(s));
		}
	}
}

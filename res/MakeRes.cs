// Build tool: turns pages.txt, the static HTML of the compiled pages, into the Win32 resource
// (type 0xEBB, name 101) that their ReadStringResource() and CreateResourceBasedLiteralControl()
// read. Each piece of pages.txt starts with a line "@@ offset size" and is padded with spaces.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

class MakeRes
{
	static int Main(string[] args)
	{
		byte[] data = new byte[0];
		string[] lines = File.ReadAllLines(args[0], Encoding.UTF8);
		for (int i = 0; i < lines.Length; i++)
		{
			if (!lines[i].StartsWith("@@ ")) continue;
			string[] f = lines[i].Split(' ');
			int offset = int.Parse(f[1]), size = int.Parse(f[2]);
			StringBuilder text = new StringBuilder();
			for (i++; i < lines.Length && !lines[i].StartsWith("@@ "); i++) text.Append(lines[i]).Append("\r\n");
			i--;
			byte[] piece = Encoding.UTF8.GetBytes(text.ToString());
			if (piece.Length > size)
			{
				Console.Error.WriteLine("MakeRes: the piece at " + offset + " is " + piece.Length + " bytes, its slot " + size);
				return 1;
			}
			if (data.Length < offset + size)
			{
				int old = data.Length;
				Array.Resize(ref data, offset + size);
				for (int k = old; k < data.Length; k++) data[k] = (byte)' ';
			}
			Array.Copy(piece, 0, data, offset, piece.Length);
			for (int k = offset + piece.Length; k < offset + size; k++) data[k] = (byte)' ';
		}
		using (BinaryWriter w = new BinaryWriter(File.Create(args[1])))
		{
			Entry(w, 0, 0, new byte[0]);
			Entry(w, 0xEBB, 101, data);
		}
		return 0;
	}

	static void Entry(BinaryWriter w, int type, int name, byte[] data)
	{
		w.Write(data.Length);
		w.Write(32);
		w.Write((ushort)0xFFFF); w.Write((ushort)type);
		w.Write((ushort)0xFFFF); w.Write((ushort)name);
		w.Write(0);
		w.Write((ushort)(type == 0 ? 0 : 0x30)); w.Write((ushort)0);
		w.Write(0); w.Write(0);
		w.Write(data);
		while (w.BaseStream.Position % 4 != 0) w.Write((byte)0);
	}
}

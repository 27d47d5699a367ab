// Stands in for the Haxe 3 C# runtime: haxe.io.Bytes, Input, BytesInput, Output, BytesOutput and Path.
using haxe.lang;

namespace haxe.io
{
	public class Bytes : HxObject
	{
		public readonly int length;
		public byte[] b;

		public Bytes(int length, byte[] b)
		{
			this.length = length;
			this.b = b;
		}

		public static Bytes alloc(int length) { return new Bytes(length, new byte[length]); }

		public static Bytes ofData(byte[] b) { return new Bytes(b.Length, b); }

		public static Bytes ofString(string s) { return ofData(System.Text.Encoding.UTF8.GetBytes(s)); }

		public string getString(int pos, int len) { return System.Text.Encoding.UTF8.GetString(b, pos, len); }

		public string toString() { return getString(0, length); }

		public override string ToString() { return toString(); }
	}

	public class Input : HxObject
	{
		public virtual int readByte() { throw HaxeException.wrap("Not implemented"); }

		// Reads up to len bytes into s at pos; returns the count read.
		public virtual int readBytes(Bytes s, int pos, int len)
		{
			int k = 0;
			try { for (; k < len; k++) s.b[pos + k] = (byte)readByte(); }
			catch (Eof) { if (k == 0) throw; }
			return k;
		}
	}

	public class Eof : System.Exception { }

	public class Output : HxObject
	{
		public virtual void write(Bytes s) { throw HaxeException.wrap("Not implemented"); }
	}

	public class BytesOutput : Output
	{
		readonly System.IO.MemoryStream m = new System.IO.MemoryStream();

		public override void write(Bytes s) { m.Write(s.b, 0, s.length); }

		public Bytes getBytes() { return Bytes.ofData(m.ToArray()); }
	}

	public class BytesInput : Input
	{
		readonly byte[] b;
		int pos;
		readonly int end;

		/// <summary>
		/// Unlike Haxe's BytesInput, which throws OutsideBounds when pos or len fall outside the
		/// bytes, this stub does not check them; reading past the array then fails in readByte.
		/// </summary>
		public BytesInput(Bytes b, Null<int> pos, Null<int> len)
		{
			this.b = b.b;
			this.pos = pos.hasValue ? pos.value : 0;
			this.end = this.pos + (len.hasValue ? len.value : b.length - this.pos);
		}

		public override int readByte()
		{
			if (pos >= end) throw new Eof();
			return b[pos++];
		}
	}

	public static class Path
	{
		public static string withoutExtension(string path)
		{
			int dot = path.LastIndexOf('.');
			int slash = System.Math.Max(path.LastIndexOf('/'), path.LastIndexOf('\\'));
			return dot > slash ? path.Substring(0, dot) : path;
		}
	}
}

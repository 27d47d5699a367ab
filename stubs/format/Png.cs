// Stands in for the Haxe "format" library: format.png Reader and Tools (PNG decoding handed on to StbImageSharp).
using System.IO;
using haxe.lang;

namespace format.png
{
	// The PNG data (format.png.Data) here is a list of two items: the header (width, height) and the pixels as BGRA bytes.
	public class Reader : HxObject
	{
		readonly haxe.io.Input i;

		public Reader(haxe.io.Input i) { this.i = i; }

		public haxe.root.List<object> read()
		{
			MemoryStream m = new MemoryStream();
			try { while (true) m.WriteByte((byte) i.readByte()); }
			catch (haxe.io.Eof) { }
			StbImageSharp.ImageResult r = StbImageSharp.ImageResult.FromMemory(m.ToArray(), StbImageSharp.ColorComponents.RedGreenBlueAlpha);
			haxe.root.List<object> png = new haxe.root.List<object>();
			png.add(new DynamicObject(new int[0], new object[0], new int[] { Runtime.hash("width"), Runtime.hash("height") }, new double[] { r.Width, r.Height }));
			png.add(haxe.io.Bytes.ofData(Tools.swapRedBlue(r.Data)));
			return png;
		}
	}

	public static class Tools
	{
		public static object getHeader(haxe.root.List<object> png) { return png.h[0]; }

		// The pixels, BGRA (`bytes` and `flipY` are not used by the callers).
		public static haxe.io.Bytes extract32(haxe.root.List<object> png, haxe.io.Bytes bytes, Null<bool> flipY) { return (haxe.io.Bytes) ((haxe.root.Array) png.h[1])[0]; }

		internal static byte[] swapRedBlue(byte[] p)
		{
			byte[] s = (byte[]) p.Clone();
			for (int k = 0; k < s.Length; k += 4) { s[k] = p[k + 2]; s[k + 2] = p[k]; }
			return s;
		}
	}
}

// Stands in for the Kha engine: kha.graphics2.Graphics records each frame's draw calls as text; colours, fonts, matrices.
//
// The `frame` command prints the draw calls of the frame, one line each (numbers rounded to 2 decimals, colours
// as AARRGGBB hex, C = the current colour):
//   clear color=C                           begin(true, clearColor)
//   image FILE X Y W H                      drawScaledImage (FILE: the path it was loaded from; Image.create: created:WxH)
//   subimage FILE SX SY SW SH X Y W H       drawScaledSubImage
//   video FILE X Y W H                      drawVideo
//   text "TEXT" X Y size=S color=C font=FILE  drawString (\ and " escaped with \, a newline as \n)
//   fillrect X Y W H color=C                fillRect
//   rect X Y W H strength=S color=C         drawRect
//   line X1 Y1 X2 Y2 strength=S color=C     drawLine
//   triangle X1 Y1 X2 Y2 X3 Y3 color=C      fillTriangle
//   opacity O  /  opacity pop               pushOpacity / popOpacity
//   transform A B TX C D TY  /  transform pop   pushTransformation, pushTranslation / popTransformation
//                                           (the pushed matrix: x' = A*x + B*y + TX, y' = C*x + D*y + TY)
// Positions are printed as the code passes them; the transform lines say how they are moved.
// After the draw calls, one line per sound playing:  sound FILE POS  (POS: seconds played, 2 decimals).
using System.Collections.Generic;
using System.Globalization;

namespace kha.graphics2
{
	public class Graphics
	{
		public readonly List<string> lines = new List<string>();
		public haxe.root.Array<object> transformations = new haxe.root.Array<object>(new object[] { new kha.math.FastMatrix3(1, 0, 0, 0, 1, 0, 0, 0, 1) });
		readonly List<double> opacities = new List<double> { 1.0 };
		int color = kha._Color.Color_Impl_.White;
		kha.Font font;
		int fontSize = 12;

		internal static string n(double v) { return v.ToString("0.##", CultureInfo.InvariantCulture); }
		string c() { return "color=" + ((uint)color).ToString("x8"); }
		void add(string line) { lines.Add(line); }

		public void begin(bool clear, haxe.lang.Null<int> clearColor)
		{
			if (clear) add("clear color=" + ((uint)(clearColor.hasValue ? clearColor.value : kha._Color.Color_Impl_.Black)).ToString("x8"));
		}

		public void end() { }

		public int get_color() { return color; }
		public int set_color(int value) { return color = value; }
		public kha.Font get_font() { return font; }
		public kha.Font set_font(kha.Font value) { return font = value; }
		public int get_fontSize() { return fontSize; }
		public int set_fontSize(int value) { return fontSize = value; }
		public double get_opacity() { return opacities[opacities.Count - 1]; }

		public void pushOpacity(double opacity) { opacities.Add(opacity); add("opacity " + n(opacity)); }

		public void popOpacity() { opacities.RemoveAt(opacities.Count - 1); add("opacity pop"); }

		public void pushTransformation(kha.math.FastMatrix3 m)
		{
			transformations.push(m);
			add("transform " + n(m._00) + " " + n(m._10) + " " + n(m._20) + " " + n(m._01) + " " + n(m._11) + " " + n(m._21));
		}

		// The current transformation moved by (tx, ty).
		public void pushTranslation(double tx, double ty)
		{
			kha.math.FastMatrix3 m = (kha.math.FastMatrix3)transformations[transformations.length - 1];
			pushTransformation(new kha.math.FastMatrix3(m._00 + tx * m._02, m._10 + tx * m._12, m._20 + tx * m._22,
				m._01 + ty * m._02, m._11 + ty * m._12, m._21 + ty * m._22, m._02, m._12, m._22));
		}

		public void popTransformation() { transformations.pop(); add("transform pop"); }

		public void drawScaledImage(kha.Image img, double dx, double dy, double dw, double dh)
		{
			add("image " + img.name + " " + n(dx) + " " + n(dy) + " " + n(dw) + " " + n(dh));
		}

		public void drawScaledSubImage(kha.Image img, double sx, double sy, double sw, double sh, double dx, double dy, double dw, double dh)
		{
			add("subimage " + img.name + " " + n(sx) + " " + n(sy) + " " + n(sw) + " " + n(sh) + " " + n(dx) + " " + n(dy) + " " + n(dw) + " " + n(dh));
		}

		public void drawVideo(kha.Video video, double x, double y, double width, double height)
		{
			add("video " + video.name + " " + n(x) + " " + n(y) + " " + n(width) + " " + n(height));
		}

		public void drawString(string text, double x, double y)
		{
			string t = text.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n");
			add("text \"" + t + "\" " + n(x) + " " + n(y) + " size=" + fontSize + " " + c() + " font=" + (font == null ? "none" : font.file));
		}

		public void fillRect(double x, double y, double width, double height)
		{
			add("fillrect " + n(x) + " " + n(y) + " " + n(width) + " " + n(height) + " " + c());
		}

		public void drawRect(double x, double y, double width, double height, haxe.lang.Null<double> strength)
		{
			add("rect " + n(x) + " " + n(y) + " " + n(width) + " " + n(height) + " strength=" + n(strength.hasValue ? strength.value : 1.0) + " " + c());
		}

		public void drawLine(double x1, double y1, double x2, double y2, haxe.lang.Null<double> strength)
		{
			add("line " + n(x1) + " " + n(y1) + " " + n(x2) + " " + n(y2) + " strength=" + n(strength.hasValue ? strength.value : 1.0) + " " + c());
		}

		public void fillTriangle(double x1, double y1, double x2, double y2, double x3, double y3)
		{
			add("triangle " + n(x1) + " " + n(y1) + " " + n(x2) + " " + n(y2) + " " + n(x3) + " " + n(y3) + " " + c());
		}
	}
}

namespace kha._Color
{
	// kha.Color is an ARGB int.
	public static class Color_Impl_
	{
		public static readonly int White = unchecked((int)0xffffffff);
		public static readonly int Black = unchecked((int)0xff000000);

		public static int _new(int value) { return value; }
		public static int fromInt(int value) { return value; }

		public static int fromBytes(int r, int g, int b, int a) { return (a & 0xff) << 24 | (r & 0xff) << 16 | (g & 0xff) << 8 | (b & 0xff); }
		public static int fromBytes(int r, int g, int b, haxe.lang.Null<int> a) { return fromBytes(r, g, b, a.hasValue ? a.value : 255); }

		public static int fromFloats(double r, double g, double b, haxe.lang.Null<double> a)
		{
			return fromBytes((int)(r * 255), (int)(g * 255), (int)(b * 255), (int)((a.hasValue ? a.value : 1.0) * 255));
		}

		// "#RRGGBB" (opaque) or "#AARRGGBB".
		public static int fromString(string value)
		{
			if (value != null && (value.Length == 7 || value.Length == 9) && value[0] == '#'
				&& uint.TryParse(value.Substring(1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out uint v))
				return unchecked((int)(value.Length == 7 ? v | 0xff000000 : v));
			throw haxe.lang.HaxeException.wrap("Invalid Color string: '" + value + "'");
		}

		public static int get_Rb(int c) { return (c >> 16) & 0xff; }
		public static int get_Gb(int c) { return (c >> 8) & 0xff; }
		public static int get_Bb(int c) { return c & 0xff; }
	}
}

namespace kha
{
	// A font file. Metrics are fixed from the font size: line height 1.25 * size, baseline at 1.0 * size,
	// every character 0.5 * size wide.
	public class Font : haxe.lang.HxObject
	{
		public string file;

		public Font(string file) { this.file = file; }

		public double height(double fontSize) { return 1.25 * fontSize; }
		public double baseline(double fontSize) { return fontSize; }
		public double width(double fontSize, string str) { return 0.5 * fontSize * str.Length; }

		// A font file has no size of its own: a sized font (haxe.root.Font) overrides this.
		public virtual double getHeight() { throw new global::System.NotSupportedException("kha.Font " + file + " has no size: use height(fontSize)"); }
	}

	public class FontStyle
	{
		readonly bool bold, italic, underlined;

		public FontStyle(bool bold, bool italic, bool underlined)
		{
			this.bold = bold;
			this.italic = italic;
			this.underlined = underlined;
		}

		public bool getBold() { return bold; }
		public bool getItalic() { return italic; }
		public bool getUnderlined() { return underlined; }
	}
}

namespace kha.math
{
	// Row-major arguments: (_00, _10, _20) is the first row; x' = _00*x + _10*y + _20.
	public class FastMatrix3
	{
		public double _00, _10, _20, _01, _11, _21, _02, _12, _22;

		public FastMatrix3(double _00, double _10, double _20, double _01, double _11, double _21, double _02, double _12, double _22)
		{
			this._00 = _00; this._10 = _10; this._20 = _20;
			this._01 = _01; this._11 = _11; this._21 = _21;
			this._02 = _02; this._12 = _12; this._22 = _22;
		}
	}

	// Named by src/kha/graphics4/Graphics.cs only.
	public class Matrix4 { }
	public class Vector2 { }
	public class Vector3 { }
	public class Vector4 { }
}

namespace kha.graphics4
{
	// Named by src/kha/graphics4/Graphics.cs only (there is no 3D renderer).
	public class ConstantLocation { }
	public class CubeMap { }
	public class IndexBuffer { }
	public class MipMapFilter { }
	public class PipelineState { }
	public class TextureAddressing { }
	public class TextureFilter { }
	public class TextureFormat { }
	public class TextureUnit { }
	public class Usage { }
	public class VertexBuffer { }
}

// Stands in for the Haxe 3 C# runtime: Null<T>, Enum, HaxeException, Exceptions and the String methods (StringExt).
using System;

namespace haxe.lang
{
	internal interface INull { object toDynamic(); }

	public struct Null<T> : INull
	{
		public readonly T value;
		public readonly bool hasValue;

		public Null(T v, bool hasValue)
		{
			this.value = v;
			this.hasValue = hasValue && v != null;
		}

		public static Null<D> ofDynamic<D>(object obj)
		{
			if (obj == null) return default(Null<D>);
			return new Null<D>(Runtime.cast<D>(obj), true);
		}

		public object toDynamic()
		{
			return hasValue ? (object)value : null;
		}

		public override string ToString()
		{
			return hasValue ? Runtime.toString(value) : "null";
		}
	}

	// Base of the generated Haxe enums: static instances with an index and a tag.
	public class Enum
	{
		public readonly int index;

		public Enum(int index) { this.index = index; }

		public virtual string getTag() { return "#" + index; }

		public virtual object[] getParams() { return new object[0]; }

		public override string ToString()
		{
			object[] p = getParams();
			if (p.Length == 0) return getTag();
			return getTag() + "(" + string.Join(",", System.Array.ConvertAll(p, x => haxe.root.Std.@string(x))) + ")";
		}
	}

	public class HaxeException : Exception
	{
		public object obj;

		public HaxeException(object obj) : base(haxe.root.Std.@string(obj))
		{
			this.obj = obj;
		}

		public static Exception wrap(object obj)
		{
			if (obj is Exception e) return e;
			return new HaxeException(obj);
		}
	}

	public static class Exceptions
	{
		[ThreadStatic] public static Exception exception;
	}

	// The Haxe String methods the generated code calls as statics.
	public static class StringExt
	{
		public static string charAt(string me, int index)
		{
			return index < 0 || index >= me.Length ? "" : me.Substring(index, 1);
		}

		public static int indexOf(string me, string str, Null<int> startIndex)
		{
			int s = startIndex.hasValue ? startIndex.value : 0;
			if (s < 0) s = 0;
			if (s > me.Length) return -1;
			return me.IndexOf(str, s, StringComparison.Ordinal);
		}

		public static int lastIndexOf(string me, string str, Null<int> startIndex)
		{
			int s = startIndex.hasValue ? startIndex.value : me.Length;
			if (s < 0) return -1;
			s = Math.Min(s, me.Length - str.Length);
			for (int i = s; i >= 0; i--)
				if (string.CompareOrdinal(me, i, str, 0, str.Length) == 0) return i;
			return -1;
		}

		public static haxe.root.Array<object> split(string me, string delimiter)
		{
			string[] parts = delimiter.Length == 0
				? System.Array.ConvertAll(me.ToCharArray(), c => c.ToString())
				: me.Split(new[] { delimiter }, StringSplitOptions.None);
			return new haxe.root.Array<object>(System.Array.ConvertAll(parts, x => (object)x));
		}

		public static string substr(string me, int pos, Null<int> len)
		{
			int l = me.Length;
			int n = len.hasValue ? len.value : l;
			if (pos < 0) { pos += l; if (pos < 0) pos = 0; }
			else if (pos > l) return "";
			if (n < 0) { n = l + n - pos; if (n < 0) return ""; }
			if (pos + n > l) n = l - pos;
			return n <= 0 ? "" : me.Substring(pos, n);
		}

		public static string substring(string me, int startIndex, Null<int> endIndex)
		{
			int l = me.Length;
			int e = endIndex.hasValue ? endIndex.value : l;
			if (startIndex < 0) startIndex = 0; else if (startIndex > l) startIndex = l;
			if (e < 0) e = 0; else if (e > l) e = l;
			if (startIndex > e) { int t = startIndex; startIndex = e; e = t; }
			return me.Substring(startIndex, e - startIndex);
		}
	}
}

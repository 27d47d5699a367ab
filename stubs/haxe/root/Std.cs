// Stands in for the Haxe 3 C# runtime: Std, Math, StringTools, EReg, Lambda, Type, Date and DateTools of the Haxe standard library.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using haxe.lang;

namespace haxe.root
{
	public static class Std
	{
		public static string @string(object s)
		{
			return s == null ? "null" : Runtime.toString(s);
		}

		/// <summary>
		/// This is only a .NET type test, so an int tested against Float (double) gives false here,
		/// whereas Haxe's Std.is gives true.
		/// </summary>
		public static bool @is(object v, object t)
		{
			return v != null && t is System.Type type && type.IsInstanceOfType(v);
		}

		static readonly Regex floatPrefix = new Regex(@"^\s*[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
		static readonly Regex intPrefix = new Regex(@"^\s*([+-]?)(0[xX][0-9a-fA-F]+|\d+)");

		public static double parseFloat(string x)
		{
			Match m = x == null ? Match.Empty : floatPrefix.Match(x);
			return m.Success ? double.Parse(m.Value, NumberStyles.Float, CultureInfo.InvariantCulture) : double.NaN;
		}

		public static Null<int> parseInt(string x)
		{
			Match m = x == null ? Match.Empty : intPrefix.Match(x);
			if (!m.Success) return default(Null<int>);
			string d = m.Groups[2].Value;
			long v = d.Length > 2 && (d[1] == 'x' || d[1] == 'X') ? Convert.ToInt64(d.Substring(2), 16) : (long)decimal.Parse(d, CultureInfo.InvariantCulture);
			return new Null<int>(unchecked((int)(m.Groups[1].Value == "-" ? -v : v)), true);
		}
	}

	public static class Math
	{
		public static readonly double PI = System.Math.PI;
		public static readonly double POSITIVE_INFINITY = double.PositiveInfinity;

		public static int round(double v)
		{
			return (int)System.Math.Floor(v + 0.5);
		}
	}

	public static class StringTools
	{
		public static string replace(string s, string sub, string by)
		{
			if (sub.Length == 0) return string.Join(by, System.Array.ConvertAll(s.ToCharArray(), c => c.ToString()));
			return s.Replace(sub, by, StringComparison.Ordinal);
		}
	}

	public class EReg : HxObject
	{
		readonly Regex regex;
		readonly bool global;

		public EReg(string r, string opt)
		{
			RegexOptions o = RegexOptions.None;
			if (opt.Contains("i")) o |= RegexOptions.IgnoreCase;
			if (opt.Contains("m")) o |= RegexOptions.Multiline;
			if (opt.Contains("s")) o |= RegexOptions.Singleline;
			regex = new Regex(r, o);
			global = opt.Contains("g");
		}

		public string replace(string s, string by)
		{
			return regex.Replace(s, by, global ? -1 : 1);
		}
	}

	public static class Lambda
	{
		static IEnumerable<object> each(object it)
		{
			object i = Runtime.callField(it, "iterator", 0, null);
			while (Runtime.toBool(Runtime.callField(i, "hasNext", 407283053, null))) yield return Runtime.callField(i, "next", 1224901875, null);
		}

		public static bool has<A>(object it, A elt)
		{
			foreach (object x in each(it)) if (Runtime.eq(x, elt)) return true;
			return false;
		}

		public static bool exists<A>(object it, Function f)
		{
			foreach (object x in each(it)) if (Runtime.toBool(f.__hx_invoke1_o(0, x))) return true;
			return false;
		}
	}

	public static class Type
	{
		/// <summary>
		/// Any non-null value that is not a System.Type gives its .NET type here, anonymous objects
		/// (DynamicObject) included; Haxe's Type.getClass gives null for an anonymous object.
		/// </summary>
		public static System.Type getClass<T>(T o)
		{
			return o == null || o is System.Type ? null : o.GetType();
		}

		// The Haxe class path: the .NET name without the haxe.root namespace and generic arity.
		public static string getClassName(System.Type c)
		{
			string n = c.FullName;
			if (n.StartsWith("haxe.root.")) n = n.Substring(10);
			int g = n.IndexOf('`');
			return (g < 0 ? n : n.Substring(0, g)).Replace('+', '.');
		}

		static Dictionary<string, System.Type> byName;

		public static System.Type resolveClass(string name)
		{
			lock (typeof(Type))
			{
				if (byName == null)
				{
					byName = new Dictionary<string, System.Type>();
					foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
					{
						if (a.IsDynamic || a.FullName.StartsWith("System") || a.FullName.StartsWith("Microsoft")) continue;
						try { foreach (System.Type t in a.GetTypes()) byName.TryAdd(getClassName(t), t); }
						catch (ReflectionTypeLoadException) { }
					}
				}
				return byName.TryGetValue(name, out System.Type r) ? r : null;
			}
		}

		// A Haxe enum constructor by name: the static field (or static method with arguments); .NET enums by name.
		public static T createEnum<T>(System.Type e, string constr, Array @params)
		{
			if (e.IsEnum) return (T)System.Enum.Parse(e, constr);
			if (constr != null)
			{
				FieldInfo f = e.GetField(constr, BindingFlags.Public | BindingFlags.Static);
				if (f != null && e.IsAssignableFrom(f.FieldType)) return (T)f.GetValue(null);
				FieldInfo names = e.GetField("__hx_constructs", BindingFlags.Public | BindingFlags.Static);
				int idx = names == null ? -1 : System.Array.IndexOf((string[])names.GetValue(null), constr);
				foreach (FieldInfo s in e.GetFields(BindingFlags.Public | BindingFlags.Static))
					if (idx >= 0 && s.GetValue(null) is haxe.lang.Enum v && v.index == idx && e.IsInstanceOfType(v)) return (T)(object)v;
				MethodInfo m = e.GetMethod(constr, BindingFlags.Public | BindingFlags.Static);
				if (m != null) return (T)m.Invoke(null, Runtime.list(@params).ToArray());
			}
			throw HaxeException.wrap("No such constructor " + constr);
		}
	}

	public class Date : HxObject
	{
		public DateTime date;

		public Date(DateTime date) { this.date = date; }

		public static Date now() { return new Date(DateTime.Now); }

		public override string ToString() { return date.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
	}

	public static class DateTools
	{
		public static string format(Date d, string f)
		{
			return Regex.Replace(f, "%(.)", m =>
			{
				// Only %Y, %y, %m, %d, %H, %M, %S and %% are handled; the other directives that
				// Haxe's DateTools.format supports, such as %D, %T, %e and %p, throw here.
				switch (m.Groups[1].Value)
				{
					case "Y": return d.date.ToString("yyyy", CultureInfo.InvariantCulture);
					case "y": return d.date.ToString("yy", CultureInfo.InvariantCulture);
					case "m": return d.date.ToString("MM", CultureInfo.InvariantCulture);
					case "d": return d.date.ToString("dd", CultureInfo.InvariantCulture);
					case "H": return d.date.ToString("HH", CultureInfo.InvariantCulture);
					case "M": return d.date.ToString("mm", CultureInfo.InvariantCulture);
					case "S": return d.date.ToString("ss", CultureInfo.InvariantCulture);
					case "%": return "%";
					default: throw HaxeException.wrap("Date.format %" + m.Groups[1].Value + "- not implemented yet.");
				}
			});
		}
	}
}

// Stands in for the Haxe 3 C# runtime: haxe.lang.Runtime (dynamic access, conversions, comparisons, field hashes).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace haxe.lang
{
	public static class Runtime
	{
		public static readonly object undefined = new object();

		// Field hash of the generated code: h = h * 223 + char, kept to 31 bits.
		public static int hash(string s)
		{
			int h = 0;
			foreach (char c in s) h = unchecked(h * 223 + c) & 0x7FFFFFFF;
			lock (names) names[h] = s;
			return h;
		}

		// hash -> name, for anonymous objects (the generated FieldLookup table; names also come from hash()).
		static readonly Dictionary<int, string> names = new Dictionary<int, string>();
		static Runtime()
		{
			foreach (string s in new[] { "fileName", "lineNumber", "className", "methodName", "customParams", "key", "value", "description",
				"bucketId", "bucketType", "query", "update", "sceneName", "objectName", "stimulusName", "name", "type", "text", "font", "files",
				"from", "to", "char", "x", "y", "start", "end", "style", "color", "total", "horizontal", "vertical", "blockingAction", "blockedSequence",
				"object", "sync", "width", "height", "image_hash" }) hash(s);
		}

		public static string fieldName(int h)
		{
			lock (names) return names.TryGetValue(h, out string s) ? s : "#" + h;
		}

		public static object getField(object obj, string field, int fieldHash, bool throwErrors)
		{
			if (obj is IHxObject o) return o.__hx_getField(field, fieldHash == 0 ? hash(field) : fieldHash, throwErrors, false, false);
			return slowGetField(obj, field, throwErrors);
		}

		public static double getField_f(object obj, string field, int fieldHash, bool throwErrors)
		{
			if (obj is IHxObject o) return o.__hx_getField_f(field, fieldHash == 0 ? hash(field) : fieldHash, throwErrors, false);
			return toDouble(slowGetField(obj, field, throwErrors));
		}

		public static object setField(object obj, string field, int fieldHash, object value)
		{
			if (obj is IHxObject o) return o.__hx_setField(field, fieldHash == 0 ? hash(field) : fieldHash, value, false);
			return slowSetField(obj, field, value);
		}

		public static double setField_f(object obj, string field, int fieldHash, double value)
		{
			if (obj is IHxObject o) return o.__hx_setField_f(field, fieldHash == 0 ? hash(field) : fieldHash, value, false);
			slowSetField(obj, field, value);
			return value;
		}

		public static object callField(object obj, string field, int fieldHash, haxe.root.Array args)
		{
			if (args == null) args = new haxe.root.Array<object>();
			if (obj is IHxObject o) return o.__hx_invokeField(field, fieldHash == 0 ? hash(field) : fieldHash, args);
			return slowCallField(obj, field, args);
		}

		// --- reflection by name, for classes without a generated switch and for plain .NET objects ---

		const BindingFlags Inst = BindingFlags.Public | BindingFlags.Instance;
		static readonly Dictionary<(System.Type, string), MethodInfo[]> methodCache = new Dictionary<(System.Type, string), MethodInfo[]>();

		internal static MethodInfo[] methods(System.Type t, string name)
		{
			lock (methodCache)
			{
				if (!methodCache.TryGetValue((t, name), out MethodInfo[] m))
				{
					m = System.Array.FindAll(t.GetMethods(Inst), x => x.Name == name && !x.IsGenericMethodDefinition);
					methodCache[(t, name)] = m;
				}
				return m;
			}
		}

		internal static MethodInfo method(System.Type t, string name, int argc)
		{
			MethodInfo best = null;
			foreach (MethodInfo m in methods(t, name))
			{
				int n = m.GetParameters().Length;
				if (n == argc) return m;
				if (n > argc && (best == null || n < best.GetParameters().Length)) best = m;
			}
			return best;
		}

		internal static object invokeMethod(object obj, MethodInfo m, IList<object> args)
		{
			ParameterInfo[] ps = m.GetParameters();
			object[] a = new object[ps.Length];
			for (int i = 0; i < ps.Length; i++) a[i] = convert(i < args.Count ? args[i] : null, ps[i].ParameterType);
			try { return unwrap(m.Invoke(obj, a)); }
			catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}

		static object unwrap(object v) { return v is INull n ? n.toDynamic() : v; }

		// Reads a field by name: accessor get_x (first when handleProperties), public field, .NET property, get_x, method as Closure.
		internal static bool tryGet(object obj, string field, bool handleProperties, out object value)
		{
			System.Type t = obj.GetType();
			MethodInfo getter = method(t, "get_" + field, 0);
			if (getter != null && getter.GetParameters().Length != 0) getter = null;
			if (handleProperties && getter != null) { value = invokeMethod(obj, getter, System.Array.Empty<object>()); return true; }
			FieldInfo f = t.GetField(field, Inst);
			if (f != null) { value = unwrap(f.GetValue(obj)); return true; }
			PropertyInfo p = t.GetProperty(field, Inst);
			if (p != null && p.GetIndexParameters().Length == 0) { value = unwrap(p.GetValue(obj)); return true; }
			if (getter != null) { value = invokeMethod(obj, getter, System.Array.Empty<object>()); return true; }
			if (methods(t, field).Length > 0) { value = new Closure(obj, field, hash(field)); return true; }
			if (obj is string s && field == "length") { value = s.Length; return true; }
			value = null;
			return false;
		}

		internal static bool trySet(object obj, string field, object value, bool handleProperties)
		{
			System.Type t = obj.GetType();
			FieldInfo f = t.GetField(field, Inst);
			MethodInfo setter = method(t, "set_" + field, 1);
			if (setter != null && setter.GetParameters().Length != 1) setter = null;
			if (setter != null && (handleProperties || f == null)) { invokeMethod(obj, setter, new[] { value }); return true; }
			if (f != null) { f.SetValue(obj, convert(value, f.FieldType)); return true; }
			PropertyInfo p = t.GetProperty(field, Inst);
			if (p != null && p.CanWrite) { p.SetValue(obj, convert(value, p.PropertyType)); return true; }
			return false;
		}

		internal static object slowGetField(object obj, string field, bool throwErrors)
		{
			if (obj == null)
			{
				if (throwErrors) throw HaxeException.wrap("Cannot access field '" + field + "' of null");
				return null;
			}
			if (tryGet(obj, field, false, out object v)) return v;
			if (throwErrors) throw HaxeException.wrap("Field not found: " + field);
			return null;
		}

		internal static object slowSetField(object obj, string field, object value)
		{
			if (obj == null) throw HaxeException.wrap("Cannot set field '" + field + "' of null");
			if (!trySet(obj, field, value, false)) throw HaxeException.wrap("Field not found: " + field);
			return value;
		}

		public static object slowCallField(object obj, string field, haxe.root.Array args)
		{
			if (obj == null) throw HaxeException.wrap("Cannot call field '" + field + "' of null");
			List<object> a = list(args);
			MethodInfo m = method(obj.GetType(), field, a.Count);
			if (m != null) return invokeMethod(obj, m, a);
			if (tryGet(obj, field, false, out object f) && f is Function fn) return fn.__hx_invokeDynamic(args ?? new haxe.root.Array<object>());
			throw HaxeException.wrap("Method not found: " + field);
		}

		internal static List<object> list(haxe.root.Array args)
		{
			List<object> l = new List<object>();
			if (args == null) return l;
			int n = toInt(getField_f(args, "length", 520590566, true));
			for (int i = 0; i < n; i++) l.Add(args[i]);
			return l;
		}

		// Converts a dynamic value to a .NET parameter or field type.
		public static object convert(object v, System.Type t)
		{
			if (t == typeof(object) || (v != null && t.IsInstanceOfType(v))) return v;
			if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Null<>))
			{
				if (v == null) return Activator.CreateInstance(t);
				return Activator.CreateInstance(t, convert(v, t.GetGenericArguments()[0]), true);
			}
			if (v == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
			if (t == typeof(int)) return toInt(v);
			if (t == typeof(double)) return toDouble(v);
			if (t == typeof(bool)) return toBool(v);
			if (t == typeof(string)) return toString(v);
			if (t == typeof(float)) return (float)toDouble(v);
			if (t.IsEnum) return System.Enum.ToObject(t, toInt(v));
			if (v is IConvertible && t.IsPrimitive) return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
			return v;
		}

		public static T cast<T>(object v)
		{
			return (T)convert(v, typeof(T));
		}

		// --- conversions ---

		public static bool isNumber(object o)
		{
			return o is int || o is double || o is float || o is long || o is short || o is byte || o is uint || o is sbyte || o is ushort || o is ulong || o is decimal;
		}

		public static double toDouble(object obj)
		{
			if (obj == null) return 0.0;
			if (obj is double d) return d;
			if (obj is int i) return i;
			if (obj is IConvertible c) return c.ToDouble(CultureInfo.InvariantCulture);
			return 0.0;
		}

		public static int toInt(object obj)
		{
			if (obj == null) return 0;
			if (obj is int i) return i;
			if (obj is double d) return double.IsNaN(d) || double.IsInfinity(d) ? 0 : unchecked((int)(long)d);
			if (obj is string s) return unchecked((int)(long)toDouble(s));
			if (obj is IConvertible c) return unchecked((int)c.ToInt64(CultureInfo.InvariantCulture));
			return 0;
		}

		public static bool toBool(object obj)
		{
			if (obj == null) return false;
			if (obj is bool b) return b;
			if (obj is IConvertible c) return c.ToBoolean(CultureInfo.InvariantCulture);
			return true;
		}

		// Haxe's dynamic cast to String: null stays null.
		public static string toString(object obj)
		{
			if (obj == null) return null;
			if (obj is string s) return s;
			if (obj is bool b) return b ? "true" : "false";
			if (obj is double d) return numberString(d);
			if (obj is float f) return numberString(f);
			if (obj is IFormattable fm) return fm.ToString(null, CultureInfo.InvariantCulture);
			return obj.ToString();
		}

		static string numberString(double d)
		{
			if (double.IsNaN(d)) return "NaN";
			if (double.IsPositiveInfinity(d)) return "Infinity";
			if (double.IsNegativeInfinity(d)) return "-Infinity";
			return d.ToString("R", CultureInfo.InvariantCulture);
		}

		public static string concat(string s1, string s2)
		{
			return (s1 ?? "null") + (s2 ?? "null");
		}

		// --- comparisons ---

		public static bool eq(object v1, object v2)
		{
			if (ReferenceEquals(v1, v2)) return true;
			if (v1 == null || v2 == null) return false;
			if (isNumber(v1) && isNumber(v2)) return toDouble(v1) == toDouble(v2);
			if (v1 is string s1) return v2 is string s2 && string.Equals(s1, s2);
			return v1.Equals(v2);
		}

		public static bool refEq(object v1, object v2)
		{
			if (ReferenceEquals(v1, v2)) return true;
			if (v1 == null || v2 == null) return false;
			return v1 is ValueType && eq(v1, v2);
		}

		public static bool isEq(object v1, object v2) { return eq(v1, v2); }
		public static bool isNeq(object v1, object v2) { return !eq(v1, v2); }
		public static bool neq(object v1, object v2) { return !eq(v1, v2); }

		public static int compare(object v1, object v2)
		{
			if (ReferenceEquals(v1, v2)) return 0;
			if (v1 == null) return -1;
			if (v2 == null) return 1;
			if (isNumber(v1) && isNumber(v2))
			{
				double a = toDouble(v1), b = toDouble(v2);
				return a < b ? -1 : (a > b ? 1 : 0);
			}
			if (v1 is string s1 && v2 is string s2) return Math.Sign(string.CompareOrdinal(s1, s2));
			if (v1 is IComparable c) return c.CompareTo(v2);
			throw HaxeException.wrap("Cannot compare " + v1 + " and " + v2);
		}
	}
}

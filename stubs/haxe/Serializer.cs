// Stands in for the Haxe 3 C# runtime: haxe.Serializer and haxe.Unserializer, the Haxe serialization format
// (with the object cache on, so shared and cyclic references survive).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using haxe.lang;

namespace haxe
{
	public class Serializer : HxObject
	{
		readonly StringBuilder buf = new StringBuilder();
		readonly List<object> cache = new List<object>();
		readonly Dictionary<string, int> shash = new Dictionary<string, int>();

		public static string run(object v)
		{
			Serializer s = new Serializer();
			s.serialize(v);
			return s.toString();
		}

		public string toString() { return buf.ToString(); }

		public override string ToString() { return toString(); }

		void serializeString(string s)
		{
			if (shash.TryGetValue(s, out int x)) { buf.Append('R').Append(x); return; }
			shash[s] = shash.Count;
			string e = Uri.EscapeDataString(s);
			buf.Append('y').Append(e.Length).Append(':').Append(e);
		}

		bool serializeRef(object v)
		{
			int i = cache.FindIndex(x => ReferenceEquals(x, v));
			if (i >= 0) { buf.Append('r').Append(i); return true; }
			cache.Add(v);
			return false;
		}

		void serializeFields(IHxObject o)
		{
			haxe.root.Array<object> fields = new haxe.root.Array<object>();
			o.__hx_getFields(fields);
			for (int i = 0; i < fields.length; i++)
			{
				string f = (string)fields[i];
				object v = o.__hx_getField(f, Runtime.hash(f), false, false, false);
				if (v is Function) continue;
				serializeString(f);
				serialize(v);
			}
			buf.Append('g');
		}

		public void serialize(object v)
		{
			if (v == null) { buf.Append('n'); return; }
			if (v is bool b) { buf.Append(b ? 't' : 'f'); return; }
			if (v is string s) { serializeString(s); return; }
			if (Runtime.isNumber(v))
			{
				double d = Runtime.toDouble(v);
				if (double.IsNaN(d)) buf.Append('k');
				else if (double.IsInfinity(d)) buf.Append(d < 0 ? 'm' : 'p');
				else if (d == 0) buf.Append('z');
				else if (d == Math.Floor(d) && d >= int.MinValue && d <= int.MaxValue) buf.Append('i').Append((int)d);
				else buf.Append('d').Append(d.ToString("R", CultureInfo.InvariantCulture));
				return;
			}
			if (v is System.Enum || v is haxe.lang.Enum)
			{
				if (serializeRef(v)) return;
				cache.RemoveAt(cache.Count - 1);
				object[] args = v is haxe.lang.Enum he ? he.getParams() : new object[0];
				buf.Append('w');
				serializeString(haxe.root.Type.getClassName(v.GetType()));
				serializeString(v is haxe.lang.Enum e ? e.getTag() : v.ToString());
				buf.Append(':').Append(args.Length);
				foreach (object a in args) serialize(a);
				cache.Add(v);
				return;
			}
			if (v is Function) throw HaxeException.wrap("Cannot serialize function");
			if (serializeRef(v)) return;
			// Dates, Bytes and ObjectMaps have no case here, unlike haxe.Serializer, which writes
			// them with the codes v, s and M; in this stub they go on to the class encoding below.
			switch (v)
			{
				case haxe.root.Array arr:
					buf.Append('a');
					int nulls = 0;
					foreach (object x in Runtime.list(arr))
					{
						if (x == null) { nulls++; continue; }
						if (nulls == 1) buf.Append('n'); else if (nulls > 1) buf.Append('u').Append(nulls);
						nulls = 0;
						serialize(x);
					}
					if (nulls == 1) buf.Append('n'); else if (nulls > 1) buf.Append('u').Append(nulls);
					buf.Append('h');
					return;
				case haxe.root.List l:
					buf.Append('l');
					object it = l.__hx_invokeField("iterator", 0, null);
					while (Runtime.toBool(Runtime.callField(it, "hasNext", 0, null))) serialize(Runtime.callField(it, "next", 0, null));
					buf.Append('h');
					return;
				case haxe.ds.StringMap m:
					buf.Append('b');
					object keys = m.__hx_invokeField("keys", 0, null);
					while (Runtime.toBool(Runtime.callField(keys, "hasNext", 0, null)))
					{
						string k = (string)Runtime.callField(keys, "next", 0, null);
						serializeString(k);
						serialize(Runtime.callField(m, "get", 0, new haxe.root.Array<object>(new object[] { k })));
					}
					buf.Append('h');
					return;
				case haxe.ds.IntMap im:
					buf.Append('q');
					object ikeys = im.__hx_invokeField("keys", 0, null);
					while (Runtime.toBool(Runtime.callField(ikeys, "hasNext", 0, null)))
					{
						object k = Runtime.callField(ikeys, "next", 0, null);
						buf.Append(':').Append(Runtime.toInt(k));
						serialize(Runtime.callField(im, "get", 0, new haxe.root.Array<object>(new object[] { k })));
					}
					buf.Append('h');
					return;
				case DynamicObject o:
					buf.Append('o');
					serializeFields(o);
					return;
			}
			MethodInfo custom = v.GetType().GetMethod("hxSerialize", new[] { typeof(Serializer) });
			cache.RemoveAt(cache.Count - 1);
			buf.Append(custom != null ? 'C' : 'c');
			serializeString(haxe.root.Type.getClassName(v.GetType()));
			cache.Add(v);
			if (custom != null) { Runtime.invokeMethod(v, custom, new object[] { this }); buf.Append('g'); }
			else if (v is IHxObject ho) serializeFields(ho);
			else throw HaxeException.wrap("Cannot serialize " + v.GetType());
		}
	}

	/// <summary>
	/// Unlike haxe.Unserializer, this stub has no setResolver, so every class or enum name is
	/// looked up through Type.resolveClass alone.
	/// </summary>
	public class Unserializer : HxObject
	{
		readonly string buf;
		int pos;
		readonly List<object> cache = new List<object>();
		readonly List<string> scache = new List<string>();

		public Unserializer(string buf) { this.buf = buf; }

		public static object run(string v) { return new Unserializer(v).unserialize(); }

		char get(int p) { return p < buf.Length ? buf[p] : '\0'; }

		int readDigits()
		{
			int start = pos;
			if (get(pos) == '-') pos++;
			while (char.IsDigit(get(pos))) pos++;
			return int.Parse(buf.Substring(start, pos - start), CultureInfo.InvariantCulture);
		}

		double readFloat()
		{
			int start = pos;
			while (pos < buf.Length && "+-.0123456789eE".IndexOf(buf[pos]) >= 0) pos++;
			return double.Parse(buf.Substring(start, pos - start), NumberStyles.Float, CultureInfo.InvariantCulture);
		}

		static object createEmpty(System.Type t)
		{
			MethodInfo m = t.GetMethod("__hx_createEmpty", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly, null, System.Type.EmptyTypes, null);
			if (m != null) return m.Invoke(null, null);
			ConstructorInfo c = t.GetConstructor(new[] { typeof(EmptyObject) });
			if (c != null) return c.Invoke(new object[] { EmptyObject.EMPTY });
			c = t.GetConstructor(System.Type.EmptyTypes);
			return c != null ? c.Invoke(null) : System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
		}

		System.Type resolve(string name)
		{
			System.Type t = haxe.root.Type.resolveClass(name);
			if (t == null) throw HaxeException.wrap("Class not found " + name);
			return t;
		}

		void unserializeObject(IHxObject o)
		{
			while (get(pos) != 'g')
			{
				string k = Runtime.toString(unserialize());
				o.__hx_setField(k, Runtime.hash(k), unserialize(), false);
			}
			pos++;
		}

		public object unserialize()
		{
			char c = get(pos++);
			// Only the codes below are read; the Haxe unserializer also reads v (Date), s (Bytes),
			// M (ObjectMap), x (exception), A (class) and B (enum), which here reach the default
			// case and throw.
			switch (c)
			{
				case 'n': return null;
				case 't': return true;
				case 'f': return false;
				case 'z': return 0;
				case 'i': return readDigits();
				case 'd': return readFloat();
				case 'k': return double.NaN;
				case 'm': return double.NegativeInfinity;
				case 'p': return double.PositiveInfinity;
				case 'y':
					{
						int len = readDigits();
						if (get(pos++) != ':' || buf.Length - pos < len) throw HaxeException.wrap("Invalid string length");
						string s = Uri.UnescapeDataString(buf.Substring(pos, len).Replace('+', ' '));
						pos += len;
						scache.Add(s);
						return s;
					}
				case 'R': return scache[readDigits()];
				case 'r': return cache[readDigits()];
				case 'a':
					{
						haxe.root.Array<object> a = new haxe.root.Array<object>();
						cache.Add(a);
						while (true)
						{
							char x = get(pos);
							if (x == 'h') { pos++; break; }
							if (x == 'u') { pos++; int n = readDigits(); a[a.length + n - 1] = null; }
							else a.push(unserialize());
						}
						return a;
					}
				case 'o':
					{
						DynamicObject o = new DynamicObject();
						cache.Add(o);
						unserializeObject(o);
						return o;
					}
				case 'l':
					{
						haxe.root.List<object> l = new haxe.root.List<object>();
						cache.Add(l);
						while (get(pos) != 'h') l.add(unserialize());
						pos++;
						return l;
					}
				case 'b':
					{
						haxe.ds.StringMap<object> h = new haxe.ds.StringMap<object>();
						cache.Add(h);
						while (get(pos) != 'h') { string k = Runtime.toString(unserialize()); h.set(k, unserialize()); }
						pos++;
						return h;
					}
				case 'q':
					{
						haxe.ds.IntMap<object> h = new haxe.ds.IntMap<object>();
						cache.Add(h);
						char x = get(pos++);
						while (x == ':') { int k = readDigits(); h.set(k, unserialize()); x = get(pos++); }
						if (x != 'h') throw HaxeException.wrap("Invalid IntMap format");
						return h;
					}
				case 'w':
				case 'j':
					{
						System.Type e = resolve(Runtime.toString(unserialize()));
						object tag;
						if (c == 'w') tag = unserialize();
						else { pos++; tag = readDigits(); }
						if (get(pos++) != ':') throw HaxeException.wrap("Invalid enum format");
						int nargs = readDigits();
						haxe.root.Array<object> args = new haxe.root.Array<object>();
						while (nargs-- > 0) args.push(unserialize());
						object v;
						if (c == 'j' && e.IsEnum) v = System.Enum.ToObject(e, (int)tag);
						else if (c == 'j') v = haxe.root.Type.createEnum<object>(e, ((string[])e.GetField("__hx_constructs").GetValue(null))[(int)tag], args);
						else v = haxe.root.Type.createEnum<object>(e, (string)tag, args);
						cache.Add(v);
						return v;
					}
				case 'c':
				case 'C':
					{
						object o = createEmpty(resolve(Runtime.toString(unserialize())));
						cache.Add(o);
						if (c == 'c') { unserializeObject((IHxObject)o); return o; }
						Runtime.invokeMethod(o, o.GetType().GetMethod("hxUnserialize", new[] { typeof(Unserializer) }), new object[] { this });
						if (get(pos++) != 'g') throw HaxeException.wrap("Invalid custom data");
						return o;
					}
				default:
					pos--;
					throw HaxeException.wrap("Invalid char " + c + " at position " + pos);
			}
		}
	}
}

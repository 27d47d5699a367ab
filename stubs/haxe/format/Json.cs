// Stands in for the Haxe 3 C# runtime: haxe.format.JsonParser and JsonPrinter (parsing handed on to System.Text.Json).
using System.Globalization;
using System.Text;
using System.Text.Json;
using haxe.lang;

namespace haxe.format
{
	public class JsonParser : HxObject
	{
		readonly string str;

		public JsonParser(string str) { this.str = str; }

		// Objects become anonymous objects (DynamicObject), arrays Array<object>, numbers int or double.
		public object parseRec()
		{
			using (JsonDocument doc = JsonDocument.Parse(str)) return convert(doc.RootElement);
		}

		static object convert(JsonElement e)
		{
			switch (e.ValueKind)
			{
				case JsonValueKind.Object:
					DynamicObject o = new DynamicObject();
					foreach (JsonProperty p in e.EnumerateObject()) o.__hx_setField(p.Name, Runtime.hash(p.Name), convert(p.Value), false);
					return o;
				case JsonValueKind.Array:
					haxe.root.Array<object> a = new haxe.root.Array<object>();
					foreach (JsonElement x in e.EnumerateArray()) a.push(convert(x));
					return a;
				case JsonValueKind.String: return e.GetString();
				case JsonValueKind.Number:
					string raw = e.GetRawText();
					if (raw.IndexOfAny(new[] { '.', 'e', 'E' }) < 0 && e.TryGetInt32(out int i)) return i;
					return e.GetDouble();
				case JsonValueKind.True: return true;
				case JsonValueKind.False: return false;
				default: return null;
			}
		}
	}

	public class JsonPrinter : HxObject
	{
		/// <summary>
		/// The replacer and space arguments are ignored in this stub, so output is always compact
		/// and unfiltered; Haxe's JsonPrinter calls the replacer on each value and indents with
		/// space.
		/// </summary>
		public static string print(object o, Null<Function> replacer, Null<Function> space)
		{
			StringBuilder b = new StringBuilder();
			write(b, o);
			return b.ToString();
		}

		static void write(StringBuilder b, object v)
		{
			if (v == null) b.Append("null");
			else if (v is bool t) b.Append(t ? "true" : "false");
			else if (v is string s) b.Append(JsonSerializer.Serialize(s));
			else if (Runtime.isNumber(v))
			{
				double d = Runtime.toDouble(v);
				b.Append(double.IsNaN(d) || double.IsInfinity(d) ? "null" : Runtime.toString(v));
			}
			else if (v is haxe.root.Array a)
			{
				b.Append('[');
				int n = 0;
				foreach (object x in Runtime.list(a)) { if (n++ > 0) b.Append(','); write(b, x); }
				b.Append(']');
			}
			else if (v is haxe.ds.StringMap<object> m)
			{
				b.Append('{');
				int n = 0;
				foreach (var kv in m.d) { if (n++ > 0) b.Append(','); b.Append(JsonSerializer.Serialize(kv.Key)).Append(':'); write(b, kv.Value); }
				b.Append('}');
			}
			else if (v is IHxObject o)
			{
				haxe.root.Array<object> fields = new haxe.root.Array<object>();
				o.__hx_getFields(fields);
				b.Append('{');
				for (int i = 0; i < fields.length; i++)
				{
					string f = (string)fields[i];
					if (i > 0) b.Append(',');
					b.Append(JsonSerializer.Serialize(f)).Append(':');
					write(b, o.__hx_getField(f, Runtime.hash(f), false, false, false));
				}
				b.Append('}');
			}
			else b.Append(JsonSerializer.Serialize(Runtime.toString(v)));
		}
	}
}

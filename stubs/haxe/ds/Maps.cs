// Stands in for the Haxe 3 C# runtime: haxe.ds.StringMap<T>, IntMap<T>, their iterators, Either, and haxe.IMap.
using System.Collections.Generic;
using haxe.lang;

namespace haxe
{
	public interface IMap { }

	/// <summary>
	/// Only get and iterator are declared in this stub, whereas Haxe's IMap also has set, exists,
	/// remove, keys and toString.
	/// </summary>
	public interface IMap<K, V> : IMap
	{
		Null<V> get(K k);
		object iterator();
	}

	public static class IMap__Statics_
	{
		public static object __hx_cast<K, V>(IMap me) { return me; }
	}
}

namespace haxe.ds
{
	[GenericInterface(typeof(StringMap<object>))]
	public interface StringMap : IHxObject, IGenericObject
	{
		object StringMap_cast<T_c>();
	}

	public class StringMap<T> : HxObject, StringMap, IMap<object, object>
	{
		internal readonly Dictionary<string, T> d = new Dictionary<string, T>();

		public static object __hx_cast<T_c>(StringMap me)
		{
			return me == null ? null : me.StringMap_cast<T_c>();
		}

		public object StringMap_cast<T_c>()
		{
			if (this is StringMap<T_c>) return this;
			StringMap<T_c> m = new StringMap<T_c>();
			foreach (KeyValuePair<string, T> kv in d) m.set(kv.Key, Runtime.cast<T_c>(kv.Value));
			return m;
		}

		public void set(string key, T value) { d[key] = value; }

		public Null<T> get(string key)
		{
			return d.TryGetValue(key, out T v) ? new Null<T>(v, true) : default(Null<T>);
		}

		public bool exists(string key) { return d.ContainsKey(key); }

		public bool remove(string key) { return d.Remove(key); }

		public object keys() { return new _StringMap.StringMapKeyIterator<T>(this); }

		public object iterator() { return new _StringMap.StringMapValueIterator<T>(this); }

		Null<object> IMap<object, object>.get(object k)
		{
			return d.TryGetValue((string)k, out T v) ? new Null<object>(v, true) : default(Null<object>);
		}

		public override string ToString()
		{
			List<string> s = new List<string>();
			foreach (KeyValuePair<string, T> kv in d) s.Add(kv.Key + " => " + haxe.root.Std.@string(kv.Value));
			return "{" + string.Join(", ", s) + "}";
		}
	}

	[GenericInterface(typeof(IntMap<object>))]
	public interface IntMap : IHxObject, IGenericObject
	{
		object IntMap_cast<T_c>();
	}

	/// <summary>
	/// Unlike haxe.ds.IntMap, this stub has no iterator() over values and no toString(), and it
	/// does not implement haxe.IMap.
	/// </summary>
	public class IntMap<T> : HxObject, IntMap
	{
		internal readonly Dictionary<int, T> d = new Dictionary<int, T>();

		public static object __hx_cast<T_c>(IntMap me)
		{
			return me == null ? null : me.IntMap_cast<T_c>();
		}

		public object IntMap_cast<T_c>()
		{
			if (this is IntMap<T_c>) return this;
			IntMap<T_c> m = new IntMap<T_c>();
			foreach (KeyValuePair<int, T> kv in d) m.set(kv.Key, Runtime.cast<T_c>(kv.Value));
			return m;
		}

		public void set(int key, T value) { d[key] = value; }

		public Null<T> get(int key)
		{
			return d.TryGetValue(key, out T v) ? new Null<T>(v, true) : default(Null<T>);
		}

		public bool exists(int key) { return d.ContainsKey(key); }

		public bool remove(int key) { return d.Remove(key); }

		public object keys() { return new _IntMap.IntMapKeyIterator<T>(this); }
	}

	// Either<L,R>: Left(l) / Right(r), the value in params[0].
	public class Either : haxe.lang.Enum
	{
		public readonly object[] @params;

		public Either(int index, object[] @params) : base(index) { this.@params = @params; }

		public static Either Left(object l) { return new Either(0, new[] { l }); }

		public static Either Right(object r) { return new Either(1, new[] { r }); }

		public override string getTag() { return index == 0 ? "Left" : "Right"; }

		public override object[] getParams() { return @params; }
	}
}

namespace haxe.ds._StringMap
{
	// Iterators walk a snapshot, so the map may change while iterating.
	public class StringMapKeyIterator<T>
	{
		readonly string[] keys;
		int i;

		public StringMapKeyIterator(StringMap<T> m) { keys = new List<string>(m.d.Keys).ToArray(); }
		public bool hasNext() { return i < keys.Length; }
		public string next() { return keys[i++]; }
	}

	public class StringMapValueIterator<T>
	{
		readonly T[] values;
		int i;

		public StringMapValueIterator(StringMap<T> m) { values = new List<T>(m.d.Values).ToArray(); }
		public bool hasNext() { return i < values.Length; }
		public T next() { return values[i++]; }
	}
}

namespace haxe.ds._IntMap
{
	public class IntMapKeyIterator<T>
	{
		readonly int[] keys;
		int i;

		public IntMapKeyIterator(IntMap<T> m) { keys = new List<int>(m.d.Keys).ToArray(); }
		public bool hasNext() { return i < keys.Length; }
		public int next() { return keys[i++]; }
	}
}

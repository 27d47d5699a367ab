// Stands in for the Haxe 3 C# runtime: the generic haxe.root.Array<T> behind the project's Array interface.
using System;
using haxe.lang;

namespace haxe.root
{
	public class Array<T> : HxObject, Array
	{
		public T[] __a;
		public int length;

		public Array() { __a = new T[0]; }

		public Array(T[] native)
		{
			__a = native;
			length = native.Length;
		}

		public static object __hx_cast<T_c>(Array me)
		{
			return me == null ? null : me.Array_cast<T_c>();
		}

		public object Array_cast<T_c>()
		{
			if (this is Array<T_c>) return this;
			T_c[] a = new T_c[length];
			for (int i = 0; i < length; i++) a[i] = Runtime.cast<T_c>(__a[i]);
			return new Array<T_c>(a);
		}

		public T this[int key]
		{
			get { return __get(key); }
			set { __set(key, value); }
		}

		object Array.this[int key]
		{
			get { return __get(key); }
			set { __set(key, Runtime.cast<T>(value)); }
		}

		public T __get(int idx)
		{
			return (uint)idx >= (uint)length ? default(T) : __a[idx];
		}

		public T __set(int idx, T v)
		{
			if (idx >= __a.Length) System.Array.Resize(ref __a, System.Math.Max(idx + 1, __a.Length * 2));
			if (idx >= length) length = idx + 1;
			return __a[idx] = v;
		}

		public int push(T x)
		{
			__set(length, x);
			return length;
		}

		public Null<T> pop()
		{
			if (length == 0) return default(Null<T>);
			T v = __a[--length];
			__a[length] = default(T);
			return new Null<T>(v, true);
		}

		public void insert(int pos, T x)
		{
			if (pos < 0) pos = System.Math.Max(0, length + pos);
			if (pos > length) pos = length;
			push(x);
			System.Array.Copy(__a, pos, __a, pos + 1, length - 1 - pos);
			__a[pos] = x;
		}

		public int indexOf(T x, Null<int> fromIndex)
		{
			int i = fromIndex.hasValue ? fromIndex.value : 0;
			if (i < 0) i = System.Math.Max(0, length + i);
			for (; i < length; i++) if (Runtime.eq(__a[i], x)) return i;
			return -1;
		}

		public bool remove(T x)
		{
			int i = indexOf(x, default(Null<int>));
			if (i < 0) return false;
			spliceVoid(i, 1);
			return true;
		}

		public void spliceVoid(int pos, int len)
		{
			if (pos < 0) pos = System.Math.Max(0, length + pos);
			if (pos >= length || len <= 0) return;
			if (pos + len > length) len = length - pos;
			System.Array.Copy(__a, pos + len, __a, pos, length - pos - len);
			for (int i = length - len; i < length; i++) __a[i] = default(T);
			length -= len;
		}

		public Array<T> slice(int pos, Null<int> end)
		{
			int e = end.hasValue ? end.value : length;
			if (pos < 0) pos = System.Math.Max(0, length + pos);
			if (e < 0) e = length + e; else if (e > length) e = length;
			if (pos >= e) return new Array<T>();
			T[] a = new T[e - pos];
			System.Array.Copy(__a, pos, a, 0, a.Length);
			return new Array<T>(a);
		}

		public Array<T> filter(Function f)
		{
			Array<T> a = new Array<T>();
			for (int i = 0; i < length; i++) if (Runtime.toBool(f.__hx_invoke1_o(0, __a[i]))) a.push(__a[i]);
			return a;
		}

		public Array<T> copy()
		{
			return slice(0, default(Null<int>));
		}

		public void reverse()
		{
			System.Array.Reverse(__a, 0, length);
		}

		// Stable insertion sort: the generated comparators need not be consistent for equal elements.
		public void sort(Function f)
		{
			for (int i = 1; i < length; i++)
			{
				T x = __a[i];
				int j = i - 1;
				while (j >= 0 && (int)f.__hx_invoke2_f(0, __a[j], 0, x) > 0) { __a[j + 1] = __a[j]; j--; }
				__a[j + 1] = x;
			}
		}

		public string join(string sep)
		{
			string[] s = new string[length];
			for (int i = 0; i < length; i++) s[i] = Std.@string(__a[i]);
			return string.Join(sep, s);
		}

		public object iterator()
		{
			return new ArrayIterator<T>(this);
		}

		public string toString()
		{
			return "[" + join(",") + "]";
		}

		public override string ToString()
		{
			return toString();
		}
	}

	public class ArrayIterator<T>
	{
		readonly Array<T> a;
		int i;

		public ArrayIterator(Array<T> a) { this.a = a; }
		public bool hasNext() { return i < a.length; }
		public T next() { return a.__get(i++); }
	}
}

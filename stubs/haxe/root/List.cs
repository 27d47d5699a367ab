// Stands in for the Haxe 3 C# runtime: haxe.root.List<T>, a linked list whose nodes are Arrays [item, next].
using haxe.lang;

namespace haxe.root
{
	[GenericInterface(typeof(List<object>))]
	public interface List : IHxObject, IGenericObject
	{
		object List_cast<T_c>();
	}

	public class List<T> : HxObject, List
	{
		public Array h, q;
		public int length;

		public static object __hx_cast<T_c>(List me)
		{
			return me == null ? null : me.List_cast<T_c>();
		}

		public object List_cast<T_c>()
		{
			if (this is List<T_c>) return this;
			List<T_c> l = new List<T_c>();
			for (Array n = h; n != null; n = (Array)n[1]) l.add(Runtime.cast<T_c>(n[0]));
			return l;
		}

		public void add(T item)
		{
			Array x = new Array<object>(new object[] { item, null });
			if (h == null) h = x; else q[1] = x;
			q = x;
			length++;
		}

		public void push(T item)
		{
			h = new Array<object>(new object[] { item, h });
			if (q == null) q = h;
			length++;
		}

		public Null<T> first()
		{
			return h == null ? default(Null<T>) : new Null<T>((T)h[0], true);
		}

		public Null<T> pop()
		{
			if (h == null) return default(Null<T>);
			T x = (T)h[0];
			h = (Array)h[1];
			if (h == null) q = null;
			length--;
			return new Null<T>(x, true);
		}

		public bool isEmpty()
		{
			return h == null;
		}

		public bool remove(T v)
		{
			Array prev = null;
			for (Array l = h; l != null; prev = l, l = (Array)l[1])
			{
				if (!Runtime.eq(l[0], v)) continue;
				if (prev == null) h = (Array)l[1]; else prev[1] = l[1];
				if (q == l) q = prev;
				length--;
				return true;
			}
			return false;
		}

		public List<T> filter(Function f)
		{
			List<T> l2 = new List<T>();
			for (Array l = h; l != null; l = (Array)l[1])
				if (Runtime.toBool(f.__hx_invoke1_o(0, l[0]))) l2.add((T)l[0]);
			return l2;
		}

		public object iterator()
		{
			return new ListIterator(h);
		}

		public override string ToString()
		{
			Array<object> a = new Array<object>();
			for (Array l = h; l != null; l = (Array)l[1]) a.push(l[0]);
			return "{" + a.join(", ") + "}";
		}
	}

	public class ListIterator
	{
		Array head;

		public ListIterator(Array head) { this.head = head; }
		public bool hasNext() { return head != null; }

		public object next()
		{
			object v = head[0];
			head = (Array)head[1];
			return v;
		}
	}
}

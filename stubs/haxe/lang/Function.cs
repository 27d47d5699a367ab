// Stands in for the Haxe 3 C# runtime: haxe.lang.Function (typed __hx_invokeN entries) and Closure (bound method by name).
using System;

namespace haxe.lang
{
	// Arguments travel in pairs (double f, object d): d == Runtime.undefined means the argument is the number f.
	// type 0: the subclass overrides __hx_invokeN_o, type 1: __hx_invokeN_f, arity N.
	public class Function
	{
		protected readonly int __fn_arity, __fn_type;

		public Function(int arity, int type)
		{
			__fn_arity = arity;
			__fn_type = type;
		}

		static object arg(double f, object d) { return d == Runtime.undefined ? (object)f : d; }

		object callO(int n, params object[] a)
		{
			if (n != __fn_arity) return __hx_invokeDynamic(new haxe.root.Array<object>(a));
			if (__fn_type == 1) return dispatchF(n, a);
			throw HaxeException.wrap("Function of arity " + n + " has no __hx_invoke" + n + "_o");
		}

		double callF(int n, params object[] a)
		{
			if (n != __fn_arity) return Runtime.toDouble(__hx_invokeDynamic(new haxe.root.Array<object>(a)));
			if (__fn_type == 0) return Runtime.toDouble(dispatchO(n, a));
			throw HaxeException.wrap("Function of arity " + n + " has no __hx_invoke" + n + "_f");
		}

		object dispatchO(int n, object[] a)
		{
			switch (n)
			{
				case 0: return __hx_invoke0_o();
				case 1: return __hx_invoke1_o(0, a[0]);
				case 2: return __hx_invoke2_o(0, a[0], 0, a[1]);
				case 3: return __hx_invoke3_o(0, a[0], 0, a[1], 0, a[2]);
				case 4: return __hx_invoke4_o(0, a[0], 0, a[1], 0, a[2], 0, a[3]);
				case 5: return __hx_invoke5_o(0, a[0], 0, a[1], 0, a[2], 0, a[3], 0, a[4]);
				case 6: return __hx_invoke6_o(0, a[0], 0, a[1], 0, a[2], 0, a[3], 0, a[4], 0, a[5]);
				default: throw HaxeException.wrap("Function of arity " + n + " cannot be called dynamically");
			}
		}

		double dispatchF(int n, object[] a)
		{
			switch (n)
			{
				case 0: return __hx_invoke0_f();
				case 1: return __hx_invoke1_f(0, a[0]);
				case 2: return __hx_invoke2_f(0, a[0], 0, a[1]);
				case 3: return __hx_invoke3_f(0, a[0], 0, a[1], 0, a[2]);
				case 4: return __hx_invoke4_f(0, a[0], 0, a[1], 0, a[2], 0, a[3]);
				case 5: return __hx_invoke5_f(0, a[0], 0, a[1], 0, a[2], 0, a[3], 0, a[4]);
				case 6: return __hx_invoke6_f(0, a[0], 0, a[1], 0, a[2], 0, a[3], 0, a[4], 0, a[5]);
				default: throw HaxeException.wrap("Function of arity " + n + " cannot be called dynamically");
			}
		}

		// Calls the function with dynamic arguments (missing ones are null, extra ones are dropped).
		public virtual object __hx_invokeDynamic(haxe.root.Array dynargs)
		{
			object[] a = new object[Math.Max(__fn_arity, 0)];
			for (int i = 0; i < a.Length; i++) a[i] = dynargs == null ? null : dynargs[i];
			if (__fn_type == 1) return dispatchF(__fn_arity, a);
			return dispatchO(__fn_arity, a);
		}

		public virtual object __hx_invoke0_o() { return callO(0); }
		public virtual object __hx_invoke1_o(double f1, object d1) { return callO(1, arg(f1, d1)); }
		public virtual object __hx_invoke2_o(double f1, object d1, double f2, object d2) { return callO(2, arg(f1, d1), arg(f2, d2)); }
		public virtual object __hx_invoke3_o(double f1, object d1, double f2, object d2, double f3, object d3) { return callO(3, arg(f1, d1), arg(f2, d2), arg(f3, d3)); }
		public virtual object __hx_invoke4_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4) { return callO(4, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4)); }
		public virtual object __hx_invoke5_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4, double f5, object d5) { return callO(5, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4), arg(f5, d5)); }
		public virtual object __hx_invoke6_o(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4, double f5, object d5, double f6, object d6) { return callO(6, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4), arg(f5, d5), arg(f6, d6)); }

		public virtual double __hx_invoke0_f() { return callF(0); }
		public virtual double __hx_invoke1_f(double f1, object d1) { return callF(1, arg(f1, d1)); }
		public virtual double __hx_invoke2_f(double f1, object d1, double f2, object d2) { return callF(2, arg(f1, d1), arg(f2, d2)); }
		public virtual double __hx_invoke3_f(double f1, object d1, double f2, object d2, double f3, object d3) { return callF(3, arg(f1, d1), arg(f2, d2), arg(f3, d3)); }
		public virtual double __hx_invoke4_f(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4) { return callF(4, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4)); }
		public virtual double __hx_invoke5_f(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4, double f5, object d5) { return callF(5, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4), arg(f5, d5)); }
		public virtual double __hx_invoke6_f(double f1, object d1, double f2, object d2, double f3, object d3, double f4, object d4, double f5, object d5, double f6, object d6) { return callF(6, arg(f1, d1), arg(f2, d2), arg(f3, d3), arg(f4, d4), arg(f5, d5), arg(f6, d6)); }
	}

	// A method bound to its object, called by name (through __hx_invokeField or reflection).
	public class Closure : Function
	{
		public object obj;
		public string field;
		public int hash;

		public Closure(object obj, string field, int hash) : base(-1, -1)
		{
			this.obj = obj;
			this.field = field;
			this.hash = hash;
		}

		public override object __hx_invokeDynamic(haxe.root.Array dynargs)
		{
			return Runtime.callField(obj, field, hash, dynargs);
		}

		public override bool Equals(object other)
		{
			return other is Closure c && ReferenceEquals(c.obj, obj) && c.field == field;
		}

		public override int GetHashCode()
		{
			return (obj == null ? 0 : System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj)) ^ field.GetHashCode();
		}
	}
}

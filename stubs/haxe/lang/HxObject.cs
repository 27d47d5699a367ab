// Stands in for the Haxe 3 C# runtime: HxObject, DynamicObject (anonymous objects), EmptyObject and the marker types.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace haxe.lang
{
	public enum EmptyObject { EMPTY }

	public interface IGenericObject { }

	public static class Type { }

	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class MetaAttribute : Attribute
	{
		public string meta;
		public MetaAttribute(string meta) { this.meta = meta; }
	}

	[AttributeUsage(AttributeTargets.Interface)]
	public sealed class GenericInterfaceAttribute : Attribute
	{
		public System.Type generic;
		public GenericInterfaceAttribute(System.Type generic) { this.generic = generic; }
	}

	// Base of every generated class. Fields that a subclass's generated switch does not handle fall back to
	// .NET reflection by name (public field, get_x/set_x accessors, method as Closure).
	public class HxObject : IHxObject
	{
		public virtual bool __hx_deleteField(string field, int hash) { return false; }

		public virtual object __hx_lookupField(string field, int hash, bool throwErrors, bool isCheck)
		{
			if (isCheck) return Runtime.undefined;
			if (throwErrors) throw HaxeException.wrap("Field not found: " + field);
			return null;
		}

		public virtual double __hx_lookupField_f(string field, int hash, bool throwErrors)
		{
			if (throwErrors) throw HaxeException.wrap("Field not found or wrong type: " + field);
			return 0.0;
		}

		public virtual object __hx_lookupSetField(string field, int hash, object value)
		{
			throw HaxeException.wrap("Cannot access field for writing: " + field);
		}

		public virtual double __hx_lookupSetField_f(string field, int hash, double value)
		{
			throw HaxeException.wrap("Cannot access field for writing or incompatible type: " + field);
		}

		public virtual object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			if (Runtime.tryGet(this, field, handleProperties, out object v)) return v;
			return __hx_lookupField(field, hash, throwErrors, isCheck);
		}

		public virtual double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			return Runtime.toDouble(__hx_getField(field, hash, throwErrors, false, handleProperties));
		}

		public virtual object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			if (Runtime.trySet(this, field, value, handleProperties)) return value;
			return __hx_lookupSetField(field, hash, value);
		}

		public virtual double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			__hx_setField(field, hash, value, handleProperties);
			return value;
		}

		public virtual object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			return Runtime.slowCallField(this, field, dynargs);
		}

		public virtual void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			foreach (FieldInfo f in GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				if (baseArr.indexOf(f.Name, default(Null<int>)) < 0) baseArr.push(f.Name);
		}

		// Std.string of a Haxe object calls its toString() when it has one.
		public override string ToString()
		{
			MethodInfo m = GetType().GetMethod("toString", System.Type.EmptyTypes);
			return m != null && m.ReturnType == typeof(string) ? (string)m.Invoke(this, null) : haxe.root.Type.getClassName(GetType());
		}
	}

	// Anonymous object: fields by hash, object values and double values apart.
	public class DynamicObject : HxObject
	{
		/// <summary>
		/// Fields are found by a linear scan with IndexOf, so the hash arrays given to the
		/// constructor may come in any order; the Haxe runtime's DynamicObject keeps its hash
		/// arrays sorted and finds fields by binary search.
		/// </summary>
		readonly List<int> hashes, fhashes;
		readonly List<object> values;
		readonly List<double> fvalues;

		public DynamicObject() : this(new int[0], new object[0], new int[0], new double[0]) { }

		public DynamicObject(int[] hashes, object[] values, int[] fhashes, double[] fvalues)
		{
			this.hashes = new List<int>(hashes);
			this.values = new List<object>(values);
			this.fhashes = new List<int>(fhashes);
			this.fvalues = new List<double>(fvalues);
		}

		public override bool __hx_deleteField(string field, int hash)
		{
			int i = hashes.IndexOf(hash);
			if (i >= 0) { hashes.RemoveAt(i); values.RemoveAt(i); return true; }
			i = fhashes.IndexOf(hash);
			if (i >= 0) { fhashes.RemoveAt(i); fvalues.RemoveAt(i); return true; }
			return false;
		}

		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int i = hashes.IndexOf(hash);
			if (i >= 0) return values[i];
			i = fhashes.IndexOf(hash);
			if (i >= 0) return fvalues[i];
			return isCheck ? Runtime.undefined : null;
		}

		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int i = fhashes.IndexOf(hash);
			if (i >= 0) return fvalues[i];
			i = hashes.IndexOf(hash);
			return i >= 0 ? Runtime.toDouble(values[i]) : 0.0;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int i = fhashes.IndexOf(hash);
			if (i >= 0) { fhashes.RemoveAt(i); fvalues.RemoveAt(i); }
			i = hashes.IndexOf(hash);
			if (i >= 0) values[i] = value;
			else { hashes.Add(hash); values.Add(value); }
			return value;
		}

		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int i = hashes.IndexOf(hash);
			if (i >= 0) { hashes.RemoveAt(i); values.RemoveAt(i); }
			i = fhashes.IndexOf(hash);
			if (i >= 0) fvalues[i] = value;
			else { fhashes.Add(hash); fvalues.Add(value); }
			return value;
		}

		public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			if (__hx_getField(field, hash, false, false, false) is Function f) return f.__hx_invokeDynamic(dynargs);
			throw HaxeException.wrap("Method not found: " + field);
		}

		public override void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			foreach (int h in hashes) baseArr.push(Runtime.fieldName(h));
			foreach (int h in fhashes) baseArr.push(Runtime.fieldName(h));
		}

		public override string ToString()
		{
			haxe.root.Array<object> fields = new haxe.root.Array<object>();
			__hx_getFields(fields);
			System.Text.StringBuilder b = new System.Text.StringBuilder("{ ");
			for (int i = 0; i < fields.length; i++)
			{
				string name = (string)fields[i];
				if (i > 0) b.Append(", ");
				b.Append(name).Append(" : ").Append(haxe.root.Std.@string(__hx_getField(name, Runtime.hash(name), false, false, false)));
			}
			return b.Append(" }").ToString();
		}
	}
}

/*
 * Non-generic Array view, tied by the GenericInterface attribute to Array<object>, with indexed
 * get and set.
 */
namespace haxe.root
{
	[haxe.lang.GenericInterface(typeof(Array<object>))]
	public interface Array : haxe.lang.IGenericObject, haxe.lang.IHxObject
	{
		object Array_cast<T_c>();

		string join(string sep);

		void reverse();

		void spliceVoid(int pos, int len);

		string toString();

		object iterator();

		object this[int key]
		{
			get;
			set;
		}
	}
}

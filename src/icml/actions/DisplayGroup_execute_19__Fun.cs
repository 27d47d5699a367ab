/*
 * Tests one tag against the owning DisplayGroup's "Group Tag" parameter with an exact,
 * case-sensitive ordinal string comparison.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class DisplayGroup_execute_19__Fun : global::haxe.lang.Function
	{
		
		public DisplayGroup_execute_19__Fun(global::icml.actions.DisplayGroup _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// A numeric argument passed in the double slot is turned into its string form before
			// comparing.
			string str = ( __fn_dyn1 == haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toString(((object) (__fn_float1) )) : global::haxe.lang.Runtime.toString(__fn_dyn1) );
			// The parameter is read again for every tag tested.
			global::haxe.lang.Null<object> groupTagInfo = this._g.parameters.@get("Group Tag");
			return string.Equals(str, global::haxe.lang.Runtime.toString(groupTagInfo.toDynamic()));
		}
		
		
		public global::icml.actions.DisplayGroup _g;
	}
}

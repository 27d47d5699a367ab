/*
 * Predicate used by DisplayGroup to filter elements: it returns true when an element has a tag
 * equal to the group's "Group Tag" parameter, testing each tag with DisplayGroup_execute_19__Fun.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class DisplayGroup_execute_16__Fun : global::haxe.lang.Function
	{
		
		public DisplayGroup_execute_16__Fun(global::icml.actions.DisplayGroup _g) : base(1, 0)
		{
			this._g = _g;
		}
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The runtime passes the argument in the object slot, or in the double slot when the
			// object slot is undefined; here it must be a StageElement.
			global::telledex.StageElement element = ((global::telledex.StageElement) (__fn_dyn1 == haxe.lang.Runtime.undefined ? global::haxe.lang.Runtime.toDouble(__fn_float1) : __fn_dyn1) );
			// Elements with no tag list never match.
			if (element.get_tags() == null)
			{
				return false;
			}
			
			global::haxe.root.Array<object> container = element.get_tags();
			return ((bool) (global::haxe.root.Lambda.exists<object>(container, new global::icml.actions.DisplayGroup_execute_19__Fun(this._g))) );
		}
		
		
		public global::icml.actions.DisplayGroup _g;
	}
}

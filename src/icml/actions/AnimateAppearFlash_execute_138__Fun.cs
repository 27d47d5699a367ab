/*
 * Defines the no-argument timer callback for AnimateAppearFlash: invoking it does nothing and
 * returns null, and one shared instance is cached in __hx_current.
 */
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class AnimateAppearFlash_execute_138__Fun : global::haxe.lang.Function
	{
		
		public AnimateAppearFlash_execute_138__Fun() : base(0, 0)
		{
		}
		
		public override object __hx_invoke0_o()
		{
			return default(object);
		}
		public static global::icml.actions.AnimateAppearFlash_execute_138__Fun __hx_current;
	}
}

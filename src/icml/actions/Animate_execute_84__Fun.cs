/*
 * Defines the no-argument timer callback for Animate; invoking it does nothing and returns null,
 * and the instance created first is cached in __hx_current.
 */
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class Animate_execute_84__Fun : global::haxe.lang.Function
	{
		public Animate_execute_84__Fun() : base(0, 0)
		{
		}
		
		public override object __hx_invoke0_o()
		{
			return default(object);
		}
		
		
		public static global::icml.actions.Animate_execute_84__Fun __hx_current;
	}
}

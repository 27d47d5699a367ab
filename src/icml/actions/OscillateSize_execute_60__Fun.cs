/*
 * Defines a zero-argument function object that does nothing and returns null; OscillateSize shares
 * one instance as its timer callback.
 */
using haxe.lang;
using haxe.root;

namespace icml.actions {
	public class OscillateSize_execute_60__Fun : global::haxe.lang.Function {
		
		public static global::icml.actions.OscillateSize_execute_60__Fun __hx_current;
		public OscillateSize_execute_60__Fun() : base(0, 0){
		}

		public override object __hx_invoke0_o() {
			return null;
		}
	}

}

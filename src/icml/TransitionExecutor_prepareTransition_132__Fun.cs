/*
 * Argument-free function object that does nothing and returns null; prepareTransition shares one
 * instance as the fade timer's callback.
 */
namespace icml {
	public class TransitionExecutor_prepareTransition_132__Fun : haxe.lang.Function {
		
		public TransitionExecutor_prepareTransition_132__Fun() : base(0, 0) {
		}
		
		
		public override object __hx_invoke0_o() {
			unchecked {
				return default(object);
			}
		}
		
		
		public static global::icml.TransitionExecutor_prepareTransition_132__Fun __hx_current;
		
	}
}

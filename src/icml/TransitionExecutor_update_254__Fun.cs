/*
 * Parameterless callback that, when invoked, sets isLoadingFinished on the TransitionExecutor
 * given to its constructor and returns null.
 */
namespace icml {
	public class TransitionExecutor_update_254__Fun : haxe.lang.Function {
		
		public TransitionExecutor_update_254__Fun(global::icml.TransitionExecutor _g1) : base(0, 0) {
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o() {
			this._g1.isLoadingFinished = true;
			return default(object);
		}
		
		
		public global::icml.TransitionExecutor _g1;
		
	}
}

/*
 * Callback that holds a scene and is invoked with an index and a stage element. An element with no
 * owner is given to the scene and stored in the scene's activeElements at that index. Then, in
 * every case, the scene's OnStageElementLifecycle is called with the element and true.
 */
namespace icml
{
	#pragma warning disable 109
	public class Scene_enterScene_215__Fun : global::haxe.lang.Function
	{
		public    Scene_enterScene_215__Fun(global::icml.Scene _g) : base(2, 0)
		{
			this._g = _g;
		}
		
		
		/// <summary>
		/// Each argument arrives as a number and object pair. When the object slot is undefined,
		/// the value was passed in the number slot.
		/// </summary>
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::telledex.StageElement el = ( (__fn_dyn2 == global::haxe.lang.Runtime.undefined) ? ((global::telledex.StageElement) ((object) (__fn_float2)) ) : ((global::telledex.StageElement) (__fn_dyn2) ) );
			int i = ( (__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((int) (__fn_float1) ) : global::haxe.lang.Runtime.toInt(__fn_dyn1) );
			{
				if (( el.owner == null )) {
					el.owner = this._g;
					this._g.activeElements[i] = el;
				}
				
				// This call also runs for elements that already had an owner; those keep their
				// owner and are not added to activeElements.
				this._g.OnStageElementLifecycle(el, true);
			}
			
			return null;
		}
		
		
		public global::icml.Scene _g;
		
	}
}

/*
 * Action that, when executed, asks the current player to go back out of the present scene and then
 * completes at once. It uses neither its parameters nor the scene and player passed to execute.
 * The runtime can build it empty or from a name, target and parameters array.
 */
namespace icml.actions {
	public class TriggerBackTransition : global::icml.Action {
		public TriggerBackTransition(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public TriggerBackTransition(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::icml.actions.TriggerBackTransition.__hx_ctor_icml_actions_TriggerBackTransition(this, name, target, parameters);
			}
			#line 13 "src/icml/actions/TriggerBackTransition.hx"
			
			#line default
		}
		
		/// <summary>
		/// All setup is left to the shared Action body; this type adds no fields of its own.
		/// </summary>
		public static void __hx_ctor_icml_actions_TriggerBackTransition(global::icml.actions.TriggerBackTransition __temp_me178, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			unchecked {
				global::icml.Action.__hx_ctor_icml_Action(((global::icml.Action) (__temp_me178) ), name, target, parameters);
			}
		}
		
		public static new object __hx_createEmpty() {
			#line 10 "src/icml/actions/TriggerBackTransition.hx"
			return new global::icml.actions.TriggerBackTransition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Expects arr[0] as the name, arr[1] as the target and arr[2] as a string map of
		/// parameters, in constructor order.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.TriggerBackTransition(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			#line 16 "src/icml/actions/TriggerBackTransition.hx"
			// Acts on Player.get_current() rather than on the player argument. If a caller passes
			// some other player, that player is not touched.
			global::icml.Player.get_current().backTransitionFromScene();
			#line 17 "src/icml/actions/TriggerBackTransition.hx"
			// Returns false right away. The blocking actions in this document return true from
			// execute only while they still have work pending.
			return false;
		}
		
		
		/// <summary>
		/// Only execute is exposed by hash here; every other lookup goes to Action.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/TriggerBackTransition.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/TriggerBackTransition.hx"
				switch (field_hash) {
					case 1275922997:
					{
						#line 8 "src/icml/actions/TriggerBackTransition.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "execute", ((int) (1275922997) ))) );
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/TriggerBackTransition.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/TriggerBackTransition.hx"
			}
		}
		
		
	}
}

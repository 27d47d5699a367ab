/*
 * Action that sets player attributes from its own parameters and then finishes. It walks every
 * attribute value in the player's model. For each attribute whose id appears as a parameter key,
 * it parses that parameter as a number and passes it to updateValue. Parameter keys that match no
 * attribute are ignored.
 */
namespace icml.actions {
	public class UpdatePlayerModel : global::icml.Action {
		public UpdatePlayerModel(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public UpdatePlayerModel(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::icml.actions.UpdatePlayerModel.__hx_ctor_icml_actions_UpdatePlayerModel(this, name, target, parameters);
			}
			#line 13 "src/icml/actions/UpdatePlayerModel.hx"
			
			#line default
		}
		
		/// <summary>
		/// Uses only Action's shared setup, whose parameter map is matched against attribute ids in
		/// execute.
		/// </summary>
		public static void __hx_ctor_icml_actions_UpdatePlayerModel(global::icml.actions.UpdatePlayerModel __temp_me182, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			unchecked {
				global::icml.Action.__hx_ctor_icml_Action(((global::icml.Action) (__temp_me182) ), name, target, parameters);
			}
		}
		
		public static new object __hx_createEmpty() {
			#line 10 "src/icml/actions/UpdatePlayerModel.hx"
			return new global::icml.actions.UpdatePlayerModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Argument order is name, target, parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.UpdatePlayerModel(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			#line 16 "src/icml/actions/UpdatePlayerModel.hx"
			// The attribute map is walked through a dynamic iterator. hasNext and next are called
			// by name through the runtime.
			object _g_iterator = ((object) (((global::haxe.IMap<object, object>) (global::haxe.IMap__Statics_.__hx_cast<object, object>(player.getPlayerModel().getAttributeValues())) ).iterator()) );
			#line 16 "src/icml/actions/UpdatePlayerModel.hx"
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_iterator, "hasNext", 407283053, null))) {
				#line 16 "src/icml/actions/UpdatePlayerModel.hx"
				global::runtimeModels.playerModel.PlayerAttributeValue attribute = ((global::runtimeModels.playerModel.PlayerAttributeValue) (global::haxe.lang.Runtime.callField(_g_iterator, "next", 1224901875, null)) );
				#line 17 "src/icml/actions/UpdatePlayerModel.hx"
				bool exists = false;
				#line 19 "src/icml/actions/UpdatePlayerModel.hx"
				string _g_2 = attribute.getAttribute().getId();
				#line 19 "src/icml/actions/UpdatePlayerModel.hx"
				// Matching is an exact string match on the attribute id, so a key that differs
				// only in letter case does not match.
				exists = this.parameters.exists(_g_2);
				#line 21 "src/icml/actions/UpdatePlayerModel.hx"
				if (exists) {
					#line 23 "src/icml/actions/UpdatePlayerModel.hx"
					string val = null;
					#line 24 "src/icml/actions/UpdatePlayerModel.hx"
					string _g_21 = attribute.getAttribute().getId();
					#line 24 "src/icml/actions/UpdatePlayerModel.hx"
					val = global::haxe.lang.Runtime.toString(((object) (this.parameters.@get(_g_21).toDynamic()) ));
					#line 26 "src/icml/actions/UpdatePlayerModel.hx"
					// Example: with parameters {Courage: "2"} and attributes Courage and Wisdom,
					// Courage gets updateValue(2.0) and Wisdom is left alone. Text with no leading
					// number parses to NaN.
					attribute.updateValue(global::haxe.root.Std.parseFloat(val));
				}
			}
			
			#line 30 "src/icml/actions/UpdatePlayerModel.hx"
			// Returns false after a single pass, with nothing left pending.
			return false;
		}
		
		
		/// <summary>
		/// Returns execute as a bound Closure; other hashes go to Action.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/UpdatePlayerModel.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/UpdatePlayerModel.hx"
				switch (field_hash) {
					case 1275922997:
					{
						#line 8 "src/icml/actions/UpdatePlayerModel.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "execute", ((int) (1275922997) ))) );
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/UpdatePlayerModel.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/UpdatePlayerModel.hx"
			}
		}
		
		
	}
}

/*
 * Clears the shared MelsaTraUser state and completes at once. execute does not use the scene, the
 * player or any parameter; it only calls reset on the instance that get_the returns.
 */
using System;
using telledex.melsaTra;
using haxe.root;
using haxe;

namespace icml.actions {
	
	/**
	 * Reset the MelsaTraUser singleton. To be used at the start of a melsatra session.
	 */
	public class ResetGameVariables : icml.Action {
		public ResetGameVariables(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public ResetGameVariables(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::icml.actions.ResetGameVariables.__hx_ctor_icml_actions_ResetGameVariables(this, name, target, parameters);
		}
		
		public static void __hx_ctor_icml_actions_ResetGameVariables(global::icml.actions.ResetGameVariables __temp_me168, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			global::icml.Action.__hx_ctor_icml_Action(__temp_me168, name, target, parameters);
		}
		
		public new static object __hx_createEmpty() {
			return new global::icml.actions.ResetGameVariables(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			// The array holds the name, the target and the parameter map, none of which execute
			// reads.
			return new global::icml.actions.ResetGameVariables(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}

		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			// When no MelsaTraUser instance exists yet, nothing is reset, and the action still
			// completes.
			if ( ( global::telledex.melsaTra.MelsaTraUser.get_the() != null ) ) {
				global::telledex.melsaTra.MelsaTraUser.get_the().reset();
			}
			
			// Never blocks.
			return false;
		}
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				// Exposes execute as a closure for Haxe runtime reflection; all other fields are
				// handled by the base Action.
				case 1275922997: {
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("execute"), 1275922997)) );
				}
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
	}
}

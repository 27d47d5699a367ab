/*
 * Pauses or resumes every MelsaTraGame element known to Icml at once, driven by the Paused
 * parameter. execute collects all elements of that type, applies the same flag to each one, and
 * returns immediately. Only execute is exposed for reflection.
 */
using System;
using haxe;
using haxe.root;
using telledex.melsaTra;
using telledex;

namespace icml.actions {

	public class PauseGames : icml.Action {
		public PauseGames(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public PauseGames(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::icml.actions.PauseGames.__hx_ctor_icml_actions_PauseGames(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_PauseGames(global::icml.actions.PauseGames __temp_me166, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			global::icml.Action.__hx_ctor_icml_Action(__temp_me166, name, target, parameters);
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::icml.actions.PauseGames(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.PauseGames(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}

		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			// Exact, case-sensitive match against "True"; any other value, including "true",
			// resumes every game.
			bool enable = global::System.String.Equals(global::haxe.lang.Runtime.toString(this.parameters.@get("Paused").toDynamic()), "True");
			
			// The action's target is not used here; the search covers every element of type
			// MelsaTraGame.
			global::haxe.root.Array<object> games = ( global::icml.Icml.instance.findElementsByType<object>(typeof(global::telledex.melsaTra.MelsaTraGame)) );
			  
			  {
				int _g = 0;
				  
				// When no games are found, the loop does not run and nothing changes.
				while (_g < games.length) {
					global::telledex.melsaTra.MelsaTraGame game = ((global::telledex.melsaTra.MelsaTraGame) (games[_g]) ); ++_g;
					game.pause(enable);
				}
				
			}
			
			// Non-blocking: the action completes within this call.
			return  ( (bool) (false) ) ;
		} 
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				
				case 1275922997: 
				{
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

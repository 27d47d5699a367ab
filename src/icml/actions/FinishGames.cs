/*
 * Ends every MelsaTraGame on the stage. execute asks Icml for all elements that match a type-test
 * predicate and calls finish on each one. The predicate lives in a companion function class. Its
 * single instance is created on first use and kept in a static field, so later executions reuse
 * it. With no matching elements the loop does nothing.
 */
namespace icml.actions{
	public class FinishGames : icml.Action
	{
		public FinishGames(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public FinishGames(string name, string target, haxe.ds.StringMap<object> parameters) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.FinishGames.__hx_ctor_icml_actions_FinishGames(this, name, target, parameters);
		}
		
		
		public static    void __hx_ctor_icml_actions_FinishGames(icml.actions.FinishGames __temp_me155, string name, string target, haxe.ds.StringMap<object> parameters)
		{
			icml.Action.__hx_ctor_icml_Action(__temp_me155, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.FinishGames(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new icml.actions.FinishGames(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		
		public  override bool execute(Scene scene, Player player)
		{
			icml.actions.FinishGames_execute_17__Fun isGame = default(icml.actions.FinishGames_execute_17__Fun);
			// Lazily creates the shared predicate instance; after the first call the instance in
			// __hx_current is reused.
			if (( icml.actions.FinishGames_execute_17__Fun.__hx_current == default(icml.actions.FinishGames_execute_17__Fun) ))
			{
				isGame = new icml.actions.FinishGames_execute_17__Fun();
				icml.actions.FinishGames_execute_17__Fun.__hx_current = isGame;
			}
			else
			{
				isGame = icml.actions.FinishGames_execute_17__Fun.__hx_current;
			}
			
			global::haxe.root.Array<object> games = global::icml.Icml.instance.findElements(isGame);
			{
				int _g = 0;
				while (( _g < games.length ))
				{
					object _g1 = games[_g];
					_g = ( _g + 1 );
					telledex.melsaTra.MelsaTraGame game = default(telledex.melsaTra.MelsaTraGame);
					game = ((telledex.melsaTra.MelsaTraGame) (((object) (_g1) )) );
					// Each element is cast to MelsaTraGame without a check, because the predicate
					// has already limited the list to that type.
					game.finish();
				}
				
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Reflective getter: the execute hash returns a closure bound to this instance, and other
		/// hashes go to Action.
		/// </summary>
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
	}
	
	
}

namespace icml.actions{
	/// <summary>
	/// One-argument predicate passed to findElements; it answers whether an element is a
	/// MelsaTraGame.
	/// </summary>
	public class FinishGames_execute_17__Fun : haxe.lang.Function
	{
		public static icml.actions.FinishGames_execute_17__Fun __hx_current;
		
		public FinishGames_execute_17__Fun() : base(1, 0)
		{
		}
		
		
		public override   object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// The element normally arrives in the object slot; it is taken from the numeric slot
			// only when that slot is undefined.
			telledex.StageElement element = ((__fn_dyn1 == global::haxe.lang.Runtime.undefined) ? ((telledex.StageElement) (((object) (__fn_float1) )) ) : ((telledex.StageElement) (__fn_dyn1) ));
			return ( ((object) (element) ) is telledex.melsaTra.MelsaTraGame );
		}
		
		
	}
}

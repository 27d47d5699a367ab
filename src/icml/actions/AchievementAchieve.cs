/*
 * Action that marks the achievement named by target as achieved when executed, without ever
 * blocking its sequence.
 */
using System;
namespace icml.actions
{
	public class AchievementAchieve : global::icml.Action
	{
		
		public AchievementAchieve(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// Passes name, target and parameters to the shared Action constructor body; this class
		/// stores nothing of its own.
		/// </summary>
		public AchievementAchieve(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::icml.actions.AchievementAchieve.__hx_ctor_icml_actions_AchievementAchieve(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_AchievementAchieve(global::icml.actions.AchievementAchieve __temp_me143, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me143, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.AchievementAchieve(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Positional rebuild: index 0 name, index 1 target, index 2 parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.AchievementAchieve(global::haxe.lang.Runtime.toString(arr[((int) (0) )]), global::haxe.lang.Runtime.toString(arr[((int) (1) )]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[((int) (2) )]) ))) ));
		}
		
		
		/// <summary>
		/// Looks the achievement up by target through the AchievementOverview instance, and an
		/// unknown name is ignored. Returning false tells executeActions to go on to the next
		/// action.
		/// </summary>
		public override bool execute(global::icml.Scene scene, global::icml.Player player)
		{
			global::telledex.Achievement a = global::gui.AchievementOverview.instance.findAchievement(this.target);
			if (a != default(global::telledex.Achievement))
			{
				a.achieve();
			}
			
			return false;
		}
		
		
		/// <summary>
		/// Exposes execute as a bound closure for reflection; other names go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
	}
}

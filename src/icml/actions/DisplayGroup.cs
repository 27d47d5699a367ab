/*
 * Shows or hides every element carrying a given tag. execute asks Icml for all elements whose tags
 * contain the "Group Tag" parameter, using the DisplayGroup_execute_16__Fun predicate, and writes
 * the "Display" parameter's text into the "Active" property of each match. Matching elements
 * without an "Active" property are skipped.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class DisplayGroup : global::icml.Action
	{
		
		public DisplayGroup(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public DisplayGroup(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.DisplayGroup.__hx_ctor_icml_actions_DisplayGroup(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_DisplayGroup(global::icml.actions.DisplayGroup __temp_me153, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me153, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.DisplayGroup(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.DisplayGroup(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			// The predicate objects hold this action so they can read its parameters while Icml
			// filters the elements.
			global::icml.actions.DisplayGroup _gthis = this;
			global::haxe.root.Array<object> elements = global::icml.Icml.instance.findElements(new global::icml.actions.DisplayGroup_execute_16__Fun(_gthis));
			global::haxe.lang.Null<object> displayInfo = this.parameters.@get("Display");
			// The Display value is passed on unchanged, as a string, to each matching element.
			string visiblity = global::haxe.lang.Runtime.toString(displayInfo.toDynamic());
			{
				int _g = 0;
				// Indexed walk over the matches; an empty result changes nothing.
				while (( _g < elements.length ))
				{
					global::telledex.StageElement element = ((global::telledex.StageElement) (elements[_g]) );
					_g = ((int) (( _g + 1 )) );
					if (element.hasProperty("Active"))
					{
						element.changeProperty("Active", visiblity);
					}
					
				}
				
			}
			
			// Returns false even when no element matched.
			return false;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
	}
}

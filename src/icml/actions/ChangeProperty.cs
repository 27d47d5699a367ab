/*
 * Sets a property on the element named by target from the action's parameter map, where each key
 * is a property name and each value is the new value. Only the first key that the map's key
 * iterator yields is applied, because the loop leaves after one pass.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class ChangeProperty : global::icml.Action
	{
		
		public ChangeProperty(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ChangeProperty(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.ChangeProperty.__hx_ctor_icml_actions_ChangeProperty(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_ChangeProperty(global::icml.actions.ChangeProperty __temp_me149, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me149, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.ChangeProperty(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.ChangeProperty(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			{
				// The loop runs at most once, since both the missing-element path and the normal
				// path break. With several parameters only one is applied, in the map's iteration
				// order, and an empty map changes nothing.
				global::haxe.ds._StringMap.StringMapKeyIterator<object> keyIt = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.parameters);
				while (global::haxe.lang.Runtime.toBool(keyIt.hasNext()))
				{
					string key = keyIt.next();
					// The element is looked up inside the loop; if target names no element,
					// nothing changes and execute still returns false.
					global::telledex.StageElement element = global::icml.Icml.instance.getElement(this.target);
					if (element == null)
					{
						break;
					}
					
					global::haxe.lang.Null<object> l_textfieldInfo = this.parameters.@get(key);
					// Whatever type the stored value has, it is converted to its string form
					// before being handed to changeProperty.
					string str = global::haxe.lang.Runtime.toString(l_textfieldInfo.toDynamic());
					element.changeProperty(key, str);
					break;
				}
				
			}
			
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

/*
 * Appends a paragraph to a TextFieldLayered: execute looks up the element named by target and
 * calls its AppendParagraph method, reading no parameters. Construction and reflection follow the
 * same pattern as the other actions, and only execute is exposed by name hash.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class AppendParagraph : global::icml.Action
	{
		
		public AppendParagraph(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public AppendParagraph(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.AppendParagraph.__hx_ctor_icml_actions_AppendParagraph(this, name, target, parameters);
		}
		
		
		/// <summary>
		/// No state of its own; all construction is left to the Action base setup.
		/// </summary>
		public static void __hx_ctor_icml_actions_AppendParagraph(global::icml.actions.AppendParagraph __temp_me148, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me148, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.AppendParagraph(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// arr[0] is the name, arr[1] the target and arr[2] a StringMap of parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.AppendParagraph(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			global::telledex.TextFieldLayered textfield = null;
			global::telledex.StageElement element = global::icml.Icml.instance.getElement(this.target);
			// The as-cast gives null when the target is not a TextFieldLayered, and the call on
			// the next line would then throw a NullReferenceException.
			textfield = element as global::telledex.TextFieldLayered;
			textfield.AppendParagraph();
			// Returns false as soon as the paragraph is appended.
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

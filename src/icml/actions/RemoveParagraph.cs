/*
 * Removes a paragraph from the layered text field named by the action's target and completes at
 * once. execute looks up the element, casts it to TextFieldLayered, and calls its RemoveParagraph
 * method. The only reflection member returns execute as a closure.
 */
using System;
using haxe;
using haxe.root;
using telledex;

namespace icml.actions {

	public class RemoveParagraph : icml.Action {
		public RemoveParagraph(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}

		public RemoveParagraph(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::icml.actions.RemoveParagraph.__hx_ctor_icml_actions_RemoveParagraph(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_RemoveParagraph(global::icml.actions.RemoveParagraph __temp_me167, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			global::icml.Action.__hx_ctor_icml_Action(__temp_me167, name, target, parameters);
		}
		
		
		public new static object __hx_createEmpty() {
			return new global::icml.actions.RemoveParagraph(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects the array to hold the name, the target and the parameter map, in that order.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.RemoveParagraph(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}

		public override bool execute(Scene scene, global::icml.Player player) {
			global::telledex.TextFieldLayered textField = null;
			// Resolves to null when the named element is not a TextFieldLayered.
			textField = ((global::telledex.TextFieldLayered) (((global::icml.Icml.instance.getElement(this.target) is global::telledex.TextFieldLayered) ? ((global::telledex.TextFieldLayered) (global::icml.Icml.instance.getElement(this.target)) ) : ((global::telledex.TextFieldLayered) (null) ))) );
			// TextFieldLayered decides which paragraph goes; this action passes it no parameters.
			textField.RemoveParagraph();
			
			// Returns false, so the action does not block.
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

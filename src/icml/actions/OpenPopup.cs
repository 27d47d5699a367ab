/*
 * Shows a one-button message box built from the action's string parameters, then reports when
 * every player in the scene has dismissed it. execute reads Title, Message and the optional
 * Blocking flag, stores the scene in context and the new MessageBox in popup, and returns whether
 * the popup blocks. isFinished reads those two fields, so it is only meaningful after execute has
 * run. The remaining members let Haxe runtime reflection read, write and call context, popup,
 * execute and isFinished by hash.
 */
using icml;
using gui;
using telledex;
using haxe.root;

namespace icml.actions {
	public class OpenPopup : icml.Action, icml.BlockingAction, global::haxe.lang.IHxObject {
		
		/// <summary>
		/// The MessageBox created by the last execute call; isFinished looks for it among each
		/// player's sprites.
		/// </summary>
		public MessageBox popup;
		/// <summary>
		/// Scene passed to the last execute call, kept so that isFinished can walk its players.
		/// </summary>
		public Scene context;

		public OpenPopup( global::haxe.lang.EmptyObject empty ) : base(global::haxe.lang.EmptyObject.EMPTY) {}
		
		public OpenPopup(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::icml.actions.OpenPopup.__hx_ctor_icml_actions_OpenPopup(this, name, target, parameters);
		}
		
		/// <summary>
		/// Only runs the base Action constructor, so popup and context stay null until execute sets
		/// them.
		/// </summary>
		public static void __hx_ctor_icml_actions_OpenPopup(global::icml.actions.OpenPopup __temp_me162, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			global::icml.Action.__hx_ctor_icml_Action(__temp_me162, name, target, parameters);
		}
		
		public new static object __hx_createEmpty() {
			return new global::icml.actions.OpenPopup(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Rebuilds an instance from a Haxe array that holds the name, the target and the parameter
		/// map, in that order.
		/// </summary>
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.OpenPopup(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}

		public override bool execute(Scene scene, global::icml.Player player) {
			bool isBlocking;
			
			string title;
			string message;
			
			global::haxe.lang.Null<object> __temp_title163 = ((global::haxe.lang.Null<object>) (this.parameters.@get("Title")) );
			title = global::haxe.lang.Runtime.toString(__temp_title163.toDynamic());
			
			message = global::haxe.lang.Runtime.toString(this.parameters.@get("Message").toDynamic());

			
			// Blocking is optional and defaults to false here. When present, it is lower-cased and
			// compared with "true", so "TRUE" blocks while "yes" or "1" do not.
			if ( this.parameters.exists("Blocking") ) {
				global::haxe.lang.Null<object> __temp_blocking164;
				__temp_blocking164 = ( (this.parameters).@get("Blocking") );
				isBlocking = global::System.String.Equals((global::haxe.lang.Runtime.toString(__temp_blocking164.toDynamic())).ToLowerInvariant(), "true"); 
			}
			else  {
				isBlocking = false;
			}
			
			
			this.context = scene;
			// An OK-style box with no target variable and no custom button texts.
			this.popup = new MessageBox(MessageBoxType.OK, isBlocking, scene, title, message, null, null);
			
			return isBlocking;
		}
		
		public virtual bool isFinished() {
			
			// playersInside.h is walked as a linked list in which each node is an array of
			// [player, next node]. A null head means there are no players, and the method returns
			// true at once.
			global::haxe.root.Array node = this.context.playersInside.h;
			while ( node != null ) {
				object p1 = node[0];
				node = ((global::haxe.root.Array) (node[1]) );

				var player = (global::icml.Player) p1;
				// A single player still showing the popup is enough to keep the action unfinished.
				if ( player.hasShowOnlySprite (this.popup) )
					return false;
			}
			
			return true;
		}

		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
				case 427267567:
				{
					this.context = ((global::icml.Scene) (value) );
					return value;
				}
				
				
				case 1184172588:
				{
					this.popup = ((global::gui.MessageBox) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				case 264086908:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("isFinished"), 264086908)) );
				}
				
				
				case 1275922997:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("execute"), 1275922997)) );
				}
				
				
				case 427267567:
				{
					return this.context;
				}
				
				
				case 1184172588:
				{
					return ((object) (this.popup) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash)
			{
				case 1275922997:
				{
					// execute goes through the runtime's slow dynamic call path, while isFinished
					// takes no arguments and is called directly.
					return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
				}
				
				
				case 264086908:
				{
					return ((object) (this.isFinished()) );
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Adds this class's field names before the base class adds its own.
			baseArr.push("context");
			baseArr.push("popup");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}

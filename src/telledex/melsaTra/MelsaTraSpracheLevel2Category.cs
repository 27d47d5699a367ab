/*
 * Holds a category name paired with an array of items and has no drawing or behaviour of its own.
 * The items array has element type object, so what the items are is decided by the code that fills
 * it. Apart from the constructor, the class only has hooks for the Haxe runtime: __hx_create
 * builds an instance from a two-element dynamic array, and the field overrides read, write and
 * list both fields by hash.
 */
using System;

namespace telledex.melsaTra {
	public class MelsaTraSpracheLevel2Category : global::haxe.lang.HxObject {
		public MelsaTraSpracheLevel2Category(global::haxe.lang.EmptyObject empty) {
		}
		
		public MelsaTraSpracheLevel2Category(string category, global::haxe.root.Array<object> items) {
			global::telledex.melsaTra.MelsaTraSpracheLevel2Category.__hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2Category(this, category, items);
		}
		
		
		/// <summary>
		/// Stores the array reference as given, so later changes the caller makes to that array
		/// show up through items.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2Category(global::telledex.melsaTra.MelsaTraSpracheLevel2Category __temp_me477, string category, global::haxe.root.Array<object> items) {
			__temp_me477.category = category;
			__temp_me477.items = items;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2Category(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			// Takes the name from arr[0] through Runtime.toString and the items from arr[1], which
			// must be a Haxe Array or the cast throws.
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2Category(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
		}
		
		
		public string category;
		
		public global::haxe.root.Array<object> items;
		
		/// <summary>
		/// Neither field is a double, so only this object setter is overridden and no
		/// float-specific setter exists.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 762063614:
				{
					this.category = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1108126720:
				{
					// Rewraps the incoming Array as Array<object>; a value that is not an Array
					// throws InvalidCastException.
					this.items = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 762063614:
				{
					return this.category;
				}
				
				
				case 1108126720:
				{
					return this.items;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Adds items and category before the base class appends its own names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("items");
			baseArr.push("category");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

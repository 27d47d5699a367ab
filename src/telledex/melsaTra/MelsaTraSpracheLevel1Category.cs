/*
 * Pairs a name string with an untyped array of items and exposes both through the HxObject dynamic
 * field protocol; it has no behaviour of its own. The constructor stores its arguments without
 * checks, so null values are kept as null. The EmptyObject constructor leaves both fields unset.
 * __hx_create and __hx_setField convert loosely typed input into the declared field types.
 */
using System;
using haxe.root;

namespace telledex.melsaTra {
	public class MelsaTraSpracheLevel1Category : global::haxe.lang.HxObject {
		
		public MelsaTraSpracheLevel1Category(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MelsaTraSpracheLevel1Category(string name, global::haxe.root.Array<object> items) {
			global::telledex.melsaTra.MelsaTraSpracheLevel1Category.__hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel1Category(this, name, items);
		}
		
		
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel1Category(global::telledex.melsaTra.MelsaTraSpracheLevel1Category __temp_me470, string name, global::haxe.root.Array<object> items) {
			__temp_me470.name = name;
			__temp_me470.items = items;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel1Category(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			// Expects arr[0] to convert to the name and arr[1] to be an Array, which __hx_cast
			// turns into Array<object>; a non-Array second element fails the cast.
			return new global::telledex.melsaTra.MelsaTraSpracheLevel1Category(global::haxe.lang.Runtime.toString(arr[0]), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
		}
		
		
		public string name;
		
		public global::haxe.root.Array<object> items;
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 1108126720:
					{
						// value must be an Array for the cast. The stored field is the cast
						// result, while the original value object is what gets returned.
						this.items = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1108126720:
					{
						return this.items;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reports items and name ahead of any names the base class appends.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("items");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

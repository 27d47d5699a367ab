/*
 * Orders TextInput items top to bottom, then left to right, as a two-argument comparison function
 * where items whose vertical gap is under the first item's height share a row.
 */
namespace telledex {
	using System;
	
	
	using haxe.ds;
	using haxe.lang;
	
	
	using Array = System.Array;
	
	public class TextInput_itemsHousekeeping_50__Fun : haxe.lang.Function {
		
		public    TextInput_itemsHousekeeping_50__Fun() : base(2, 1) {
		}
		
		
		public override   double __hx_invoke2_f(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2) {
			// Each argument arrives as an object, or in its float slot when the object slot holds
			// the undefined marker; a takes the second argument.
			telledex.TextInput a = ((__fn_dyn2 != global::haxe.lang.Runtime.undefined) ? (((telledex.TextInput) (__fn_dyn2) )) : ((telledex.TextInput) (((object) (__fn_float2)) )));
			telledex.TextInput b = ((__fn_dyn1 != global::haxe.lang.Runtime.undefined) ? (((telledex.TextInput) (__fn_dyn1) )) : ((telledex.TextInput) (((object) (__fn_float1)) )));
			// With a._y 10, b._y 15 and b._height 20, the gap 5 is under 20, so x decides; equal
			// positions return -1, never 0.
			if ((((double) (Math.Abs(((double) (b._y - a._y) ))) ) < (( (double) (((telledex.TextInput) ( (b) ))._height ) )))) {
				if ((( (double) (((telledex.TextInput) ( (b) ))._x ) ) > ( (double) (((telledex.TextInput) ( (a) ))._x ) ))) {
					return 1;
				}
				else {
					return -1;
				}
			}
			else {
				if ((( (double) (((telledex.TextInput) ( (b) ))._y ) ) > ( (double) (((telledex.TextInput) ( (a) ))._y ) ))) {
					return 1;
				}
				else {
					return -1;
				}
			}
		}
		
		
		public static TextInput_itemsHousekeeping_50__Fun __hx_current;
		
	}
}

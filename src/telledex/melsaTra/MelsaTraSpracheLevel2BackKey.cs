/*
 * Draws a back button as one of two shared images stretched to the key's own rectangle, choosing
 * the hover image while hovering is true. The static image and hover fields belong to the class,
 * so they must be assigned before the first render and affect every instance at once. The
 * constructor always starts a key in the non-hover state; hovering then changes only by direct
 * assignment or through __hx_setField. The remaining overrides let the Haxe runtime read, write,
 * list and invoke members by hash, handing any hash not matched here to HxObject.
 */
using System;

namespace telledex.melsaTra {
	public class MelsaTraSpracheLevel2BackKey : global::haxe.lang.HxObject {
		/// <summary>
		/// Performs no initialization; __hx_createEmpty uses it so the runtime can build an
		/// instance first and fill fields afterwards, leaving hovering false and the doubles at 0
		/// by C# defaults.
		/// </summary>
		public MelsaTraSpracheLevel2BackKey(global::haxe.lang.EmptyObject empty) {
		}
		
		public MelsaTraSpracheLevel2BackKey(double x, double y, double w, double h) {
			global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey.__hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2BackKey(this, x, y, w, h);
		}
		
		
		/// <summary>
		/// Shared body of the positional constructor, kept static so the runtime can run it on an
		/// instance it made empty.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2BackKey(global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey __temp_me475, double x, double y, double w, double h) {
			__temp_me475.hovering = false;
			__temp_me475.x = x;
			__temp_me475.y = y;
			__temp_me475.w = w;
			__temp_me475.h = h;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ));
		}
		
		
		/// <summary>
		/// Static, so a single image is shared by every back key; replacing it changes how all of
		/// them draw.
		/// </summary>
		public static global::kha.Image image;
		
		public static global::kha.Image hover;
		
		public double x;
		
		public double y;
		
		public double w;
		
		public double h;
		
		/// <summary>
		/// Picks hover over image in render; nothing in this class sets it, so the code that tracks
		/// the pointer must write it.
		/// </summary>
		public bool hovering;
		
		/// <summary>
		/// Resets the colour to white first so a colour left by earlier draw calls does not carry
		/// into the image.
		/// </summary>
		public virtual void render(global::kha.graphics2.Graphics g) {
			g.set_color(global::kha._Color.Color_Impl_.White);
			if (this.hovering) {
				g.drawScaledImage(global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey.hover, this.x, this.y, this.w, this.h);
				// Returns early so only the hover image is drawn for a hovering key.
				return;
			}
			
			g.drawScaledImage(global::telledex.melsaTra.MelsaTraSpracheLevel2BackKey.image, this.x, this.y, this.w, this.h);
		}
		
		
		/// <summary>
		/// Handles only the four double fields; hovering is a bool, so its hash is not matched here
		/// and goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash) {
				case 104:
				{
					this.h = ((double) (value) );
					return value;
				}
				
				
				case 119:
				{
					this.w = ((double) (value) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (value) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Converts the boxed value before storing, but returns the unconverted value that was
		/// passed in.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 104:
				{
					this.h = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 119:
				{
					this.w = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 121:
				{
					this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 120:
				{
					this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1703699622:
				{
					this.hovering = global::haxe.lang.Runtime.toBool(value);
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
				case 86600534:
				{
					// Returns render bound to this instance, so it can be passed around and called
					// as a dynamic function.
					return new global::haxe.lang.Closure(this, "render", 86600534);
				}
				
				
				case 104:
				{
					return this.h;
				}
				
				
				case 119:
				{
					return this.w;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 120:
				{
					return this.x;
				}
				
				
				case 1703699622:
				{
					return this.hovering;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash) {
				case 104:
				{
					return this.h;
				}
				
				
				case 119:
				{
					return this.w;
				}
				
				
				case 121:
				{
					return this.y;
				}
				
				
				case 120:
				{
					return this.x;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Only render can be invoked; its argument is cast from dynargs[0], so a value of another
		/// type throws InvalidCastException.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 86600534:
				{
					this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// render returns nothing, so a successful dynamic call yields null.
			return null;
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("hovering");
			baseArr.push("h");
			baseArr.push("w");
			baseArr.push("y");
			baseArr.push("x");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
	}
}

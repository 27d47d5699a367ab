/*
 * Draws one labelled tile of a memory game: a shared background image stretched over the tile's
 * box, with the tile's name centered on top in a shared font and color. image, font, color and
 * memorization are static, so changing them restyles all tiles at once, and setting memorization
 * hides all names. The __hx_ methods expose x, y, w, h, id and name by hash for dynamic access.
 */
using System;
using Math = System.Math;

namespace telledex.melsaTra.memory{
	public class Category : global::haxe.lang.HxObject {
		/// <summary>
		/// memorization starts off, so names are drawn until it is set.
		/// </summary>
		static Category() {
			global::telledex.melsaTra.memory.Category.memorization = false;
		}
		
		
		/// <summary>
		/// Leaves the fields at their C# defaults. The normal constructor sets nothing either, so
		/// name is null and the box is zero-sized until a caller assigns them.
		/// </summary>
		public   Category(global::haxe.lang.EmptyObject empty) {
			{
			}
			
		}
		
		
		public   Category() {
			unchecked {
				global::telledex.melsaTra.memory.Category.__hx_ctor_telledex_melsaTra_memory_Category(this);
			}
		}
		
		
		public static   void __hx_ctor_telledex_melsaTra_memory_Category(global::telledex.melsaTra.memory.Category __temp_me493) {
			unchecked {
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::telledex.melsaTra.memory.Category(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::telledex.melsaTra.memory.Category();
			}
		}
		
		
		/// <summary>
		/// Background stretched to each tile's x, y, w, h box.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::kha.Image image;
		
		/// <summary>
		/// Supplies the Kha font, its size and the metrics that center the text. render
		/// dereferences it before checking memorization, so it has to be set even while names are
		/// hidden.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::haxe.root.Font font;
		
		/// <summary>
		/// Text color. The image is drawn in white before this color is applied.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(0)")]
		public static int color;
		
		/// <summary>
		/// While true, names are not drawn, but the tile image still is. This is a separate field
		/// from Card.memorization.
		/// </summary>
		public static bool memorization;
		
		public double x;
		
		public double y;
		
		public double w;
		
		public double h;
		
		public int id;
		
		public string name;
		
		public virtual   void render(global::kha.graphics2.Graphics g) {
			unchecked {
				// The image is drawn in white, then the shared text color is set, so g is left
				// holding Category.color after this call.
				g.set_color(global::kha._Color.Color_Impl_.White);
				g.drawScaledImage(global::telledex.melsaTra.memory.Category.image, this.x, this.y, this.w, this.h);
				g.set_color(global::telledex.melsaTra.memory.Category.color);
				g.set_font(global::telledex.melsaTra.memory.Category.font.font);
				g.set_fontSize(global::telledex.melsaTra.memory.Category.font.size);
				if ( ! (global::telledex.melsaTra.memory.Category.memorization)) {
					// Centers the text by subtracting half its measured size from the box center.
					// With x = 0, w = 200 and a string width of 80 the text starts at 60; with y =
					// 0, h = 100 and a height of 30 it starts at 35.
					g.drawString(this.name, ( ( this.x + ( ( this.w / ((double) (2) ) ) ) ) - ( ( global::telledex.melsaTra.memory.Category.font.stringWidth(this.name) / ((double) (2) ) ) ) ), ( ( this.y + ( ( this.h / ((double) (2) ) ) ) ) - ( ( global::telledex.melsaTra.memory.Category.font.getHeight() / ((double) (2) ) ) ) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// The int id takes (int)value, which truncates toward zero.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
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
					
					
					case 23515:
					{
						this.id = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 23515:
					{
						this.id = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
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
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// render returns a Closure bound to this tile; the fields return their values boxed as
		/// object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 86600534:
					{
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					case 23515:
					{
						return this.id;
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
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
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
					
					
					case 23515:
					{
						return this.id;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// render is the one method that can be invoked by hash; it returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 86600534:
					{
						this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists the six instance fields; the static fields are not included.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("name");
				baseArr.push("id");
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
}

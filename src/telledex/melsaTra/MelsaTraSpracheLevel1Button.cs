/*
 * Draws one selectable tile. A background image, swapped for a hover image while hovering is true,
 * comes first; then a centred category label; then, optionally, a smaller example line lower down.
 * Colours, fonts and both images are static fields shared by every instance, so they must be set
 * before the first render call. Position, size, texts and hover state belong to each instance. The
 * class also implements the HxObject dynamic protocol: the four double fields have unboxed fast
 * paths, and render can be fetched as a bound Closure or invoked by hash.
 */
using System;
using haxe.root;

namespace telledex.melsaTra {
	public class MelsaTraSpracheLevel1Button : global::haxe.lang.HxObject {
		
		public MelsaTraSpracheLevel1Button(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Arguments are stored without checks, so a zero or negative w or h is drawn exactly as
		/// given.
		/// </summary>
		public MelsaTraSpracheLevel1Button(string category, string item, double x, double y, double w, double h) {
			global::telledex.melsaTra.MelsaTraSpracheLevel1Button.__hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel1Button(this, category, item, x, y, w, h);
		}
		
		
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel1Button(global::telledex.melsaTra.MelsaTraSpracheLevel1Button __temp_me472, string category, string item, double x, double y, double w, double h) {
			__temp_me472.hovering = false;
			__temp_me472.category = category;
			__temp_me472.item = item;
			__temp_me472.x = x;
			__temp_me472.y = y;
			__temp_me472.w = w;
			__temp_me472.h = h;
		}
		
		
		public static object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel1Button(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel1Button(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toDouble(arr[3]), global::haxe.lang.Runtime.toDouble(arr[4]), global::haxe.lang.Runtime.toDouble(arr[5]));
		}
		
		
		/// <summary>
		/// Shared styling for all instances. render dereferences font unconditionally, so it must
		/// be non-null. exampleFont may be left null to suppress the example line, and exampleColor
		/// is then unused.
		/// </summary>
		public static int color;
		
		public static global::haxe.root.Font font;
		
		public static int exampleColor;
		
		public static global::haxe.root.Font exampleFont;
		
		public static global::kha.Image image;
		
		public static global::kha.Image hover;
		
		public double x;
		
		public double y;
		
		public double w;
		
		public double h;
		
		public string category;
		
		/// <summary>
		/// Starts false and is only read by render to choose between hover and image; other code
		/// must set it.
		/// </summary>
		public bool hovering;
		
		public string item;
		
		/// <summary>
		/// Sets the colour to white before drawing the image, so the image is not drawn with
		/// whatever colour an earlier draw left set.
		/// </summary>
		public virtual void render(global::kha.graphics2.Graphics g) {
			g.set_color(global::kha._Color.Color_Impl_.White);
			if (this.hovering) {
				g.drawScaledImage(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.hover, this.x, this.y, this.w, this.h);
			}
			 else {
				g.drawScaledImage(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.image, this.x, this.y, this.w, this.h);
			}
			
			g.set_color(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.color);
			g.set_font(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.font.font);
			g.set_fontSize(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.font.size);
			// Centres the label: left = x + w/2 - width/2 and top = y + h/2 - height/2. For
			// example, x=100, w=200 and a label 60 wide give left = 100 + 100 - 30 = 170.
			g.drawString(this.category, (this.x + (this.w / 2.0)) - (global::telledex.melsaTra.MelsaTraSpracheLevel1Button.font.stringWidth(this.category) / 2.0), (this.y + (this.h / 2.0)) - (global::telledex.melsaTra.MelsaTraSpracheLevel1Button.font.getHeight() / 2.0));
			// A null exampleFont skips the whole second line, including its colour and font
			// changes.
			if (global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleFont != null) {
				g.set_color(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleColor);
				g.set_font(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleFont.font);
				g.set_fontSize(global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleFont.size);
				// Wraps item in a fixed prefix and a closing parenthesis. An empty item still
				// yields the bracketed prefix.
				string text = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("(z.B. ", this.item), ")");
				// Centres the example line vertically on the point two thirds down the tile. For
				// example, y=50, h=90 and a font height of 12 give top = 50 + 60 - 6 = 104.
				g.drawString(text, (this.x + (this.w / 2.0)) - (global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleFont.stringWidth(text) / 2.0), (this.y + (((this.h * 2.0) / 3.0))) - (global::telledex.melsaTra.MelsaTraSpracheLevel1Button.exampleFont.getHeight() / 2.0));
			}
			
		}
		
		
		/// <summary>
		/// Unboxed path for double writes; it covers only the four geometry fields, and anything
		/// else goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			{
				switch (hash) {
					case 104:
					{
						this.h = value;
						return value;
					}
					
					
					case 119:
					{
						this.w = value;
						return value;
					}
					
					
					case 121:
					{
						this.y = value;
						return value;
					}
					
					
					case 120:
					{
						this.x = value;
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 1170195731:
					{
						this.item = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1703699622:
					{
						this.hovering = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 762063614:
					{
						this.category = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 104:
					{
						this.h = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 119:
					{
						this.w = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 121:
					{
						this.y = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					
					case 120:
					{
						this.x = global::haxe.lang.Runtime.toDouble(value);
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
					case 1170195731:
					{
						return this.item;
					}
					
					
					case 1703699622:
					{
						return this.hovering;
					}
					
					
					case 762063614:
					{
						return this.category;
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
					
					
					// Returns a Closure bound to this instance, so invoking it later draws this
					// particular button.
					case 86600534:
					{
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			{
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
		}
		
		
		/// <summary>
		/// render is the only method dispatched here. dynargs[0] is cast to Graphics, and the
		/// method then falls through to return a default null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			{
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
				
			}
			return default(object);
		}
		
		
		/// <summary>
		/// Lists instance fields only. The static styling fields and render are not reported.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("item");
			baseArr.push("hovering");
			baseArr.push("category");
			baseArr.push("h");
			baseArr.push("w");
			baseArr.push("y");
			baseArr.push("x");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

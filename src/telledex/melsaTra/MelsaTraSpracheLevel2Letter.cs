/*
 * Draws one answer slot: the text typed so far, an underline bar, and a hint symbol below it, all
 * horizontally centred on x. The text and bar share one colour, which is the normal colour, black
 * on alternate phases while blinking, or errorColor while wrong, with wrong taking priority. The
 * blink phase comes from count, which only update advances, so blinking shows only if update is
 * called repeatedly between renders. Colours and fonts are static and shared by every slot, and
 * must be assigned before render reads their members. The other overrides expose fields and
 * methods to the Haxe runtime by hash.
 */
using System;

namespace telledex.melsaTra {
	public class MelsaTraSpracheLevel2Letter : global::haxe.lang.HxObject {
		public MelsaTraSpracheLevel2Letter(global::haxe.lang.EmptyObject empty) {
		}
		
		public MelsaTraSpracheLevel2Letter(string letter, string symbol, double x, double y, double w, double h) {
			global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.__hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2Letter(this, letter, symbol, x, y, w, h);
		}
		
		
		/// <summary>
		/// Starts with an empty slot: nothing typed, not blinking, not wrong, and the blink counter
		/// at 0.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSpracheLevel2Letter(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter __temp_me476, string letter, string symbol, double x, double y, double w, double h) {
			__temp_me476.count = 0;
			__temp_me476.wrong = false;
			__temp_me476.blinking = false;
			__temp_me476.typed = default(string);
			__temp_me476.letter = letter;
			__temp_me476.symbol = symbol;
			__temp_me476.x = x;
			__temp_me476.y = y;
			__temp_me476.w = w;
			__temp_me476.h = h;
		}
		
		
		public static new object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2Letter(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Expects six array elements in constructor order: two strings followed by four doubles.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::telledex.melsaTra.MelsaTraSpracheLevel2Letter(((string) (global::haxe.lang.Runtime.toString(arr[0])) ), ((string) (global::haxe.lang.Runtime.toString(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[5])) ));
		}
		
		
		public double x;
		
		public double y;
		
		public double w;
		
		public double h;
		
		public string letter;
		
		public string symbol;
		
		/// <summary>
		/// Null until set from outside; while null, render skips the text but still draws the bar.
		/// </summary>
		public string typed;
		
		public bool blinking;
		
		public bool wrong;
		
		/// <summary>
		/// Ticks once per update call and sets the blink phase in render.
		/// </summary>
		public int count;
		
		public static int color;
		
		public static global::haxe.root.Font font;
		
		public static int hcolor;
		
		/// <summary>
		/// Colour and font for the hint symbol, applied after the bar so the hint ignores the
		/// blinking and error state.
		/// </summary>
		public static global::haxe.root.Font hfont;
		
		/// <summary>
		/// Overrides both the normal and the blink colour while wrong is true.
		/// </summary>
		public static int errorColor;
		
		/// <summary>
		/// The colour chosen in the first steps applies to both the typed text and the bar, because
		/// the colour is not changed between them.
		/// </summary>
		public virtual void render(global::kha.graphics2.Graphics g) {
			g.set_color(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.color);
			if (this.blinking) {
				// Integer division gives 20-tick phases: count 0 to 19 gives black, 20 to 39 the
				// normal colour, 40 to 59 black again.
				if ((((this.count / 20) % 2) == 0)) {
					g.set_color(global::kha._Color.Color_Impl_.Black);
				}
				
			}
			
			// Checked after blinking, so a wrong slot shows errorColor even during a black blink
			// phase.
			if (this.wrong) {
				g.set_color(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.errorColor);
			}
			
			g.set_font(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.font.font);
			g.set_fontSize(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.font.size);
			if ((!(global::haxe.lang.Runtime.eq(this.typed, default(string))) && true)) {
				// Centres the text on x by shifting it left by half its measured width, for
				// example x 200 and width 30 start it at 185.
				g.drawString(this.typed, (this.x - ((global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.font.stringWidth(this.typed) / 2.0))), this.y);
			}
			
			// Draws a bar w wide, centred on x and 10 high, straddling y + h; for example y 50 and
			// h 40 cover 85 to 95.
			g.fillRect((this.x - (this.w / 2.0)), ((this.y + this.h) - 5.0), this.w, 10.0);
			g.set_color(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.hcolor);
			g.set_font(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.hfont.font);
			g.set_fontSize(global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.hfont.size);
			if ((!(global::haxe.lang.Runtime.eq(this.symbol, default(string))) && true)) {
				// Puts the hint 20 below y + h, which is 15 below the bar's bottom edge, and
				// centres it on x like the typed text.
				g.drawString(this.symbol, ((this.x - ((global::telledex.melsaTra.MelsaTraSpracheLevel2Letter.hfont.stringWidth(this.symbol) / 2.0))) + 0.0), ((this.y + this.h) + 20.0));
			}
			
		}
		
		
		/// <summary>
		/// count has no upper bound and is not reset here; only the constructor sets it to 0.
		/// </summary>
		public virtual void update() {
			this.count++;
		}
		
		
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
				
				
				case 1248019663:
				{
					// Truncates the double toward zero when storing it in the int, so 2.7 becomes
					// 2.
					this.count = ((int) (((double) (value) )) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash) {
				case 1248019663:
				{
					this.count = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1348334893:
				{
					this.wrong = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 150232326:
				{
					this.blinking = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 449540202:
				{
					this.typed = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1860022104:
				{
					this.symbol = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 587771110:
				{
					this.letter = global::haxe.lang.Runtime.toString(value);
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
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash) {
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 86600534:
				{
					return new global::haxe.lang.Closure(this, "render", 86600534);
				}
				
				
				case 1248019663:
				{
					return this.count;
				}
				
				
				case 1348334893:
				{
					return this.wrong;
				}
				
				
				case 150232326:
				{
					return this.blinking;
				}
				
				
				case 449540202:
				{
					return this.typed;
				}
				
				
				case 1860022104:
				{
					return this.symbol;
				}
				
				
				case 587771110:
				{
					return this.letter;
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
				
				
				case 1248019663:
				{
					// count is returned widened to double for callers using the float getter.
					return ((double) (this.count) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// update takes no arguments, so dynargs is used only for render.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			switch (hash) {
				case 117802505:
				{
					this.update();
					break;
				}
				
				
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
			
			// Both methods return nothing, so a matched call yields null.
			return null;
		}
		
		
		/// <summary>
		/// Lists all ten instance fields before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("count");
			baseArr.push("wrong");
			baseArr.push("blinking");
			baseArr.push("typed");
			baseArr.push("symbol");
			baseArr.push("letter");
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

/*
 * Models one draggable picture piece that snaps into a target spot. A drag works when hit, grab,
 * move and release are called in that order. hit tests a press, grab stores the pointer's offset
 * inside the piece, and move follows the pointer. release moves the piece one last time and, if it
 * lands within 20 units of (aimx, aimy) on both axes, pins it there and sets locked, after which
 * hit returns false. render draws a source rectangle of image and then one of border into the same
 * destination box, and the __hx_ methods give the Haxe runtime hash-based access to the same
 * fields and methods.
 */
using System;
using Math = System.Math;

namespace telledex.melsaTra.biografie{
	public class Piece : global::haxe.lang.HxObject {
		/// <summary>
		/// Leaves the fields at their C# defaults: null images, zeros and locked false.
		/// __hx_createEmpty uses this constructor.
		/// </summary>
		public Piece(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// Forwards all twelve arguments unchanged to the static initializer below, which does the
		/// assignments.
		/// </summary>
		public Piece(global::kha.Image image, global::kha.Image border, double sx, double sy, double sw, double sh, double sx2, double sy2, double sw2, double sh2, double aimx, double aimy) {
			unchecked {
				global::telledex.melsaTra.biografie.Piece.__hx_ctor_telledex_melsaTra_biografie_Piece(this, image, border, sx, sy, sw, sh, sx2, sy2, sw2, sh2, aimx, aimy);
			}
		}
		
		
		/// <summary>
		/// Copies the arguments into fields and clears locked. x, y, w and h are not set here, so a
		/// new piece sits at (0, 0) with zero size until a caller assigns them. Until then it is
		/// drawn at zero size, and because the bounds are inclusive, hit matches only the point (0,
		/// 0). grabx and graby also start at 0.
		/// </summary>
		public static   void __hx_ctor_telledex_melsaTra_biografie_Piece(global::telledex.melsaTra.biografie.Piece __temp_me491, global::kha.Image image, global::kha.Image border, double sx, double sy, double sw, double sh, double sx2, double sy2, double sw2, double sh2, double aimx, double aimy) {
			unchecked {
				__temp_me491.image = image;
				__temp_me491.border = border;
				__temp_me491.sx = sx;
				__temp_me491.sy = sy;
				__temp_me491.sw = sw;
				__temp_me491.sh = sh;
				__temp_me491.sx2 = sx2;
				__temp_me491.sy2 = sy2;
				__temp_me491.sw2 = sw2;
				__temp_me491.sh2 = sh2;
				__temp_me491.aimx = aimx;
				__temp_me491.aimy = aimy;
				__temp_me491.locked = false;
			}
		}
		
		
		/// <summary>
		/// Builds an instance through the EmptyObject constructor and skips the initializer, so the
		/// fields keep their C# defaults.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::telledex.melsaTra.biografie.Piece(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::telledex.melsaTra.biografie.Piece(((global::kha.Image) (arr[0]) ), ((global::kha.Image) (arr[1]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[5])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[6])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[7])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[8])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[9])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[10])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[11])) ));
			}
		}
		
		
		/// <summary>
		/// Picture sampled by the first draw in render.
		/// </summary>
		public global::kha.Image image;
		
		/// <summary>
		/// Drawn second in render, over image, in the same destination box.
		/// </summary>
		public global::kha.Image border;
		
		/// <summary>
		/// sx, sy, sw and sh form the source rectangle inside image, which is stretched to the w by
		/// h box at x, y.
		/// </summary>
		public double sx;
		
		public double sy;
		
		public double sw;
		
		public double sh;
		
		/// <summary>
		/// sx2, sy2, sw2 and sh2 form the source rectangle inside border, which is drawn to the
		/// same box as image.
		/// </summary>
		public double sx2;
		
		public double sy2;
		
		public double sw2;
		
		public double sh2;
		
		/// <summary>
		/// Offset of the pointer from the top-left corner, recorded by grab and subtracted by move;
		/// it is 0 until grab runs.
		/// </summary>
		public double grabx;
		
		public double graby;
		
		/// <summary>
		/// Current top-left position. move and release rewrite it, and release may snap it to aimx,
		/// aimy.
		/// </summary>
		public double x;
		
		public double y;
		
		/// <summary>
		/// w and h serve both for hit testing and as the destination size in render; the
		/// constructor doesn't set them.
		/// </summary>
		public double w;
		
		public double h;
		
		/// <summary>
		/// Target top-left corner that release snaps to.
		/// </summary>
		public double aimx;
		
		public double aimy;
		
		/// <summary>
		/// Set to true by release on a successful snap, or through __hx_setField. While it is true,
		/// hit returns false, so a placed piece can't be picked up again.
		/// </summary>
		public bool locked;
		
		/// <summary>
		/// Bounds test that includes the edges: with x = 100 and w = 50, a pointer x from 100
		/// through 150 passes. A locked piece fails for any coordinates.
		/// </summary>
		public virtual   bool hit(double x, double y) {
			unchecked {
				return ( ! (this.locked) && (x >= this.x) && (x <= (this.x + this.w)) && (y >= this.y) && (y <= (this.y + this.h)) );
			}
		}
		
		
		/// <summary>
		/// Records where inside the piece the press landed: a piece at (100, 40) with the pointer
		/// at (130, 55) gives an offset of (30, 15). If move runs without grab first, it uses a
		/// stale or zero offset and the piece jumps.
		/// </summary>
		public virtual   void grab(double x, double y) {
			unchecked {
				this.grabx = (x - this.x);
				this.graby = (y - this.y);
			}
		}
		
		
		/// <summary>
		/// Places the piece so the grabbed point stays under the pointer. Continuing the grab
		/// example, a pointer at (200, 90) puts the corner at (170, 75).
		/// </summary>
		public virtual   void move(double x, double y) {
			unchecked {
				this.x = (x - this.grabx);
				this.y = (y - this.graby);
			}
		}
		
		
		public virtual   void release(double x, double y) {
			unchecked {
				// Moves to the final pointer position first, so the snap test below sees where the
				// piece was dropped.
				this.move(x, y);
				// Snaps only when both axes are strictly within 20 units. With aimx = 200, x = 185
				// (a gap of 15) snaps and x = 180 (a gap of 20) does not. A close x with a far y
				// leaves the piece loose and unlocked.
				if (( ( Math.Abs(((double) (this.x - this.aimx) )) < ((double) (20) ) ) && ( Math.Abs(((double) (this.y - this.aimy) )) < ((double) (20) ) ) )) {
					this.x = this.aimx;
					this.y = this.aimy;
					this.locked = true;
				}
			}
		}
		
		
		/// <summary>
		/// The border is drawn second so it overlays the picture. Both fill the same x, y, w, h
		/// box, so changing one source rectangle doesn't shift the other on screen. No color is set
		/// here; g keeps whatever color it already has.
		/// </summary>
		public virtual   void render(global::kha.graphics2.Graphics g) {
			unchecked {
				g.drawScaledSubImage(this.image, this.sx, this.sy, this.sw, this.sh, this.x, this.y, this.w, this.h);
				g.drawScaledSubImage(this.border, this.sx2, this.sy2, this.sw2, this.sh2, this.x, this.y, this.w, this.h);
			}
		}
		
		
		/// <summary>
		/// Fast path for assigning a double by field-name hash: each case writes one numeric field
		/// and returns the value. image, border and locked are absent because they aren't doubles;
		/// they go through __hx_setField. Hashes that don't match fall to the base class.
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
					
					
					case 5742077:
					{
						this.sh2 = ((double) (value) );
						return value;
					}
					
					
					case 25749:
					{
						this.sh = ((double) (value) );
						return value;
					}
					
					
					case 25764:
					{
						this.sw = ((double) (value) );
						return value;
					}
					
					
					case 25766:
					{
						this.sy = ((double) (value) );
						return value;
					}
					
					
					case 25765:
					{
						this.sx = ((double) (value) );
						return value;
					}
					
					
					case 434766637:
					{
						this.graby = ((double) (value) );
						return value;
					}
					
					
					case 434766636:
					{
						this.grabx = ((double) (value) );
						return value;
					}
					
					
					case 5745422:
					{
						this.sw2 = ((double) (value) );
						return value;
					}
					
					
					case 5745868:
					{
						this.sy2 = ((double) (value) );
						return value;
					}
					
					
					case 5745645:
					{
						this.sx2 = ((double) (value) );
						return value;
					}
					
					
					case 1080933972:
					{
						this.aimy = ((double) (value) );
						return value;
					}
					
					
					case 1080933971:
					{
						this.aimx = ((double) (value) );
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
					
					
					case 5742077:
					{
						this.sh2 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 25749:
					{
						this.sh = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 25764:
					{
						this.sw = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 25766:
					{
						this.sy = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 25765:
					{
						this.sx = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 434766637:
					{
						this.graby = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 434766636:
					{
						this.grabx = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 5745422:
					{
						this.sw2 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 5745868:
					{
						this.sy2 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 5745645:
					{
						this.sx2 = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1080933972:
					{
						this.aimy = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1080933971:
					{
						this.aimx = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1679445228:
					{
						this.border = ((global::kha.Image) (value) );
						return value;
					}
					
					
					case 1030299483:
					{
						this.image = ((global::kha.Image) (value) );
						return value;
					}
					
					
					case 1506215178:
					{
						this.locked = global::haxe.lang.Runtime.toBool(value);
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
		/// For method names, returns a Closure bound to this piece so the method can be invoked
		/// later. For field names, returns the current value, with doubles and the bool boxed as
		/// object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1491961287:
					{
						return new global::haxe.lang.Closure(this, "release", 1491961287);
					}
					
					
					case 1214309137:
					{
						return new global::haxe.lang.Closure(this, "move", 1214309137);
					}
					
					
					case 1147916236:
					{
						return new global::haxe.lang.Closure(this, "grab", 1147916236);
					}
					
					
					case 5195347:
					{
						return new global::haxe.lang.Closure(this, "hit", 5195347);
					}
					
					
					case 86600534:
					{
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
					
					
					case 5742077:
					{
						return this.sh2;
					}
					
					
					case 25749:
					{
						return this.sh;
					}
					
					
					case 25764:
					{
						return this.sw;
					}
					
					
					case 25766:
					{
						return this.sy;
					}
					
					
					case 25765:
					{
						return this.sx;
					}
					
					
					case 434766637:
					{
						return this.graby;
					}
					
					
					case 434766636:
					{
						return this.grabx;
					}
					
					
					case 5745422:
					{
						return this.sw2;
					}
					
					
					case 5745868:
					{
						return this.sy2;
					}
					
					
					case 5745645:
					{
						return this.sx2;
					}
					
					
					case 1080933972:
					{
						return this.aimy;
					}
					
					
					case 1080933971:
					{
						return this.aimx;
					}
					
					
					case 1679445228:
					{
						return this.border;
					}
					
					
					case 1030299483:
					{
						return this.image;
					}
					
					
					case 1506215178:
					{
						return this.locked;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Unboxed read of the numeric fields. image, border, locked and the method names aren't
		/// matched here and go to the base class.
		/// </summary>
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
					
					
					case 5742077:
					{
						return this.sh2;
					}
					
					
					case 25749:
					{
						return this.sh;
					}
					
					
					case 25764:
					{
						return this.sw;
					}
					
					
					case 25766:
					{
						return this.sy;
					}
					
					
					case 25765:
					{
						return this.sx;
					}
					
					
					case 434766637:
					{
						return this.graby;
					}
					
					
					case 434766636:
					{
						return this.grabx;
					}
					
					
					case 5745422:
					{
						return this.sw2;
					}
					
					
					case 5745868:
					{
						return this.sy2;
					}
					
					
					case 5745645:
					{
						return this.sx2;
					}
					
					
					case 1080933972:
					{
						return this.aimy;
					}
					
					
					case 1080933971:
					{
						return this.aimx;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1491961287:
					{
						this.release(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1214309137:
					{
						this.move(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 1147916236:
					{
						this.grab(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
						break;
					}
					
					
					case 5195347:
					{
						// hit is the one method here that has a result; the other cases break, and
						// the method returns null at the end.
						return this.hit(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					}
					
					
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
		/// Appends the names of all 19 instance fields, then lets the base class add its own.
		/// Method names are not listed.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("locked");
				baseArr.push("aimy");
				baseArr.push("aimx");
				baseArr.push("h");
				baseArr.push("w");
				baseArr.push("y");
				baseArr.push("x");
				baseArr.push("graby");
				baseArr.push("grabx");
				baseArr.push("sh2");
				baseArr.push("sw2");
				baseArr.push("sy2");
				baseArr.push("sx2");
				baseArr.push("sh");
				baseArr.push("sw");
				baseArr.push("sy");
				baseArr.push("sx");
				baseArr.push("border");
				baseArr.push("image");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}

/*
 * Represents one card of a memory game board: its slot position, its face images, and the
 * animation state for flipping and flying off. turn requests a flip by bumping a counter. Each
 * update then narrows the card by shrinking scale, swaps shownImage once scale reaches 0 and
 * widens it back, while render draws the card w·sin(scale·π/2) wide and centered in its slot. away
 * launches the card on a path that update advances with gravity. The static images and flags
 * (back, backHover, icon, invalidImage, cardSelection, memorization) are shared by all cards, and
 * the constructor reads back.
 */
using System;
using tools;
using Math = System.Math;

namespace telledex.melsaTra.memory{
	public class Card : global::haxe.lang.HxObject {
		/// <summary>
		/// Starts with memorization off, which lets render draw the selection marker. The other
		/// statics keep their defaults of null or 0.
		/// </summary>
		static Card() {
			global::telledex.melsaTra.memory.Card.memorization = false;
		}
		
		
		/// <summary>
		/// Unlike the normal constructor, this leaves every field at its C# default: scale is 0,
		/// valid is false, and images and shownImage are null.
		/// </summary>
		public   Card(global::haxe.lang.EmptyObject empty) {
			{
			}
			
		}
		
		
		public   Card() {
			unchecked {
				global::telledex.melsaTra.memory.Card.__hx_ctor_telledex_melsaTra_memory_Card(this);
			}
		}
		
		
		/// <summary>
		/// Sets up a face-down, idle card: scale 1 so render draws it at full width, valid true, an
		/// empty images list and shownImage set to the current Card.back. Cards built before back
		/// is assigned hold null here. update compares shownImage with back by reference, so their
		/// first completed flip shows back rather than a face.
		/// </summary>
		public static   void __hx_ctor_telledex_melsaTra_memory_Card(global::telledex.melsaTra.memory.Card __temp_me492) {
			unchecked {
				__temp_me492.valid = true;
				__temp_me492.yspeed = ((double) (0) );
				__temp_me492.xspeed = ((double) (0) );
				__temp_me492.flying = false;
				__temp_me492.turningBack = false;
				__temp_me492.scale = ((double) (1) );
				__temp_me492.turns = 0;
				__temp_me492.selected = false;
				__temp_me492.@out = false;
				__temp_me492.turned = false;
				__temp_me492.hover = false;
				__temp_me492.imageIndex = 0;
				__temp_me492.images = new global::haxe.root.Array<object>();
				__temp_me492.shownImage = global::telledex.melsaTra.memory.Card.back;
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::telledex.melsaTra.memory.Card(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// The array is ignored; the result is the same as the plain constructor.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::telledex.melsaTra.memory.Card();
			}
		}
		
		
		/// <summary>
		/// Face-down picture. render and update compare shownImage with it by reference to tell
		/// whether a card shows its back.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::kha.Image back;
		
		/// <summary>
		/// Drawn instead of back while hover is set and the card shows its back.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::kha.Image backHover;
		
		/// <summary>
		/// render draws the selection marker only when this is above 0.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(0)")]
		public static int cardSelection;
		
		/// <summary>
		/// Marker image for a selected card; when it is null, render fills a green square in its
		/// place.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::kha.Image icon;
		
		/// <summary>
		/// Shown instead of the face when a card with valid false is turned face up.
		/// </summary>
		[global::haxe.lang.Meta(@"@:value(null)")]
		public static global::kha.Image invalidImage;
		
		/// <summary>
		/// While true, render leaves out the selection marker. This is a separate field from
		/// Category.memorization.
		/// </summary>
		public static bool memorization;
		
		public int xi;
		
		public int yi;
		
		/// <summary>
		/// x, y, w and h are the card's slot. render centers the narrowed card inside it, and
		/// update changes x and y while the card is flying.
		/// </summary>
		public double x;
		
		public double y;
		
		public double w;
		
		public double h;
		
		/// <summary>
		/// Face images. A valid card turned face up shows images[imageIndex], so imageIndex has to
		/// address an entry in this list.
		/// </summary>
		public global::haxe.root.Array<object> images;
		
		public int imageIndex;
		
		public int categoryId;
		
		public bool hover;
		
		/// <summary>
		/// turn toggles this as soon as a flip is requested, before the animation reaches the swap,
		/// so it can differ from what shownImage currently shows.
		/// </summary>
		public bool turned;
		
		/// <summary>
		/// Set by away. While it is set and flying is not, render draws nothing.
		/// </summary>
		public bool @out;
		
		public bool selected;
		
		/// <summary>
		/// Flips still pending. turn adds one and each finished shrink-and-grow cycle in update
		/// removes one, so two quick turns play two full flips in a row.
		/// </summary>
		public int turns;
		
		/// <summary>
		/// Flip progress from 0 to 1: at 1 the card is full width, and at 0 it is edge-on, which is
		/// when the image swaps.
		/// </summary>
		public double scale;
		
		/// <summary>
		/// False while the card shrinks, true while it grows back after the swap.
		/// </summary>
		public bool turningBack;
		
		public bool flying;
		
		/// <summary>
		/// Per-update displacement while flying; update adds 2 to yspeed on each call.
		/// </summary>
		public double xspeed;
		
		public double yspeed;
		
		public bool valid;
		
		public global::kha.Image shownImage;
		
		public virtual   void render(global::kha.graphics2.Graphics g) {
			unchecked {
				// A card that is out but not flying is skipped entirely, so it disappears from the
				// board.
				if ((this.@out && ( ! (this.flying) ))) {
					return;
				}
				
				// Narrowed width from the flip, rw = w·sin(scale·π/2). With w = 100, a scale of 1
				// gives 100, 0.5 gives about 70.7 and 0 gives 0.
				double rw = ( this.w * ( global::System.Math.Sin(((double) ((this.scale * ( ( global::haxe.root.Math.PI / ((double) (2) ) ) ))) )) ) );
				// Resets the color, which the green fallback marker below may have left on g.
				g.set_color(global::kha._Color.Color_Impl_.White);
				// Hover artwork replaces only the back; a face-up card ignores hover.
				if (( this.hover && ((object) (this.shownImage) == ((object) (global::telledex.melsaTra.memory.Card.back)) ) )) {
					g.drawScaledImage(global::telledex.melsaTra.memory.Card.backHover, ( this.x + ( ( this.w / ((double) (2) ) ) ) ) - ( ( rw / ((double) (2) ) ) ), this.y, rw, this.h);
				}
				else {
					// x + w/2 − rw/2 keeps the card centered in its slot: with w = 100 and rw ≈
					// 70.7 it starts about 14.6 to the right of x.
					g.drawScaledImage(this.shownImage, ( this.x + ( ( this.w / ((double) (2) ) ) ) ) - ( ( rw / ((double) (2) ) ) ), this.y, rw, this.h);
				}
				
				// The marker needs all of these: cardSelection above 0, a fully open flip (scale
				// exactly 1), a face showing, memorization off, no pending turns, and this card
				// selected.
				if (( (((double) (global::telledex.melsaTra.memory.Card.cardSelection) ) > ((double) (0) )) && (((double) (this.scale) ) == ((double) (1) )) && ( ((object) (this.shownImage) != ((object) (global::telledex.melsaTra.memory.Card.back)) ) && ( ! (global::telledex.melsaTra.memory.Card.memorization) ) && ( ! (this.isTurning()) ) && this.selected ) )) {
					if (( ((object) (global::telledex.melsaTra.memory.Card.icon) ) == null )) {
						g.set_color(global::kha._Color.Color_Impl_.fromBytes(((int) (0) ), ((int) (255) ), ((int) (0) ), default(global::haxe.lang.Null<int>)));
						// A square of side w/5 that overhangs the top-right corner by 10: with x =
						// 0, y = 0 and w = 100 it covers (90, −10) to (110, 10).
						g.fillRect(( ( this.x + this.w ) - ( ( this.w / ((double) (5) ) ) ) ) + ( ((double) (10) ) ), this.y - ( ((double) (10) ) ), this.w / ((double) (5) ), this.w / ((double) (5) ));
					}
					else {
						g.set_color(global::kha._Color.Color_Impl_.White);
						// Same box as the fallback square, filled with the icon instead.
						g.drawScaledImage(global::telledex.melsaTra.memory.Card.icon, ( ( this.x + this.w ) - ( ( this.w / ((double) (5) ) ) ) ) + ( ((double) (10) ) ), this.y - ( ((double) (10) ) ), this.w / ((double) (5) ), this.w / ((double) (5) ));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Only queues a flip; nothing changes on screen until update runs.
		/// </summary>
		public virtual   void turn() {
			unchecked {
				this.turns++;
				this.turned = ! (this.turned);
			}
		}
		
		
		public virtual   void away() {
			unchecked {
				// flying makes update move the card and keeps render drawing it even though out is
				// also set.
				this.flying = true;
				this.@out = true;
				// Horizontal speed is getMax(10) shifted down by 5, and vertical speed is the
				// negated result of getMinMax(20, 40).
				this.xspeed = ( (double) (( ( tools.RandomNumberGenerator.instance.getMax(10) ) - ( ((double) (5) ) )) ) );
				this.yspeed = ( - ( ( tools.RandomNumberGenerator.instance.getMinMax(20, 40) ) ) );
			}
		}
		
		
		/// <summary>
		/// True while any flip is pending, including the grow-back half of the current cycle.
		/// </summary>
		public virtual   bool isTurning() {
			return ( this.turns > 0 );
		}
		
		
		/// <summary>
		/// Advances the flight and the flip by one step. The speeds and the 0.04 scale step apply
		/// per call, so the motion speed depends on how often this runs.
		/// </summary>
		public virtual   void update() {
			unchecked {
				if (this.flying) {
					this.x += this.xspeed;
					// Gravity of 2 is added before the move: a yspeed of −30 becomes −28 and y
					// changes by −28. After 15 calls yspeed reaches 0, and from then on y grows
					// faster with each call.
					this.yspeed += ((double) (2) );
					this.y += this.yspeed;
				}
				
				if (this.isTurning()) {
					if (this.turningBack) {
						// Grows by 0.04 per call, about 25 calls from 0 to 1. The clamp at 1 ends
						// the cycle and uses up one pending turn.
						this.scale += 0.04;
						if (( this.scale >= ((double) (1) ) )) {
							this.scale = ((double) (1) );
							this.turns--;
							this.turningBack = false;
						}
						
					}
					else {
						// Shrinks by the same 0.04 step. Reaching 0 clamps scale, reverses the
						// direction and swaps the image while the card is drawn at zero width.
						this.scale -= 0.04;
						if (( this.scale <= ((double) (0) ) )) {
							this.scale = ((double) (0) );
							this.turningBack = true;
							// The choice depends on what is shown now, not on turned. back becomes
							// the face, or invalidImage for a card with valid false, and anything
							// else becomes back.
							if (( ((object) (this.shownImage) == ((object) (global::telledex.melsaTra.memory.Card.back)) ) )) {
								if ( ! (this.valid)) {
									this.shownImage = global::telledex.melsaTra.memory.Card.invalidImage;
								}
								else {
									this.shownImage = ((global::kha.Image) (this.images[this.imageIndex]) );
								}
								
							}
							else {
								this.shownImage = global::telledex.melsaTra.memory.Card.back;
							}
							
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric fast path. int fields take (int)value, which truncates toward zero, so 2.9
		/// stores 2.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1654145134:
					{
						this.yspeed = ((double) (value) );
						return value;
					}
					
					
					case 2084365327:
					{
						this.xspeed = ((double) (value) );
						return value;
					}
					
					
					case 2026819210:
					{
						this.scale = ((double) (value) );
						return value;
					}
					
					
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
					
					
					case 405283414:
					{
						this.turns = ((int) (value) );
						return value;
					}
					
					
					case 17540729:
					{
						this.categoryId = ((int) (value) );
						return value;
					}
					
					
					case 1239572919:
					{
						this.imageIndex = ((int) (value) );
						return value;
					}
					
					
					case 27088:
					{
						this.yi = ((int) (value) );
						return value;
					}
					
					
					case 26865:
					{
						this.xi = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object path: booleans go through Runtime.toBool, ints through Runtime.toInt, and images
		/// is converted with Array.__hx_cast before it is stored.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 12087498:
					{
						this.shownImage = ((global::kha.Image) (value) );
						return value;
					}
					
					
					case 834172156:
					{
						this.valid = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1654145134:
					{
						this.yspeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 2084365327:
					{
						this.xspeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 1207456335:
					{
						this.flying = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1304320588:
					{
						this.turningBack = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 2026819210:
					{
						this.scale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						return value;
					}
					
					
					case 405283414:
					{
						this.turns = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 829237851:
					{
						this.selected = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 5546126:
					{
						this.@out = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 183885084:
					{
						this.turned = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 728032700:
					{
						this.hover = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 17540729:
					{
						this.categoryId = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1239572919:
					{
						this.imageIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 2123518136:
					{
						this.images = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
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
					
					
					case 27088:
					{
						this.yi = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 26865:
					{
						this.xi = global::haxe.lang.Runtime.toInt(value);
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
		/// Method names return Closures bound to this card; field names return their values boxed
		/// as object.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 117802505:
					{
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 271395515:
					{
						return new global::haxe.lang.Closure(this, "isTurning", 271395515);
					}
					
					
					case 1081627502:
					{
						return new global::haxe.lang.Closure(this, "away", 1081627502);
					}
					
					
					case 1292233597:
					{
						return new global::haxe.lang.Closure(this, "turn", 1292233597);
					}
					
					
					case 86600534:
					{
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					case 12087498:
					{
						return this.shownImage;
					}
					
					
					case 834172156:
					{
						return this.valid;
					}
					
					
					case 1654145134:
					{
						return this.yspeed;
					}
					
					
					case 2084365327:
					{
						return this.xspeed;
					}
					
					
					case 1207456335:
					{
						return this.flying;
					}
					
					
					case 1304320588:
					{
						return this.turningBack;
					}
					
					
					case 2026819210:
					{
						return this.scale;
					}
					
					
					case 405283414:
					{
						return this.turns;
					}
					
					
					case 829237851:
					{
						return this.selected;
					}
					
					
					case 5546126:
					{
						return this.@out;
					}
					
					
					case 183885084:
					{
						return this.turned;
					}
					
					
					case 728032700:
					{
						return this.hover;
					}
					
					
					case 17540729:
					{
						return this.categoryId;
					}
					
					
					case 1239572919:
					{
						return this.imageIndex;
					}
					
					
					case 2123518136:
					{
						return this.images;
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
					
					
					case 27088:
					{
						return this.yi;
					}
					
					
					case 26865:
					{
						return this.xi;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// int fields are widened to double. Booleans, images, shownImage and the method names
		/// aren't matched and go to the base class.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1654145134:
					{
						return this.yspeed;
					}
					
					
					case 2084365327:
					{
						return this.xspeed;
					}
					
					
					case 2026819210:
					{
						return this.scale;
					}
					
					
					case 405283414:
					{
						return this.turns;
					}
					
					
					case 17540729:
					{
						return this.categoryId;
					}
					
					
					case 1239572919:
					{
						return this.imageIndex;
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
					
					
					case 27088:
					{
						return this.yi;
					}
					
					
					case 26865:
					{
						return this.xi;
					}
					
					
					default:
					{
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// isTurning is the one method here that has a result; the others break and the method
		/// returns null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 117802505:
					{
						this.update();
						break;
					}
					
					
					case 271395515:
					{
						return this.isTurning();
					}
					
					
					case 1081627502:
					{
						this.away();
						break;
					}
					
					
					case 1292233597:
					{
						this.turn();
						break;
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
		/// Lists all 21 instance fields, then the base class's; the static fields are not included.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("shownImage");
				baseArr.push("valid");
				baseArr.push("yspeed");
				baseArr.push("xspeed");
				baseArr.push("flying");
				baseArr.push("turningBack");
				baseArr.push("scale");
				baseArr.push("turns");
				baseArr.push("selected");
				baseArr.push("out");
				baseArr.push("turned");
				baseArr.push("hover");
				baseArr.push("categoryId");
				baseArr.push("imageIndex");
				baseArr.push("images");
				baseArr.push("h");
				baseArr.push("w");
				baseArr.push("y");
				baseArr.push("x");
				baseArr.push("yi");
				baseArr.push("xi");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}

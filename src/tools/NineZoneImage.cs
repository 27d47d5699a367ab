/*
 * Splits a kha.Image into a grid of source rectangles along x and y and draws it at any size: some
 * segments keep their pixel size while others absorb the extra space. The constructor either takes
 * explicit bounds or calls detectParts. detectParts reads marker pixels in the image's outer rows
 * and columns to fill the section arrays, the per-segment stretch shares, the minimum sizes and
 * the paddings. render walks x_sections and y_sections in step with x_scalings and y_scalings and
 * issues one drawScaledSubImage per cell. The remaining overrides let the runtime's dynamic access
 * reach the fields and both methods by name hash.
 */
#pragma warning disable 109
using System;
using Type = haxe.lang.Type;
namespace tools {
	public class NineZoneImage : global::haxe.lang.HxObject {
		
		static NineZoneImage() {
		}
		
		/// <summary>
		/// Builds an instance without running __hx_ctor_tools_NineZoneImage, so every field keeps
		/// its default value. __hx_createEmpty relies on this.
		/// </summary>
		public NineZoneImage(global::haxe.lang.EmptyObject empty) {
		}
		
		
		/// <summary>
		/// All four bounds are nullable, and which of them carry a value decides how the section
		/// arrays are built.
		/// </summary>
		public NineZoneImage(global::kha.Image image, global::haxe.lang.Null<int> left, global::haxe.lang.Null<int> top, global::haxe.lang.Null<int> right, global::haxe.lang.Null<int> bottom) {
			unchecked {
				global::tools.NineZoneImage.__hx_ctor_tools_NineZoneImage(this, image, left, top, right, bottom);
			}
		}
		
		
		/// <summary>
		/// Resets the paddings, creates fresh arrays and stores the image. It then picks one of
		/// three layouts by checking left first and bottom second. top and right are read, without
		/// a check, only when both left and bottom have values.
		/// </summary>
		public static void __hx_ctor_tools_NineZoneImage(global::tools.NineZoneImage __temp_me526, global::kha.Image image, global::haxe.lang.Null<int> left, global::haxe.lang.Null<int> top, global::haxe.lang.Null<int> right, global::haxe.lang.Null<int> bottom) {
			unchecked {
				__temp_me526.padding_bottom = 0;
				__temp_me526.padding_right = 0;
				__temp_me526.padding_top = 0;
				__temp_me526.padding_left = 0;
				__temp_me526.y_scalings = new global::haxe.root.Array<double>();
				__temp_me526.y_sections = new global::haxe.root.Array<int>();
				__temp_me526.x_scalings = new global::haxe.root.Array<double>();
				__temp_me526.x_sections = new global::haxe.root.Array<int>();
				__temp_me526.image = image;
				// With no left bound, the layout is taken from marker pixels inside the image
				// itself.
				if ( !(left.hasValue) ) {
					__temp_me526.detectParts();
					return;
				}
				
				// When left is given but bottom is not, each axis gets one segment spanning the
				// whole image with share 1, so the image stretches as a whole.
				if ( !(bottom.hasValue) ) {
					__temp_me526.x_sections.push(0);
					__temp_me526.x_scalings.push(1.0);
					__temp_me526.x_sections.push(image.get_width());
					__temp_me526.y_sections.push(0);
					__temp_me526.y_scalings.push(1.0);
					__temp_me526.y_sections.push(image.get_height());
					__temp_me526.padding_left = __temp_me526.padding_top = __temp_me526.padding_right = __temp_me526.padding_bottom = 0;
					return;
				}
				
				// With explicit bounds, left, right, top and bottom are pixel coordinates of
				// section boundaries. This gives three segments per axis starting at 0, so no
				// border row or column is skipped, and only the middle segment is given a stretch
				// share.
				__temp_me526.x_sections.push(0);
				__temp_me526.x_scalings.push(0);
				__temp_me526.x_sections.push(left.@value);
				__temp_me526.x_sections.push(right.@value);
				__temp_me526.x_scalings.push(1.0);
				__temp_me526.x_sections.push(image.get_width());
				__temp_me526.y_sections.push(0);
				__temp_me526.y_scalings.push(0);
				__temp_me526.y_sections.push(top.@value);
				__temp_me526.y_sections.push(bottom.@value);
				__temp_me526.y_scalings.push(1.0);
				__temp_me526.y_sections.push(image.get_height());
				__temp_me526.y_scalings.push(0);
				// padding_right and padding_bottom receive the right and bottom coordinates
				// exactly as passed in.
				__temp_me526.padding_left = left.@value;
				__temp_me526.padding_top = top.@value;
				__temp_me526.padding_right = right.@value;
				__temp_me526.padding_bottom = bottom.@value;
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::tools.NineZoneImage(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Rebuilds an instance from a dynamic argument array. Slot 0 is the image, and slots 1 to
		/// 4 are converted to nullable ints in the order left, top, right, bottom.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::tools.NineZoneImage(((global::kha.Image) (arr[0]) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[1]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[2]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[3]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]));
			}
		}
		
		
		public global::kha.Image image;
		
		/// <summary>
		/// Ascending pixel boundaries along x. Segment k spans x_sections[k] to x_sections[k+1], so
		/// there is always one segment fewer than there are boundaries.
		/// </summary>
		public global::haxe.root.Array<int> x_sections;
		
		/// <summary>
		/// One share per x segment. A share of 0 keeps the segment at its source width, and a
		/// positive value is the fraction of the extra width that segment receives.
		/// </summary>
		public global::haxe.root.Array<double> x_scalings;
		
		public global::haxe.root.Array<int> y_sections;
		
		public global::haxe.root.Array<double> y_scalings;
		
		/// <summary>
		/// Total source width of the fixed segments, computed by detectParts. The explicit-bounds
		/// constructor paths leave it at its default of 0.
		/// </summary>
		public int min_width;
		
		public int min_height;
		
		/// <summary>
		/// Set either from the constructor bounds or from the bottom-row and right-column markers
		/// in detectParts.
		/// </summary>
		public int padding_left;
		
		public int padding_top;
		
		public int padding_right;
		
		public int padding_bottom;
		
		/// <summary>
		/// Reads layout markers from the image border. Along row 0 and column 0, runs of opaque
		/// pixels mark stretching segments and runs of transparent pixels mark fixed ones; the last
		/// row and last column supply the paddings. The outer one-pixel frame is excluded, so
		/// sections start at 1 and end at size-1. It pushes onto the arrays, so it expects them
		/// empty, as the constructor leaves them.
		/// </summary>
		public virtual void detectParts() {
			unchecked {
				this.min_width = 0;
				int streched_width = 0;
				// The pixel at x=1 decides whether the first segment stretches. The scan after it
				// records only the x positions where opaqueness flips.
				bool opaque = this.image.isOpaque(1, 0);
				this.x_sections.push(1);
				bool _g_head = opaque;
				{
					int _g19 = 2;
					int _g210 = (this.image.get_width() - 1);
					// Example: for width 10 with row 0 transparent at x 1-3, opaque at 4-5 and
					// transparent at 6-8, the scan gives sections [1,4,6,9], min_width 6 and a
					// stretched width of 2.
					while (( _g19 < _g210 )) {
						int i = _g19++;
						// At each flip, the run that just ended is measured from the last recorded
						// boundary and added to the stretched or fixed total, according to its
						// kind.
						if (( this.image.isOpaque(i, 0) != _g_head )) {
							if (_g_head) {
								streched_width += ( i - ((int) (this.x_sections[( this.x_sections.length - 1 )]) ) );
							}
							else {
								this.min_width += ( i - ((int) (this.x_sections[( this.x_sections.length - 1 )]) ) );
							}
							
							_g_head = !( _g_head );
							this.x_sections.push(i);
						}
						
					}
					
				}
				
				// The run that reaches the end is closed against width-1, the right edge of the
				// interior. An exception is raised if that run stretches but no stretching pixels
				// were counted overall.
				if (_g_head) {
					streched_width += ( ( ( this.image.get_width() - 1 ) ) - ((int) (this.x_sections[( this.x_sections.length - 1 )]) ) );
					if (( streched_width == 0 )) {
						throw global::haxe.lang.HaxeException.wrap("ERROR: No parts allow scaling!");
					}
					
				}
				else {
					this.min_width += ( ( ( this.image.get_width() - 1 ) ) - ((int) (this.x_sections[( this.x_sections.length - 1 )]) ) );
				}
				
				this.x_sections.push(( this.image.get_width() - 1 ));
				// Consistency check: the fixed and stretched totals together must equal the
				// interior width, width-2.
				if (( ( this.min_width + streched_width ) != ( this.image.get_width() - 2 ) )) {
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Something went wrong:\nmin_width = ", global::haxe.lang.Runtime.toString(this.min_width)), "\nx_streched = "), global::haxe.lang.Runtime.toString(streched_width)), "\nimage.width = "), global::haxe.lang.Runtime.toString(this.image.get_width())));
				}
				
				// A second pass replays the alternation from the first pixel's opaqueness to
				// assign shares. Each stretching segment gets its length over the stretched total,
				// so the shares sum to 1; the example above yields [0, 1, 0].
				_g_head = opaque;
				{
					int _g20 = 0;
					int _g110 = (this.x_sections.length - 1);
					while (( _g20 < _g110 )) {
						int i1 = _g20++;
						if (_g_head) {
							this.x_scalings[i1] = ( ( ( this.x_sections[( i1 + 1 )] - this.x_sections[i1] ) ) / ( (double) (streched_width) ) );
						}
						else {
							this.x_scalings[i1] = 0;
						}
						
						_g_head = !( _g_head );
					}
					
				}
				
				this.x_sections[0] = 1;
				// The y axis repeats the same steps on column 0, where pixel (0,1) decides whether
				// the first row segment stretches.
				this.min_height = 0;
				int streched_height = 0;
				bool opaque1 = this.image.isOpaque(0, 1);
				this.y_sections.push(1);
				bool _g_head1 = opaque1;
				{
					int _g21 = 2;
					int _g22 = (this.image.get_height() - 1);
					while (( _g21 < _g22 )) {
						int i2 = _g21++;
						if (( this.image.isOpaque(0, i2) != _g_head1 )) {
							if (_g_head1) {
								streched_height += ( i2 - ((int) (this.y_sections[( this.y_sections.length - 1 )]) ) );
							}
							else {
								this.min_height += ( i2 - ((int) (this.y_sections[( this.y_sections.length - 1 )]) ) );
							}
							
							_g_head1 = !( _g_head1 );
							this.y_sections.push(i2);
						}
						
					}
					
				}
				
				if (_g_head1) {
					streched_height += ( ( ( this.image.get_height() - 1 ) ) - ((int) (this.y_sections[( this.y_sections.length - 1 )]) ) );
					if (( streched_height == 0 )) {
						throw global::haxe.lang.HaxeException.wrap("ERROR: No parts allow scaling!");
					}
					
				}
				else {
					this.min_height += ( ( ( this.image.get_height() - 1 ) ) - ((int) (this.y_sections[( this.y_sections.length - 1 )]) ) );
				}
				
				this.y_sections.push(( this.image.get_height() - 1 ));
				if (( ( this.min_height + streched_height ) != ( this.image.get_height() - 2 ) )) {
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Something went wrong:\nmin_height = ", global::haxe.lang.Runtime.toString(this.min_height)), "\ny_streched = "), global::haxe.lang.Runtime.toString(streched_height)), "\nimage.height = "), global::haxe.lang.Runtime.toString(this.image.get_height())));
				}
				
				_g_head1 = opaque1;
				{
					int _g23 = 0;
					int _g24 = (this.y_sections.length - 1);
					while (( _g23 < _g24 )) {
						int i3 = _g23++;
						if (_g_head1) {
							this.y_scalings[i3] = ( ( ( this.y_sections[( i3 + 1 )] - this.y_sections[i3] ) ) / ( (double) (streched_height) ) );
						}
						else {
							this.y_scalings[i3] = 0;
						}
						
						_g_head1 = !( _g_head1 );
					}
					
				}
				
				this.y_sections[0] = 1;
				// For x padding, the last row is scanned from the left for the first opaque pixel,
				// whose distance from x=1 becomes padding_left. It is then scanned from x=width-2
				// leftward for the first opaque pixel, whose distance from width-2 becomes
				// padding_right.
				bool found = false;
				int bottom = ( this.image.get_height() - 1 );
				{
					int _g25 = 1;
					int _g26 = ( this.image.get_width() - 1 );
					while (( _g25 < _g26 )) {
						int i4 = _g25++;
						if (this.image.isOpaque(i4, bottom)) {
							this.padding_left = ( i4 - 1 );
							{
								int _g27 = 2;
								int _g28 = this.image.get_width();
								while (( _g27 < _g28 )) {
									int j = _g27++;
									if (this.image.isOpaque(( this.image.get_width() - j ), bottom)) {
										this.padding_right = ( j - 2 );
										// found is true only when the rightmost opaque pixel lies
										// strictly right of the leftmost. Example: width 10 with
										// opaque pixels at x 3 to 6 gives padding_left 2,
										// padding_right 2 and found true, since 5 exceeds 2.
										found = ( ( ( this.image.get_width() - j ) - 1 ) > this.padding_left );
										break;
									}
									
								}
								
							}
							
							break;
						}
						
					}
					
				}
				
				// Without usable markers, the paddings come from the sections. A single segment
				// gives zero padding. Otherwise padding_left is 0 when the first segment
				// stretches, or that segment's length when it is fixed. Because kinds alternate,
				// the parity of the boundary count tells whether the last segment stretches, and
				// only then is padding_right set to that segment's length.
				if (!( found )) {
					if (( this.x_sections.length == 2 )) {
						this.padding_left = 0;
						this.padding_right = 0;
					}
					else if (( this.x_scalings[0] > 0 )) {
						this.padding_left = 0;
						if (( ( this.x_sections.length % 2 ) == 0 )) {
							this.padding_right = ( ( this.image.get_width() - ((int) (this.x_sections[( this.x_sections.length - 2 )]) ) ) - 1 );
						}
						else {
							this.padding_right = 0;
						}
						
					}
					else {
						this.padding_left = ( ((int) (this.x_sections[1]) ) - 1 );
						if (( ( this.x_sections.length % 2 ) == 0 )) {
							this.padding_right = 0;
						}
						else {
							this.padding_right = ( ( this.image.get_width() - ((int) (this.x_sections[( this.x_sections.length - 2 )]) ) ) - 1 );
						}
						
					}
					
				}
				
				// The same search runs on the last column to give padding_top and padding_bottom.
				found = false;
				int right = ( this.image.get_width() - 1 );
				{
					int _g29 = 1;
					int _g210 = ( this.image.get_height() - 1 );
					while (( _g29 < _g210 )) {
						int i5 = _g29++;
						if (this.image.isOpaque(right, i5)) {
							this.padding_top = ( i5 - 1 );
							{
								int _g211 = 2;
								int _g212 = this.image.get_height();
								while (( _g211 < _g212 )) {
									int j1 = _g211++;
									if (this.image.isOpaque(right, ( this.image.get_height() - j1 ))) {
										this.padding_bottom = ( j1 - 2 );
										found = ( ( ( this.image.get_height() - j1 ) - 1 ) > this.padding_top );
										break;
									}
									
								}
								
							}
							
							break;
						}
						
					}
					
				}
				
				// This fallback mirrors the x case, using y_sections and y_scalings.
				if (!( found )) {
					if (( this.y_sections.length == 2 )) {
						this.padding_top = 0;
						this.padding_bottom = 0;
					}
					else if (( this.y_scalings[0] > 0 )) {
						this.padding_top = 0;
						if (( ( this.y_sections.length % 2 ) == 0 )) {
							this.padding_bottom = ( ( this.image.get_height() - ((int) (this.y_sections[( this.y_sections.length - 2 )]) ) ) - 1 );
						}
						else {
							this.padding_bottom = 0;
						}
						
					}
					else {
						this.padding_top = ( ((int) (this.y_sections[1]) ) - 1 );
						if (( ( this.y_sections.length % 2 ) == 0 )) {
							this.padding_bottom = 0;
						}
						else {
							this.padding_bottom = ( ( this.image.get_height() - ((int) (this.y_sections[( this.y_sections.length - 2 )]) ) ) - 1 );
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Draws the grid at (x, y) scaled to width by height. The extra space is the target size
		/// minus the image size less a border offset on both sides, and each cell is drawn at its
		/// source size plus its share of that extra space. The offset is read from y_sections[0]
		/// for both axes: it is 1 after detectParts and 0 for the explicit layouts.
		/// </summary>
		public virtual void render(global::kha.graphics2.Graphics g, double x, double y, double width, double height) {
			unchecked {
				double unstreched_width = ( this.image.get_width() - ( 2 * this.y_sections[0] ) );
				double unstreched_height = ( this.image.get_height() - ( 2 * this.y_sections[0] ) );
				// Example: with sections [1,4,6,9], shares [0,1,0] and a target width of 30, the
				// extra width is 30-8 = 22, so the segments are drawn 3, 24 and 3 wide.
				double streched_width = ( width - unstreched_width );
				double streched_height = ( height - unstreched_height );
				int sx = this.x_sections[0];
				double dx = x;
				// w starts as the first segment's share of the extra width. Each loop pass adds
				// that segment's source width and, after drawing the column, primes w with the
				// next segment's share.
				double w = ( this.x_scalings[0] * streched_width );
				{
					int _g1 = 1;
					int _g = this.x_sections.length;
					while (( _g1 < _g )) {
						int i = _g1++;
						int sx1 = ((int) (this.x_sections[i]) );
						int sw = ( sx1 - sx );
						w += sw;
						int sy = ((int) (this.y_sections[0]) );
						double h = ( this.y_scalings[0] * streched_height );
						double dy = y;
						{
							int _g2 = 1;
							int _g11 = this.y_sections.length;
							// The inner loop walks the rows of the current column in the same way.
							// dy advances by each drawn height and is reset for every column.
							while (( _g2 < _g11 )) {
								int j = _g2++;
								int sy1 = ((int) (this.y_sections[j]) );
								int sh = ( sy1 - sy );
								h += sh;
								// The source rectangle is the untouched cell in image pixels,
								// while the destination takes the stretched size, so fixed cells
								// keep their pixel size.
								g.drawScaledSubImage(this.image, ((double) (sx) ), ((double) (sy) ), ((double) (sw) ), ((double) (sh) ), dx, dy, w, h);
								sy = sy1;
								dy += h;
								h = ( this.y_scalings[j] * streched_height );
							}
							
						}
						
						// Moves to the next column: the source start jumps to this boundary and
						// the destination x moves past the width just drawn.
						sx = sx1;
						dx += w;
						w = ( this.x_scalings[i] * streched_width );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric setter for dynamic field access. Each case is the runtime hash of one int field,
		/// the double is truncated to int, and any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2028923609:{
						this.padding_bottom = ((int) (@value) );
						return @value;
					}
					
					
					case 450322350:{
						this.padding_right = ((int) (@value) );
						return @value;
					}
					
					
					case 310428135:{
						this.padding_top = ((int) (@value) );
						return @value;
					}
					
					
					case 416781429:{
						this.padding_left = ((int) (@value) );
						return @value;
					}
					
					
					case 1764310580:{
						this.min_height = ((int) (@value) );
						return @value;
					}
					
					
					case 1795000409:{
						this.min_width = ((int) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object setter that handles the same int fields through Runtime.toInt, plus the four
		/// arrays cast to their element types and the image. Other hashes fall through to the base
		/// class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2028923609:{
						this.padding_bottom = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 450322350:{
						this.padding_right = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 310428135:{
						this.padding_top = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 416781429:{
						this.padding_left = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 1764310580:{
						this.min_height = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 1795000409:{
						this.min_width = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 786346002:{
						this.y_scalings = ((global::haxe.root.Array<double>) (global::haxe.root.Array<object>.__hx_cast<double>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1777713844:{
						this.y_sections = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1855207475:{
						this.x_scalings = ((global::haxe.root.Array<double>) (global::haxe.root.Array<object>.__hx_cast<double>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 699091669:{
						this.x_sections = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1030299483:{
						this.image = ((global::kha.Image) (@value) );
						return @value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, @value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic getter. The render and detectParts hashes return a closure bound to this
		/// instance, field hashes return the field's value, and anything else is delegated.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 86600534:{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("render"), 86600534)) );
					}
					
					
					case 558076861:{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("detectParts"), 558076861)) );
					}
					
					
					case 2028923609:{
						return ((int) (this.padding_bottom) );
					}
					
					
					case 450322350:{
						return ((int) (this.padding_right) );
					}
					
					
					case 310428135:{
						return ((int) (this.padding_top) );
					}
					
					
					case 416781429:{
						return ((int) (this.padding_left) );
					}
					
					
					case 1764310580:{
						return ((int) (this.min_height) );
					}
					
					
					case 1795000409:{
						return ((int) (this.min_width) );
					}
					
					
					case 786346002:{
						return ((global::haxe.root.Array<double>) (this.y_scalings) );
					}
					
					
					case 1777713844:{
						return ((global::haxe.root.Array<int>) (this.y_sections) );
					}
					
					
					case 1855207475:{
						return ((global::haxe.root.Array<double>) (this.x_scalings) );
					}
					
					
					case 699091669:{
						return ((global::haxe.root.Array<int>) (this.x_sections) );
					}
					
					
					case 1030299483:{
						return ((global::kha.Image) (this.image) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Double getter, covering only the six int fields. The array and image fields are handled
		/// by the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2028923609:{
						return ((double) (this.padding_bottom) );
					}
					
					
					case 450322350:{
						return ((double) (this.padding_right) );
					}
					
					
					case 310428135:{
						return ((double) (this.padding_top) );
					}
					
					
					case 416781429:{
						return ((double) (this.padding_left) );
					}
					
					
					case 1764310580:{
						return ((double) (this.min_height) );
					}
					
					
					case 1795000409:{
						return ((double) (this.min_width) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic invocation. render takes its five arguments from dynargs, with the last four
		/// converted to doubles. Neither method returns a value, so the result is null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 86600534:{
						this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[4])) ));
						break;
					}
					
					
					case 558076861:{
						this.detectParts();
						break;
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names first, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("padding_bottom");
				baseArr.push("padding_right");
				baseArr.push("padding_top");
				baseArr.push("padding_left");
				baseArr.push("min_height");
				baseArr.push("min_width");
				baseArr.push("y_scalings");
				baseArr.push("y_sections");
				baseArr.push("x_scalings");
				baseArr.push("x_sections");
				baseArr.push("image");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
	}
}


#pragma warning restore 109

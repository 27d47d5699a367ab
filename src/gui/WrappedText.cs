/*
 * Holds a piece of styled text, wraps it into rows within optional width and height bounds, and
 * draws it through Kha's 2D graphics with inline bold, italic, underline and color runs and an
 * optional highlighted selection. Setting text runs TextWrapper.parseString, which yields plain
 * _text and a modifiers list whose start and end positions carry an absolute total offset plus a
 * row (y) and column (x). wrapText rebuilds the rows, width and height, and converts every total
 * into y and x; it does nothing until a font is set. render and printModifiedTextLine cut each row
 * into ordered styled segments through getSortedModifierArrayForLine and
 * insertModifierInLineModifiers. The position helpers convert between pixel points, (x, y) pairs
 * and totals.
 */
using System;
using haxe.root;

namespace gui {
	/// <summary>
	/// Extends the Haxe runtime object, so fields and methods can also be reached by name through
	/// the reflection overrides at the end. Most state is public, but the property setters are what
	/// keep lines, width and height in step with text, font, bounds and scaling.
	/// </summary>
	public class WrappedText : haxe.lang.HxObject {
		/// <summary>
		/// Dynamic object with horizontal and vertical enum entries that render and
		/// calculateTextPositionFromCoord read by name. It starts as Left and Top. Replacing it
		/// needs no rewrap and takes effect at the next render.
		/// </summary>
		public object alignment;
		
		/// <summary>
		/// Pixel width of the widest wrapped row, measured with _font and capped at _maxWidth when
		/// that is positive. wrapText writes it. The alignment code uses it as the box width when
		/// no maximum width is set.
		/// </summary>
		public double width;
		
		/// <summary>
		/// Equals _maxHeight when that is positive, otherwise the row count times the font height.
		/// printModifiedTextLine divides it by the font height to find how many rows fit while
		/// scrolling vertically.
		/// </summary>
		public double height;
		
		/// <summary>
		/// A value of zero or below, including the -1 that a missing constructor argument becomes,
		/// means no limit. In that case width is not capped and the alignment code falls back to
		/// the measured width.
		/// </summary>
		public double _maxWidth;
		
		public double _maxHeight;
		
		/// <summary>
		/// Horizontal and vertical factors that drawString applies around each drawn string's own
		/// origin. Both start at 1, and their setters re-run wrapText only when the value actually
		/// changes.
		/// </summary>
		public double _xScaling;
		
		public double _yScaling;
		
		/// <summary>
		/// Text with markup stripped by TextWrapper.parseString. Every modifier's total offset and
		/// every index into lines counts characters of this string, not of _unparsedText.
		/// </summary>
		public string _text;
		
		/// <summary>
		/// Raw string as last passed to set_text or either setTextAndFont method, kept next to the
		/// parsed form.
		/// </summary>
		public string _unparsedText;
		
		/// <summary>
		/// Base font for measuring, wrapping and plain drawing. While it is null, wrapText only
		/// writes a trace and render draws nothing.
		/// </summary>
		public global::haxe.root.Font _font;
		
		/// <summary>
		/// Font of the segment currently being drawn, set by setModifier. printModifiedTextLine
		/// measures the segment and places its underline with this font, so it is read right after
		/// setModifier for that segment.
		/// </summary>
		public global::haxe.root.Font _currentFont;
		
		/// <summary>
		/// Wrapped rows of _text, assigned only by a wrapText call that had a font. It stays null
		/// until then, so get_numberOfLines, getTextLine, the render paths and the position helpers
		/// all need a font set first.
		/// </summary>
		public global::haxe.root.Array<object> lines;
		
		/// <summary>
		/// Style runs produced by parseString. Each has start and end positions (x column, y row,
		/// total offset), a FontStyle under style and a nullable color. wrapText rewrites their x
		/// and y in place on every wrap.
		/// </summary>
		public global::haxe.root.Array<object> modifiers;
		
		/// <summary>
		/// Copied from the static flag TextWrapper.overfull immediately after each wrap call,
		/// before another wrap anywhere could change that shared value.
		/// </summary>
		public bool overfull;
		
		/// <summary>
		/// Scroll mode handed to TextWrapper.wrapText. It starts as None. Because it is a plain
		/// field, a change reaches the layout only at the next wrap.
		/// </summary>
		public global::telledex.ScrollType scrollable;
		
		/// <summary>
		/// Holds the text of the widest row found by wrapText, not a number. Because the comparison
		/// there is strict, the first of several equally wide rows is kept.
		/// </summary>
		public string maxLineLength;
		
		/// <summary>
		/// Filled on the first get_bold_font call from _font's name and size, then returned as is
		/// on later calls; set_font does not clear it.
		/// </summary>
		public global::haxe.root.Font bold_font;
		
		public int oldColor;
		
		/// <summary>
		/// Builds an instance with no initialisation at all, for __hx_createEmpty. Alignment,
		/// modifiers and the scaling factors stay at their C# defaults of null and 0 until
		/// something sets them.
		/// </summary>
		public WrappedText(haxe.lang.EmptyObject empty) {
		}
		/// <summary>
		/// Delegates to the static initialiser, so this path and the reflection path in __hx_create
		/// share one setup. A missing bound becomes -1, which means unlimited.
		/// </summary>
		public WrappedText(haxe.lang.Null<double> maxWidth, haxe.lang.Null<double> maxHeight) {
			unchecked {
				#line 20 "gui/WrappedText.hx"
				global::gui.WrappedText.__hx_ctor_gui_WrappedText(this, maxWidth, maxHeight);
			}
		}
		/// <summary>
		/// Sets empty text and modifiers, no scrolling, unit scaling, left/top alignment and the
		/// two bounds. No font is set and wrapText is not called, so lines stays null until
		/// set_font or a setTextAndFont method supplies a font.
		/// </summary>
		public static void __hx_ctor_gui_WrappedText(global::gui.WrappedText __temp_me69, haxe.lang.Null<double> maxWidth, haxe.lang.Null<double> maxHeight) {
			unchecked {
				#line 26 "gui/WrappedText.hx"
				__temp_me69.maxLineLength = "";
				__temp_me69.modifiers = new global::haxe.root.Array<object>();
				__temp_me69._text = "";
				#line 27 "gui/WrappedText.hx"
				__temp_me69.scrollable = global::telledex.ScrollType.None;
				#line 66 "gui/WrappedText.hx"
				__temp_me69._yScaling = ((double) (1) );
				#line 67 "gui/WrappedText.hx"
				__temp_me69._xScaling = ((double) (1) );
				#line 78 "gui/WrappedText.hx"
				global::gui.WrappedText __temp_me68 = __temp_me69;
				// Alignment is built as a dynamic object rather than a typed field. Its horizontal
				// and vertical entries are later fetched with Runtime.getField.
				__temp_me68.alignment = new haxe.lang.DynamicObject(new int[]{365165796, 1779809398}, new object[]{global::telledex.HorizontalAlignment.Left, global::telledex.VerticalAlignment.Top}, new int[0], new double[]{});
				// A null bound becomes -1. Every check elsewhere tests for a value above zero, so
				// both -1 and 0 leave that dimension unbounded.
				double __temp_maxHeight160 = ( (( ! (maxHeight).hasValue )) ? (((double) (-1) )) : (((double)(maxHeight).value )) );
				double __temp_maxWidth161 = ( (( ! (maxWidth).hasValue )) ? (((double) (-1) )) : (((double)(maxWidth).value )) );
				#line 78 "gui/WrappedText.hx"
				__temp_me68._maxWidth = ((double) (__temp_maxWidth161) );
				#line 79 "gui/WrappedText.hx"
				__temp_me68._maxHeight = ((double) (__temp_maxHeight160) );
			}
		}
		
		/// <summary>
		/// Draws text at (x, y), scaled by scaleX and scaleY about that point, on top of whatever
		/// transform the graphics stack already holds. The matrix is current × translate(x, y) ×
		/// scale × translate(-x, -y), written out element by element. Example: with scaleX = 2 and
		/// x = 10, a glyph edge that would sit at 15 lands at 20, while the string still begins at
		/// 10.
		/// </summary>
		public static void drawString(kha.graphics2.Graphics g, string text, double x, double y, double scaleX, double scaleY) {
			unchecked {
				#line 87 "gui/WrappedText.hx"
				// Reads the top of the transformation stack so that transforms the caller has
				// pushed are kept. The stack must hold at least one matrix.
				kha.math.FastMatrix3 current = ((kha.math.FastMatrix3) (g.transformations[( g.transformations.length - 1 )]) );
				// current transformation, moved to (x, y)
				double translated00 = current._00;
				double translated01 = current._10;
				double translated02 = ( ( ( current._00 * x ) + ( current._10 * y ) ) + current._20 );
				double translated10 = current._01;
				double translated11 = current._11;
				double translated12 = ( ( ( current._01 * x ) + ( current._11 * y ) ) + current._21 );
				double translated20 = current._02;
				double translated21 = current._12;
				double translated22 = ( ( ( current._02 * x ) + ( current._12 * y ) ) + current._22 );
				// scaled there
				double scaled00 = ( translated00 * scaleX );
				double scaled01 = ( translated01 * scaleY );
				double scaled10 = ( translated10 * scaleX );
				double scaled11 = ( translated11 * scaleY );
				double scaled20 = ( translated20 * scaleX );
				double scaled21 = ( translated21 * scaleY );
				// and moved back to the origin
				kha.math.FastMatrix3 transformation = new kha.math.FastMatrix3(scaled00, scaled01, ( ( ( scaled00 * -x ) + ( scaled01 * -y ) ) + translated02 ), scaled10, scaled11, ( ( ( scaled10 * -x ) + ( scaled11 * -y ) ) + translated12 ), scaled20, scaled21, ( ( ( scaled20 * -x ) + ( scaled21 * -y ) ) + translated22 ));
				#line 90 "gui/WrappedText.hx"
				// The push and pop bracket the single drawString call, so the caller's transform
				// is exactly as before once this method returns.
				g.pushTransformation(transformation);
				#line 92 "gui/WrappedText.hx"
				g.drawString(text, x, y);
				#line 93 "gui/WrappedText.hx"
				g.popTransformation();
			}
		}
		
		
		/// <summary>
		/// Reflection entry that creates an instance without running the initialiser.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::gui.WrappedText(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection constructor. arr[0] and arr[1] become maxWidth and maxHeight, and a null
		/// entry becomes the -1 unlimited marker.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::gui.WrappedText(global::haxe.lang.Null<object>.ofDynamic<double>(arr[0]), global::haxe.lang.Null<object>.ofDynamic<double>(arr[1]));
			}
		}
		
		
		#line 96 "gui/WrappedText.hx"
		/// <summary>
		/// Needs lines to exist, which means a successful wrap with a font has happened; before
		/// that, lines is null and reading its length fails.
		/// </summary>
		public virtual int get_numberOfLines() {
			unchecked {
				#line 96 "gui/WrappedText.hx"
				return this.lines.length;
			}
		}
		
		
		public string get_text() {
			unchecked {
				#line 121 "gui/WrappedText.hx"
				return this._text;
			}
		}
		
		
		/// <summary>
		/// Stores the raw value, parses it into _text and a new modifiers list, and rewraps. The
		/// list is replaced before parsing so that no run from the previous text remains. Without a
		/// font the parse still happens, but the wrap returns early and lines keeps its old rows.
		/// </summary>
		public virtual string set_text(string value) {
			unchecked {
				#line 125 "gui/WrappedText.hx"
				this._unparsedText = value;
				#line 126 "gui/WrappedText.hx"
				this.modifiers = new global::haxe.root.Array<object>();
				#line 127 "gui/WrappedText.hx"
				this._text = global::tools.TextWrapper.parseString(value, this.modifiers);
				#line 128 "gui/WrappedText.hx"
				this.wrapText();
				#line 129 "gui/WrappedText.hx"
				return this._text;
			}
		}
		
		
		public global::haxe.root.Font get_font() {
			unchecked {
				#line 133 "gui/WrappedText.hx"
				return this._font;
			}
		}
		
		
		/// <summary>
		/// Unlike the bound and scaling setters this has no equality check, so assigning the same
		/// font again still rewraps. Assigning null leaves the rows as they were and makes render
		/// return at once.
		/// </summary>
		public virtual global::haxe.root.Font set_font(global::haxe.root.Font value) {
			unchecked {
				#line 137 "gui/WrappedText.hx"
				this._font = value;
				#line 138 "gui/WrappedText.hx"
				this.wrapText();
				#line 139 "gui/WrappedText.hx"
				return this._font;
			}
		}
		
		
		/// <summary>
		/// Loads a bold variant of _font (bold on, italic and underline off) by name and size
		/// through Loader.the on first use, then keeps returning that cached font.
		/// </summary>
		public virtual global::haxe.root.Font get_bold_font() {
			unchecked {
				#line 142 "gui/WrappedText.hx"
				if (object.ReferenceEquals(this.bold_font, null)) {
					#line 143 "gui/WrappedText.hx"
					this.bold_font = global::haxe.root.Loader.the.loadFont(this._font.name, new kha.FontStyle(true, false, false), this._font.size);
				}
				#line 145 "gui/WrappedText.hx"
				return this.bold_font;
			}
		}
		
		
		/// <summary>
		/// Asks Loader.the for _font's face and size in the given style on every call, with no
		/// caching; setModifier calls it once for every drawn segment. The local named _font
		/// shadows the field, so the loaded font is returned and the field is only read.
		/// </summary>
		public virtual global::haxe.root.Font get_formatted_font(kha.FontStyle fontStyle) {
			unchecked {
				global::haxe.root.Font _font = default(global::haxe.root.Font);
				#line 149 "gui/WrappedText.hx"
				_font = global::haxe.root.Loader.the.loadFont(this._font.name, fontStyle, this._font.size);
				#line 150 "gui/WrappedText.hx"
				return _font;
			}
		}
		
		
		public double get_maxWidth() {
			unchecked {
				#line 178 "gui/WrappedText.hx"
				return this._maxWidth;
			}
		}
		
		
		/// <summary>
		/// Rewraps only when the value differs, so assigning the current bound again costs nothing.
		/// The height and scaling setters below follow the same pattern.
		/// </summary>
		public virtual double set_maxWidth(double value) {
			unchecked {
				#line 182 "gui/WrappedText.hx"
				if (( value != this._maxWidth )) {
					#line 183 "gui/WrappedText.hx"
					this._maxWidth = ((double) (value) );
					#line 184 "gui/WrappedText.hx"
					this.wrapText();
				}
				
				#line 186 "gui/WrappedText.hx"
				return this._maxWidth;
			}
		}
		
		
		public double get_maxHeight() {
			unchecked {
				#line 200 "gui/WrappedText.hx"
				return this._maxHeight;
			}
		}
		
		
		/// <summary>
		/// A different height bound rewraps. This changes height and what render and the scrolling
		/// code treat as the visible box.
		/// </summary>
		public virtual double set_maxHeight(double value) {
			unchecked {
				#line 204 "gui/WrappedText.hx"
				if (( value != this._maxHeight )) {
					#line 205 "gui/WrappedText.hx"
					this._maxHeight = ((double) (value) );
					#line 206 "gui/WrappedText.hx"
					this.wrapText();
				}
				
				#line 208 "gui/WrappedText.hx"
				return this._maxHeight;
			}
		}
		
		
		public double get_xScaling() {
			unchecked {
				#line 224 "gui/WrappedText.hx"
				return ((double) (this._xScaling) );
			}
		}
		
		
		/// <summary>
		/// A different factor triggers wrapText. The factor itself reaches the screen through
		/// drawString in the render paths.
		/// </summary>
		public virtual double set_xScaling(double value) {
			unchecked {
				#line 228 "gui/WrappedText.hx"
				if (( value != this._xScaling )) {
					#line 229 "gui/WrappedText.hx"
					this._xScaling = ((double) (value) );
					#line 230 "gui/WrappedText.hx"
					this.wrapText();
				}
				
				#line 232 "gui/WrappedText.hx"
				return ((double) (this._xScaling) );
			}
		}
		
		
		public double get_yScaling() {
			unchecked {
				#line 246 "gui/WrappedText.hx"
				return ((double) (this._yScaling) );
			}
		}
		
		
		/// <summary>
		/// Same rule as the horizontal factor: only an actual change triggers the rewrap.
		/// </summary>
		public virtual double set_yScaling(double value) {
			unchecked {
				#line 250 "gui/WrappedText.hx"
				if (( value != this._yScaling )) {
					#line 251 "gui/WrappedText.hx"
					this._yScaling = ((double) (value) );
					#line 252 "gui/WrappedText.hx"
					this.wrapText();
				}
				
				#line 254 "gui/WrappedText.hx"
				return ((double) (this._yScaling) );
			}
		}
		
		
		/// <summary>
		/// Rebuilds lines, width, height, maxLineLength and overfull from _text and _font, then
		/// maps each modifier's absolute offset onto the new rows. Within this class, the text,
		/// font, bound and scaling setters, both setTextAndFont methods and the reflection invoke
		/// path call it.
		/// </summary>
		public virtual void wrapText() {
			unchecked {
				#line 270 "gui/WrappedText.hx"
				// Nothing can be measured without a font, so the method writes a trace and
				// returns, leaving every derived field as it was.
				if (object.ReferenceEquals(this._font, null)) {
					#line 271 "gui/WrappedText.hx"
					global::haxe.Log.trace.__hx_invoke2_o(((double) (0) ), "Culinary warning: Can not wrap.", ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"wrapText", "gui.WrappedText", "WrappedText.hx"}, new int[]{1981972957}, new double[]{((double) (131) )}));
					#line 272 "gui/WrappedText.hx"
					return;
				}
				
				#line 275 "gui/WrappedText.hx"
				{
					#line 275 "gui/WrappedText.hx"
					int _g = 0;
					#line 275 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g1 = this.modifiers;
					#line 275 "gui/WrappedText.hx"
					// Resets each modifier to row 0, with x equal to its absolute offset, so the
					// whole text looks like one long row. getSortedModifierArrayForLine(0, 0,
					// _text) below only picks modifiers whose start and end lie on the requested
					// row, so this reset has to come first.
					while (( _g < _g1.length )) {
						#line 275 "gui/WrappedText.hx"
						object modifier = _g1[_g];
						#line 275 "gui/WrappedText.hx"
						_g = ( (_g + 1) );
						#line 277 "gui/WrappedText.hx"
						global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier, "start", 67859554, true), "y", 121, ((double) (0) ));
						#line 278 "gui/WrappedText.hx"
						global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier, "end", 5047259, true), "y", 121, ((double) (0) ));
						#line 280 "gui/WrappedText.hx"
						global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier, "start", 67859554, true), "x", 120, ((double) ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier, "start", 67859554, true), "total", 338842564, true))) ));
						#line 281 "gui/WrappedText.hx"
						global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier, "end", 5047259, true), "x", 120, ((double) ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier, "end", 5047259, true), "total", 338842564, true))) ));
					}
					
				}
				
				#line 283 "gui/WrappedText.hx"
				// TextWrapper.wrapText gets the styled runs for the unwrapped text and returns the
				// rows. _maxHeight is passed as a present nullable value even when it is -1.
				this.lines = global::tools.TextWrapper.wrapText(this._text, this._font, this._maxWidth, new haxe.lang.Null<double>(this._maxHeight, true), this.scrollable, this.getSortedModifierArrayForLine(0, 0, this._text));
				#line 285 "gui/WrappedText.hx"
				// Read right after the call because TextWrapper.overfull is static and shared by
				// every instance.
				this.overfull = global::tools.TextWrapper.overfull;
				#line 289 "gui/WrappedText.hx"
				this.width = ((double) (0) );
				#line 290 "gui/WrappedText.hx"
				{
					#line 290 "gui/WrappedText.hx"
					int _g11 = 0;
					#line 290 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g2 = this.lines;
					#line 290 "gui/WrappedText.hx"
					// Measures each row with the base font and keeps the largest. Example: rows
					// 40, 75 and 60 pixels wide give width 75, and maxLineLength becomes the
					// second row's text.
					while (( _g11 < _g2.length )) {
						#line 290 "gui/WrappedText.hx"
						string line = global::haxe.lang.Runtime.toString(_g2[_g11]);
						#line 290 "gui/WrappedText.hx"
						_g11 = ( (_g11 + 1) );
						#line 291 "gui/WrappedText.hx"
						double length = this._font.stringWidth(line);
						#line 292 "gui/WrappedText.hx"
						if (( length > this.width )) {
							#line 293 "gui/WrappedText.hx"
							this.width = ((double) (length) );
							#line 294 "gui/WrappedText.hx"
							this.maxLineLength = line;
						}
						
					}
					
				}
				
				#line 296 "gui/WrappedText.hx"
				// A positive bound caps the measured width; a 75 pixel row with _maxWidth 50 gives
				// width 50. With no bound, width stays the measured maximum.
				if (( ( this._maxWidth > 0 ) && ( this._maxWidth < this.width ) )) {
					#line 297 "gui/WrappedText.hx"
					this.width = ((double) (this._maxWidth) );
				}
				
				#line 299 "gui/WrappedText.hx"
				// A height bound overrides content: a 100 pixel bound gives 100 even for one row.
				// Unbounded, 3 rows of an 18 pixel font give 54.
				bool _g3 = ( this._maxHeight > 0 );
				#line 299 "gui/WrappedText.hx"
				if (_g3) {
					#line 300 "gui/WrappedText.hx"
					this.height = ((double) (this._maxHeight) );
				}
				else {
					#line 302 "gui/WrappedText.hx"
					this.height = ((double) (( ((double) (this.lines.length) ) * this._font.getHeight() )) );
				}
				
				#line 305 "gui/WrappedText.hx"
				{
					#line 305 "gui/WrappedText.hx"
					int _g12 = 0;
					#line 305 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g21 = this.modifiers;
					#line 305 "gui/WrappedText.hx"
					// For every modifier, walks the rows, with lineStart as the offset of each
					// row's first character in _text. A start belongs to the row where lineStart
					// <= total < lineStart + length. An end uses <= for the upper limit, so it may
					// sit just after a row's last character. This only lines up if the rows, laid
					// end to end, reproduce _text character for character.
					while (( _g12 < _g21.length )) {
						#line 305 "gui/WrappedText.hx"
						object modifier1 = _g21[_g12];
						#line 305 "gui/WrappedText.hx"
						_g12 = ( (_g12 + 1) );
						#line 307 "gui/WrappedText.hx"
						int lineNumber = 0;
						#line 308 "gui/WrappedText.hx"
						int lineStart = 0;
						#line 309 "gui/WrappedText.hx"
						{
							#line 309 "gui/WrappedText.hx"
							int _g22 = 0;
							#line 309 "gui/WrappedText.hx"
							global::haxe.root.Array<object> _g31 = this.lines;
							#line 309 "gui/WrappedText.hx"
							while (( _g22 < _g31.length )) {
								#line 309 "gui/WrappedText.hx"
								string line1 = global::haxe.lang.Runtime.toString(_g31[_g22]);
								#line 309 "gui/WrappedText.hx"
								_g22 = ( (_g22 + 1) );
								#line 311 "gui/WrappedText.hx"
								// Rows "abcde" and "fgh": a start total of 6 fails on row 0,
								// because 6 is not below 5, and matches row 1 with x = 6 - 5 = 1.
								// A total inside no row keeps the row-0 values set earlier.
								if (( ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "start", 67859554, true), "total", 338842564, true))), ((object) (lineStart) )) >= 0 ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "start", 67859554, true), "total", 338842564, true))), ((object) (( lineStart + line1.Length ))) ) < 0 ) )) {
									#line 313 "gui/WrappedText.hx"
									global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier1, "start", 67859554, true), "y", 121, ((double) (lineNumber) ));
									#line 314 "gui/WrappedText.hx"
									global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier1, "start", 67859554, true), "x", 120, ((double) ((((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "start", 67859554, true), "total", 338842564, true))) - lineStart )) ));
								}
								
								#line 317 "gui/WrappedText.hx"
								// The loop does not stop after a match, so an end exactly on a row
								// boundary is overwritten by the next row. With rows "abcde" and
								// "fgh", end total 5 first becomes (y 0, x 5) and then (y 1, x 0).
								// Only on the final row does an end keep x equal to that row's
								// length.
								if (( ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "end", 5047259, true), "total", 338842564, true))), ((object) (lineStart) )) >= 0 ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "end", 5047259, true), "total", 338842564, true))), ((object) (( lineStart + line1.Length ))) ) <= 0 ) )) {
									#line 320 "gui/WrappedText.hx"
									global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier1, "end", 5047259, true), "y", 121, ((double) (lineNumber) ));
									#line 321 "gui/WrappedText.hx"
									global::haxe.lang.Runtime.setField_f(global::haxe.lang.Runtime.getField(modifier1, "end", 5047259, true), "x", 120, ((double) ((((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifier1, "end", 5047259, true), "total", 338842564, true))) - lineStart )) ));
								}
								
								#line 324 "gui/WrappedText.hx"
								// Advancing lineStart by each row's length is what keeps totals
								// and rows in step for the next iteration.
								lineNumber = ( lineNumber + 1 );
								#line 325 "gui/WrappedText.hx"
								lineStart = ( lineStart + line1.Length );
							}
							
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Takes a dynamic object with text and font fields and sets both before a single wrap.
		/// Writing _font directly, instead of through set_font, avoids an extra wrap that would
		/// pair the new font with the old text.
		/// </summary>
		public virtual void setTextAndFont(object textAndFont) {
			unchecked {
				#line 338 "gui/WrappedText.hx"
				this._unparsedText = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(textAndFont, "text", 1291439277, true));
				#line 339 "gui/WrappedText.hx"
				this.modifiers = new global::haxe.root.Array<object>();
				#line 340 "gui/WrappedText.hx"
				this._text = global::tools.TextWrapper.parseString(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(textAndFont, "text", 1291439277, true)), this.modifiers);
				#line 341 "gui/WrappedText.hx"
				this._font = ((global::haxe.root.Font) (global::haxe.lang.Runtime.getField(textAndFont, "font", 1136680399, true)) );
				#line 342 "gui/WrappedText.hx"
				this.wrapText();
			}
		}
		
		
		/// <summary>
		/// Typed form of setTextAndFont with the same order: raw text, fresh modifiers, parse,
		/// font, then one wrap.
		/// </summary>
		public virtual void setTextAndFont2(string text, global::haxe.root.Font font) {
			unchecked {
				#line 356 "gui/WrappedText.hx"
				this._unparsedText = text;
				#line 357 "gui/WrappedText.hx"
				this.modifiers = new global::haxe.root.Array<object>();
				#line 358 "gui/WrappedText.hx"
				this._text = global::tools.TextWrapper.parseString(text, this.modifiers);
				#line 359 "gui/WrappedText.hx"
				this._font = font;
				#line 360 "gui/WrappedText.hx"
				this.wrapText();
			}
		}
		
		
		/// <summary>
		/// Returns an empty string when there are no rows, otherwise the row at the given index.
		/// lines must already exist, so a font has to have been set.
		/// </summary>
		public virtual string getTextLine(int row) {
			unchecked {
				#line 371 "gui/WrappedText.hx"
				if (( this.lines.length == 0 )) {
					#line 372 "gui/WrappedText.hx"
					return "";
				}
				
				#line 374 "gui/WrappedText.hx"
				return global::haxe.lang.Runtime.toString(this.lines[row]);
			}
		}
		
		
		/// <summary>
		/// Prepares g for one segment. It applies the segment's color if it has one, otherwise
		/// keeps the color already on g. It also applies the base font reloaded in the segment's
		/// style at the base size. removeLastModifier undoes this after the segment is drawn.
		/// </summary>
		public virtual void setModifier(kha.graphics2.Graphics g, object textModifier) {
			unchecked {
				#line 378 "gui/WrappedText.hx"
				this._currentFont = this._font;
				#line 379 "gui/WrappedText.hx"
				// Color is nullable. A segment without one keeps the color the caller set, which
				// inside printModifiedTextLine is textColor.
				if (global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(textModifier, "color", 1247572323, true)).hasValue) {
					#line 380 "gui/WrappedText.hx"
					g.set_color(global::haxe.lang.Runtime.toInt(haxe.lang.Runtime.getField(textModifier, "color", 1247572323, true)));
				}
				
				#line 382 "gui/WrappedText.hx"
				this._currentFont = this.get_formatted_font(((kha.FontStyle) (global::haxe.lang.Runtime.getField(textModifier, "style", 69051697, true)) ));
				#line 383 "gui/WrappedText.hx"
				// _currentFont is left pointing at the styled font, and the caller measures the
				// segment with it straight after this call.
				g.set_font(this._currentFont.font);
				#line 384 "gui/WrappedText.hx"
				g.set_fontSize(this._currentFont.size);
			}
		}
		
		
		/// <summary>
		/// Restores the base font, size and the caller's textColor after each segment, so the next
		/// segment's setModifier starts from the unstyled state rather than inheriting the last
		/// run's style.
		/// </summary>
		public virtual void removeLastModifier(kha.graphics2.Graphics g, int textColor) {
			unchecked {
				#line 387 "gui/WrappedText.hx"
				g.set_font(this._font.font);
				#line 388 "gui/WrappedText.hx"
				g.set_fontSize(this._font.size);
				#line 389 "gui/WrappedText.hx"
				g.set_color(textColor);
			}
		}
		
		
		/// <summary>
		/// Draws all rows from (x, y), either as plain text with a highlighted selection or as
		/// styled text through printModifiedTextLine. The selection path runs only when both
		/// positions exist and their totals differ. It draws with the base font only and does not
		/// use scrollPosition. It reads selectionTextColor and selectionBGColor with .value, so
		/// both must hold values whenever a selection is passed.
		/// </summary>
		public virtual void render(kha.graphics2.Graphics g, double x, double y, int textColor, haxe.lang.Null<int> scrollPosition, global::telledex.ScrollType scrollType, object selectionStart, object selectionEnd, haxe.lang.Null<int> selectionTextColor, haxe.lang.Null<int> selectionBGColor) {
			unchecked {
				#line 403 "gui/WrappedText.hx"
				// No font means nothing can be measured, so the call returns without touching g.
				if (object.ReferenceEquals(this._font, null)) {
					#line 404 "gui/WrappedText.hx"
					return;
				}
				
				#line 406 "gui/WrappedText.hx"
				// The base color, font and size are set once up front. The plain selection path
				// depends on them, and setModifier starts from this color for runs that carry no
				// color of their own.
				g.set_color(textColor);
				#line 407 "gui/WrappedText.hx"
				g.set_font(this._font.font);
				#line 408 "gui/WrappedText.hx"
				g.set_fontSize(this._font.size);
				#line 410 "gui/WrappedText.hx"
				// Row height comes from the base font. It advances curY and also sets the height
				// of every highlight rectangle.
				double lineY = this._font.getHeight();
				#line 411 "gui/WrappedText.hx"
				double curY = y;
				#line 413 "gui/WrappedText.hx"
				global::telledex.VerticalAlignment _g = ((global::telledex.VerticalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "vertical", 1779809398, true)) );
				#line 413 "gui/WrappedText.hx"
				int _g1 = _g.index;
				#line 413 "gui/WrappedText.hx"
				// Index 1 shifts the block down by half the free space and index 2 by all of it;
				// any other index keeps the top edge. Both shifts need a positive _maxHeight.
				// Example: bound 100 with 3 rows of 20 adds 20 for index 1 and 40 for index 2.
				// More rows than fit give a negative shift, which moves text above y.
				switch (_g1) {
					case 1:
					{
						#line 414 "gui/WrappedText.hx"
						if (( this._maxHeight > 0 )) {
							#line 415 "gui/WrappedText.hx"
							curY += ( 0.5 * ( this._maxHeight - ( ((double) (this.lines.length) ) * lineY ) ) );
						}
						
						#line 417 "gui/WrappedText.hx"
						break;
					}
					
					
					case 2:
					{
						#line 418 "gui/WrappedText.hx"
						if (( this._maxHeight > 0 )) {
							#line 419 "gui/WrappedText.hx"
							curY += ( this._maxHeight - ( ((double) (this.lines.length) ) * lineY ) );
						}
						
						#line 421 "gui/WrappedText.hx"
						break;
					}
					
					
					default:
					{
						#line 422 "gui/WrappedText.hx"
						break;
					}
					
				}
				
				#line 434 "gui/WrappedText.hx"
				// Equal totals mean an empty selection, which falls through to the styled drawing
				// at the end.
				if (( ( ( selectionStart != null ) && ( selectionEnd != null ) ) && ( haxe.lang.Runtime.neq(((int) (haxe.lang.Runtime.getField_f(selectionStart, "total", 338842564, true))), ((object) (((int) (haxe.lang.Runtime.getField_f(selectionEnd, "total", 338842564, true))) )) ) ) )) {
					#line 435 "gui/WrappedText.hx"
					object begin = null;
					#line 436 "gui/WrappedText.hx"
					object end = null;
					#line 438 "gui/WrappedText.hx"
					// Orders the two positions by total, so a selection dragged backwards draws
					// the same as one dragged forwards; begin always ends up with the smaller
					// total.
					if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(selectionEnd, "total", 338842564, true))), ((object) (((int) (haxe.lang.Runtime.getField_f(selectionStart, "total", 338842564, true))) )) ) > 0 )) {
						#line 439 "gui/WrappedText.hx"
						begin = selectionStart;
						#line 440 "gui/WrappedText.hx"
						end = selectionEnd;
					}
					else {
						#line 442 "gui/WrappedText.hx"
						begin = selectionEnd;
						#line 443 "gui/WrappedText.hx"
						end = selectionStart;
					}
					
					#line 445 "gui/WrappedText.hx"
					global::telledex.HorizontalAlignment _g11 = ((global::telledex.HorizontalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "horizontal", 365165796, true)) );
					#line 445 "gui/WrappedText.hx"
					int _g2 = _g11.index;
					#line 445 "gui/WrappedText.hx"
					// Index 0 draws rows flush at x, index 1 centers each row on the middle of the
					// box, and index 2 aligns each row's right edge. Each branch draws the rows
					// before, on and after the selection in order, advancing curY by one row
					// height per row.
					switch (_g2) {
						case 0:
						{
							#line 446 "gui/WrappedText.hx"
							double lineX = x;
							#line 447 "gui/WrappedText.hx"
							{
								#line 447 "gui/WrappedText.hx"
								int _g12 = 0;
								#line 447 "gui/WrappedText.hx"
								int _g21 = ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) );
								#line 447 "gui/WrappedText.hx"
								// Rows wholly above the selection are drawn plainly in textColor.
								while (( _g12 < _g21 )) {
									#line 447 "gui/WrappedText.hx"
									int pastLine = _g12++;
									#line 449 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[pastLine]), lineX, curY, this._xScaling, this._yScaling);
									#line 450 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 453 "gui/WrappedText.hx"
							// The begin row's part before begin.x is drawn plainly, and its
							// measured width marks where the highlight starts. substr takes a
							// length here, so exactly begin.x characters are kept.
							string firstLinePart = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), true));
							#line 454 "gui/WrappedText.hx"
							gui.WrappedText.drawString(g, firstLinePart, lineX, curY, this._xScaling, this._yScaling);
							#line 456 "gui/WrappedText.hx"
							double highlightStart = this._font.stringWidth(firstLinePart);
							#line 458 "gui/WrappedText.hx"
							double highlightMid = 0;
							#line 460 "gui/WrappedText.hx"
							// Single-row selection: the span from begin.x up to end.x gets a
							// background rectangle and the selection color, then the color returns
							// to textColor and the tail from end.x is drawn after it. Example: row
							// "hello world" with x from 6 to 11 draws "hello " plainly and
							// highlights "world" starting at the width of "hello ".
							if (( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) == ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) )) {
								#line 462 "gui/WrappedText.hx"
								string secondhalf = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 463 "gui/WrappedText.hx"
								highlightMid = this._font.stringWidth(secondhalf);
								#line 465 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 466 "gui/WrappedText.hx"
								g.fillRect(( lineX + highlightStart ), curY, highlightMid, lineY);
								#line 467 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 468 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, secondhalf, ( lineX + highlightStart ), curY, this._xScaling, this._yScaling);
								#line 469 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 471 "gui/WrappedText.hx"
								highlightStart = ( highlightStart + highlightMid );
								#line 472 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), ( lineX + highlightStart ), curY, this._xScaling, this._yScaling);
								#line 473 "gui/WrappedText.hx"
								curY += lineY;
							}
							else {
								#line 477 "gui/WrappedText.hx"
								// Multi-row selection: the rest of the begin row, every full row
								// in between and the end row up to end.x are highlighted, each
								// rectangle exactly as wide as its highlighted text. Only the end
								// row's tail goes back to textColor.
								firstLinePart = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), default(haxe.lang.Null<int>));
								#line 478 "gui/WrappedText.hx"
								highlightMid = this._font.stringWidth(firstLinePart);
								#line 480 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 481 "gui/WrappedText.hx"
								g.fillRect(( lineX + highlightStart ), curY, highlightMid, lineY);
								#line 482 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 483 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart, ( lineX + highlightStart ), curY, this._xScaling, this._yScaling);
								#line 484 "gui/WrappedText.hx"
								curY += lineY;
								#line 486 "gui/WrappedText.hx"
								{
									#line 486 "gui/WrappedText.hx"
									int _g13 = ( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) + 1 );
									#line 486 "gui/WrappedText.hx"
									int _g22 = ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) );
									#line 486 "gui/WrappedText.hx"
									while (( _g13 < _g22 )) {
										#line 486 "gui/WrappedText.hx"
										int line = _g13++;
										#line 488 "gui/WrappedText.hx"
										firstLinePart = haxe.lang.Runtime.toString(this.lines[line]);
										#line 490 "gui/WrappedText.hx"
										highlightMid = this._font.stringWidth(firstLinePart);
										#line 492 "gui/WrappedText.hx"
										g.set_color(selectionBGColor.value);
										#line 493 "gui/WrappedText.hx"
										g.fillRect(lineX, curY, highlightMid, lineY);
										#line 494 "gui/WrappedText.hx"
										g.set_color(selectionTextColor.value);
										#line 495 "gui/WrappedText.hx"
										gui.WrappedText.drawString(g, firstLinePart, lineX, curY, this._xScaling, this._yScaling);
										#line 496 "gui/WrappedText.hx"
										curY += lineY;
									}
									
								}
								
								#line 499 "gui/WrappedText.hx"
								// substring takes end indices here, so the end row is highlighted
								// from column 0 up to, but not including, end.x.
								firstLinePart = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 500 "gui/WrappedText.hx"
								highlightMid = this._font.stringWidth(firstLinePart);
								#line 502 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 503 "gui/WrappedText.hx"
								g.fillRect(lineX, curY, highlightMid, lineY);
								#line 504 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 505 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart, lineX, curY, this._xScaling, this._yScaling);
								#line 506 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 508 "gui/WrappedText.hx"
								// The end row's highlight starts at lineX, so its plain tail
								// begins at the width of the highlighted prefix.
								highlightStart = highlightMid;
								#line 509 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), ( lineX + highlightStart ), curY, this._xScaling, this._yScaling);
								#line 510 "gui/WrappedText.hx"
								curY += lineY;
							}
							
							#line 513 "gui/WrappedText.hx"
							{
								#line 513 "gui/WrappedText.hx"
								// Rows after the selection are drawn plainly, because the color
								// was already set back to textColor.
								int _g14 = ( ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) + 1 );
								#line 513 "gui/WrappedText.hx"
								int _g23 = this.lines.length;
								#line 513 "gui/WrappedText.hx"
								while (( _g14 < _g23 )) {
									#line 513 "gui/WrappedText.hx"
									int futureLine = _g14++;
									#line 515 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[futureLine]), lineX, curY, this._xScaling, this._yScaling);
									#line 516 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 517 "gui/WrappedText.hx"
							break;
						}
						
						
						case 1:
						{
							#line 519 "gui/WrappedText.hx"
							// The center line is x plus half of _maxWidth when bounded, otherwise
							// plus half of width, and each row starts half its own width to the
							// left of it. Example: x 0, bound 200 and a row 80 wide start at 60.
							double centeredX = 0;
							#line 520 "gui/WrappedText.hx"
							if (( this._maxWidth > 0 )) {
								#line 521 "gui/WrappedText.hx"
								centeredX = ( x + ( 0.5 * this._maxWidth ) );
							}
							else {
								#line 523 "gui/WrappedText.hx"
								centeredX = ( x + ( 0.5 * this.width ) );
							}
							
							#line 526 "gui/WrappedText.hx"
							double lineX1 = 0;
							#line 527 "gui/WrappedText.hx"
							{
								#line 527 "gui/WrappedText.hx"
								int _g15 = 0;
								#line 527 "gui/WrappedText.hx"
								int _g24 = ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) );
								#line 527 "gui/WrappedText.hx"
								while (( _g15 < _g24 )) {
									#line 527 "gui/WrappedText.hx"
									int pastLine1 = _g15++;
									#line 529 "gui/WrappedText.hx"
									lineX1 = ( centeredX - ( 0.5 * this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[pastLine1])) ) );
									#line 530 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[pastLine1]), lineX1, curY, this._xScaling, this._yScaling);
									#line 531 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 534 "gui/WrappedText.hx"
							double highlightMid1 = 0;
							#line 535 "gui/WrappedText.hx"
							// lineX1 is recomputed for the begin row and then moved past its plain
							// prefix, so the highlight begins exactly where the prefix ends.
							lineX1 = ( centeredX - ( 0.5 * this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )])) ) );
							#line 536 "gui/WrappedText.hx"
							string firstLinePart1 = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), true));
							#line 537 "gui/WrappedText.hx"
							gui.WrappedText.drawString(g, firstLinePart1, lineX1, curY, this._xScaling, this._yScaling);
							#line 538 "gui/WrappedText.hx"
							lineX1 += this._font.stringWidth(firstLinePart1);
							#line 540 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) == ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) )) {
								#line 542 "gui/WrappedText.hx"
								firstLinePart1 = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 543 "gui/WrappedText.hx"
								highlightMid1 = this._font.stringWidth(firstLinePart1);
								#line 546 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 547 "gui/WrappedText.hx"
								g.fillRect(lineX1, curY, highlightMid1, lineY);
								#line 548 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 549 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart1, lineX1, curY, this._xScaling, this._yScaling);
								#line 550 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 553 "gui/WrappedText.hx"
								lineX1 += highlightMid1;
								#line 554 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), lineX1, curY, this._xScaling, this._yScaling);
								#line 555 "gui/WrappedText.hx"
								curY += lineY;
							}
							else {
								#line 559 "gui/WrappedText.hx"
								firstLinePart1 = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), default(haxe.lang.Null<int>));
								#line 560 "gui/WrappedText.hx"
								highlightMid1 = this._font.stringWidth(firstLinePart1);
								#line 562 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 563 "gui/WrappedText.hx"
								g.fillRect(lineX1, curY, highlightMid1, lineY);
								#line 564 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 565 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart1, lineX1, curY, this._xScaling, this._yScaling);
								#line 567 "gui/WrappedText.hx"
								curY += lineY;
								#line 569 "gui/WrappedText.hx"
								{
									#line 569 "gui/WrappedText.hx"
									int _g16 = ( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) + 1 );
									#line 569 "gui/WrappedText.hx"
									int _g25 = ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) );
									#line 569 "gui/WrappedText.hx"
									while (( _g16 < _g25 )) {
										#line 569 "gui/WrappedText.hx"
										int line1 = _g16++;
										#line 571 "gui/WrappedText.hx"
										firstLinePart1 = haxe.lang.Runtime.toString(this.lines[line1]);
										#line 572 "gui/WrappedText.hx"
										highlightMid1 = this._font.stringWidth(firstLinePart1);
										#line 573 "gui/WrappedText.hx"
										// Each full middle row is centered on its own, so its
										// highlight rectangle is centered too rather than sharing
										// one left edge.
										lineX1 = ( centeredX - ( 0.5 * highlightMid1 ) );
										#line 575 "gui/WrappedText.hx"
										g.set_color(selectionBGColor.value);
										#line 576 "gui/WrappedText.hx"
										g.fillRect(lineX1, curY, highlightMid1, lineY);
										#line 577 "gui/WrappedText.hx"
										g.set_color(selectionTextColor.value);
										#line 578 "gui/WrappedText.hx"
										gui.WrappedText.drawString(g, firstLinePart1, lineX1, curY, this._xScaling, this._yScaling);
										#line 579 "gui/WrappedText.hx"
										curY += lineY;
									}
									
								}
								
								#line 582 "gui/WrappedText.hx"
								lineX1 = ( centeredX - ( 0.5 * this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )])) ) );
								#line 583 "gui/WrappedText.hx"
								firstLinePart1 = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 584 "gui/WrappedText.hx"
								highlightMid1 = this._font.stringWidth(firstLinePart1);
								#line 586 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 587 "gui/WrappedText.hx"
								g.fillRect(lineX1, curY, highlightMid1, lineY);
								#line 588 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 589 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart1, lineX1, curY, this._xScaling, this._yScaling);
								#line 590 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 592 "gui/WrappedText.hx"
								lineX1 += highlightMid1;
								#line 593 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), lineX1, curY, this._xScaling, this._yScaling);
								#line 594 "gui/WrappedText.hx"
								curY += lineY;
							}
							
							#line 597 "gui/WrappedText.hx"
							{
								#line 597 "gui/WrappedText.hx"
								int _g17 = ( ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) + 1 );
								#line 597 "gui/WrappedText.hx"
								int _g26 = this.lines.length;
								#line 597 "gui/WrappedText.hx"
								while (( _g17 < _g26 )) {
									#line 597 "gui/WrappedText.hx"
									int futureLine1 = _g17++;
									#line 599 "gui/WrappedText.hx"
									double lineX = ( centeredX - ( 0.5 * this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[futureLine1])) ) );
									#line 600 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[futureLine1]), lineX, curY, this._xScaling, this._yScaling);
									#line 601 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 602 "gui/WrappedText.hx"
							break;
						}
						
						
						case 2:
						{
							#line 604 "gui/WrappedText.hx"
							// The right edge is x plus _maxWidth when bounded, otherwise plus
							// width, and each row starts at that edge minus its own width.
							// Example: x 10, width 150 and a row 90 wide start at 70.
							double rightX = 0;
							#line 605 "gui/WrappedText.hx"
							if (( this._maxWidth > 0 )) {
								#line 606 "gui/WrappedText.hx"
								rightX = ( x + this._maxWidth );
							}
							else {
								#line 608 "gui/WrappedText.hx"
								rightX = ( x + this.width );
							}
							
							#line 611 "gui/WrappedText.hx"
							double lineX2 = 0;
							#line 612 "gui/WrappedText.hx"
							{
								#line 612 "gui/WrappedText.hx"
								int _g18 = 0;
								#line 612 "gui/WrappedText.hx"
								int _g27 = ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) );
								#line 612 "gui/WrappedText.hx"
								while (( _g18 < _g27 )) {
									#line 612 "gui/WrappedText.hx"
									int pastLine2 = _g18++;
									#line 614 "gui/WrappedText.hx"
									lineX2 = ( rightX - this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[pastLine2])) );
									#line 615 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[pastLine2]), lineX2, curY, this._xScaling, this._yScaling);
									#line 616 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 619 "gui/WrappedText.hx"
							double highlightMid2 = 0;
							#line 620 "gui/WrappedText.hx"
							lineX2 = ( rightX - this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )])) );
							#line 621 "gui/WrappedText.hx"
							string firstLinePart2 = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), true));
							#line 622 "gui/WrappedText.hx"
							gui.WrappedText.drawString(g, firstLinePart2, lineX2, curY, this._xScaling, this._yScaling);
							#line 623 "gui/WrappedText.hx"
							lineX2 += this._font.stringWidth(firstLinePart2);
							#line 625 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) == ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) )) {
								#line 627 "gui/WrappedText.hx"
								firstLinePart2 = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 628 "gui/WrappedText.hx"
								highlightMid2 = this._font.stringWidth(firstLinePart2);
								#line 631 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 632 "gui/WrappedText.hx"
								g.fillRect(lineX2, curY, highlightMid2, lineY);
								#line 633 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 634 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart2, lineX2, curY, this._xScaling, this._yScaling);
								#line 635 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 638 "gui/WrappedText.hx"
								lineX2 += highlightMid2;
								#line 639 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), lineX2, curY, this._xScaling, this._yScaling);
								#line 640 "gui/WrappedText.hx"
								curY += lineY;
							}
							else {
								#line 644 "gui/WrappedText.hx"
								firstLinePart2 = haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(begin, "x", 120, true)) ), default(haxe.lang.Null<int>));
								#line 645 "gui/WrappedText.hx"
								highlightMid2 = this._font.stringWidth(firstLinePart2);
								#line 647 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 648 "gui/WrappedText.hx"
								g.fillRect(lineX2, curY, highlightMid2, lineY);
								#line 649 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 650 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart2, lineX2, curY, this._xScaling, this._yScaling);
								#line 651 "gui/WrappedText.hx"
								curY += lineY;
								#line 653 "gui/WrappedText.hx"
								{
									#line 653 "gui/WrappedText.hx"
									int _g19 = ( ((int) (haxe.lang.Runtime.getField_f(begin, "y", 121, true)) ) + 1 );
									#line 653 "gui/WrappedText.hx"
									int _g28 = ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) );
									#line 653 "gui/WrappedText.hx"
									while (( _g19 < _g28 )) {
										#line 653 "gui/WrappedText.hx"
										int line2 = _g19++;
										#line 655 "gui/WrappedText.hx"
										firstLinePart2 = haxe.lang.Runtime.toString(this.lines[line2]);
										#line 656 "gui/WrappedText.hx"
										highlightMid2 = this._font.stringWidth(firstLinePart2);
										#line 657 "gui/WrappedText.hx"
										// Middle rows under right alignment each end at rightX, so
										// their highlight rectangles line up on the right.
										lineX2 = ( rightX - highlightMid2 );
										#line 659 "gui/WrappedText.hx"
										g.set_color(selectionBGColor.value);
										#line 660 "gui/WrappedText.hx"
										g.fillRect(lineX2, curY, highlightMid2, lineY);
										#line 661 "gui/WrappedText.hx"
										g.set_color(selectionTextColor.value);
										#line 662 "gui/WrappedText.hx"
										gui.WrappedText.drawString(g, firstLinePart2, lineX2, curY, this._xScaling, this._yScaling);
										#line 663 "gui/WrappedText.hx"
										curY += lineY;
									}
									
								}
								
								#line 666 "gui/WrappedText.hx"
								lineX2 = ( rightX - this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )])) );
								#line 667 "gui/WrappedText.hx"
								firstLinePart2 = haxe.lang.StringExt.substring(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), true));
								#line 668 "gui/WrappedText.hx"
								highlightMid2 = this._font.stringWidth(firstLinePart2);
								#line 670 "gui/WrappedText.hx"
								g.set_color(selectionBGColor.value);
								#line 671 "gui/WrappedText.hx"
								g.fillRect(lineX2, curY, highlightMid2, lineY);
								#line 672 "gui/WrappedText.hx"
								g.set_color(selectionTextColor.value);
								#line 673 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, firstLinePart2, lineX2, curY, this._xScaling, this._yScaling);
								#line 674 "gui/WrappedText.hx"
								g.set_color(textColor);
								#line 676 "gui/WrappedText.hx"
								lineX2 += highlightMid2;
								#line 677 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, haxe.lang.StringExt.substr(haxe.lang.Runtime.toString(this.lines[((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) )]), ((int) (haxe.lang.Runtime.getField_f(end, "x", 120, true)) ), default(haxe.lang.Null<int>)), lineX2, curY, this._xScaling, this._yScaling);
								#line 678 "gui/WrappedText.hx"
								curY += lineY;
							}
							
							#line 681 "gui/WrappedText.hx"
							{
								#line 681 "gui/WrappedText.hx"
								int _g110 = ( ((int) (haxe.lang.Runtime.getField_f(end, "y", 121, true)) ) + 1 );
								#line 681 "gui/WrappedText.hx"
								int _g29 = this.lines.length;
								#line 681 "gui/WrappedText.hx"
								while (( _g110 < _g29 )) {
									#line 681 "gui/WrappedText.hx"
									int futureLine2 = _g110++;
									#line 683 "gui/WrappedText.hx"
									double lineX = ( rightX - this._font.stringWidth(haxe.lang.Runtime.toString(this.lines[futureLine2])) );
									#line 684 "gui/WrappedText.hx"
									gui.WrappedText.drawString(g, haxe.lang.Runtime.toString(this.lines[futureLine2]), lineX, curY, this._xScaling, this._yScaling);
									#line 685 "gui/WrappedText.hx"
									curY += lineY;
								}
								
							}
							
							#line 686 "gui/WrappedText.hx"
							break;
						}
						
						
					}
					
				}
				else if (scrollPosition.hasValue) {
					#line 690 "gui/WrappedText.hx"
					// Without a selection, a present scrollPosition is forwarded together with its
					// scrollType. Otherwise both are passed as absent, so neither scrolling branch
					// below applies.
					this.printModifiedTextLine(((global::telledex.HorizontalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "horizontal", 365165796, true)) ), g, textColor, x, curY, scrollPosition, scrollType);
				}
				else {
					#line 694 "gui/WrappedText.hx"
					this.printModifiedTextLine(((global::telledex.HorizontalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "horizontal", 365165796, true)) ), g, textColor, x, curY, default(haxe.lang.Null<int>), default(global::telledex.ScrollType));
				}
				
			}
		}
		
		
		/// <summary>
		/// Draws every row with its styles, from curY downward. Each row is split by
		/// getSortedModifierArrayForLine into runs ordered by column. Each run is set up with
		/// setModifier, drawn at a running x, underlined if needed, and undone with
		/// removeLastModifier. Vertical scrolling skips and cuts off whole rows; horizontal
		/// scrolling swaps each run's range for the visible window of the row.
		/// </summary>
		public virtual void printModifiedTextLine(global::telledex.HorizontalAlignment horizontalAlignment, kha.graphics2.Graphics g, int textColor, double x, double curY, haxe.lang.Null<int> scrollPosition, global::telledex.ScrollType scrollType) {
			unchecked {
				#line 707 "gui/WrappedText.hx"
				double lineY = this._font.getHeight();
				#line 722 "gui/WrappedText.hx"
				// curX is the alignment anchor: the left edge for Left, the box middle for Center
				// and the right edge for Right. The box is _maxWidth when positive, otherwise
				// width. Each row later subtracts none, half or all of its own width from it.
				double curX = x;
				#line 723 "gui/WrappedText.hx"
				if (object.ReferenceEquals(horizontalAlignment, global::telledex.HorizontalAlignment.Center)) {
					#line 724 "gui/WrappedText.hx"
					if (( this._maxWidth > 0 )) {
						#line 725 "gui/WrappedText.hx"
						curX += ( 0.5 * this._maxWidth );
					}
					else {
						#line 727 "gui/WrappedText.hx"
						curX += ( 0.5 * this.width );
					}
					
				}
				else if (object.ReferenceEquals(horizontalAlignment, global::telledex.HorizontalAlignment.Right)) {
					#line 731 "gui/WrappedText.hx"
					if (( this._maxWidth > 0 )) {
						#line 732 "gui/WrappedText.hx"
						curX += this._maxWidth;
					}
					else {
						#line 734 "gui/WrappedText.hx"
						curX += this.width;
					}
					
				}
				
				#line 737 "gui/WrappedText.hx"
				int lineNumber = 0;
				#line 738 "gui/WrappedText.hx"
				int mainStringIndex = 0;
				#line 742 "gui/WrappedText.hx"
				{
					#line 742 "gui/WrappedText.hx"
					int _g = 0;
					#line 742 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g1 = this.lines;
					#line 742 "gui/WrappedText.hx"
					while (( _g < _g1.length )) {
						#line 742 "gui/WrappedText.hx"
						string line = global::haxe.lang.Runtime.toString(_g1[_g]);
						#line 742 "gui/WrappedText.hx"
						_g = ( (_g + 1) );
						#line 744 "gui/WrappedText.hx"
						// Rows before scrollPosition are skipped without moving curY, so the first
						// visible row lands at the top.
						if (( scrollPosition.hasValue && object.ReferenceEquals(scrollType, global::telledex.ScrollType.Vertical) )) {
							#line 745 "gui/WrappedText.hx"
							if (( lineNumber < scrollPosition.value )) {
								#line 746 "gui/WrappedText.hx"
								lineNumber++;
								#line 747 "gui/WrappedText.hx"
								continue;
							}
							
							#line 749 "gui/WrappedText.hx"
							int maxLines = 0;
							#line 750 "gui/WrappedText.hx"
							// maxLines is the floor of height over font height. Example: height
							// 100 and font 18 give 5, so with scrollPosition 3 rows 3 to 7 are
							// drawn before the method returns.
							maxLines = ((int) (global::System.Math.Floor(((double) (( this.height / this._font.getHeight() )) ))) );
							#line 752 "gui/WrappedText.hx"
							if (( lineNumber >= ( scrollPosition.value + maxLines ) )) {
								#line 753 "gui/WrappedText.hx"
								return;
							}
							
						}
						
						#line 760 "gui/WrappedText.hx"
						double lineStart = curX;
						#line 761 "gui/WrappedText.hx"
						if (object.ReferenceEquals(horizontalAlignment, global::telledex.HorizontalAlignment.Center)) {
							#line 762 "gui/WrappedText.hx"
							lineStart -= ( 0.5 * this._font.stringWidth(line) );
						}
						else if (object.ReferenceEquals(horizontalAlignment, global::telledex.HorizontalAlignment.Right)) {
							#line 764 "gui/WrappedText.hx"
							lineStart -= this._font.stringWidth(line);
						}
						
						#line 768 "gui/WrappedText.hx"
						// The runs come back ordered by start column and always include the
						// base-style run, so drawing them one after another walks the row from its
						// left end.
						global::haxe.root.Array<object> textModifiers = this.getSortedModifierArrayForLine(lineNumber, mainStringIndex, line);
						#line 780 "gui/WrappedText.hx"
						{
							#line 780 "gui/WrappedText.hx"
							int _g2 = 0;
							#line 780 "gui/WrappedText.hx"
							while (( _g2 < textModifiers.length )) {
								#line 780 "gui/WrappedText.hx"
								object textModifier = textModifiers[_g2];
								#line 780 "gui/WrappedText.hx"
								_g2 = ( (_g2 + 1) );
								#line 782 "gui/WrappedText.hx"
								int start = 0;
								#line 783 "gui/WrappedText.hx"
								int end = 0;
								#line 784 "gui/WrappedText.hx"
								// With horizontal scrolling, the window starts at scrollPosition
								// and is shortened from the right, measured with the font
								// currently on g, until it fits within width. Example: row
								// "abcdefgh", scroll 2 and room for 4 characters give the window
								// "cdef", with start 2 and end 6.
								if (( scrollPosition.hasValue && object.ReferenceEquals(scrollType, global::telledex.ScrollType.Horizontal) )) {
									#line 785 "gui/WrappedText.hx"
									start = scrollPosition.value;
									#line 786 "gui/WrappedText.hx"
									string originalProcessLine = haxe.lang.StringExt.substring(line, start, new haxe.lang.Null<int>(line.Length, true));
									#line 787 "gui/WrappedText.hx"
									while (( g.get_font().width(g.get_fontSize(), originalProcessLine) > this.width )) {
										#line 788 "gui/WrappedText.hx"
										originalProcessLine = haxe.lang.StringExt.substring(originalProcessLine, 0, new haxe.lang.Null<int>(( originalProcessLine.Length - 1 ), true));
									}
									
									#line 790 "gui/WrappedText.hx"
									end = ( scrollPosition.value + originalProcessLine.Length );
								}
								else {
									#line 793 "gui/WrappedText.hx"
									// Otherwise the run's own columns on this row decide which
									// characters are printed.
									start = ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(textModifier, "start", 67859554, true), "x", 120, true)) );
									#line 794 "gui/WrappedText.hx"
									end = ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(textModifier, "end", 5047259, true), "x", 120, true)) );
								}
								
								#line 797 "gui/WrappedText.hx"
								string textToPrint = haxe.lang.StringExt.substring(line, start, new haxe.lang.Null<int>(end, true));
								#line 798 "gui/WrappedText.hx"
								this.setModifier(g, textModifier);
								#line 799 "gui/WrappedText.hx"
								// Width is measured with the run's styled font, so a bold run
								// pushes the runs after it to the right by its true width.
								double printSegmentWidth = this._currentFont.stringWidth(textToPrint);
								#line 800 "gui/WrappedText.hx"
								gui.WrappedText.drawString(g, textToPrint, lineStart, curY, this._xScaling, this._yScaling);
								#line 802 "gui/WrappedText.hx"
								if (((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(textModifier, "style", 69051697, true)) ).getUnderlined()) {
									#line 803 "gui/WrappedText.hx"
									// The underline sits 2 pixels below the styled font's
									// baseline. It is drawn 1.5 thick for bold text and with the
									// default thickness otherwise.
									double lineUnderlineBase = ( ( curY + this._currentFont.getBaselinePosition() ) + 2.0 );
									#line 804 "gui/WrappedText.hx"
									if (((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(textModifier, "style", 69051697, true)) ).getBold()) {
										#line 805 "gui/WrappedText.hx"
										g.drawLine(lineStart, lineUnderlineBase, ( lineStart + printSegmentWidth ), lineUnderlineBase, new haxe.lang.Null<double>(1.5, true));
									}
									else {
										#line 807 "gui/WrappedText.hx"
										g.drawLine(lineStart, lineUnderlineBase, ( lineStart + printSegmentWidth ), lineUnderlineBase, default(haxe.lang.Null<double>));
									}
									
								}
								
								#line 810 "gui/WrappedText.hx"
								this.removeLastModifier(g, textColor);
								#line 812 "gui/WrappedText.hx"
								// lineStart advances by the run's width, so the next run starts
								// where this one ended.
								lineStart += printSegmentWidth;
							}
							
						}
						
						#line 817 "gui/WrappedText.hx"
						// After each row, move down one row height, add the row's length to the
						// running offset handed out as the base run's total, and count the row.
						curY += lineY;
						#line 819 "gui/WrappedText.hx"
						mainStringIndex += line.Length;
						#line 821 "gui/WrappedText.hx"
						lineNumber++;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns one row's runs as non-overlapping style runs sorted by start column. It starts
		/// with one base run over the whole row, in _font's style and with no color. Every modifier
		/// touching the row is then clipped to the row and passed to insertModifierInLineModifiers,
		/// which splits runs where they overlap. curX is used only as the absolute offset of the
		/// row's first character, for the base run's total fields.
		/// </summary>
		public virtual global::haxe.root.Array<object> getSortedModifierArrayForLine(int lineNumber, int curX, string textLine) {
			unchecked {
				global::haxe.root.Array<object> rtn = new global::haxe.root.Array<object>();
				haxe.lang.Null<int> defTextColor = default(haxe.lang.Null<int>);
				kha.FontStyle defFontStyle = new kha.FontStyle(false, false, false);
				#line 836 "gui/WrappedText.hx"
				object defaultBegin = new haxe.lang.DynamicObject(new int[0], new object[0], new int[]{120, 121, 338842564}, new double[]{((double) (0) ), ((double) (lineNumber) ), ((double) (curX) )});
				#line 837 "gui/WrappedText.hx"
				object defaultEnd = new haxe.lang.DynamicObject(new int[0], new object[0], new int[]{120, 121, 338842564}, new double[]{((double) (textLine.Length) ), ((double) (lineNumber) ), ((double) (( curX + textLine.Length ))) });
				#line 839 "gui/WrappedText.hx"
				object baseHighlight = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{defaultEnd, defaultBegin, this._font.style, defTextColor.toDynamic()}, new int[0], new double[]{});
				#line 840 "gui/WrappedText.hx"
				rtn.push(baseHighlight);
				#line 847 "gui/WrappedText.hx"
				// Works on a copy so that popping does not empty this.modifiers. Popping takes the
				// modifiers from last to first.
				global::haxe.root.Array<object> sortingModifiers = this.modifiers.copy();
				#line 849 "gui/WrappedText.hx"
				while (( sortingModifiers.length > 0 )) {
					#line 850 "gui/WrappedText.hx"
					object sortingModifier = sortingModifiers.pop().toDynamic();
					#line 852 "gui/WrappedText.hx"
					// A modifier lying wholly on this row is inserted with its own positions.
					if (( ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "start", 67859554, true), "y", 121, true)) ) == lineNumber ) && ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "end", 5047259, true), "y", 121, true)) ) == lineNumber ) )) {
						#line 854 "gui/WrappedText.hx"
						this.insertModifierInLineModifiers(lineNumber, textLine.Length, sortingModifier, rtn);
					}
					else if (( ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "start", 67859554, true), "y", 121, true)) ) == lineNumber ) && ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "end", 5047259, true), "y", 121, true)) ) != lineNumber ) )) {
						#line 860 "gui/WrappedText.hx"
						// Starts on this row and ends on a later one: the run is clipped to end at
						// this row's end and keeps the modifier's style and color.
						object startOnly = null;
						#line 861 "gui/WrappedText.hx"
						object startEnd = haxe.lang.Runtime.getField(sortingModifier, "start", 67859554, true);
						#line 862 "gui/WrappedText.hx"
						global::kha.FontStyle startStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(sortingModifier, "style", 69051697, true)) );
						#line 863 "gui/WrappedText.hx"
						haxe.lang.Null<int> startColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(sortingModifier, "color", 1247572323, true));
						#line 864 "gui/WrappedText.hx"
						startOnly = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{defaultEnd, startEnd, startStyle, startColor.toDynamic()}, new int[0], new double[]{});
						#line 869 "gui/WrappedText.hx"
						this.insertModifierInLineModifiers(lineNumber, textLine.Length, startOnly, rtn);
					}
					else if (( ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "start", 67859554, true), "y", 121, true)) ) != lineNumber ) && ( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(sortingModifier, "end", 5047259, true), "y", 121, true)) ) == lineNumber ) )) {
						#line 874 "gui/WrappedText.hx"
						// Ends on this row but started earlier: the run is clipped to begin at
						// column 0 of this row.
						object endOnly = null;
						#line 875 "gui/WrappedText.hx"
						object endOnlyEnd = haxe.lang.Runtime.getField(sortingModifier, "end", 5047259, true);
						#line 876 "gui/WrappedText.hx"
						global::kha.FontStyle endStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(sortingModifier, "style", 69051697, true)) );
						#line 877 "gui/WrappedText.hx"
						haxe.lang.Null<int> endColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(sortingModifier, "color", 1247572323, true));
						#line 878 "gui/WrappedText.hx"
						endOnly = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{endOnlyEnd, defaultBegin, endStyle, endColor.toDynamic()}, new int[0], new double[]{});
						#line 883 "gui/WrappedText.hx"
						this.insertModifierInLineModifiers(lineNumber, textLine.Length, endOnly, rtn);
					}
					
				}
				
				#line 887 "gui/WrappedText.hx"
				// Selection sort on start.x. Each pass finds the smallest remaining start column,
				// taking the first such entry from position i onward, and swaps it into place. The
				// base run guarantees at least one entry, so the do-while body never sees an empty
				// list. Example: starts 5, 0, 3 become 0, 3, 5.
				int i = 0;
				#line 888 "gui/WrappedText.hx"
				int n = rtn.length;
				#line 889 "gui/WrappedText.hx"
				int m = 0;
				#line 891 "gui/WrappedText.hx"
				do {
					#line 892 "gui/WrappedText.hx"
					m = i;
					#line 893 "gui/WrappedText.hx"
					int _g = ( i + 1 );
					#line 893 "gui/WrappedText.hx"
					int _g1 = n;
					#line 893 "gui/WrappedText.hx"
					while (( _g < _g1 )) {
						#line 893 "gui/WrappedText.hx"
						int j = _g++;
						#line 896 "gui/WrappedText.hx"
						object h1 = rtn[j];
						#line 897 "gui/WrappedText.hx"
						object h2 = rtn[m];
						#line 899 "gui/WrappedText.hx"
						if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(h1, "start", 67859554, true), "x", 120, true))), ((object) (((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(h2, "start", 67859554, true), "x", 120, true))) )) ) < 0 )) {
							#line 900 "gui/WrappedText.hx"
							m = j;
						}
						
					}
					
					#line 903 "gui/WrappedText.hx"
					object temp = rtn[i];
					#line 904 "gui/WrappedText.hx"
					rtn[i] = rtn[m];
					#line 905 "gui/WrappedText.hx"
					rtn[m] = temp;
					#line 907 "gui/WrappedText.hx"
					i = ( i + 1 );
				}
				while (( i < n ));
				
				#line 909 "gui/WrappedText.hx"
				return rtn;
			}
		}
		
		
		/// <summary>
		/// Adds one run to a row's run list while keeping the runs from overlapping. It finds the
		/// first existing run that overlaps the new one, removes it, and reinserts up to three
		/// pieces: the part before the overlap, the overlap with both styles combined, and the part
		/// after. Each piece goes in through a recursive call, so it splits any other run it
		/// overlaps. With no overlapping run, the new run is simply appended.
		/// </summary>
		public virtual void insertModifierInLineModifiers(int lineNumber, int textLineLength, object modifierToAdd, global::haxe.root.Array<object> lineModifiers) {
			unchecked {
				#line 970 "gui/WrappedText.hx"
				int segmentStartX = 0;
				#line 971 "gui/WrappedText.hx"
				int segmentEndX = 0;
				#line 972 "gui/WrappedText.hx"
				// Positions on other rows are clamped: a start elsewhere counts as column 0, and
				// an end elsewhere counts as the row's length.
				if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true), "y", 121, true)) ) == lineNumber )) {
					#line 973 "gui/WrappedText.hx"
					segmentStartX = ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true), "x", 120, true)) );
				}
				
				#line 975 "gui/WrappedText.hx"
				if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true), "y", 121, true)) ) == lineNumber )) {
					#line 976 "gui/WrappedText.hx"
					segmentEndX = ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true), "x", 120, true)) );
				}
				else {
					#line 978 "gui/WrappedText.hx"
					segmentEndX = textLineLength;
				}
				
				#line 981 "gui/WrappedText.hx"
				object startModifier = null;
				#line 982 "gui/WrappedText.hx"
				object midModifier = null;
				#line 983 "gui/WrappedText.hx"
				object endModifier = null;
				#line 984 "gui/WrappedText.hx"
				object replacedModifier = null;
				#line 985 "gui/WrappedText.hx"
				object startModifierEnd = null;
				#line 986 "gui/WrappedText.hx"
				object endModifierBegin = null;
				#line 987 "gui/WrappedText.hx"
				global::kha.FontStyle startModStyle = null;
				#line 988 "gui/WrappedText.hx"
				global::kha.FontStyle midModStyle = null;
				#line 989 "gui/WrappedText.hx"
				global::kha.FontStyle endModStyle = null;
				#line 990 "gui/WrappedText.hx"
				haxe.lang.Null<int> startModTextColor = default(haxe.lang.Null<int>);
				#line 991 "gui/WrappedText.hx"
				haxe.lang.Null<int> midModTextColor = default(haxe.lang.Null<int>);
				#line 992 "gui/WrappedText.hx"
				haxe.lang.Null<int> endModTextColor = default(haxe.lang.Null<int>);
				#line 993 "gui/WrappedText.hx"
				object modToReplace = null;
				#line 996 "gui/WrappedText.hx"
				{
					#line 996 "gui/WrappedText.hx"
					int _g = 0;
					#line 996 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g1 = lineModifiers;
					#line 996 "gui/WrappedText.hx"
					while (( _g < _g1.length )) {
						#line 996 "gui/WrappedText.hx"
						object currentModifier = _g1[_g];
						#line 996 "gui/WrappedText.hx"
						_g = ( (_g + 1) );
						#line 999 "gui/WrappedText.hx"
						// First case: the existing run contains the new one. Example: existing
						// plain [0, 10) and new bold [3, 6) give plain [0, 3), bold [3, 6) and
						// plain [6, 10). The before and after pieces are made only where the edges
						// differ, so a new run with identical edges just merges its style into the
						// old run's span.
						if (( ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) <= 0 ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true))), ((object) (segmentEndX) )) >= 0 ) )) {
							#line 1001 "gui/WrappedText.hx"
							modToReplace = currentModifier;
							#line 1003 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true)) ) != segmentStartX )) {
								#line 1004 "gui/WrappedText.hx"
								startModifier = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true));
								#line 1005 "gui/WrappedText.hx"
								replacedModifier = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true));
							}
							
							#line 1008 "gui/WrappedText.hx"
							midModifier = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true));
							#line 1009 "gui/WrappedText.hx"
							endModifier = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true));
							#line 1011 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true)) ) != segmentEndX )) {
								#line 1012 "gui/WrappedText.hx"
								endModifierBegin = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true));
								#line 1013 "gui/WrappedText.hx"
								startModifierEnd = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true));
							}
							
							#line 1017 "gui/WrappedText.hx"
							startModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) );
							#line 1018 "gui/WrappedText.hx"
							// The combined style turns bold, italic or underline on if either run
							// has it. In this case the combined color is the new run's color when
							// it has one, otherwise the existing run's color.
							midModStyle = new kha.FontStyle(((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getBold() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getBold(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getItalic() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getItalic(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getUnderlined() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getUnderlined());
							#line 1019 "gui/WrappedText.hx"
							endModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) );
							#line 1021 "gui/WrappedText.hx"
							startModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							#line 1022 "gui/WrappedText.hx"
							if (global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true)).hasValue) {
								#line 1023 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							}
							else {
								#line 1025 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							}
							
							#line 1027 "gui/WrappedText.hx"
							endModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							#line 1028 "gui/WrappedText.hx"
							break;
						}
						else if (( ( ( ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true))), ((object) (segmentEndX) )) < 0 ) ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true))), ((object) (segmentStartX) )) > 0 ) ) || ( ( ( haxe.lang.Runtime.compare(((object) (segmentStartX) ), ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))) ) < 0 ) && ( haxe.lang.Runtime.compare(((int) (segmentEndX)), ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true))) ) < 0 ) ) && ( haxe.lang.Runtime.compare(((int) (segmentEndX)), ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))) ) > 0 ) ) )) {
							#line 1041 "gui/WrappedText.hx"
							// Second case: the runs partly overlap, and runs that only touch at an
							// edge don't qualify. If the existing run starts first, the pieces are
							// its own part in its style, the overlap combined, and the rest of the
							// new run in the new style; otherwise the mirror. Example: existing
							// red [0, 5) and new bold [3, 8) give red [0, 3), red bold [3, 5) and
							// bold [5, 8). Here the overlap prefers the existing run's color.
							modToReplace = currentModifier;
							#line 1042 "gui/WrappedText.hx"
							startModifier = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true)) : (haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true)) ));
							#line 1043 "gui/WrappedText.hx"
							replacedModifier = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true)) : (haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true)) ));
							#line 1044 "gui/WrappedText.hx"
							midModifier = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true)) : (haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true)) ));
							#line 1045 "gui/WrappedText.hx"
							endModifier = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true)) : (haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true)) ));
							#line 1046 "gui/WrappedText.hx"
							endModifierBegin = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true)) : (haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true)) ));
							startModifierEnd = this.copyTextPosition(( (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) ? (haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true)) : (haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true)) ));
							#line 1049 "gui/WrappedText.hx"
							if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) {
								#line 1050 "gui/WrappedText.hx"
								startModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) );
							}
							else {
								#line 1052 "gui/WrappedText.hx"
								startModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) );
							}
							
							#line 1054 "gui/WrappedText.hx"
							midModStyle = new kha.FontStyle(((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getBold() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getBold(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getItalic() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getItalic(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getUnderlined() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getUnderlined());
							#line 1055 "gui/WrappedText.hx"
							if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) {
								#line 1056 "gui/WrappedText.hx"
								endModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) );
							}
							else {
								#line 1058 "gui/WrappedText.hx"
								endModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) );
							}
							
							#line 1060 "gui/WrappedText.hx"
							if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) {
								#line 1061 "gui/WrappedText.hx"
								startModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							}
							else {
								#line 1063 "gui/WrappedText.hx"
								startModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							}
							
							#line 1066 "gui/WrappedText.hx"
							if (global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true)).hasValue) {
								#line 1067 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							}
							else {
								#line 1069 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							}
							
							#line 1071 "gui/WrappedText.hx"
							if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))), ((object) (segmentStartX) )) < 0 )) {
								#line 1072 "gui/WrappedText.hx"
								endModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							}
							else {
								#line 1074 "gui/WrappedText.hx"
								endModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							}
							
							#line 1076 "gui/WrappedText.hx"
							break;
						}
						else if (( ( haxe.lang.Runtime.compare(((object) (segmentStartX) ), ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true))) ) <= 0 ) && ( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true))), ((object) (segmentEndX) )) <= 0 ) )) {
							#line 1090 "gui/WrappedText.hx"
							// Third case: the new run contains the existing one. The pieces are
							// the new run's parts before and after it, in the new style, and the
							// existing span in the combined style, preferring the existing run's
							// color. The before and after pieces are skipped where the edges
							// coincide.
							modToReplace = currentModifier;
							#line 1092 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true), "x", 120, true)) ) != segmentStartX )) {
								#line 1093 "gui/WrappedText.hx"
								startModifier = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "start", 67859554, true));
								#line 1094 "gui/WrappedText.hx"
								replacedModifier = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true));
							}
							
							#line 1096 "gui/WrappedText.hx"
							midModifier = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "start", 67859554, true));
							#line 1097 "gui/WrappedText.hx"
							endModifier = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true));
							#line 1099 "gui/WrappedText.hx"
							if (( ((int) (haxe.lang.Runtime.getField_f(global::haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true), "x", 120, true)) ) != segmentEndX )) {
								#line 1100 "gui/WrappedText.hx"
								endModifierBegin = this.copyTextPosition(haxe.lang.Runtime.getField(currentModifier, "end", 5047259, true));
								#line 1101 "gui/WrappedText.hx"
								startModifierEnd = this.copyTextPosition(haxe.lang.Runtime.getField(modifierToAdd, "end", 5047259, true));
							}
							
							#line 1104 "gui/WrappedText.hx"
							startModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) );
							#line 1105 "gui/WrappedText.hx"
							midModStyle = new kha.FontStyle(((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getBold() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getBold(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getItalic() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getItalic(), ((kha.FontStyle) (global::haxe.lang.Runtime.getField(currentModifier, "style", 69051697, true)) ).getUnderlined() || ((kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) ).getUnderlined());
							#line 1106 "gui/WrappedText.hx"
							endModStyle = ((global::kha.FontStyle) (global::haxe.lang.Runtime.getField(modifierToAdd, "style", 69051697, true)) );
							#line 1108 "gui/WrappedText.hx"
							startModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							#line 1109 "gui/WrappedText.hx"
							if (global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true)).hasValue) {
								#line 1110 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(currentModifier, "color", 1247572323, true));
							}
							else {
								#line 1112 "gui/WrappedText.hx"
								midModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							}
							
							#line 1114 "gui/WrappedText.hx"
							endModTextColor = global::haxe.lang.Null<object>.ofDynamic<int>(haxe.lang.Runtime.getField(modifierToAdd, "color", 1247572323, true));
							#line 1115 "gui/WrappedText.hx"
							break;
						}
						
					}
					
				}
				
				#line 1118 "gui/WrappedText.hx"
				// No overlapping run was found, so the new run is appended unchanged; the caller's
				// sort later puts it in column order.
				if (object.ReferenceEquals(modToReplace, null)) {
					#line 1119 "gui/WrappedText.hx"
					lineModifiers.push(modifierToAdd);
					#line 1121 "gui/WrappedText.hx"
					return;
				}
				
				#line 1124 "gui/WrappedText.hx"
				// Each piece is a fresh dynamic object with end, start, style and color entries.
				// Pieces whose positions were never filled in are skipped below.
				object startObject = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{replacedModifier, startModifier, startModStyle, startModTextColor.toDynamic()}, new int[0], new double[]{});
				#line 1129 "gui/WrappedText.hx"
				object midObject = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{endModifier, midModifier, midModStyle, midModTextColor.toDynamic()}, new int[0], new double[]{});
				#line 1134 "gui/WrappedText.hx"
				object endObject = new haxe.lang.DynamicObject(new int[]{5047259, 67859554, 69051697, 1247572323}, new object[]{startModifierEnd, endModifierBegin, endModStyle, endModTextColor.toDynamic()}, new int[0], new double[]{});
				#line 1139 "gui/WrappedText.hx"
				// The overlapping run is removed before its pieces go back in, so they cannot be
				// split against it again.
				lineModifiers.@remove(modToReplace);
				#line 1142 "gui/WrappedText.hx"
				if (( !(object.ReferenceEquals(startModifier, null)) && !(object.ReferenceEquals(replacedModifier, null)) )) {
					#line 1143 "gui/WrappedText.hx"
					this.insertModifierInLineModifiers(lineNumber, textLineLength, startObject, lineModifiers);
				}
				
				#line 1146 "gui/WrappedText.hx"
				this.insertModifierInLineModifiers(lineNumber, textLineLength, midObject, lineModifiers);
				#line 1147 "gui/WrappedText.hx"
				if (( !(object.ReferenceEquals(endModifierBegin, null)) && !(object.ReferenceEquals(startModifierEnd, null)) )) {
					#line 1148 "gui/WrappedText.hx"
					this.insertModifierInLineModifiers(lineNumber, textLineLength, endObject, lineModifiers);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns a new position with the same x, y and total, each truncated to int. Pieces built
		/// from copies share no position objects with this.modifiers, which wrapText rewrites in
		/// place on every wrap.
		/// </summary>
		public virtual object copyTextPosition(object position) {
			unchecked {
				#line 1162 "gui/WrappedText.hx"
				object rtn = default(object);
				#line 1164 "gui/WrappedText.hx"
				int totalPosition = ((int) (haxe.lang.Runtime.getField_f(position, "total", 338842564, true)) );
				#line 1165 "gui/WrappedText.hx"
				int segmentX = ((int) (haxe.lang.Runtime.getField_f(position, "x", 120, true)) );
				#line 1166 "gui/WrappedText.hx"
				int segmentY = ((int) (haxe.lang.Runtime.getField_f(position, "y", 121, true)) );
				#line 1168 "gui/WrappedText.hx"
				rtn = new haxe.lang.DynamicObject(new int[0], new object[0], new int[]{120, 121, 338842564}, new double[]{((double) (segmentX) ), ((double) (segmentY) ), ((double) (totalPosition) )});
				#line 1169 "gui/WrappedText.hx"
				return rtn;
			}
		}
		
		
		/// <summary>
		/// Sets total from a row and column: the column plus the lengths of all rows above it.
		/// Example: rows "abc" and "defg" with y 1 and x 2 give total 3 + 2 = 5. y must not exceed
		/// the number of rows.
		/// </summary>
		public virtual void calculateTextPositionFromXY(object position) {
			unchecked {
				#line 1172 "gui/WrappedText.hx"
				haxe.lang.Runtime.setField_f(position, "total", 338842564, ((double) ((int) (haxe.lang.Runtime.getField_f(position, "x", 120, true))) ));
				#line 1173 "gui/WrappedText.hx"
				{
					#line 1173 "gui/WrappedText.hx"
					int _g = 0;
					#line 1173 "gui/WrappedText.hx"
					int _g1 = ((int) (haxe.lang.Runtime.getField_f(position, "y", 121, true)) );
					#line 1173 "gui/WrappedText.hx"
					while (( _g < _g1 )) {
						#line 1173 "gui/WrappedText.hx"
						int i = _g++;
						#line 1174 "gui/WrappedText.hx"
						object _g2 = position;
						#line 1174 "gui/WrappedText.hx"
						haxe.lang.Runtime.setField_f(_g2, "total", 338842564, ((double) ((((int) (haxe.lang.Runtime.getField_f(_g2, "total", 338842564, true))) + haxe.lang.Runtime.toString(this.lines[i]).Length )) ));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Turns a point relative to the text box's top-left corner into a position with x, y and
		/// total. It undoes the vertical alignment shift, picks the row by dividing by font height,
		/// undoes that row's horizontal alignment, then snaps to the nearest character boundary.
		/// Points above the text give (0, 0, 0), and points below the last row give the end of the
		/// last row.
		/// </summary>
		public virtual object calculateTextPositionFromCoord(double posX, double posY) {
			unchecked {
				object rtn = new haxe.lang.DynamicObject(new int[0], new object[0], new int[]{120, 121, 338842564}, new double[]{((double) (0) ), ((double) (0) ), ((double) (0) )});
				double lineHeight = this._font.getHeight();
				#line 1181 "gui/WrappedText.hx"
				global::telledex.VerticalAlignment _g = ((global::telledex.VerticalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "vertical", 1779809398, true)) );
				#line 1181 "gui/WrappedText.hx"
				int _g1 = _g.index;
				#line 1181 "gui/WrappedText.hx"
				switch (_g1) {
					case 1:
					{
						#line 1182 "gui/WrappedText.hx"
						if (( this._maxHeight > 0 )) {
							#line 1183 "gui/WrappedText.hx"
							// Uses height, which wrapText sets to _maxHeight in this branch, so
							// the shift undone here matches the one render applies.
							posY -= ( 0.5 * ( this.height - ( ((double) (this.lines.length) ) * lineHeight ) ) );
						}
						
						#line 1185 "gui/WrappedText.hx"
						break;
					}
					
					
					case 2:
					{
						#line 1186 "gui/WrappedText.hx"
						if (( this._maxHeight > 0 )) {
							#line 1187 "gui/WrappedText.hx"
							posY -= ( this.height - ( ((double) (this.lines.length) ) * lineHeight ) );
						}
						
						#line 1189 "gui/WrappedText.hx"
						break;
					}
					
					
					default:
					{
						#line 1190 "gui/WrappedText.hx"
						break;
					}
					
				}
				
				#line 1193 "gui/WrappedText.hx"
				// A point above the first row returns the zero position straight away.
				if (( posY < 0 )) {
					#line 1194 "gui/WrappedText.hx"
					return rtn;
				}
				
				#line 1196 "gui/WrappedText.hx"
				int lineNumber = 0;
				#line 1197 "gui/WrappedText.hx"
				// Truncation picks the row: with a font 18 high, posY 40 gives 2.22 and therefore
				// row 2.
				double lineNumberDouble = ( posY / this._font.getHeight() );
				#line 1199 "gui/WrappedText.hx"
				lineNumber = ((int) (lineNumberDouble) );
				#line 1201 "gui/WrappedText.hx"
				if (( this.lines.length == 0 )) {
					#line 1202 "gui/WrappedText.hx"
					// With no rows, the position stays at column 0 of row 0 with total 0.
					haxe.lang.Runtime.setField_f(rtn, "x", 120, ((double) (0) ));
					#line 1203 "gui/WrappedText.hx"
					haxe.lang.Runtime.setField_f(rtn, "y", 121, ((double) (0) ));
				}
				else if (( lineNumber >= this.lines.length )) {
					#line 1204 "gui/WrappedText.hx"
					// Below the last row, the position is clamped to the last row's end, and total
					// becomes the length of the whole text, summed over every row.
					lineNumber = ( this.lines.length - 1 );
					#line 1205 "gui/WrappedText.hx"
					haxe.lang.Runtime.setField_f(rtn, "y", 121, ((double) (lineNumber) ));
					#line 1206 "gui/WrappedText.hx"
					haxe.lang.Runtime.setField_f(rtn, "x", 120, ((double) (haxe.lang.Runtime.toString(this.lines[lineNumber]).Length) ));
					#line 1207 "gui/WrappedText.hx"
					haxe.lang.Runtime.setField_f(rtn, "total", 338842564, ((double) (0) ));
					#line 1208 "gui/WrappedText.hx"
					{
						#line 1208 "gui/WrappedText.hx"
						int _g11 = 0;
						#line 1208 "gui/WrappedText.hx"
						global::haxe.root.Array<object> _g2 = this.lines;
						#line 1208 "gui/WrappedText.hx"
						while (( _g11 < _g2.length )) {
							#line 1208 "gui/WrappedText.hx"
							string line = global::haxe.lang.Runtime.toString(_g2[_g11]);
							#line 1208 "gui/WrappedText.hx"
							_g11 = ( (_g11 + 1) );
							#line 1209 "gui/WrappedText.hx"
							object _g21 = rtn;
							#line 1209 "gui/WrappedText.hx"
							haxe.lang.Runtime.setField_f(_g21, "total", 338842564, ((double) ((((int) (haxe.lang.Runtime.getField_f(_g21, "total", 338842564, true))) + line.Length )) ));
						}
						
					}
					
				}
				else if (( lineNumber >= 0 )) {
					#line 1211 "gui/WrappedText.hx"
					haxe.lang.Runtime.setField_f(rtn, "y", 121, ((double) (lineNumber) ));
					#line 1213 "gui/WrappedText.hx"
					string currentLine = haxe.lang.Runtime.toString(this.lines[lineNumber]);
					#line 1214 "gui/WrappedText.hx"
					global::telledex.HorizontalAlignment _g3 = ((global::telledex.HorizontalAlignment) (global::haxe.lang.Runtime.getField(this.alignment, "horizontal", 365165796, true)) );
					#line 1214 "gui/WrappedText.hx"
					int _g12 = _g3.index;
					#line 1214 "gui/WrappedText.hx"
					switch (_g12) {
						case 1:
						{
							#line 1215 "gui/WrappedText.hx"
							// Moves posX back by the row's alignment offset so it counts from the
							// row's own left edge. For a centered row 80 wide in a 200 box, posX
							// 100 becomes 40.
							posX -= ( 0.5 * ( (( this._maxWidth > 0 ) ? this._maxWidth : this.width) - this._font.stringWidth(currentLine) ) );
							#line 1216 "gui/WrappedText.hx"
							break;
						}
						
						
						case 2:
						{
							#line 1217 "gui/WrappedText.hx"
							posX -= ( (( this._maxWidth > 0 ) ? this._maxWidth : this.width) - this._font.stringWidth(currentLine) );
							#line 1218 "gui/WrappedText.hx"
							break;
						}
						
						
						case 0:
						{
							#line 1219 "gui/WrappedText.hx"
							break;
						}
						
						
					}
					
					#line 1222 "gui/WrappedText.hx"
					// A point at or left of the row start keeps x at 0. Otherwise x becomes the
					// number of leading characters that fit within posX.
					if (( posX > 0 )) {
						#line 1223 "gui/WrappedText.hx"
						haxe.lang.Runtime.setField_f(rtn, "x", 120, ((double) (global::tools.TextWrapper.getFirstFittingPartNoWordWrap(currentLine, this._font, posX).Length) ));
					}
					
					#line 1225 "gui/WrappedText.hx"
					// Rounds to the nearer edge of the next character. Example: prefix "ab" 14
					// wide, next character 8 wide and posX 19 give (19 - 14) / 8 = 0.625, which is
					// above 0.5, so x becomes 3. This is skipped when x is already at the row end.
					if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(rtn, "x", 120, true))), ((object) (currentLine.Length) )) < 0 )) {
						#line 1226 "gui/WrappedText.hx"
						double curCharWidth = this._font.stringWidth(haxe.lang.StringExt.charAt(currentLine, ((int) (haxe.lang.Runtime.getField_f(rtn, "x", 120, true)) )));
						#line 1227 "gui/WrappedText.hx"
						double widthToCursor = this._font.stringWidth(haxe.lang.StringExt.substr(currentLine, 0, new haxe.lang.Null<int>(((int) (haxe.lang.Runtime.getField_f(rtn, "x", 120, true)) ), true)));
						#line 1229 "gui/WrappedText.hx"
						double dif = ( ( posX - widthToCursor ) / curCharWidth );
						#line 1231 "gui/WrappedText.hx"
						if (( dif > 0.5 )) {
							#line 1232 "gui/WrappedText.hx"
							object _g31 = rtn;
							#line 1232 "gui/WrappedText.hx"
							haxe.lang.Runtime.setField_f(_g31, "x", 120, ((double) ((((int) (haxe.lang.Runtime.getField_f(_g31, "x", 120, true))) + 1 )) ));
						}
						
					}
					
					#line 1235 "gui/WrappedText.hx"
					// Fills total from the final x and y.
					this.calculateTextPositionFromXY(rtn);
				}
				
				#line 1238 "gui/WrappedText.hx"
				return rtn;
			}
		}
		
		
		/// <summary>
		/// Inverse of calculateTextPositionFromXY: starts at row 0 with x equal to total and
		/// subtracts row lengths until x fits. A total on a boundary stays at the end of the
		/// earlier row. Example: rows "abc" and "defg" give (x 3, y 0) for total 3 and (x 1, y 1)
		/// for total 4. A total beyond the text leaves y equal to the row count.
		/// </summary>
		public virtual void calculatePositionFromTotal(object position) {
			unchecked {
				#line 1241 "gui/WrappedText.hx"
				haxe.lang.Runtime.setField_f(position, "y", 121, ((double) (0) ));
				#line 1242 "gui/WrappedText.hx"
				haxe.lang.Runtime.setField_f(position, "x", 120, ((double) ((int) (haxe.lang.Runtime.getField_f(position, "total", 338842564, true))) ));
				#line 1244 "gui/WrappedText.hx"
				{
					#line 1244 "gui/WrappedText.hx"
					int _g = 0;
					#line 1244 "gui/WrappedText.hx"
					global::haxe.root.Array<object> _g1 = this.lines;
					#line 1244 "gui/WrappedText.hx"
					while (( _g < _g1.length )) {
						#line 1244 "gui/WrappedText.hx"
						string line = global::haxe.lang.Runtime.toString(_g1[_g]);
						#line 1244 "gui/WrappedText.hx"
						_g = ( (_g + 1) );
						#line 1246 "gui/WrappedText.hx"
						if (( haxe.lang.Runtime.compare(((int) (haxe.lang.Runtime.getField_f(position, "x", 120, true))), ((object) (line.Length) )) <= 0 )) {
							#line 1247 "gui/WrappedText.hx"
							break;
						}
						
						#line 1250 "gui/WrappedText.hx"
						object _g2 = position;
						#line 1250 "gui/WrappedText.hx"
						haxe.lang.Runtime.setField_f(_g2, "x", 120, ((double) ((((int) (haxe.lang.Runtime.getField_f(_g2, "x", 120, true))) - line.Length )) ));
						#line 1251 "gui/WrappedText.hx"
						object _g3 = position;
						#line 1251 "gui/WrappedText.hx"
						haxe.lang.Runtime.setField_f(_g3, "y", 121, ((double) ((((int) (haxe.lang.Runtime.getField_f(_g3, "y", 121, true))) + 1 )) ));
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflection write for numeric values, dispatched on the field name's hash. The scaling
		/// and bound property names go through their setters and so rewrap on change, while the
		/// underscore backing fields are written raw without rewrapping.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 824675132:
					{
						this.oldColor = ((int) (@value) );
						return @value;
					}
					
					
					case 993232590:
					{
						this.set_yScaling(@value);
						return @value;
					}
					
					
					case 33625263:
					{
						this.set_xScaling(@value);
						return @value;
					}
					
					
					case 46759469:
					{
						this._yScaling = ((double) (@value) );
						return @value;
					}
					
					
					case 1234635790:
					{
						this._xScaling = ((double) (@value) );
						return @value;
					}
					
					
					case 836180395:
					{
						this.set_maxHeight(@value);
						return @value;
					}
					
					
					case 1954547906:
					{
						this.set_maxWidth(@value);
						return @value;
					}
					
					
					case 226071916:
					{
						this._maxHeight = ((double) (@value) );
						return @value;
					}
					
					
					case 1008074785:
					{
						this._maxWidth = ((double) (@value) );
						return @value;
					}
					
					
					case 38537191:
					{
						this.height = ((double) (@value) );
						return @value;
					}
					
					
					case 1247983110:
					{
						this.width = ((double) (@value) );
						return @value;
					}
					
					
					case 1782440675:
					{
						this.alignment = ((object) (@value) );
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
		/// Reflection write for any value. text and font go through set_text and set_font and
		/// rewrap. _text, _font, lines and modifiers are replaced directly, so the derived layout
		/// stays as it was until the next wrap. Arrays are cast from the untyped runtime array.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 824675132:
					{
						this.oldColor = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
						return @value;
					}
					
					
					case 182015497:
					{
						this.bold_font = ((global::haxe.root.Font) (@value) );
						return @value;
					}
					
					
					case 1864422334:
					{
						this.maxLineLength = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 323932199:
					{
						this.scrollable = ((global::telledex.ScrollType) (@value) );
						return @value;
					}
					
					
					case 1094890723:
					{
						this.overfull = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 1477972284:
					{
						this.modifiers = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1963056639:
					{
						this.lines = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1136680399:
					{
						this.set_font(((global::haxe.root.Font) (@value) ));
						return @value;
					}
					
					
					case 1291439277:
					{
						this.set_text(global::haxe.lang.Runtime.toString(@value));
						return @value;
					}
					
					
					case 1650189481:
					{
						this._currentFont = ((global::haxe.root.Font) (@value) );
						return @value;
					}
					
					
					case 1993439662:
					{
						this._font = ((global::haxe.root.Font) (@value) );
						return @value;
					}
					
					
					case 823563414:
					{
						this._unparsedText = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 714892:
					{
						this._text = global::haxe.lang.Runtime.toString(@value);
						return @value;
					}
					
					
					case 993232590:
					{
						this.set_yScaling(((double) (global::haxe.lang.Runtime.toDouble(@value)) ));
						return @value;
					}
					
					
					case 33625263:
					{
						this.set_xScaling(((double) (global::haxe.lang.Runtime.toDouble(@value)) ));
						return @value;
					}
					
					
					case 46759469:
					{
						this._yScaling = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1234635790:
					{
						this._xScaling = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 836180395:
					{
						this.set_maxHeight(((double) (global::haxe.lang.Runtime.toDouble(@value)) ));
						return @value;
					}
					
					
					case 1954547906:
					{
						this.set_maxWidth(((double) (global::haxe.lang.Runtime.toDouble(@value)) ));
						return @value;
					}
					
					
					case 226071916:
					{
						this._maxHeight = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1008074785:
					{
						this._maxWidth = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 38537191:
					{
						this.height = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1247983110:
					{
						this.width = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1782440675:
					{
						this.alignment = ((object) (@value) );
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
		/// Reflection read. Fields return their values and properties go through their getters.
		/// Method names return a Closure bound to this instance so the method can be invoked
		/// dynamically, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1327323083:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "calculatePositionFromTotal", 1327323083)) );
					}
					
					
					case 407372879:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "calculateTextPositionFromCoord", 407372879)) );
					}
					
					
					case 277641991:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "calculateTextPositionFromXY", 277641991)) );
					}
					
					
					case 202531275:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "copyTextPosition", 202531275)) );
					}
					
					
					case 1258706355:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "insertModifierInLineModifiers", 1258706355)) );
					}
					
					
					case 303314190:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getSortedModifierArrayForLine", 303314190)) );
					}
					
					
					case 1130631671:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "printModifiedTextLine", 1130631671)) );
					}
					
					
					case 86600534:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "render", 86600534)) );
					}
					
					
					case 1150297649:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "removeLastModifier", 1150297649)) );
					}
					
					
					case 1193846041:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setModifier", 1193846041)) );
					}
					
					
					case 824675132:
					{
						return this.oldColor;
					}
					
					
					case 1889676791:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "getTextLine", 1889676791)) );
					}
					
					
					case 1895223739:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setTextAndFont2", 1895223739)) );
					}
					
					
					case 47018647:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "setTextAndFont", 47018647)) );
					}
					
					
					case 408149911:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "wrapText", 408149911)) );
					}
					
					
					case 88497739:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_yScaling", 88497739)) );
					}
					
					
					case 1884109527:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_yScaling", 1884109527)) );
					}
					
					
					case 1276374060:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_xScaling", 1276374060)) );
					}
					
					
					case 924502200:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_xScaling", 924502200)) );
					}
					
					
					case 943771534:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_maxHeight", 943771534)) );
					}
					
					
					case 1933241730:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_maxHeight", 1933241730)) );
					}
					
					
					case 1049813055:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_maxWidth", 1049813055)) );
					}
					
					
					case 697941195:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_maxWidth", 697941195)) );
					}
					
					
					case 1208098299:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_formatted_font", 1208098299)) );
					}
					
					
					case 1279076832:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_bold_font", 1279076832)) );
					}
					
					
					case 182015497:
					{
						return this.bold_font;
					}
					
					
					case 1910010572:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_font", 1910010572)) );
					}
					
					
					case 1132140888:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_font", 1132140888)) );
					}
					
					
					case 2064769450:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "set_text", 2064769450)) );
					}
					
					
					case 1286899766:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_text", 1286899766)) );
					}
					
					
					case 1864422334:
					{
						return this.maxLineLength;
					}
					
					
					case 1581490422:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, "get_numberOfLines", 1581490422)) );
					}
					
					
					// numberOfLines has no backing field and is served by get_numberOfLines, which
					// needs lines to exist.
					case 1473484191:
					{
						return this.get_numberOfLines();
					}
					
					
					case 323932199:
					{
						return this.scrollable;
					}
					
					
					case 1094890723:
					{
						return this.overfull;
					}
					
					
					case 1477972284:
					{
						return this.modifiers;
					}
					
					
					case 1963056639:
					{
						return this.lines;
					}
					
					
					case 1136680399:
					{
						return this.get_font();
					}
					
					
					case 1291439277:
					{
						return this.get_text();
					}
					
					
					case 1650189481:
					{
						return this._currentFont;
					}
					
					
					case 1993439662:
					{
						return this._font;
					}
					
					
					case 823563414:
					{
						return this._unparsedText;
					}
					
					
					case 714892:
					{
						return this._text;
					}
					
					
					case 993232590:
					{
						return this.get_yScaling();
					}
					
					
					case 33625263:
					{
						return this.get_xScaling();
					}
					
					
					case 46759469:
					{
						return this._yScaling;
					}
					
					
					case 1234635790:
					{
						return this._xScaling;
					}
					
					
					case 836180395:
					{
						return this.get_maxHeight();
					}
					
					
					case 1954547906:
					{
						return this.get_maxWidth();
					}
					
					
					case 226071916:
					{
						return this._maxHeight;
					}
					
					
					case 1008074785:
					{
						return this._maxWidth;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 1782440675:
					{
						return this.alignment;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric form of the reflection read, for members that can be returned as double; other
		/// names defer to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 824675132:
					{
						return ((double) (this.oldColor) );
					}
					
					
					case 1473484191:
					{
						return ((double) (this.get_numberOfLines()) );
					}
					
					
					case 993232590:
					{
						return this.get_yScaling();
					}
					
					
					case 33625263:
					{
						return this.get_xScaling();
					}
					
					
					case 46759469:
					{
						return this._yScaling;
					}
					
					
					case 1234635790:
					{
						return this._xScaling;
					}
					
					
					case 836180395:
					{
						return this.get_maxHeight();
					}
					
					
					case 1954547906:
					{
						return this.get_maxWidth();
					}
					
					
					case 226071916:
					{
						return this._maxHeight;
					}
					
					
					case 1008074785:
					{
						return this._maxWidth;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 1782440675:
					{
						return ((double) (global::haxe.lang.Runtime.toDouble(this.alignment)) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic call by method hash. Arguments are taken from dynargs by position and converted
		/// to the declared types. Methods with a result return it, while void ones break out and
		/// reach the final null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1327323083:
					{
						this.calculatePositionFromTotal(dynargs[0]);
						break;
					}
					
					
					case 407372879:
					{
						return this.calculateTextPositionFromCoord(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					}
					
					
					case 277641991:
					{
						this.calculateTextPositionFromXY(dynargs[0]);
						break;
					}
					
					
					case 202531275:
					{
						return this.copyTextPosition(dynargs[0]);
					}
					
					
					case 1258706355:
					{
						this.insertModifierInLineModifiers(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), dynargs[2], ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (dynargs[3]) ))) ));
						break;
					}
					
					
					case 303314190:
					{
						return this.getSortedModifierArrayForLine(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ), global::haxe.lang.Runtime.toString(dynargs[2]));
					}
					
					
					case 1130631671:
					{
						this.printModifiedTextLine(((global::telledex.HorizontalAlignment) (dynargs[0]) ), ((kha.graphics2.Graphics) (dynargs[1]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[4])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[5]), ((global::telledex.ScrollType) (dynargs[6]) ));
						break;
					}
					
					
					case 86600534:
					{
						this.render(((kha.graphics2.Graphics) (dynargs[0]) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[2])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[3])) ), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[4]), ((global::telledex.ScrollType) (dynargs[5]) ), dynargs[6], dynargs[7], global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[8]), global::haxe.lang.Null<object>.ofDynamic<int>(dynargs[9]));
						break;
					}
					
					
					case 1150297649:
					{
						this.removeLastModifier(((kha.graphics2.Graphics) (dynargs[0]) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
						break;
					}
					
					
					case 1193846041:
					{
						this.setModifier(((kha.graphics2.Graphics) (dynargs[0]) ), dynargs[1]);
						break;
					}
					
					
					case 1889676791:
					{
						return this.getTextLine(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1895223739:
					{
						this.setTextAndFont2(global::haxe.lang.Runtime.toString(dynargs[0]), ((global::haxe.root.Font) (dynargs[1]) ));
						break;
					}
					
					
					case 47018647:
					{
						this.setTextAndFont(dynargs[0]);
						break;
					}
					
					
					case 408149911:
					{
						this.wrapText();
						break;
					}
					
					
					case 88497739:
					{
						return this.set_yScaling(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1884109527:
					{
						return this.get_yScaling();
					}
					
					
					case 1276374060:
					{
						return this.set_xScaling(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 924502200:
					{
						return this.get_xScaling();
					}
					
					
					case 943771534:
					{
						return this.set_maxHeight(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 1933241730:
					{
						return this.get_maxHeight();
					}
					
					
					case 1049813055:
					{
						return this.set_maxWidth(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
					}
					
					
					case 697941195:
					{
						return this.get_maxWidth();
					}
					
					
					case 1208098299:
					{
						return this.get_formatted_font(((kha.FontStyle) (dynargs[0]) ));
					}
					
					
					case 1279076832:
					{
						return this.get_bold_font();
					}
					
					
					case 1910010572:
					{
						return this.set_font(((global::haxe.root.Font) (dynargs[0]) ));
					}
					
					
					case 1132140888:
					{
						return this.get_font();
					}
					
					
					case 2064769450:
					{
						return this.set_text(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 1286899766:
					{
						return this.get_text();
					}
					
					
					case 1581490422:
					{
						return this.get_numberOfLines();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		/// <summary>
		/// Lists member names for reflection: properties such as text, font and numberOfLines next
		/// to their backing fields, followed by the base class's names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("oldColor");
				baseArr.push("bold_font");
				baseArr.push("maxLineLength");
				baseArr.push("numberOfLines");
				baseArr.push("scrollable");
				baseArr.push("overfull");
				baseArr.push("modifiers");
				baseArr.push("lines");
				baseArr.push("font");
				baseArr.push("text");
				baseArr.push("_currentFont");
				baseArr.push("_font");
				baseArr.push("_unparsedText");
				baseArr.push("_text");
				baseArr.push("yScaling");
				baseArr.push("xScaling");
				baseArr.push("_yScaling");
				baseArr.push("_xScaling");
				baseArr.push("maxHeight");
				baseArr.push("maxWidth");
				baseArr.push("_maxHeight");
				baseArr.push("_maxWidth");
				baseArr.push("height");
				baseArr.push("width");
				baseArr.push("alignment");
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

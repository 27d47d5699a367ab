/*
 * Implements a scrollbar on top of GuiItem. Scrollbar keeps an integer window of units,
 * visibleUnits and pos, clamps it in checkBounds whenever a setter changes a value, and then calls
 * the VisibleRangeChanged callback. HorizontalScrollbar adds the button hit boxes, the slider
 * geometry and the drawing for a left/right bar. Pointer input moves through mouseMove (which sets
 * the hover flags), mouseDown (which starts a press), update (timed auto-repeat stepping of pos)
 * and mouseUp (one step if none was taken yet). Every pos change goes through set_pos and
 * checkBounds, and in the horizontal class through updateSlider, whose results render reads. The
 * __hx_* members let the haxe.lang runtime create instances and read, write, list and invoke
 * members by name hash.
 */
namespace gui {
	/// <summary>
	/// Holds the scroll model and the press/repeat state machine. The base hit tests only check
	/// whether scrolling in that direction is still possible, so a subclass must add the geometry.
	/// </summary>
	public class Scrollbar : global::gui.GuiItem {
		
		/// <summary>
		/// Builds an instance without running the initialising body, for __hx_createEmpty; fields
		/// keep their C# defaults until something sets them.
		/// </summary>
		public Scrollbar(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Public constructor; all real setup happens in __hx_ctor_gui_Scrollbar so that subclass
		/// constructors can reuse it.
		/// </summary>
		public Scrollbar(double x, double y, double width, double height, global::haxe.lang.Null<int> fgColor, global::haxe.lang.Null<int> bgColor) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 6 "src/gui/GuiItem.hx"
				global::gui.Scrollbar.__hx_ctor_gui_Scrollbar(this, x, y, width, height, fgColor, bgColor);
			}
			#line default
		}
		
		
		/// <summary>
		/// Resets the press and scroll state to zero and picks the colours, then runs the GuiItem
		/// setup last with no colour and no prototype. buttonSize is not set here; it stays 0 until
		/// updateButtonSize runs, for example from init or a width/height setter.
		/// </summary>
		public static void __hx_ctor_gui_Scrollbar(global::gui.Scrollbar __temp_me65, double x, double y, double width, double height, global::haxe.lang.Null<int> fgColor, global::haxe.lang.Null<int> bgColor) {
			unchecked {
				#line 6 "src/gui/GuiItem.hx"
				{
					#line 11 "src/gui/GuiItem.hx"
					__temp_me65.decButton = false;
					#line 11 "src/gui/GuiItem.hx"
					__temp_me65.incButton = false;
					#line 10 "src/gui/GuiItem.hx"
					__temp_me65.isMouseDown = false;
					#line 18 "src/gui/GuiItem.hx"
					// downTime and ticCount start at zero, so no repeat timing is pending.
					__temp_me65.downTime = ((double) (0) );
					#line 17 "src/gui/GuiItem.hx"
					__temp_me65.ticCount = ((int) (0) );
					#line 16 "src/gui/DrawOrderer.hx"
					__temp_me65.VisibleRangeChanged = default(global::haxe.lang.Function);
					#line 53 "src/gui/Scrollbar.hx"
					// These assignments write the fields directly rather than calling the setters,
					// so checkBounds and the callback do not run during construction.
					__temp_me65.pos = 0;
					#line 37 "src/gui/Scrollbar.hx"
					__temp_me65.visibleUnits = 0;
					#line 26 "src/gui/Scrollbar.hx"
					__temp_me65.units = 0;
					#line 14 "src/gui/Scrollbar.hx"
					// A missing foreground colour falls back to a fixed default colour; a supplied
					// value is used as given.
					if ( ! ( ( fgColor.hasValue ) ) ) {
						#line 14 "src/gui/Scrollbar.hx"
						__temp_me65.fgColor = global::kha._Color.Color_Impl_._new(( - ( ((int) (4144960) ) )));
					}
					else {
						#line 14 "src/gui/Scrollbar.hx"
						__temp_me65.fgColor = fgColor.value;
					}
					
					#line 15 "src/gui/Scrollbar.hx"
					// A missing background colour falls back to a different fixed default colour
					// in the same way.
					if ( ! ( ( bgColor.hasValue ) ) ) {
						#line 15 "src/gui/Scrollbar.hx"
						__temp_me65.bgColor = global::kha._Color.Color_Impl_._new(( - ( ((int) (8355712) ) )));
					}
					else {
						#line 15 "src/gui/Scrollbar.hx"
						__temp_me65.bgColor = bgColor.value;
					}
					
					#line 13 "src/gui/GuiItem.hx"
					// The width and height passed in go on to GuiItem; this object's own colour
					// fields are already set by the time GuiItem runs.
					global::gui.GuiItem.__hx_ctor_gui_GuiItem(__temp_me65, x, y, width, height, default(global::haxe.lang.Null<int>), default(global::icml.prototypes.StageElementPrototype));
				}
				#line default
			}
		}
		
		
		/// <summary>
		/// Used by the runtime to make an uninitialised Scrollbar, for example before reflective
		/// field assignment.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				#line 6 "src/gui/GuiItem.hx"
				return new global::gui.Scrollbar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Builds a Scrollbar from a dynamic argument array: entries 0–3 are converted to doubles
		/// for x, y, width and height, and entries 4 and 5 become nullable ints, so a null there
		/// selects the default colour.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 6 "src/gui/GuiItem.hx"
				return new global::gui.Scrollbar(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[5]));
			}
			#line default
		}
		
		
		/// <summary>
		/// Total number of scrollable units. It should be written through set_units so that the
		/// bounds and the callback stay in step.
		/// </summary>
		public int units;
		
		/// <summary>
		/// Number of units shown at once. The bar is active only while this is less than units.
		/// </summary>
		public int visibleUnits;
		
		/// <summary>
		/// Index of the first visible unit. checkBounds keeps it between 0 and max(0, units -
		/// visibleUnits).
		/// </summary>
		public int pos;
		
		/// <summary>
		/// Optional no-argument callback, run by OnVisibleRangeChanged after each effective change
		/// of units, visibleUnits or pos.
		/// </summary>
		public global::haxe.lang.Function VisibleRangeChanged;
		
		/// <summary>
		/// Side length of the square end buttons, equal to min(width, height), for example 20 for a
		/// 200×20 bar.
		/// </summary>
		public double buttonSize;
		
		public int fgColor;
		
		public int bgColor;
		
		/// <summary>
		/// Number of steps taken during the current press. It is reset by mouseDown and raised by
		/// update and mouseUp.
		/// </summary>
		public int ticCount;
		
		/// <summary>
		/// Scheduler time of the press or of the most recent auto-repeat step, used to space out
		/// the steps.
		/// </summary>
		public double downTime;
		
		/// <summary>
		/// True only while a press that began on an enabled button is still held and has not been
		/// cancelled by moving off that button.
		/// </summary>
		public bool isMouseDown;
		
		/// <summary>
		/// True while the pointer is over the enabled increment button, or while that button stays
		/// pressed.
		/// </summary>
		public bool incButton;
		
		public bool decButton;
		
		
		/// <summary>
		/// Calls the callback with no arguments when one is set; with no callback it does nothing.
		/// </summary>
		public virtual void OnVisibleRangeChanged() {
			unchecked {
				#line 18 "src/gui/DrawOrderer.hx"
				if (( this.VisibleRangeChanged != default(global::haxe.lang.Function) )) {
					#line 20 "src/gui/DrawOrderer.hx"
					this.VisibleRangeChanged.__hx_invoke0_o();
				}
				
			}
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int set_units(int value) {
			unchecked {
				#line 26 "src/gui/Scrollbar.hx"
				if (( this.units != value )) {
					#line 27 "src/gui/Scrollbar.hx"
					this.units = value;
					#line 28 "src/gui/Scrollbar.hx"
					// Clamping must come before the notification, so that listeners see a pos that
					// is already valid for the new total.
					this.checkBounds();
					#line 29 "src/gui/Scrollbar.hx"
					this.OnVisibleRangeChanged();
				}
				
				#line 31 "src/gui/Scrollbar.hx"
				return this.units;
			}
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int set_visibleUnits(int value) {
			unchecked {
				#line 37 "src/gui/Scrollbar.hx"
				if (( this.visibleUnits != value )) {
					#line 38 "src/gui/Scrollbar.hx"
					this.visibleUnits = value;
					#line 39 "src/gui/Scrollbar.hx"
					this.checkBounds();
					#line 40 "src/gui/Scrollbar.hx"
					this.OnVisibleRangeChanged();
				}
				
				#line 42 "src/gui/Scrollbar.hx"
				return this.visibleUnits;
			}
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual int set_pos(int value) {
			unchecked {
				#line 53 "src/gui/Scrollbar.hx"
				if (( ( this.pos != value ) )) {
					#line 54 "src/gui/Scrollbar.hx"
					this.pos = value;
					#line 55 "src/gui/Scrollbar.hx"
					// checkBounds may call set_pos again. That nested call clamps and notifies
					// first, then this outer call notifies with the final value.
					this.checkBounds();
					#line 56 "src/gui/Scrollbar.hx"
					this.OnVisibleRangeChanged();
				}
				
				#line 58 "src/gui/Scrollbar.hx"
				return this.pos;
			}
		}
		
		
		/// <summary>
		/// Turns the bar on only when not all units fit, then clamps pos. HorizontalScrollbar
		/// extends this to recompute the slider after clamping.
		/// </summary>
		public virtual void checkBounds() {
			unchecked {
				#line 62 "src/gui/Scrollbar.hx"
				if (( this.visibleUnits < this.units )) {
					#line 63 "src/gui/Scrollbar.hx"
					this.set_active(true);
				}
				else {
					#line 65 "src/gui/Scrollbar.hx"
					this.set_active(false);
				}
				
				#line 67 "src/gui/Scrollbar.hx"
				// A non-zero pos at or past the last valid start snaps to units - visibleUnits, or
				// to 0 when that is negative. For example, units 3, visibleUnits 5 and pos 2 gives
				// newPos -2, so pos becomes 0. When pos already equals the limit, the nested
				// set_pos sees no change and stops the recursion.
				if (( ( this.pos != 0 ) && ( this.pos >= ( this.units - this.visibleUnits ) ) )) {
					#line 68 "src/gui/Scrollbar.hx"
					int newPos = ( this.units - this.visibleUnits );
					#line 69 "src/gui/Scrollbar.hx"
					this.set_pos(( ( ( newPos > 0 ) ) ? (newPos) : (( - ( ((int) (0) ) )) )));
				}
				else if (( this.pos < 0 )) {
					#line 71 "src/gui/Scrollbar.hx"
					this.set_pos(( - ( ((int) (0) ) )));
				}
				
			}
		}
		
		
		/// <summary>
		/// Square buttons take the shorter side, so a horizontal bar gets buttons as tall as the
		/// bar.
		/// </summary>
		public virtual void updateButtonSize() {
			unchecked {
				#line 74 "src/gui/Scrollbar.hx"
				double w = this.get_width();
				#line 75 "src/gui/Scrollbar.hx"
				double h = this.get_height();
				#line 77 "src/gui/Scrollbar.hx"
				this.buttonSize = ((double) (global::System.Math.Min(((double) (w) ), ((double) (h) ))) );
			}
		}
		
		
		/// <summary>
		/// The size is stored by the base setter before buttonSize is recomputed, because
		/// updateButtonSize reads the new width.
		/// </summary>
		public override double set_width(double value) {
			unchecked {
				#line 80 "src/gui/Scrollbar.hx"
				double value1 = base.set_width(value);
				#line 80 "src/gui/Scrollbar.hx"
				this.updateButtonSize();
				#line 80 "src/gui/Scrollbar.hx"
				return value1;
			}
		}
		
		
		/// <summary>
		/// Mirrors set_width for the height, which also limits buttonSize.
		/// </summary>
		public override double set_height(double value) {
			unchecked {
				#line 81 "src/gui/Scrollbar.hx"
				double value2 = base.set_height(value);
				#line 81 "src/gui/Scrollbar.hx"
				this.updateButtonSize();
				#line 81 "src/gui/Scrollbar.hx"
				return value2;
			}
		}
		
		
		/// <summary>
		/// Runs the base initialisation first, then derives buttonSize from the size in place at
		/// that point.
		/// </summary>
		public override void init() {
			unchecked {
				#line 85 "src/gui/GuiItem.hx"
				base.init();
				#line 86 "src/gui/Scrollbar.hx"
				this.updateButtonSize();
			}
		}
		
		
		/// <summary>
		/// The base test ignores the coordinates and only says whether pos can still grow, so an
		/// increment button at the end of the range never counts as hovered.
		/// </summary>
		public virtual bool mouseAboveIncButton(int mouseX, int mouseY) {
			unchecked {
				#line 104 "src/gui/Scrollbar.hx"
				return ( this.pos < ( this.units - this.visibleUnits ) );
			}
		}
		
		
		/// <summary>
		/// The base test only says whether pos can still shrink; subclasses add the button's area.
		/// </summary>
		public virtual bool mouseAboveDecButton(int mouseX, int mouseY) {
			unchecked {
				#line 108 "src/gui/Scrollbar.hx"
				return ( this.pos > 0 );
			}
		}
		
		
		/// <summary>
		/// The item counts as under a point only over an enabled button, so a point on the track or
		/// slider does not hit it.
		/// </summary>
		public override bool isBelowPoint(int px, int py) {
			unchecked {
				#line 111 "src/gui/Scrollbar.hx"
				return ( this.mouseAboveDecButton(px, py) || this.mouseAboveIncButton(px, py) );
			}
		}
		
		
		/// <summary>
		/// Drops both hover flags when the pointer leaves; isMouseDown is left as it is.
		/// </summary>
		public override void OnMouseLeft() {
			unchecked {
				#line 114 "src/gui/Scrollbar.hx"
				this.incButton = false;
				#line 115 "src/gui/Scrollbar.hx"
				this.decButton = false;
			}
		}
		
		
		/// <summary>
		/// A press counts only if the last mouseMove put the pointer over an enabled button.
		/// Resetting ticCount makes the next update take a step right away, and downTime is stamped
		/// for the repeat timing.
		/// </summary>
		public override void mouseDown(global::icml.Player player, int mouseX, int mouseY) {
			unchecked {
				#line 117 "src/gui/Scrollbar.hx"
				this.isMouseDown = ( this.decButton || this.incButton );
				#line 118 "src/gui/Scrollbar.hx"
				if (this.isMouseDown) {
					#line 119 "src/gui/Scrollbar.hx"
					this.ticCount = ((int) (0) );
					#line 120 "src/gui/Scrollbar.hx"
					this.downTime = global::kha.Scheduler.time();
				}
				
			}
		}
		
		
		/// <summary>
		/// Gives a single step when the press ends before update has taken any step (ticCount still
		/// 0). In every case the press ends here.
		/// </summary>
		public override void mouseUp(global::icml.Player player, int mouseX, int mouseY) {
			unchecked {
				#line 122 "src/gui/Scrollbar.hx"
				// The decrement branch is checked first; both flags cannot come from the same hit
				// test, since the two buttons occupy different areas.
				if (( this.decButton && ( this.ticCount == 0 ) )) {
					#line 123 "src/gui/Scrollbar.hx"
					global::gui.Scrollbar _gthis = this;
					#line 124 "src/gui/Scrollbar.hx"
					this.ticCount++;
					#line 125 "src/gui/Scrollbar.hx"
					int value = ( this.pos - 1 );
					#line 125 "src/gui/Scrollbar.hx"
					_gthis.set_pos(value);
				}
				else if (( this.incButton && ( this.ticCount == 0 ) )) {
					#line 127 "src/gui/Scrollbar.hx"
					global::gui.Scrollbar _gthis1 = this;
					#line 128 "src/gui/Scrollbar.hx"
					this.ticCount++;
					#line 129 "src/gui/Scrollbar.hx"
					int value1 = ( this.pos + 1 );
					#line 129 "src/gui/Scrollbar.hx"
					_gthis1.set_pos(value1);
				}
				
				#line 131 "src/gui/Scrollbar.hx"
				this.isMouseDown = false;
			}
		}
		
		
		/// <summary>
		/// While pressed, the flags are frozen except to cancel. Leaving the pressed button, or
		/// that button becoming disabled at the end of the range, ends the press. When not pressed,
		/// the flags follow the pointer.
		/// </summary>
		public override void mouseMove(global::icml.Player player, int mouseX, int mouseY) {
			unchecked {
				#line 133 "src/gui/Scrollbar.hx"
				if (this.isMouseDown) {
					#line 134 "src/gui/Scrollbar.hx"
					if (( ( this.decButton && ( ! (this.mouseAboveDecButton(mouseX, mouseY)) ) ) )) {
						#line 135 "src/gui/Scrollbar.hx"
						this.decButton = false;
						#line 136 "src/gui/Scrollbar.hx"
						this.isMouseDown = false;
					}
					else if (( ( this.incButton && ( ! (this.mouseAboveIncButton(mouseX, mouseY)) ) ) )) {
						#line 137 "src/gui/Scrollbar.hx"
						this.incButton = false;
						#line 138 "src/gui/Scrollbar.hx"
						this.isMouseDown = false;
					}
					
				}
				else {
					#line 141 "src/gui/Scrollbar.hx"
					this.decButton = this.mouseAboveDecButton(mouseX, mouseY);
					#line 142 "src/gui/Scrollbar.hx"
					this.incButton = this.mouseAboveIncButton(mouseX, mouseY);
				}
				
				#line 144 "src/gui/Scrollbar.hx"
				// Hover is shown whenever either button is flagged, including while it is held
				// down.
				this.set_hovering(( this.decButton || this.incButton ));
			}
		}
		
		
		/// <summary>
		/// Asks for a cursor change only while the bar is active, that is while units exceed
		/// visibleUnits.
		/// </summary>
		public override bool changeCursor() {
			unchecked {
				#line 148 "src/gui/Scrollbar.hx"
				return this.active;
			}
		}
		
		
		/// <summary>
		/// Auto-repeat for a held button: one step at once, then steps spaced by 2/(ticCount+5)
		/// Scheduler time units. After the first step ticCount is 1, so the next step waits for
		/// more than 2/6 ≈ 0.33; the wait shrinks to 2/7 ≈ 0.29, then 0.25, and so on.
		/// </summary>
		public override void update() {
			unchecked {
				#line 150 "src/gui/Scrollbar.hx"
				if (this.isMouseDown) {
					#line 151 "src/gui/Scrollbar.hx"
					double t = global::kha.Scheduler.time();
					#line 152 "src/gui/Scrollbar.hx"
					if (( ( this.ticCount == 0 ) || ( ( t - this.downTime ) > ( ( (double) (2) ) / ( (this.ticCount + 5) ) ) ) )) {
						#line 153 "src/gui/Scrollbar.hx"
						this.downTime = t;
						#line 154 "src/gui/Scrollbar.hx"
						this.ticCount++;
						#line 155 "src/gui/Scrollbar.hx"
						// When decButton is false the increment branch runs. That relies on
						// isMouseDown being set only while one of the two flags is true.
						if (this.decButton) {
							#line 156 "src/gui/Scrollbar.hx"
							global::gui.Scrollbar _gthis = this;
							#line 156 "src/gui/Scrollbar.hx"
							int value = ( this.pos - 1 );
							#line 156 "src/gui/Scrollbar.hx"
							// Stepping below 0 or past the last valid start is undone by the
							// clamping inside set_pos. For example, at pos 0 the value -1 is
							// stored and then reset to 0.
							_gthis.set_pos(value);
						}
						else {
							#line 158 "src/gui/Scrollbar.hx"
							global::gui.Scrollbar _gthis1 = this;
							#line 158 "src/gui/Scrollbar.hx"
							int value1 = ( this.pos + 1 );
							#line 158 "src/gui/Scrollbar.hx"
							_gthis1.set_pos(value1);
						}
						
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Numeric fast path for reflective writes. Fields are chosen by the hash passed in, and
		/// double-to-int casts truncate toward zero, so 2.9 becomes 2. Unknown hashes go on to
		/// GuiItem.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 31771023: {
						#line 6 "src/gui/GuiItem.hx"
						this.downTime = ((double) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 1812912289: {
						#line 6 "src/gui/GuiItem.hx"
						this.ticCount = ((int) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 2005107038: {
						#line 6 "src/gui/GuiItem.hx"
						this.bgColor = ((int) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 500784226: {
						#line 6 "src/gui/GuiItem.hx"
						this.fgColor = ((int) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 910823379: {
						#line 6 "src/gui/GuiItem.hx"
						this.buttonSize = ((double) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 5594516: {
						#line 6 "src/gui/GuiItem.hx"
						// With handleProperties the write goes through set_pos, which clamps and
						// notifies. Without it the raw field is overwritten and no check runs.
						if (handleProperties) {
							#line 53 "src/gui/Scrollbar.hx"
							this.set_pos(((int) (value) ));
						}
						else {
							#line 53 "src/gui/Scrollbar.hx"
							this.pos = ((int) (value) );
						}
						
						#line 53 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					case 476873629: {
						#line 6 "src/gui/GuiItem.hx"
						if (handleProperties) {
							#line 37 "src/gui/Scrollbar.hx"
							this.set_visibleUnits(((int) (value) ));
						}
						else {
							#line 37 "src/gui/Scrollbar.hx"
							this.visibleUnits = ((int) (value) );
						}
						
						#line 37 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					case 652700015: {
						#line 6 "src/gui/GuiItem.hx"
						if (handleProperties) {
							#line 26 "src/gui/Scrollbar.hx"
							this.set_units(((int) (value) ));
						}
						else {
							#line 26 "src/gui/Scrollbar.hx"
							this.units = ((int) (value) );
						}
						
						#line 26 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					default: {
						#line 6 "src/gui/GuiItem.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 443927892: {
						#line 6 "src/gui/GuiItem.hx"
						this.decButton = global::haxe.lang.Runtime.toBool(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 1005772144: {
						#line 6 "src/gui/GuiItem.hx"
						this.incButton = global::haxe.lang.Runtime.toBool(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 1296263133: {
						#line 6 "src/gui/GuiItem.hx"
						this.isMouseDown = global::haxe.lang.Runtime.toBool(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 31771023: {
						#line 6 "src/gui/GuiItem.hx"
						this.downTime = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 1812912289: {
						#line 6 "src/gui/GuiItem.hx"
						this.ticCount = global::haxe.lang.Runtime.toInt(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 2005107038: {
						#line 6 "src/gui/GuiItem.hx"
						this.bgColor = global::haxe.lang.Runtime.toInt(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 500784226: {
						#line 6 "src/gui/GuiItem.hx"
						this.fgColor = global::haxe.lang.Runtime.toInt(value);
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					case 910823379: {
						#line 6 "src/gui/GuiItem.hx"
						this.buttonSize = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					// Replaces the range-change callback; storing null turns notifications off.
					case 2144023593: {
						#line 6 "src/gui/GuiItem.hx"
						this.VisibleRangeChanged = ((global::haxe.lang.Function) (value) );
						#line 6 "src/gui/GuiItem.hx"
						return value;
					}
					
					
					// As in the numeric path, the three range fields respect handleProperties,
					// while every other field is always written raw.
					case 5594516: {
						#line 6 "src/gui/GuiItem.hx"
						if (handleProperties) {
							#line 53 "src/gui/Scrollbar.hx"
							this.set_pos(global::haxe.lang.Runtime.toInt(value));
						}
						else {
							#line 53 "src/gui/Scrollbar.hx"
							this.pos = global::haxe.lang.Runtime.toInt(value);
						}
						
						#line 53 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					case 476873629: {
						#line 6 "src/gui/GuiItem.hx"
						if (handleProperties) {
							#line 37 "src/gui/Scrollbar.hx"
							this.set_visibleUnits(global::haxe.lang.Runtime.toInt(value));
						}
						else {
							#line 37 "src/gui/Scrollbar.hx"
							this.visibleUnits = global::haxe.lang.Runtime.toInt(value);
						}
						
						#line 37 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					case 652700015: {
						#line 6 "src/gui/GuiItem.hx"
						if (handleProperties) {
							#line 26 "src/gui/Scrollbar.hx"
							this.set_units(global::haxe.lang.Runtime.toInt(value));
						}
						else {
							#line 26 "src/gui/Scrollbar.hx"
							this.units = global::haxe.lang.Runtime.toInt(value);
						}
						
						#line 26 "src/gui/Scrollbar.hx"
						return value;
					}
					
					
					default: {
						#line 6 "src/gui/GuiItem.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective read. Method names return a Closure bound to this instance with the name and
		/// hash; data fields return their current value boxed; anything else is looked up in
		/// GuiItem.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 117802505: {
						#line 150 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 638994534: {
						#line 148 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "changeCursor", 638994534);
					}
					
					
					case 1958058966: {
						#line 133 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseMove", 1958058966);
					}
					
					
					case 1081275360: {
						#line 122 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseUp", 1081275360);
					}
					
					
					case 1858253095: {
						#line 117 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseDown", 1858253095);
					}
					
					
					case 2054830989: {
						#line 114 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "OnMouseLeft", 2054830989);
					}
					
					
					case 1059795049: {
						#line 111 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "isBelowPoint", 1059795049);
					}
					
					
					case 1595921276: {
						#line 108 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseAboveDecButton", 1595921276);
					}
					
					
					case 10281880: {
						#line 104 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseAboveIncButton", 10281880);
					}
					
					
					case 443927892: {
						#line 11 "src/gui/Scrollbar.hx"
						return this.decButton;
					}
					
					
					case 1005772144: {
						#line 11 "src/gui/Scrollbar.hx"
						return this.incButton;
					}
					
					
					case 1296263133: {
						#line 10 "src/gui/Scrollbar.hx"
						return this.isMouseDown;
					}
					
					
					case 31771023: {
						#line 18 "src/gui/Scrollbar.hx"
						return this.downTime;
					}
					
					
					case 1812912289: {
						#line 17 "src/gui/Scrollbar.hx"
						return this.ticCount;
					}
					
					
					case 1169898256: {
						#line 87 "src/gui/GuiItem.hx"
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					
					case 2005107038: {
						#line 15 "src/gui/Scrollbar.hx"
						return this.bgColor;
					}
					
					
					case 500784226: {
						#line 14 "src/gui/Scrollbar.hx"
						return this.fgColor;
					}
					
					
					case 1985025572: {
						#line 81 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "set_height", 1985025572);
					}
					
					
					case 1901919849: {
						#line 80 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "set_width", 1901919849);
					}
					
					
					case 3530556: {
						#line 74 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "updateButtonSize", 3530556);
					}
					
					
					case 910823379: {
						#line 13 "src/gui/Scrollbar.hx"
						return this.buttonSize;
					}
					
					
					case 1211062621: {
						#line 61 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "checkBounds", 1211062621);
					}
					
					
					case 432781111: {
						#line 48 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "set_pos", 432781111);
					}
					
					
					case 2001558938: {
						#line 32 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "set_visibleUnits", 2001558938);
					}
					
					
					case 1306636754: {
						#line 20 "src/gui/Scrollbar.hx"
						return new global::haxe.lang.Closure(this, "set_units", 1306636754);
					}
					
					
					case 1391366730: {
						#line 18 "src/gui/DrawOrderer.hx"
						return new global::haxe.lang.Closure(this, "OnVisibleRangeChanged", 1391366730);
					}
					
					
					case 2144023593: {
						#line 6 "src/gui/GuiItem.hx"
						return this.VisibleRangeChanged;
					}
					
					
					case 5594516: {
						#line 6 "src/gui/GuiItem.hx"
						return this.pos;
					}
					
					
					case 476873629: {
						#line 6 "src/gui/GuiItem.hx"
						return this.visibleUnits;
					}
					
					
					case 652700015: {
						#line 6 "src/gui/GuiItem.hx"
						return this.units;
					}
					
					
					default: {
						#line 6 "src/gui/GuiItem.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 31771023: {
						#line 6 "src/gui/GuiItem.hx"
						return this.downTime;
					}
					
					
					case 1812912289: {
						#line 6 "src/gui/GuiItem.hx"
						return this.ticCount;
					}
					
					
					case 2005107038: {
						#line 6 "src/gui/GuiItem.hx"
						return this.bgColor;
					}
					
					
					case 500784226: {
						#line 6 "src/gui/GuiItem.hx"
						return this.fgColor;
					}
					
					
					case 910823379: {
						#line 6 "src/gui/GuiItem.hx"
						return this.buttonSize;
					}
					
					
					case 5594516: {
						#line 6 "src/gui/GuiItem.hx"
						return ((double) (this.pos) );
					}
					
					
					case 476873629: {
						#line 6 "src/gui/GuiItem.hx"
						return ((double) (this.visibleUnits) );
					}
					
					
					case 652700015: {
						#line 6 "src/gui/GuiItem.hx"
						return ((double) (this.units) );
					}
					
					
					default: {
						#line 6 "src/gui/GuiItem.hx"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call by hash. The listed hashes (update, changeCursor, isBelowPoint, mouseUp,
		/// init, mouseDown, set_width, mouseMove, set_height and OnMouseLeft, going by
		/// __hx_getField) go through Runtime.slowCallField. The others are called directly, with
		/// arguments converted by Runtime.toInt.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 117802505:
					case 638994534:
					case 1059795049:
					case 1081275360:
					case 1169898256:
					case 1858253095:
					case 1901919849:
					case 1958058966:
					case 1985025572:
					case 2054830989: {
						#line 6 "src/gui/GuiItem.hx"
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1595921276: {
						#line 108 "src/gui/Scrollbar.hx"
						return this.mouseAboveDecButton(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					}
					
					
					case 10281880: {
						#line 104 "src/gui/Scrollbar.hx"
						return this.mouseAboveIncButton(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					}
					
					
					// Void methods break out of the switch so that the call returns null at the
					// end.
					case 3530556: {
						#line 74 "src/gui/Scrollbar.hx"
						this.updateButtonSize();
						#line 74 "src/gui/Scrollbar.hx"
						break;
					}
					
					
					case 1211062621: {
						#line 61 "src/gui/Scrollbar.hx"
						this.checkBounds();
						#line 61 "src/gui/Scrollbar.hx"
						break;
					}
					
					
					case 432781111: {
						#line 48 "src/gui/Scrollbar.hx"
						return this.set_pos(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 2001558938: {
						#line 32 "src/gui/Scrollbar.hx"
						return this.set_visibleUnits(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1306636754: {
						#line 20 "src/gui/Scrollbar.hx"
						return this.set_units(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ));
					}
					
					
					case 1391366730: {
						#line 18 "src/gui/DrawOrderer.hx"
						this.OnVisibleRangeChanged();
						#line 18 "src/gui/DrawOrderer.hx"
						break;
					}
					
					
					default: {
						#line 6 "src/gui/GuiItem.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				#line 6 "src/gui/GuiItem.hx"
				return null;
			}
			#line default
		}
		
		
		/// <summary>
		/// Adds this class's field names to the list and then lets GuiItem add its own, so the list
		/// runs from subclass to base.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("decButton");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("incButton");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("isMouseDown");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("downTime");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("ticCount");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("bgColor");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("fgColor");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("buttonSize");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("VisibleRangeChanged");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("pos");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("visibleUnits");
				#line 6 "src/gui/GuiItem.hx"
				baseArr.push("units");
				#line 6 "src/gui/GuiItem.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

namespace gui {
	/// <summary>
	/// Horizontal form of the scrollbar: the decrement button sits at the left end, the increment
	/// button at the right end, and a slider in between whose width and offset follow the visible
	/// window.
	/// </summary>
	public class HorizontalScrollbar : global::gui.Scrollbar {
		
		public HorizontalScrollbar(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// Public constructor; setup is delegated so that the static initialiser chain matches the
		/// base class.
		/// </summary>
		public HorizontalScrollbar(double x, double y, double width, double height, global::haxe.lang.Null<int> fgColor, global::haxe.lang.Null<int> bgColor) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				global::gui.HorizontalScrollbar.__hx_ctor_gui_HorizontalScrollbar(this, x, y, width, height, fgColor, bgColor);
			}
			#line default
		}
		
		
		/// <summary>
		/// Runs the whole Scrollbar setup; this class adds no initialisation of its own, so sliderX
		/// and sliderWidth start at 0.
		/// </summary>
		public static void __hx_ctor_gui_HorizontalScrollbar(global::gui.HorizontalScrollbar __temp_me66, double x, double y, double width, double height, global::haxe.lang.Null<int> fgColor, global::haxe.lang.Null<int> bgColor) {
			unchecked {
				#line 8 "src/gui/HorizontalScrollbar.hx"
				global::gui.Scrollbar.__hx_ctor_gui_Scrollbar(__temp_me66, x, y, width, height, fgColor, bgColor);
			}
		}
		
		
		public static new object __hx_createEmpty() {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				return new global::gui.HorizontalScrollbar(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
			#line default
		}
		
		
		/// <summary>
		/// Same dynamic-array construction as Scrollbar.__hx_create, producing a
		/// HorizontalScrollbar.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				return new global::gui.HorizontalScrollbar(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[5]));
			}
			#line default
		}
		
		
		/// <summary>
		/// Left edge of the slider as an offset from get_x(); render adds the bar's x.
		/// </summary>
		public double sliderX;
		
		/// <summary>
		/// Slider length in pixels, never less than half the bar's height while active.
		/// </summary>
		public double sliderWidth;
		
		
		/// <summary>
		/// A size change alters buttonSize and so the track length, which means the slider is
		/// recomputed after the base step.
		/// </summary>
		public override void updateButtonSize() {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				base.updateButtonSize();
				#line 24 "src/gui/HorizontalScrollbar.hx"
				this.updateSlider();
			}
		}
		
		
		/// <summary>
		/// Recomputes the slider after clamping. A nested set_pos inside base.checkBounds already
		/// runs this override once, so the slider may be recomputed twice.
		/// </summary>
		public override void checkBounds() {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				base.checkBounds();
				#line 27 "src/gui/HorizontalScrollbar.hx"
				this.updateSlider();
			}
		}
		
		
		/// <summary>
		/// Maps the unit window onto the track between the buttons, with a 1-pixel gap at each end.
		/// For a 200×20 bar, buttonSize is 20 and b = 200 - 40 - 2 = 158. With units 100 and
		/// visibleUnits 25, sliderWidth = 39.5 (above the minimum of 10), pixelPerUnit = (158 -
		/// 39.5) / 75 = 1.58, and pos 75 gives sliderX = 21 + 118.5 = 139.5, ending at 179. When
		/// inactive, the previous values are kept.
		/// </summary>
		public virtual void updateSlider() {
			unchecked {
				#line 30 "src/gui/HorizontalScrollbar.hx"
				// Active implies units > visibleUnits, so the divisor units - visibleUnits below
				// is at least 1.
				if (this.active) {
					#line 31 "src/gui/HorizontalScrollbar.hx"
					double b = ( ( this.get_width() - ( ( 2 * this.buttonSize ) ) ) - 2 );
					#line 32 "src/gui/HorizontalScrollbar.hx"
					this.sliderWidth = ( ( ( ( b * this.visibleUnits ) ) / ( this.units ) ) );
					#line 33 "src/gui/HorizontalScrollbar.hx"
					double minSliderWidth = ( 0.5 * this.get_height() );
					#line 34 "src/gui/HorizontalScrollbar.hx"
					this.sliderWidth = ((double) (global::System.Math.Max(((double) (this.sliderWidth) ), ((double) (minSliderWidth) ))) );
					#line 35 "src/gui/HorizontalScrollbar.hx"
					double pixelPerUnit = ( ( ( ( b - this.sliderWidth ) ) / ( ( this.units - this.visibleUnits ) ) ) );
					#line 36 "src/gui/HorizontalScrollbar.hx"
					this.sliderX = ( ( ( ( this.buttonSize + 1 ) ) + ( ( this.pos * pixelPerUnit ) ) ) );
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds the hit box of the right-hand button, a buttonSize square flush with the right edge
		/// and the top: x in [x+width-buttonSize, x+width] and y in [y, y+buttonSize], edges
		/// included.
		/// </summary>
		public override bool mouseAboveIncButton(int mouseX, int mouseY) {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				return ( ( base.mouseAboveIncButton(mouseX, mouseY) && ( ( this.get_x() + this.get_width() ) - this.buttonSize <= ( (double) (mouseX) ) ) ) && ( ( ( (double) (mouseX) ) <= ( this.get_x() + this.get_width() ) ) && ( ( this.get_y() <= mouseY ) && ( mouseY <= ( this.get_y() + this.buttonSize ) ) ) ) );
			}
		}
		
		
		/// <summary>
		/// Adds the hit box of the left-hand button: x in [x, x+buttonSize] and y in [y,
		/// y+buttonSize], edges included. Since the base test must pass too, the button stops
		/// responding once pos reaches 0.
		/// </summary>
		public override bool mouseAboveDecButton(int mouseX, int mouseY) {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				return ( ( base.mouseAboveDecButton(mouseX, mouseY) && ( this.get_x() <= ( (double) (mouseX) ) ) ) && ( ( ( (double) (mouseX) ) <= ( this.get_x() + this.buttonSize ) ) && ( ( this.get_y() <= mouseY ) && ( mouseY <= ( this.get_y() + this.buttonSize ) ) ) ) );
			}
		}
		
		
		/// <summary>
		/// Draws nothing while inactive. Otherwise it draws, in order: the background fill, the
		/// foreground outline, both button squares, the slider (inset 2 pixels top and bottom), and
		/// then background-coloured arrow triangles on the buttons.
		/// </summary>
		public override void render(global::kha.graphics2.Graphics g) {
			unchecked {
				#line 42 "src/gui/HorizontalScrollbar.hx"
				if (this.active) {
					#line 44 "src/gui/HorizontalScrollbar.hx"
					g.set_color(this.bgColor);
					#line 45 "src/gui/HorizontalScrollbar.hx"
					g.fillRect(this.get_x(), this.get_y(), this.get_width(), this.get_height());
					#line 46 "src/gui/HorizontalScrollbar.hx"
					g.set_color(this.fgColor);
					#line 47 "src/gui/HorizontalScrollbar.hx"
					g.drawRect(this.get_x(), this.get_y(), this.get_width(), this.get_height(), default(global::haxe.lang.Null<double>));
					#line 48 "src/gui/HorizontalScrollbar.hx"
					g.fillRect(this.get_x(), this.get_y(), this.buttonSize, this.buttonSize);
					#line 49 "src/gui/HorizontalScrollbar.hx"
					// The right-hand square is given as the right edge with width -buttonSize, so
					// it covers the same area as the right button's hit box.
					g.fillRect(( this.get_x() + this.get_width() ), this.get_y(), ( - ( this.buttonSize ) ), this.buttonSize);
					#line 51 "src/gui/HorizontalScrollbar.hx"
					g.fillRect(( this.get_x() + this.sliderX ), ( this.get_y() + 2 ), this.sliderWidth, ( this.get_height() - 4 ));
					#line 52 "src/gui/HorizontalScrollbar.hx"
					g.set_color(this.bgColor);
					#line 54 "src/gui/HorizontalScrollbar.hx"
					double h = this.buttonSize;
					#line 55 "src/gui/HorizontalScrollbar.hx"
					// Arrow inset: 20% of the button size but at least 1, for example 4 for a
					// 20-pixel button.
					double o = ((double) (global::System.Math.Max(((double) (1) ), ((double) (( 0.2 * this.buttonSize )) ))) );
					#line 56 "src/gui/HorizontalScrollbar.hx"
					// The arrow is left out while this button is held, so a pressed button shows
					// as a solid square. With x 0, height 20 and o 4, the left arrow points to (4,
					// 10) from a base at x 16 running from y 4 to y 16.
					if (( ! ( this.decButton ) || ! ( this.isMouseDown ) )) {
						#line 57 "src/gui/HorizontalScrollbar.hx"
						double o1 = ( this.get_x() + o );
						#line 58 "src/gui/HorizontalScrollbar.hx"
						double w = ( ( this.get_x() + h ) - o );
						#line 59 "src/gui/HorizontalScrollbar.hx"
						g.fillTriangle(o1, ( this.get_y() + ( ( 0.5 * this.get_height() ) ) ), w, ( this.get_y() + o ), w, ( ( this.get_y() + this.get_height() ) - o ));
					}
					
					#line 60 "src/gui/HorizontalScrollbar.hx"
					// The right arrow mirrors the left: its tip is o inside the right edge and its
					// base is o inside the button's left side.
					if (( ! ( this.incButton ) || ! ( this.isMouseDown ) )) {
						#line 61 "src/gui/HorizontalScrollbar.hx"
						double o2 = ( ( this.get_x() + this.get_width() ) - o );
						#line 62 "src/gui/HorizontalScrollbar.hx"
						double w1 = ( ( ( ( this.get_x() + this.get_width() ) ) - this.buttonSize ) + o );
						#line 63 "src/gui/HorizontalScrollbar.hx"
						g.fillTriangle(o2, ( this.get_y() + ( ( 0.5 * this.get_height() ) ) ), w1, ( this.get_y() + o ), w1, ( ( this.get_y() + this.get_height() ) - o ));
					}
					
				}
				
			}
		}
		
		/// <summary>
		/// Numeric reflective write for the two slider fields. The values are stored raw, with no
		/// recomputation, and other hashes go on to Scrollbar.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 338204439: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						this.sliderX = ((double) (value) );
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return value;
					}
					
					
					case 977569829: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						this.sliderWidth = ((double) (value) );
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return value;
					}
					
					
					default: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 338204439: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						this.sliderX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return value;
					}
					
					
					case 977569829: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						this.sliderWidth = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return value;
					}
					
					
					default: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns bound closures for the methods this class defines or overrides, and the slider
		/// values. The overridden hit tests and bounds check resolve here before Scrollbar's cases.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 86600534: {
						#line 42 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					case 1595921276: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseAboveDecButton", 1595921276);
					}
					
					
					case 10281880: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "mouseAboveIncButton", 10281880);
					}
					
					
					case 1875406090: {
						#line 30 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "updateSlider", 1875406090);
					}
					
					
					case 1211062621: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "checkBounds", 1211062621);
					}
					
					
					case 3530556: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return new global::haxe.lang.Closure(this, "updateButtonSize", 3530556);
					}
					
					
					case 977569829: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return this.sliderWidth;
					}
					
					
					case 338204439: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return this.sliderX;
					}
					
					
					default: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric reflective read of the slider fields; other hashes fall through to Scrollbar.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 338204439: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return this.sliderX;
					}
					
					
					case 977569829: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return this.sliderWidth;
					}
					
					
					default: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Overridden methods and render are routed through Runtime.slowCallField. updateSlider is
		/// called directly and returns null, like every void call.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 3530556:
					case 10281880:
					case 86600534:
					case 1211062621:
					case 1595921276: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					
					case 1875406090: {
						#line 30 "src/gui/HorizontalScrollbar.hx"
						this.updateSlider();
						#line 30 "src/gui/HorizontalScrollbar.hx"
						break;
					}
					
					
					default: {
						#line 6 "src/gui/HorizontalScrollbar.hx"
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				#line 6 "src/gui/HorizontalScrollbar.hx"
				return null;
			}
			#line default
		}
		
		
		/// <summary>
		/// Lists the slider fields first, then the names from Scrollbar and its bases.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 6 "src/gui/HorizontalScrollbar.hx"
				baseArr.push("sliderWidth");
				#line 6 "src/gui/HorizontalScrollbar.hx"
				baseArr.push("sliderX");
				#line 6 "src/gui/HorizontalScrollbar.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
	}
}

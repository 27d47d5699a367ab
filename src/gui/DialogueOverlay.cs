/*
 * Draws a dialogue panel along the bottom of the screen: a stack of dialogue options, above them a
 * box with the speaking character's portrait and word-wrapped line, and a small button at the
 * right edge that collapses the panel to a "+" box. render recomputes the panel rectangle (x, y,
 * width, height) and the summed option height yOffset on every frame, and the hit tests
 * isBelowPoint and isOverMinMaxButton read those stored values, so mouse handling follows the last
 * drawn frame. reset must run before setSpeechAct, isOverMinMaxButton or render, because only
 * reset loads the font they measure with.
 */
using System;
using haxe.lang;
namespace gui{
	public class DialogueOverlay : HxObject {
		/// <summary>
		/// Layout constants in pixels: padding around text, padding around the portrait, and the
		/// portrait's square side. Several size sums below write 5 and 4 as literals rather than
		/// reading these fields.
		/// </summary>
		static DialogueOverlay() {
			gui.DialogueOverlay.textMargin = 5.0;
			gui.DialogueOverlay.imageMargin = 4.0;
			gui.DialogueOverlay.imageSize = 42.0;
		}
		/// <summary>
		/// Leaves every field at its default and skips the setup in __hx_ctor_gui_DialogueOverlay;
		/// __hx_createEmpty uses it to make a blank object.
		/// </summary>
		public DialogueOverlay(global::haxe.lang.EmptyObject empty) {
		}
		public DialogueOverlay() {
			gui.DialogueOverlay.__hx_ctor_gui_DialogueOverlay(this);
		}
		/// <summary>
		/// Starting state is maximized, with no hover, no speech line and an empty option list.
		/// font stays null here, so reset has to be called before anything that measures text.
		/// </summary>
		public static void __hx_ctor_gui_DialogueOverlay(gui.DialogueOverlay __temp_me61) {
			__temp_me61.yOffset = 0;
			__temp_me61.xOffset = 0;
			__temp_me61.isMaximized = true;
			__temp_me61.lastSpeechActText = default(global::haxe.root.Array<object>);
			__temp_me61.lastSpeechActCharacter = default(global::telledex.Character);
			__temp_me61.hovered = default(global::telledex.DialogueOption);
			__temp_me61.dialogueOptions = new global::haxe.root.Array<object>();
		}
		/// <summary>
		/// Replaces the shared instance with a new one; reset is not called, so font is still null
		/// afterwards.
		/// </summary>
		public static void initInstance() {
			gui.DialogueOverlay.instance = new global::gui.DialogueOverlay();
		}
		public static object __hx_createEmpty() {
			return new global::gui.DialogueOverlay(global::haxe.lang.EmptyObject.EMPTY);
		}
		/// <summary>
		/// Ignores the argument array and builds a fully initialized overlay.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::gui.DialogueOverlay();
		}
		/// <summary>
		/// Linear scan in list order, which is newest first because addDialogueOption inserts at
		/// the front; returns the first option whose name equals the argument exactly
		/// (case-sensitive), or null when none match or the list is empty.
		/// </summary>
		public virtual global::telledex.DialogueOption findDialogueOption(string name) {
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.dialogueOptions;
				while (_g < _g1.length) {
					global::telledex.DialogueOption option = ((global::telledex.DialogueOption) (_g1[_g]) );
					_g = (_g + 1);
					if (string.Equals(option.name, name)) {
						return option;
					}
				}
			}
			return default(global::telledex.DialogueOption);
		}
		/// <summary>
		/// Clears hover and speech state and restores the maximized view, but keeps the option
		/// list. The font is loaded only when none is set yet, so repeated resets reuse it.
		/// </summary>
		public virtual void reset() {
			if (this.font == default(global::haxe.root.Font)) {
				this.font = global::haxe.root.Loader.the.loadFont("Liberation Sans", new global::kha.FontStyle(false, false, false), ((double) (20) ));
			}
			this.x = ((double) (0) );
			// Positive infinity puts the top edge below any point, so isBelowPoint and
			// isOverMinMaxButton report no hit until render stores a real y.
			this.y = ( global::haxe.root.Math.POSITIVE_INFINITY);
			this.hovered = default(global::telledex.DialogueOption);
			this.lastSpeechActCharacter = default(global::telledex.Character);
			this.lastSpeechActText = default(global::haxe.root.Array<object>);
			this.isMaximized = true;
			// Width of the min/max button column: the "-" glyph plus five pixels on each side, so
			// a 10-pixel glyph gives 20. setSpeechAct and the hit tests depend on it.
			this.xOffset = ( this.font.stringWidth("-") + ( 2 * ((double) (5) ) ) );
		}
		/// <summary>
		/// Stores the character and the wrapped text; render draws them on every frame until reset
		/// clears them. Wrapping happens once here against the current screen width.
		/// </summary>
		public virtual void setSpeechAct(global::telledex.Character character, string screentext) {
			this.lastSpeechActCharacter = character;
			// Usable text width is the screen width minus text padding on both sides, the
			// portrait, portrait padding on both sides and the button column: an 800-pixel screen
			// with xOffset 20 gives 800 - 10 - 42 - 8 - 20 = 720. The line is prefixed with the
			// character's name and ": ", so character must not be null.
			this.lastSpeechActText = global::tools.TextWrapper.wrapText(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(character.name, ": "), screentext), this.font, ( ( ( ( global::haxe.root.Loader.the.width - ( global::gui.DialogueOverlay.textMargin * 2 ) ) - global::gui.DialogueOverlay.imageSize ) - ( global::gui.DialogueOverlay.imageMargin * 2 ) ) - this.xOffset ), default(global::haxe.lang.Null<double>), null, null);
		}
		public virtual void addDialogueOption(global::telledex.DialogueOption dialogueOption) {
			// The newest option goes to index 0, so it is rendered first at offset 0 and is tested
			// first in the mouse handlers.
			this.dialogueOptions.insert(0, dialogueOption);
		}
		public virtual void removeDialogueOption(global::telledex.DialogueOption dialogueOption) {
			// Haxe Array.remove drops only the first matching entry; an option not in the list
			// leaves it unchanged.
			this.dialogueOptions.remove(((object) (dialogueOption) ));
		}
		/// <summary>
		/// Forwards the press only while maximized, to the first option under the pointer, and
		/// returns true when one took it; presses on the speech box or the min/max button return
		/// false here and are handled on release in mouseUp.
		/// </summary>
		public virtual bool mouseDown(global::icml.Player player, int x, int y) {
			if (this.isMaximized) {
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.dialogueOptions;
					while (_g < _g1.length) {
						global::telledex.DialogueOption dialogueOption = ((global::telledex.DialogueOption) (_g1[_g]) );
						_g = (_g + 1);
						if (dialogueOption.isBelowPoint(x, y)) {
							dialogueOption.mouseDown(player, x, y);
							return true;
						}
					}
				}
			}
			return false;
		}
		/// <summary>
		/// Release order matters: options get it first, then the min/max button toggles the view,
		/// and any other release inside the panel still returns true.
		/// </summary>
		public virtual bool mouseUp(global::icml.Player player, int x, int y) {
			if (this.isMaximized) {
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.dialogueOptions;
					while (_g < _g1.length) {
						global::telledex.DialogueOption dialogueOption = ((global::telledex.DialogueOption) (_g1[_g]) );
						_g = (_g + 1);
						if (dialogueOption.isBelowPoint(x, y)) {
							dialogueOption.mouseUp(player, x, y);
							return true;
						}
					}
				}
			}
			// Checked even while minimized, since in that state the button is the whole panel.
			if (this.isOverMinMaxButton(x, y)) {
				this.isMaximized = !(this.isMaximized);
				return true;
			}
			// True for a release anywhere in the panel's current area, so callers can treat the
			// click as taken.
			return this.isBelowPoint(x, y);
		}
		/// <summary>
		/// Tracks one hovered option: the old one gets mouseLeave when the pointer leaves it or the
		/// panel is minimized, then, if nothing is hovered and the panel is maximized, the first
		/// option under the pointer gets mouseEnter. Returns whether the pointer is over the panel.
		/// </summary>
		public virtual bool mouseMove(global::icml.Player player, int x, int y) {
			if (!(global::haxe.lang.Runtime.eq(this.hovered, default(global::telledex.DialogueOption)))) {
				// Minimizing also ends the hover, so a hidden option does not stay entered.
				if (( !(this.hovered.isBelowPoint(x, y)) || !(this.isMaximized) )) {
					this.hovered.mouseLeave(player);
					this.hovered = default(global::telledex.DialogueOption);
				}
			}
			if (( global::haxe.lang.Runtime.eq(this.hovered, default(global::telledex.DialogueOption)) && this.isMaximized )) {
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.dialogueOptions;
					while (_g < _g1.length) {
						global::telledex.DialogueOption dialogueOption = ((global::telledex.DialogueOption) (_g1[_g]) );
						_g = (_g + 1);
						if (dialogueOption.isBelowPoint(x, y)) {
							dialogueOption.mouseEnter(player);
							this.hovered = dialogueOption;
							// Stop at the first hit so only one option is entered per move.
							break;
						}
					}
				}
			}
			// The cursor changes only when no option is hovered and the pointer is in the panel: a
			// hand over the button, the normal arrow elsewhere.
			if (( global::haxe.lang.Runtime.eq(this.hovered, default(global::telledex.DialogueOption)) && this.isBelowPoint(x, y) )) {
				if (this.isOverMinMaxButton(x, y)) {
					global::haxe.root.Loader.the.setHandCursor();
				}
				else {
					global::haxe.root.Loader.the.setNormalCursor();
				}
			}
			return this.isBelowPoint(x, y);
		}
		/// <summary>
		/// While maximized the hit area runs from y down to y + height + yOffset across the panel
		/// width, covering the speech box and the option strip below it; a 50-pixel box over 60
		/// pixels of options on a 600-pixel screen puts y at 490 and spans 490 to 600. Minimized,
		/// only the button counts.
		/// </summary>
		public virtual bool isBelowPoint(int x, int y) {
			if (this.isMaximized) {
				return ( ( ( ( x >= this.x ) && ( x <= ( (this.x + this.width) ) ) )) && ( ( ( y >= this.y ) && ( y <= ( ( (this.y + this.height) ) + ((double) (this.yOffset)) ) ) )) );
			}
			return this.isOverMinMaxButton(x, y);
		}
		/// <summary>
		/// The button box is the right-most xOffset pixels of the screen, from the panel's top y
		/// down by one text line plus five pixels above and below; while y is still infinite from
		/// reset it matches nothing.
		/// </summary>
		public virtual bool isOverMinMaxButton(int x, int y) {
			return ( ( ( ( x >= ( ( ((double) (global::haxe.root.Loader.the.width) )) - this.xOffset ) ) && ( x <= ((double) (global::haxe.root.Loader.the.width) ) ) )) && ( ( ( y >= this.y ) && ( y <= ( (this.y + ( this.font.getHeight() + ( ( 2 * ((double) (5) ) ) ) )) ) ) )) );
		}
		/// <summary>
		/// Recomputes the layout every frame from the current options, speech and screen size; the
		/// mouse handlers' hit tests use whatever this call last stored.
		/// </summary>
		public virtual void render(global::kha.graphics2.Graphics g) {
			// Restart the running total; after the loop it holds the summed height of all options.
			this.yOffset = 0.0;
			if (this.isMaximized) {
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.dialogueOptions;
					while (_g < _g1.length) {
						global::telledex.DialogueOption dialogueOption = ((global::telledex.DialogueOption) (_g1[_g]) );
						_g = (_g + 1);
						// Each option reads its vertical offset from the shared static on
						// DialogueOption, so it must be set right before that option renders; the
						// running total is rounded to whole pixels. With heights 30 and 25 the
						// options get 0 and 30 and yOffset ends at 55.
						global::telledex.DialogueOption.yOffset = global::haxe.root.Math.round(((double) (this.yOffset) ));
						dialogueOption.render(g);
						this.yOffset = ( this.yOffset + dialogueOption.height );
					}
				}
				// A speech box is drawn only when both the character and the wrapped text are set.
				if (( ( this.lastSpeechActCharacter != default(global::telledex.Character) ) && ( this.lastSpeechActText != default(global::haxe.root.Array<object>) ) )) {
					this.width = global::haxe.root.Loader.the.width;
					// One font height per wrapped line plus five pixels of padding at top and
					// bottom.
					double textHeight = ( ( ( this.lastSpeechActText.length * this.font.getHeight() )) + ( ( 2 * ((double) (5) ) ) ));
					// The box is at least tall enough for the portrait and its padding (42 + 8 =
					// 50): with a 20-pixel font two lines give 50 and three give 70.
					this.height = ((double) (global::System.Math.Max(((double) ((global::gui.DialogueOverlay.imageSize + ( 2 * ((double) (4) ) )) )), ((double) (textHeight) ))) );
					this.x = 0.0;
					// Places the box directly above the option strip at the bottom of the screen.
					this.y = ( ( ( global::haxe.root.Loader.the.height - this.yOffset )) - this.height );
					// Portrait paths are turned to forward slashes before lookup.
					global::kha.Image image = global::haxe.root.Loader.the.getImage(global::haxe.root.StringTools.replace(this.lastSpeechActCharacter.getPortrait(), "\\", "/"));
					g.set_color(global::kha._Color.Color_Impl_.White);
					g.fillRect(this.x, this.y, ((double) (this.width) ), ((double) (this.height) ));
					g.set_color(global::kha._Color.Color_Impl_.fromInt(global::icml.Icml.instance.colorTheme));
					g.drawRect(this.x, this.y, ((double) (this.width) ), ((double) (this.height) ), default(global::haxe.lang.Null<double>));
					g.set_color(global::kha._Color.Color_Impl_.White);
					// A missing portrait is skipped and the text is still drawn.
					if (image != default(global::kha.Image)) {
						g.drawScaledImage(image, ( ( this.x + ((double) (global::gui.DialogueOverlay.imageMargin) ) )), ( ( this.y + ((double) (global::gui.DialogueOverlay.imageMargin) ) )), ((double) (global::gui.DialogueOverlay.imageSize) ), ((double) (global::gui.DialogueOverlay.imageSize) ));
					}
					g.set_color(global::kha._Color.Color_Impl_.fromInt(global::icml.Icml.instance.colorTheme));
					g.set_font(this.font.font);
					g.set_fontSize(this.font.size);
					{
						int _g = 0;
						int _g1 = this.lastSpeechActText.length;
						while (_g < _g1) {
							int i = _g++;
							// Text starts right of the portrait at x + 42 + 2 * 4 + 5 = x + 55,
							// with line i at y + i * font height + 5.
							g.drawString(global::haxe.lang.Runtime.toString(this.lastSpeechActText[i]), ( ( ( ( this.x + ((double) (global::gui.DialogueOverlay.imageSize) ) )) + ( 2 * ((double) (global::gui.DialogueOverlay.imageMargin) ) ) )) + ((double) (global::gui.DialogueOverlay.textMargin) ), ( ( ( this.y + ( i * ((double) (this.font.getHeight()) ) ) )) + ((double) (global::gui.DialogueOverlay.textMargin) ) ));
						}
					}
				}
				else {
					// Without speech the panel is just the option strip, so its height equals the
					// summed option height and can be zero.
					this.width = global::haxe.root.Loader.the.width;
					this.height = this.yOffset;
					this.x = 0.0;
					this.y = ( global::haxe.root.Loader.the.height - this.yOffset );
				}
				// The "-" button is drawn only when the panel has some height, in the xOffset-wide
				// column at the panel's top-right corner.
				if (this.height > 0) {
					g.set_color(global::kha._Color.Color_Impl_.fromInt(global::icml.Icml.instance.colorTheme));
					g.drawRect(( ((double) (global::haxe.root.Loader.the.width) )) - this.xOffset, this.y, this.xOffset, ( this.font.getHeight() + ( ( 2 * ((double) (5) ) ) )), default(global::haxe.lang.Null<double>));
					g.set_font(this.font.font);
					g.set_fontSize(this.font.size);
					g.drawString("-", ( ( ( ( ((double) (global::haxe.root.Loader.the.width) )) - this.xOffset )) + ((double) (global::gui.DialogueOverlay.textMargin) ) ), ( this.y + ((double) (global::gui.DialogueOverlay.textMargin) ) ));
				}
			}
			else {
				// Minimized, the panel shrinks to a "+" box in the bottom-right corner: glyph
				// width plus ten by font height plus ten.
				this.width = ( ( this.font.stringWidth("+") + ( 2 * ((double) (5) ) ) ));
				this.height = ( this.font.getHeight() + ( ( 2 * ((double) (5) ) ) ));
				this.x = ( global::haxe.root.Loader.the.width - this.width );
				this.y = ( global::haxe.root.Loader.the.height - this.height );
				g.set_color(global::kha._Color.Color_Impl_.White);
				g.fillRect(this.x, this.y, ((double) (this.width) ), ((double) (this.height) ));
				g.set_color(global::kha._Color.Color_Impl_.fromInt(global::icml.Icml.instance.colorTheme));
				g.drawRect(this.x, this.y, ((double) (this.width) ), ((double) (this.height) ), default(global::haxe.lang.Null<double>));
				g.set_font(this.font.font);
				g.set_fontSize(this.font.size);
				g.drawString("+", ( this.x + ((double) (global::gui.DialogueOverlay.textMargin) ) ), ( this.y + ((double) (global::gui.DialogueOverlay.textMargin) ) ));
			}
		}
		/// <summary>
		/// Dynamic write of a floating-point field chosen by the hash of its name; only the six
		/// double fields are handled and any other hash goes to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double @value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 120:
					{
						this.x = @value;
						return @value;
					}
					
					
					case 121:
					{
						this.y = @value;
						return @value;
					}
					
					
					case 38537191:
					{
						this.height = @value;
						return @value;
					}
					
					
					case 1247983110:
					{
						this.width = @value;
						return @value;
					}
					
					
					case 316913195:
					{
						this.xOffset = @value;
						return @value;
					}
					
					
					case 1014574316:
					{
						this.yOffset = @value;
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
		/// Dynamic write of any instance field by name hash, converting the boxed value to the
		/// field's type with the runtime helpers; unknown hashes go to the base class, and the
		/// given value is returned as passed.
		/// </summary>
		public override object __hx_setField(string field, int hash, object @value, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 120:
					{
						this.x = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 121:
					{
						this.y = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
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
					
					
					case 453345574:
					{
						this.dialogueOptions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1136680399:
					{
						this.font = ((global::haxe.root.Font) (@value) );
						return @value;
					}
					
					
					case 2058822939:
					{
						this.hovered = ((global::telledex.DialogueOption) (@value) );
						return @value;
					}
					
					
					case 917537071:
					{
						this.lastSpeechActCharacter = ((global::telledex.Character) (@value) );
						return @value;
					}
					
					
					case 1751717095:
					{
						this.lastSpeechActText = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (@value) ))) );
						return @value;
					}
					
					
					case 1566688462:
					{
						this.isMaximized = global::haxe.lang.Runtime.toBool(@value);
						return @value;
					}
					
					
					case 316913195:
					{
						this.xOffset = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
						return @value;
					}
					
					
					case 1014574316:
					{
						this.yOffset = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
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
		/// Dynamic read by name hash: fields return their values, methods return a closure bound to
		/// this object that later runs through __hx_invokeField; unknown hashes go to the base
		/// class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 120:
					{
						return this.x;
					}
					
					
					case 121:
					{
						return this.y;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 397036742:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("findDialogueOption") ), ((int) (397036742) ))) );
					}
					
					
					case 453345574:
					{
						return this.dialogueOptions;
					}
					
					
					case 1136680399:
					{
						return this.font;
					}
					
					
					case 2058822939:
					{
						return this.hovered;
					}
					
					
					case 261355025:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("removeDialogueOption") ), ((int) (261355025) ))) );
					}
					
					
					case 86600534:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("render") ), ((int) (86600534) ))) );
					}
					
					
					case 1059795049:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("isBelowPoint") ), ((int) (1059795049) ))) );
					}
					
					
					case 917537071:
					{
						return this.lastSpeechActCharacter;
					}
					
					
					case 1751717095:
					{
						return this.lastSpeechActText;
					}
					
					
					case 2087873614:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("setSpeechAct") ), ((int) (2087873614) ))) );
					}
					
					
					case 1081275360:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("mouseUp") ), ((int) (1081275360) ))) );
					}
					
					
					case 1566688462:
					{
						return this.isMaximized;
					}
					
					
					case 1300379458:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("isOverMinMaxButton") ), ((int) (1300379458) ))) );
					}
					
					
					case 316913195:
					{
						return this.xOffset;
					}
					
					
					case 1014574316:
					{
						return this.yOffset;
					}
					
					
					case 1858253095:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("mouseDown") ), ((int) (1858253095) ))) );
					}
					
					
					case 1958058966:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("mouseMove") ), ((int) (1958058966) ))) );
					}
					
					
					case 1683551406:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("addDialogueOption") ), ((int) (1683551406) ))) );
					}
					
					
					case 1724402127:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("reset") ), ((int) (1724402127) ))) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		/// <summary>
		/// Unboxed read of the six double fields by name hash; other hashes go to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 120:
					{
						return this.x;
					}
					
					
					case 121:
					{
						return this.y;
					}
					
					
					case 38537191:
					{
						return this.height;
					}
					
					
					case 1247983110:
					{
						return this.width;
					}
					
					
					case 316913195:
					{
						return this.xOffset;
					}
					
					
					case 1014574316:
					{
						return this.yOffset;
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		/// <summary>
		/// Calls a method by name hash, converting positional arguments from dynargs; methods with
		/// a result return it, void methods break out and end with null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked 
			{
				switch (hash) {
					case 397036742:
					{
						return this.findDialogueOption(global::haxe.lang.Runtime.toString(dynargs[0]));
					}
					
					
					case 86600534:
					{
						this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
						break;
					}
					
					
					case 1300379458:
					{
						return this.isOverMinMaxButton(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 1059795049:
					{
						return this.isBelowPoint(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 2087873614:
					{
						this.setSpeechAct(((global::telledex.Character) (dynargs[0]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
						break;
					}
					
					
					case 1081275360:
					{
						return this.mouseUp(((global::icml.Player) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					}
					
					
					case 1858253095:
					{
						return this.mouseDown(((global::icml.Player) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					}
					
					
					case 1958058966:
					{
						return this.mouseMove(((global::icml.Player) (dynargs[0]) ), global::haxe.lang.Runtime.toInt(dynargs[1]), global::haxe.lang.Runtime.toInt(dynargs[2]));
					}
					
					
					case 1683551406:
					{
						this.addDialogueOption(((global::telledex.DialogueOption) (dynargs[0]) ));
						break;
					}
					
					
					case 261355025:
					{
						this.removeDialogueOption(((global::telledex.DialogueOption) (dynargs[0]) ));
						break;
					}
					
					
					case 1724402127:
					{
						this.reset();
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
		/// Appends the names of all twelve instance fields, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("yOffset");
			baseArr.push("xOffset");
			baseArr.push("isMaximized");
			baseArr.push("lastSpeechActText");
			baseArr.push("lastSpeechActCharacter");
			baseArr.push("hovered");
			baseArr.push("dialogueOptions");
			baseArr.push("font");
			baseArr.push("height");
			baseArr.push("width");
			baseArr.push("y");
			baseArr.push("x");
			{
				base.__hx_getFields(baseArr);
			}
		}
		public static double textMargin;
		public static double imageMargin;
		public static double imageSize;
		/// <summary>
		/// Shared overlay set by initInstance; null until then.
		/// </summary>
		public static global::gui.DialogueOverlay instance;
		/// <summary>
		/// Panel rectangle, recomputed by render each frame and read by the hit tests.
		/// </summary>
		public double x;
		public double y;
		public double width;
		public double height;
		public global::haxe.root.Font font;
		/// <summary>
		/// Options, newest first; each entry is cast to DialogueOption when read.
		/// </summary>
		public global::haxe.root.Array<object> dialogueOptions;
		public global::telledex.DialogueOption hovered;
		public global::telledex.Character lastSpeechActCharacter;
		/// <summary>
		/// Wrapped lines of the last speech act, each drawn as one row.
		/// </summary>
		public global::haxe.root.Array<object> lastSpeechActText;
		public bool isMaximized;
		/// <summary>
		/// Width of the min/max button column, set by reset.
		/// </summary>
		public double xOffset;
		/// <summary>
		/// Summed option height from the last render; it lifts the speech box and extends the hit
		/// area in isBelowPoint.
		/// </summary>
		public double yOffset;
	}
}

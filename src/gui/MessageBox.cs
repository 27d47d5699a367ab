/*
 * Shows a dialog with a title, a message and either one OK button or two answer buttons, built
 * from two TextContainer children and CenteredTextMenuItem buttons. The constructor builds the
 * children and registers the box with the scene overlay or with players. It then measures fonts to
 * size, center and place everything, storing positions as fractions of the Loader's screen size.
 * Button closures route clicks to onYes, onNo or onClose; onYes and onNo first record the answer
 * and run a callback, and onClose disposes the box only once no player still shows it. Blocking
 * boxes claim every pointer hit and draw over the whole screen, while non-blocking ones can be
 * dragged.
 */
using System;

using haxe.lang;
using haxe.root;

namespace gui{
	/// <summary>
	/// Container sprite holding a title item, a message item and the buttons listed in buttons; the
	/// layout fields are filled once by the constructor, and the mouse fields track dragging.
	/// </summary>
	public class MessageBox : gui.GuiSpriteContainer
	{
		/// <summary>
		/// Builds an instance without running any setup, so every field keeps its default;
		/// __hx_createEmpty uses it.
		/// </summary>
		public    MessageBox(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Full constructor; all setup lives in the static __hx_ctor_gui_MessageBox so the same
		/// steps can also run on an instance made through the empty constructor.
		/// </summary>
		public    MessageBox(gui.MessageBoxType messageBoxType, bool blocking, icml.Scene scene, string messageTitle, string message, string target, haxe.root.Array<object> buttonTexts) : base(haxe.lang.EmptyObject.EMPTY)
		{
			global::gui.MessageBox.__hx_ctor_gui_MessageBox(this, messageBoxType, blocking, scene, messageTitle, message, target, buttonTexts);
		}
		
		
		/// <summary>
		/// Runs setup in a fixed order: base init, default callbacks, the two text children, the
		/// buttons, registration with the scene or player, and then layout. Layout must come last
		/// because it reads the fonts and wrapped text sizes of the children after init has run.
		/// </summary>
		public static   void __hx_ctor_gui_MessageBox(global::gui.MessageBox self, gui.MessageBoxType messageBoxType, bool blocking, icml.Scene scene, string messageTitle, string message, string target, haxe.root.Array<object> buttonTexts)
		{
			self.isMouseDown = false;
			global::gui.GuiSpriteContainer.__hx_ctor_gui_GuiSpriteContainer(self, default(icml.prototypes.StageElementPrototype));
			{
				// One shared no-op function instance is created lazily and reused by every message
				// box as the default OnNoCB.
				if (global::gui.MessageBox___hx_ctor_gui_MessageBox_217__Fun.__hx_current == null)
				{
					global::gui.MessageBox___hx_ctor_gui_MessageBox_217__Fun.__hx_current = new global::gui.MessageBox___hx_ctor_gui_MessageBox_217__Fun();
				}
				
				self.OnNoCB = global::gui.MessageBox___hx_ctor_gui_MessageBox_217__Fun.__hx_current;
			}
			
			{
				// Same lazy shared no-op, used as the default OnYesCB, so onYes and onNo can
				// always invoke their callback even when the caller never sets one.
				if (global::gui.MessageBox___hx_ctor_gui_MessageBox_216__Fun.__hx_current == null)
				{
					global::gui.MessageBox___hx_ctor_gui_MessageBox_216__Fun.__hx_current = new global::gui.MessageBox___hx_ctor_gui_MessageBox_216__Fun();
				}
				
				self.OnYesCB = global::gui.MessageBox___hx_ctor_gui_MessageBox_216__Fun.__hx_current;
			}
			
			self.parentScene = scene;
			// Sets the box's z property to 10, while inside it the title gets z 1, the message z 0
			// and the buttons _z 10.
			self.changeProperty("z", "10");
			self.useRelativePosition = true;
			self.blocking = blocking;
			self.messageBoxType = messageBoxType;
			// A null title or message is replaced by a default '#' suffix string, so the later
			// text items always get a non-null Text property.
			if (global::haxe.lang.Runtime.eq(messageTitle, default(object)))
			{
				messageTitle = "#Liberation Sans#30";
			}
			
			if (global::haxe.lang.Runtime.eq(message, default(object)))
			{
				message = "#Liberation Sans#20";
			}
			
			// A title containing no '#' gets the default suffix appended; a title that already has
			// a '#' is left unchanged. The message gets no such check.
			if (global::haxe.lang.Runtime.isEq(global::haxe.lang.StringExt.indexOf(messageTitle, "#", default(haxe.lang.Null<int>)), - 1))
			{
				messageTitle = global::haxe.lang.Runtime.concat(messageTitle, "#Liberation Sans#30");
			}
			
			// The title's properties go into a prototype dummy, with margin written on all four
			// sides as a string. The title and message items use the same two color strings with
			// text and background swapped.
			haxe.ds.StringMap<object> prototypeProperties = new haxe.ds.StringMap<object>();
			{
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("z", "1");
				object @object = messageTitle;
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Text", ((object) (@object) ));
				object @object1 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Left", ((object) (@object1) ));
				object @object2 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Top", ((object) (@object2) ));
				object @object3 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Right", ((object) (@object3) ));
				object @object4 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Bottom", ((object) (@object4) ));
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Text Color", "#FFFFFFFF");
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Background Color", "#FF424242");
				icml.prototypes.StageElementPrototypeDummy prototypeDummy = new icml.prototypes.StageElementPrototypeDummy(((string) (default(string)) ), ((haxe.ds.StringMap<object>) (prototypeProperties) ), ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ));
				self.titleItem = new global::telledex.TextContainer(((icml.prototypes.StageElementPrototype) (prototypeDummy) ));
			}
			
			// Each TextContainer is initialised before it is added, so that its font and
			// wrappedText are ready for the layout code below.
			self.titleItem.init();
			self.addElement(self.titleItem, true);
			{
				prototypeProperties = new haxe.ds.StringMap<object>();
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("z", "0");
				object value = message;
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Text", ((object) (value) ));
				object value1 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Left", ((object) (value1) ));
				object value2 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Top", ((object) (value2) ));
				object value3 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Right", ((object) (value3) ));
				object value4 = global::haxe.root.Std.@string(global::gui.MessageBox.margin);
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Margin Bottom", ((object) (value4) ));
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Text Color", "#FF424242");
				((haxe.ds.StringMap<object>) (prototypeProperties) ).set("Background Color", "#FFFFFFFF");
				icml.prototypes.StageElementPrototypeDummy prototypeDummy1 = new icml.prototypes.StageElementPrototypeDummy(((string) (default(string)) ), ((haxe.ds.StringMap<object>) (prototypeProperties) ), ((haxe.root.Array<object>) (default(haxe.root.Array<object>)) ));
				self.messageItem = new global::telledex.TextContainer(((icml.prototypes.StageElementPrototype) (prototypeDummy1) ));
			}
			
			self.messageItem.init();
			self.addElement(self.messageItem, true);
			// The MessageBoxType index picks the buttons: index 0 gives a single OK button wired
			// to onClose. Index 1 gives two buttons labelled buttonTexts[0] and buttonTexts[1],
			// wired to onYes and onNo, so buttonTexts must then hold at least two entries.
			switch (((int) (messageBoxType.index) ))
			{
				case 0:
				{
					// Position and size given here are placeholders; the layout code below sets
					// the font, width, height, x and y of every button.
					global::gui.CenteredTextMenuItem buttonItem = new global::gui.CenteredTextMenuItem("OK", default(haxe.root.Font), 0.0, 0.0, 50.0, 30.0, new haxe.lang.Closure(((object) (self) ), "onClose", 1587590681), default(kha.Image), default(kha.Image));
					buttonItem._z = 10;
					object[] array = new object[]{((object) (buttonItem) )};
					self.buttons = new global::haxe.root.Array<object>(array);
					break;
				}
				
				
				case 1:
				{
					// targetVariableName is stored only for the two-button type, so only there do
					// onYes and onNo write a variable.
					self.targetVariableName = target;
					global::gui.CenteredTextMenuItem yesItem = new global::gui.CenteredTextMenuItem(global::haxe.lang.Runtime.toString(buttonTexts[0]), default(haxe.root.Font), 0.0, 0.0, 50.0, 30.0, new haxe.lang.Closure(((object) (self) ), "onYes", 846445896), default(kha.Image), default(kha.Image));
					global::gui.CenteredTextMenuItem noItem = new global::gui.CenteredTextMenuItem(global::haxe.lang.Runtime.toString(buttonTexts[1]), default(haxe.root.Font), 0.0, 0.0, 50.0, 30.0, new haxe.lang.Closure(((object) (self) ), "onNo", 1236429632), default(kha.Image), default(kha.Image));
					object[] array1 = new object[]{((object) (yesItem) ), ((object) (noItem) )};
					self.buttons = new global::haxe.root.Array<object>(array1);
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			{
				int buttonIndex = 0;
				haxe.root.Array<object> buttonList = self.buttons;
				while (( buttonIndex < buttonList.length ))
				{
					global::gui.CenteredTextMenuItem button = ((global::gui.CenteredTextMenuItem) (buttonList[buttonIndex]) );
					++ buttonIndex;
					self.addElement(button, true);
				}
				
			}
			
			// With a scene, a non-blocking box joins the scene overlay, while a blocking one calls
			// setShowOnlySprite(self, false) on each player in the scene. Without a scene, only
			// the current player gets setShowOnlySprite(self, true). Every blocking or scene-less
			// path clears the busy cursor.
			if (global::haxe.lang.Runtime.isNeq(scene, default(object)))
			{
				if (!blocking) scene.addToOverlay(self);
				if (blocking)
				{
					// playersInside.h is walked as a chain of two-slot nodes: slot 0 holds the
					// player and slot 1 the next node, ending at null.
					global::haxe.root.Array haxe_ds_ArrayBaseiterator = scene.playersInside.h;
					object haxe_ds__vector_VectorDataiterator = default(object);
					while (( haxe_ds_ArrayBaseiterator != default(object) ))
					{
						global::icml.Player player = default(global::icml.Player);
						object val = default(object);
						haxe_ds__vector_VectorDataiterator = haxe_ds_ArrayBaseiterator[((int) (0) )];
						haxe_ds_ArrayBaseiterator = ((global::haxe.root.Array) (haxe_ds_ArrayBaseiterator[((int) (1) )]) );
						val = ((object) (haxe_ds__vector_VectorDataiterator) );
						player = ((global::icml.Player) (val) );
						player.setShowOnlySprite(self, false);
					}
					
					global::haxe.root.Loader.the.setCursorBusy(false);
				}
				
			}
			else
			{
				global::icml.Player.get_current().setShowOnlySprite(self, true);
				global::haxe.root.Loader.the.setCursorBusy(false);
			}
			
			// Width starts at the larger of 400 and half the screen width; for a 1000-wide screen
			// that is max(400, 500) = 500. It then grows to fit the title plus margins and the
			// button row.
			double width = global::System.Math.Max(400.0, ((double) (global::haxe.root.Loader.the.width / 2.0) ));
			haxe.root.Font messageFont = ((global::telledex.TextContainer) (self.messageItem) ).get_font();
			haxe.root.Font titleFont = ((global::telledex.TextContainer) (self.titleItem) ).get_font();
			double minWidth = ((global::gui.WrappedText) (((global::telledex.TextContainer) (self.titleItem) ).wrappedText) ).width + 2.0 * global::gui.MessageBox.margin;
			// Title band height is the title font height plus a margin above and below; a 30-high
			// font gives 5 + 30 + 5 = 40.
			double height = 2.0 * global::gui.MessageBox.margin + titleFont.getHeight();
			width = global::System.Math.Max(((double) (width) ), ((double) (minWidth) ));
			// buttonsWidth starts at -10 so the total counts one 10-pixel gap between buttons and
			// none at the ends. For buttons 60 and 80 wide it ends at -10 + 70 + 90 = 150.
			double buttonsWidth = - 10.0;
			{
				int buttonIndex = 0;
				haxe.root.Array<object> buttonList = self.buttons;
				while (( buttonIndex < buttonList.length ))
				{
					global::gui.CenteredTextMenuItem buttonItem1 = ((global::gui.CenteredTextMenuItem) (buttonList[buttonIndex]) );
					++ buttonIndex;
					buttonItem1.font = messageFont;
					buttonItem1.set_height(messageFont.getHeight() + 2.0 * global::gui.MessageBox.margin);
					// A button is twice its label's string width plus two margins wide; a label 20
					// wide gives 2·20 + 10 = 50.
					buttonItem1.set_width(2.0 * messageFont.stringWidth(buttonItem1.label) + 2.0 * global::gui.MessageBox.margin);
					buttonsWidth += buttonItem1.get_width() + 10.0;
				}
				
			}
			
			// Adding 10 keeps the box at least 10 wider than the button row. Width and height are
			// then stored as fractions of screen size; 500 of 1000 becomes "0.5".
			width = global::System.Math.Max(((double) (width) ), ((double) (buttonsWidth + 10.0) ));
			self.changeProperty("width", global::haxe.root.Std.@string(( ((double) (width) ) / global::haxe.root.Loader.the.width )));
			// The title copies the box's width property value, which was changed just above, so
			// the title band spans the whole box.
			self.titleItem.changeProperty("width", ((global::icml.Property)self.properties.get("width").value).getValue());
			self.titleItem.changeProperty("height", global::haxe.root.Std.@string(( height / global::haxe.root.Loader.the.height )));
			// The message's y is set to the title's height property value so it starts right where
			// the title band ends.
			self.messageItem.changeProperty("y", ((global::icml.Property) (((global::icml.Property)((global::telledex.TextContainer) (self.titleItem) ).properties.get("height").value)) ).getValue());
			self.messageItem.changeProperty("width", ((global::icml.Property)self.properties.get("width").value).getValue());
			double messageHeight = ((global::gui.WrappedText) (((global::telledex.TextContainer) (self.messageItem) ).wrappedText) ).height + 2.0 * global::gui.MessageBox.margin;
			// The message height includes the button strip (5 + button height + 5), so the message
			// background also fills the area behind the buttons. buttons[0] is read for that
			// height, so the button list must not be empty.
			self.messageItem.changeProperty("height", global::haxe.root.Std.@string(( ( ( messageHeight + 5.0 + ((global::gui.CenteredTextMenuItem) (self.buttons[0]) ).get_height() ) + 5.0 ) / global::haxe.root.Loader.the.height )));
			height += ( ( messageHeight + 5.0 + ((global::gui.CenteredTextMenuItem) (self.buttons[0]) ).get_height() ) + 5.0 );
			self.changeProperty("height", global::haxe.root.Std.@string(( height / global::haxe.root.Loader.the.height )));
			// The button row is centered: with width 500 and buttonsWidth 150, the first button
			// starts at 250 - 75 = 175.
			double buttonX = width / 2.0 - buttonsWidth / 2.0;
			// Buttons sit 5 above the box's bottom edge, inside the strip reserved in the message
			// height.
			double buttonY = height - 5.0 - ((global::gui.CenteredTextMenuItem) (self.buttons[0]) ).get_height();
			{
				int buttonIndex = 0;
				haxe.root.Array<object> buttonList = self.buttons;
				while (( buttonIndex < buttonList.length ))
				{
					global::gui.CenteredTextMenuItem buttonItem2 = ((global::gui.CenteredTextMenuItem) (buttonList[buttonIndex]) );
					++ buttonIndex;
					buttonItem2.set_x(buttonX);
					buttonItem2.set_y(buttonY);
					// Each next button starts after the previous one's width plus the same
					// 10-pixel gap counted in buttonsWidth.
					buttonX += buttonItem2.get_width() + 10.0;
				}
				
			}
			
			// Centers the box on screen; with a 1000-wide screen and width 500, x is 250, stored
			// as "0.25".
			double x = global::haxe.root.Loader.the.width / 2.0 - width / 2.0;
			double y = global::haxe.root.Loader.the.height / 2.0 - height / 2.0;
			self.changeProperty("x", global::haxe.root.Std.@string(( ( x ) / global::haxe.root.Loader.the.width )));
			self.changeProperty("y", global::haxe.root.Std.@string(( ( y ) / global::haxe.root.Loader.the.height )));
		}
		
		
		/// <summary>
		/// Lets the runtime create an instance without running the constructor body.
		/// </summary>
		public static   object __hx_createEmpty()
		{
			return new global::gui.MessageBox(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Rebuilds a box from a positional argument array in constructor order: type, blocking,
		/// scene, title, message, target, button texts.
		/// </summary>
		public static new   object __hx_create(haxe.root.Array arr)
		{
			return new global::gui.MessageBox(((global::gui.MessageBoxType) (arr[0]) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ), ((global::icml.Scene) (arr[2]) ), ((string) (global::haxe.lang.Runtime.toString(arr[3])) ), ((string) (global::haxe.lang.Runtime.toString(arr[4])) ), ((string) (global::haxe.lang.Runtime.toString(arr[5])) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[6]) )))) );
		}
		
		
		/// <summary>
		/// Spacing in pixels used around text and inside buttons; the static constructor sets it to
		/// 5.
		/// </summary>
		public static   double margin;
		
		static MessageBox()
		{
			global::gui.MessageBox.margin = 5.0;
		}
		
		
		/// <summary>
		/// Scene the box was shown in; null means it was shown to the current player only, and
		/// onClose then skips all scene cleanup.
		/// </summary>
		public   global::icml.Scene parentScene;
		
		public   global::gui.MessageBoxType messageBoxType;
		
		public   global::telledex.TextContainer titleItem;
		
		public   global::telledex.TextContainer messageItem;
		
		public   global::haxe.root.Array<object> buttons;
		
		/// <summary>
		/// Name of the variable onYes and onNo set to "true" or "false"; null leaves every variable
		/// alone.
		/// </summary>
		public   string targetVariableName;
		
		/// <summary>
		/// Blocking boxes capture all clicks, draw over the whole screen and are shown through
		/// setShowOnlySprite; non-blocking boxes live in overlays.
		/// </summary>
		public   bool blocking;
		
		/// <summary>
		/// Runs after the variable is set and before the box closes; the default is a shared no-op.
		/// </summary>
		public   haxe.lang.Function OnYesCB;
		
		public   haxe.lang.Function OnNoCB;
		
		/// <summary>
		/// True between a mouseDown that was accepted and the next accepted mouseUp; while set,
		/// mouseMove drags the box.
		/// </summary>
		public   bool isMouseDown;
		
		/// <summary>
		/// Last pointer position seen during a drag; mouseMove moves the box by the change from
		/// this point and then updates it.
		/// </summary>
		public   int mouseDownX;
		
		public   int mouseDownY;
		
		/// <summary>
		/// Closes the box for one player and disposes it only when no player still shows it. A
		/// blocking box returns early while any player in StoryPublish.instance.players still has
		/// it as a show-only sprite. Any box with a scene returns early while any player in that
		/// scene still has it among overlay sprites.
		/// </summary>
		public   virtual  void onClose(global::icml.Player player)
		{
			if (this.blocking)
			{
				player.removeShowOnlySprite(this, default(icml.Scene));
				// The busy cursor is set when leaving a blocking box; the constructor cleared it
				// when the box appeared.
				global::haxe.root.Loader.the.setCursorBusy(true);
				{
					int playerIndex = 0;
					global::icml.Player[] allPlayers = ((global::icml.Player[]) (global::haxe.root.StoryPublish.instance.players) );
					while (( playerIndex < ((global::System.Array) (allPlayers) ).Length ))
					{
						global::icml.Player p = ((global::icml.Player[]) (allPlayers) )[playerIndex];
						++ playerIndex;
						if (p.hasShowOnlySprite(this))
						{
							return;
						}
						
					}
					
				}
				
			}
			else
			{
				((global::gui.Overlay) (((global::gui.Overlay) (player.overlay) )) ).removeElement(this, default(icml.Scene));
			}
			
			if (global::haxe.lang.Runtime.isNeq(this.parentScene, default(object)))
			{
				global::haxe.root.Array haxe_ds_ArrayBaseiterator = this.parentScene.playersInside.h;
				object haxe_ds__vector_VectorDataiterator = default(object);
				while (( haxe_ds_ArrayBaseiterator != default(object) ))
				{
					global::icml.Player player1 = default(global::icml.Player);
					object val = default(object);
					haxe_ds__vector_VectorDataiterator = haxe_ds_ArrayBaseiterator[((int) (0) )];
					haxe_ds_ArrayBaseiterator = ((global::haxe.root.Array) (haxe_ds_ArrayBaseiterator[((int) (1) )]) );
					val = ((object) (haxe_ds__vector_VectorDataiterator) );
					player1 = ((global::icml.Player) (val) );
					if (global::haxe.root.Lambda.has<object>(((global::haxe.root.Array<object>) (player1.overlay.@toClass().sprites) ), this))
					{
						return;
					}
					
				}
				
				// After the last overlay removal, the box is taken out of the scene overlay and
				// any player whose hovered element is the box or one of its sprites has hovered
				// cleared. This keeps hovered from pointing at a disposed element.
				this.parentScene.removeFromOverlay(this, this);
				global::haxe.root.Array haxe_ds_ArrayBaseiterator1 = this.parentScene.playersInside.h;
				object haxe_ds__vector_VectorDataiterator1 = default(object);
				while (( haxe_ds_ArrayBaseiterator1 != default(object) ))
				{
					global::icml.Player player2 = default(global::icml.Player);
					object val1 = default(object);
					haxe_ds__vector_VectorDataiterator1 = haxe_ds_ArrayBaseiterator1[((int) (0) )];
					haxe_ds_ArrayBaseiterator1 = ((global::haxe.root.Array) (haxe_ds_ArrayBaseiterator1[((int) (1) )]) );
					val1 = ((object) (haxe_ds__vector_VectorDataiterator1) );
					player2 = ((global::icml.Player) (val1) );
					if (this.sprites.indexOf(player2.hovered, default(haxe.lang.Null<int>)) != - 1 || ((object) (player2.hovered) ) == ((object) (this) ))
					{
						player2.hovered = default(telledex.StageElement);
					}
					
				}
				
			}
			
			// Reached only when no player still holds the box, or straight away for a non-blocking
			// box with no scene.
			this.dispose();
		}
		
		
		/// <summary>
		/// Writes "true" to the target variable first, so OnYesCB already sees the new value, then
		/// closes for the clicking player.
		/// </summary>
		public virtual  void onYes(global::icml.Player player)
		{
			if (global::haxe.lang.Runtime.isNeq(this.targetVariableName, default(object)))
			{
				((global::icml.Variable) (((global::icml.Variable) (global::observer.VariableManager.instance.GetVariable(this.targetVariableName)) )) ).SetValue("true");
			}
			
			this.OnYesCB.__hx_invoke0_o();
			this.onClose(player);
		}
		
		
		/// <summary>
		/// Mirror of onYes that writes "false" and runs OnNoCB before closing.
		/// </summary>
		public virtual  void onNo(global::icml.Player player)
		{
			if (global::haxe.lang.Runtime.isNeq(this.targetVariableName, default(object)))
			{
				((global::icml.Variable) (((global::icml.Variable) (global::observer.VariableManager.instance.GetVariable(this.targetVariableName)) )) ).SetValue("false");
			}
			
			this.OnNoCB.__hx_invoke0_o();
			this.onClose(player);
		}
		
		
		/// <summary>
		/// A blocking box reports every point as its own, so pointer input never reaches elements
		/// behind it.
		/// </summary>
		public override  bool isBelowPoint(int px, int py)
		{
			return this.blocking || base.isBelowPoint(px, py);
		}
		
		
		/// <summary>
		/// For a blocking box, only presses that fall inside its real bounds start a drag and raise
		/// it to the top of the player's overlay. Presses outside are swallowed, because
		/// isBelowPoint already claimed them.
		/// </summary>
		public override  void mouseDown(global::icml.Player player, int px, int py)
		{
			if (( ! (this.blocking) || base.isBelowPoint(px, py) ))
			{
				base.mouseDown(player, px, py);
				this.isMouseDown = true;
				this.mouseDownX = px;
				this.mouseDownY = py;
				((global::gui.Overlay) (player.overlay) ).moveTop(((global::telledex.StageElement) (this) ));
			}
			
		}
		
		
		/// <summary>
		/// Ends the drag under the same bounds rule as mouseDown.
		/// </summary>
		public override  void mouseUp(global::icml.Player player, int px, int py)
		{
			if (( ! (this.blocking) || base.isBelowPoint(px, py) ))
			{
				base.mouseUp(player, px, py);
				this.isMouseDown = false;
			}
			
		}
		
		
		/// <summary>
		/// While dragging, the box moves by the pointer's change since the last event. For example,
		/// _x 300 and a pointer moving from 100 to 110 on a 1000-wide screen gives x "0.31".
		/// </summary>
		public override  void mouseMove(global::icml.Player player, int px, int py)
		{
			if (this.isMouseDown)
			{
				this.changeProperty("x", global::haxe.root.Std.@string(( ((double) ((this._x + ((double) ((double) (px - this.mouseDownX)) ))) ) / global::haxe.root.Loader.the.width )));
				this.changeProperty("y", global::haxe.root.Std.@string(( ((double) ((this._y + ((double) ((double) (py - this.mouseDownY)) ))) ) / global::haxe.root.Loader.the.height )));
				this.mouseDownX = px;
				this.mouseDownY = py;
			}
			else
			{
				base.mouseMove(player, px, py);
			}
			
		}
		
		
		/// <summary>
		/// A blocking box first draws the scene and overlays itself, then covers the whole screen
		/// with a fill of fixed color bytes. Its own contents come next, followed by a 2-pixel
		/// border in the title's background color.
		/// </summary>
		public override  void render(kha.graphics2.Graphics g)
		{
			if (this.blocking)
			{
				global::haxe.root.StoryPublish.instance.renderSceneAndOverlays(g);
				g.set_color(global::kha._Color.Color_Impl_.fromBytes(100, 100, 100, new haxe.lang.Null<int>(100, true)));
				g.fillRect(((double) (0) ), ((double) (0) ), ((double) (global::haxe.root.Loader.the.width) ), ((double) (global::haxe.root.Loader.the.height) ));
			}
			
			base.render(g);
			{
				global::kha.graphics2.Graphics _this = g;
				_this.set_color(this.titleItem.backgroundColor.value);
				g.drawRect(this._x, this._y, this._width, this._height, new haxe.lang.Null<double>(2.0, true));
			}
			
		}
		
		
		/// <summary>
		/// Numeric fast path for setting fields by hashed name; only the two mouse coordinates are
		/// numeric here, and other hashes go to the base class.
		/// </summary>
		public override  double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 2073579858:
				{
					this.mouseDownY = ((int) (value) );
					return value;
				}
				
				
				case 2073579857:
				{
					this.mouseDownX = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets a field by the hash of its name, converting value to the field's type; unknown
		/// hashes fall through to the base class.
		/// </summary>
		public override  object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 160189378:
				{
					this.parentScene = ((global::icml.Scene) (value) );
					return value;
				}
				
				
				case 201557854:
				{
					this.messageBoxType = ((global::gui.MessageBoxType) (value) );
					return value;
				}
				
				
				case 430974389:
				{
					this.blocking = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 539519487:
				{
					this.OnNoCB = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 870904728:
				{
					this.targetVariableName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 1249202753:
				{
					this.buttons = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1296263133:
				{
					this.isMouseDown = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1378156999:
				{
					this.OnYesCB = ((haxe.lang.Function) (value) );
					return value;
				}
				
				
				case 1768600267:
				{
					this.titleItem = ((global::telledex.TextContainer) (value) );
					return value;
				}
				
				
				case 2024150650:
				{
					this.messageItem = ((global::telledex.TextContainer) (value) );
					return value;
				}
				
				
				case 2073579858:
				{
					this.mouseDownY = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2073579857:
				{
					this.mouseDownX = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Looks up a member by hashed name. Fields return their values and methods return a new
		/// Closure bound to this instance, so each lookup of a method gives a fresh closure object.
		/// </summary>
		public override  object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 86600534:
				{
					return new haxe.lang.Closure(this, "render", 86600534);
				}
				
				
				case 160189378:
				{
					return this.parentScene;
				}
				
				
				case 201557854:
				{
					return this.messageBoxType;
				}
				
				
				case 430974389:
				{
					return this.blocking;
				}
				
				
				case 539519487:
				{
					return this.OnNoCB;
				}
				
				
				case 846445896:
				{
					return new haxe.lang.Closure(this, "onYes", 846445896);
				}
				
				
				case 870904728:
				{
					return this.targetVariableName;
				}
				
				
				case 1059795049:
				{
					return new haxe.lang.Closure(this, "isBelowPoint", 1059795049);
				}
				
				
				case 1081275360:
				{
					return new haxe.lang.Closure(this, "mouseUp", 1081275360);
				}
				
				
				case 1249202753:
				{
					return this.buttons;
				}
				
				
				case 1296263133:
				{
					return this.isMouseDown;
				}
				
				
				case 1378156999:
				{
					return this.OnYesCB;
				}
				
				
				case 1587590681:
				{
					return new haxe.lang.Closure(this, "onClose", 1587590681);
				}
				
				
				case 1768600267:
				{
					return this.titleItem;
				}
				
				
				case 1858253095:
				{
					return new haxe.lang.Closure(this, "mouseDown", 1858253095);
				}
				
				
				case 1958058966:
				{
					return new haxe.lang.Closure(this, "mouseMove", 1958058966);
				}
				
				
				case 2024150650:
				{
					return this.messageItem;
				}
				
				
				case 2073579858:
				{
					return this.mouseDownY;
				}
				
				
				case 2073579857:
				{
					return this.mouseDownX;
				}
				
				
				case 1236429632:
				{
					return new haxe.lang.Closure(this, "onNo", 1236429632);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns mouseDownX or mouseDownY as a double; other hashes go to the base class.
		/// </summary>
		public override  double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 2073579858:
				{
					return ((double) (this.mouseDownY) );
				}
				
				
				case 2073579857:
				{
					return ((double) (this.mouseDownX) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hashed name. onYes, onNo and onClose are called directly with the
		/// first argument as a Player and return null. render, isBelowPoint and the mouse handlers
		/// go through Runtime.slowCallField.
		/// </summary>
		public override  object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 86600534:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 846445896:
				{
					this.onYes(((global::icml.Player) (dynargs[0]) ));
					break;
				}
				
				
				case 1059795049:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1081275360:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1236429632:
				{
					this.onNo(((global::icml.Player) (dynargs[0]) ));
					break;
				}
				
				
				case 1587590681:
				{
					this.onClose(((global::icml.Player) (dynargs[0]) ));
					break;
				}
				
				
				case 1858253095:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 1958058966:
				{
					return haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names ahead of the base class's names.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("mouseDownY");
			baseArr.push("mouseDownX");
			baseArr.push("isMouseDown");
			baseArr.push("OnNoCB");
			baseArr.push("OnYesCB");
			baseArr.push("blocking");
			baseArr.push("targetVariableName");
			baseArr.push("buttons");
			baseArr.push("messageItem");
			baseArr.push("titleItem");
			baseArr.push("messageBoxType");
			baseArr.push("parentScene");
			base.__hx_getFields(baseArr);
		}
		
		
	}
	
	
}



namespace gui {
    /// <summary>
    /// Arity-zero function that does nothing and returns null; its single shared instance is the
    /// default OnNoCB.
    /// </summary>
    public class MessageBox___hx_ctor_gui_MessageBox_217__Fun : haxe.lang.Function
    {
        
        public   MessageBox___hx_ctor_gui_MessageBox_217__Fun() : base(0, 0)
        {
        }
        
        public override   object __hx_invoke0_o()
        {
            return null;
        }
        
        public static global::gui.MessageBox___hx_ctor_gui_MessageBox_217__Fun __hx_current;
    }
    
}



namespace gui {
    /// <summary>
    /// Same no-op function, used as the default OnYesCB.
    /// </summary>
    public class MessageBox___hx_ctor_gui_MessageBox_216__Fun : haxe.lang.Function
    {
        
        public   MessageBox___hx_ctor_gui_MessageBox_216__Fun() : base(0, 0)
        {
        }
        
        public override   object __hx_invoke0_o()
        {
            return null;
        }
        
        public static global::gui.MessageBox___hx_ctor_gui_MessageBox_216__Fun __hx_current;
    }
    
}

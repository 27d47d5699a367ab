/*
 * Builds the shared main menu as a full-screen menu of centered text items and keeps the player's
 * isMenuOpen flag in step with showing and hiding it. initMainMenu must run before openMenu or
 * closeMenu, which use the shared instance.
 */
using System;
using haxe.lang;
namespace gui{
	public class MainMenu : global::gui.FullScreenMenu {
		public MainMenu(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		/// <summary>
		/// Forwards the background image to the FullScreenMenu setup with a null first argument and
		/// both optional numbers left unset.
		/// </summary>
		public MainMenu(global::kha.Image bgImage) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::gui.MainMenu.__hx_ctor_gui_MainMenu(this, bgImage);
		}
		public static void __hx_ctor_gui_MainMenu(global::gui.MainMenu __temp_me62, global::kha.Image bgImage) {
			global::gui.FullScreenMenu.__hx_ctor_gui_FullScreenMenu(__temp_me62, null, bgImage, default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<double>));
		}
		/// <summary>
		/// Each menuItem is read dynamically through its label and onClick fields; every item is
		/// created at (0, 0) with no images.
		/// </summary>
		public static void initMainMenu(global::haxe.root.Array<object> menuItems) {
			global::gui.MainMenu.instance = new global::gui.MainMenu(((global::kha.Image) (default(global::kha.Image)) ));
			// A first initMenu with null runs before any item exists; _width, margin and font are
			// read from the instance after it.
			global::gui.MainMenu.instance.initMenu(default(global::haxe.root.Array<object>));
			global::haxe.root.Array<object> items = new global::haxe.root.Array<object>();
			// Each item spans the menu width less a margin on both sides and is one and a half
			// font heights tall, rounded: a 20-pixel font gives 30.
			double itemWidth = ( global::gui.MainMenu.instance._width - ( 2 * global::gui.MainMenu.instance.margin ) );
			int itemHeight = global::haxe.root.Math.round(( 1.5 * global::gui.MainMenu.instance.font.getHeight() ));
			{
				int _g = 0;
				while (_g < menuItems.length) {
					object menuItem = menuItems[_g];
					_g = (_g + 1);
					items.push(((object) (new global::gui.CenteredTextMenuItem(global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.getField(menuItem, "label", 1873743348, true)), global::gui.MainMenu.instance.font, 0.0, 0.0, ((double) (itemWidth) ), ((double) (itemHeight) ), ((global::haxe.lang.Function) (global::haxe.lang.Runtime.getField(menuItem, "onClick", 1587288745, true)) ), default(global::kha.Image), default(global::kha.Image)))) );
				}
			}
			// The second initMenu installs the built items.
			global::gui.MainMenu.instance.initMenu(((global::haxe.root.Array<object>) (items) ));
		}
		public static void closeMenu(global::icml.Player player) {
			global::gui.MainMenu.instance.hide(player);
		}
		public static void openMenu(global::icml.Player player) {
			global::gui.MainMenu.instance.show(player);
		}
		public new static object __hx_createEmpty() {
			return new global::gui.MainMenu(global::haxe.lang.EmptyObject.EMPTY);
		}
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::gui.MainMenu(((global::kha.Image) (arr[0]) ));
		}
		/// <summary>
		/// The flag is cleared only after the base hide returns.
		/// </summary>
		public override void hide(global::icml.Player player) {
			base.hide(player);
			player.isMenuOpen = false;
		}
		public override void show(global::icml.Player player) {
			base.show(player);
			player.isMenuOpen = true;
		}
		/// <summary>
		/// Exposes the overridden hide and show as closures for dynamic lookup; all other names go
		/// to FullScreenMenu.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked 
			{
				switch (hash) {
					case 1158558914:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("hide") ), ((int) (1158558914) ))) );
					}
					
					
					case 1280496893:
					{
						return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((global::haxe.lang.HxObject) (this) ), ((string) ("show") ), ((int) (1280496893) ))) );
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		public static global::gui.MainMenu instance;
	}
}

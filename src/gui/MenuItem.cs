#pragma warning disable 109, 114, 219, 429, 162
#if NETFX_CORE
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.IO;
using global::System.Net;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::System.Diagnostics;
using global::System.Text;
using Type = global::System.Type;
#else
using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
using global::System.IO;
using global::System.Net;
using global::System.Threading;
using global::System.Diagnostics;
using Type = global::System.Type;
#endif

namespace gui {
	public class MenuItem : global::gui.GuiItem {
		public MenuItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public MenuItem(double x, double y, double width, double height, global::haxe.lang.Function onClick, global::kha.Image bgImage, global::kha.Image hoverImage) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::gui.MenuItem.__hx_ctor_gui_MenuItem(this, x, y, width, height, onClick, bgImage, hoverImage);
			}
		}
		
		
		public static void __hx_ctor_gui_MenuItem(global::gui.MenuItem __temp_me51, double x, double y, double width, double height, global::haxe.lang.Function onClick, global::kha.Image bgImage, global::kha.Image hoverImage) {
			unchecked {
				__temp_me51.onClick = onClick;
				__temp_me51.image = bgImage;
				__temp_me51.hoverImage = hoverImage;
				global::gui.GuiItem.__hx_ctor_gui_GuiItem(__temp_me51, x, y, width, height, new global::haxe.lang.Null<int>(0, true), default(global::icml.prototypes.StageElementPrototype));
			}
		}
		
		
		public new static object __hx_createEmpty() {
			unchecked {
				return new global::gui.MenuItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::gui.MenuItem(global::haxe.lang.Runtime.toDouble(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toDouble(arr[3]), ((global::haxe.lang.Function) (arr[4]) ), ((global::kha.Image) (arr[5]) ), ((global::kha.Image) (arr[6]) ));
			}
		}
		
		
		public override void init() {
			unchecked {
				base.init();
				this.set_active(true);
			}
		}
		
		
		public override void mouseUp(global::icml.Player player, int x, int y) {
			unchecked {
				if (( this.onClick != default(global::haxe.lang.Function) )) {
					this.onClick.__hx_invoke1_o(((double) (0 ) ), ((object) (player) ));
				}
				
			}
		}
		
		
		public override bool changeCursor() {
			unchecked {
				return ! (( this.onClick == default(global::haxe.lang.Function) ));
			}
		}
		
		
		public override void render(global::kha.graphics2.Graphics g) {
			unchecked {
				g.set_color(global::kha._Color.Color_Impl_.White);
				if (( this.hovering && ! (( this.hoverImage == default(global::kha.Image) )) )) {
					g.drawScaledImage(this.hoverImage, this.get_x(), this.get_y(), this.get_width(), this.get_height());
				}
				else if (! (( this.image == default(global::kha.Image) ))) {
					g.drawScaledImage(this.image, this.get_x(), this.get_y(), this.get_width(), this.get_height());
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1587288745: {
						this.onClick = ((global::haxe.lang.Function) (value) );
						return value;
					}
					
					case 1030299483: {
						this.image = ((global::kha.Image) (value) );
						return value;
					}
					
					case 1064001535: {
						this.hoverImage = ((global::kha.Image) (value) );
						return value;
					}
					
					default: {
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 638994534: {
						return new global::haxe.lang.Closure(this, "changeCursor", 638994534);
					}
					
					case 1587288745: {
						return this.onClick;
					}
					
					case 86600534: {
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					case 1169898256: {
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					case 1081275360: {
						return new global::haxe.lang.Closure(this, "mouseUp", 1081275360);
					}
					
					case 1064001535: {
						return this.hoverImage;
					}
					
					case 1030299483: {
						return this.image;
					}
					
					default: {
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("onClick");
				baseArr.push("hoverImage");
				baseArr.push("image");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public global::kha.Image image;
		
		public global::kha.Image hoverImage;
		
		public global::haxe.lang.Function onClick;
	}
}

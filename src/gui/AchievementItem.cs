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
	public class AchievementItem : global::gui.MenuItem {
		public AchievementItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public AchievementItem(global::telledex.Achievement achievement, double width, double height) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::gui.AchievementItem.__hx_ctor_gui_AchievementItem(this, achievement, width, height);
			}
		}
		
		
		public static void __hx_ctor_gui_AchievementItem(global::gui.AchievementItem __temp_me52, global::telledex.Achievement achievement, double width, double height) {
			unchecked {
				global::gui.MenuItem.__hx_ctor_gui_MenuItem(__temp_me52, 0, 0, width, height, default(global::haxe.lang.Function), default(global::kha.Image), default(global::kha.Image));
				__temp_me52.achievement = achievement;
			}
		}
		
		
		public new static object __hx_createEmpty() {
			unchecked {
				return new global::gui.AchievementItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::gui.AchievementItem(((global::telledex.Achievement) (arr[0]) ), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]));
			}
		}
		
		
		public override void render(global::kha.graphics2.Graphics g) {
			unchecked {
				if (this.achievement.isLocked()) {
					return;
				}
				
				if (( this.achievement.image == null )) {
					g.set_color(global::kha._Color.Color_Impl_.fromBytes(80, 80, 80, default(global::haxe.lang.Null<int>)));
					g.fillRect(this.get_x(), this.get_y(), this.get_width(), this.get_height());
					g.set_color(global::kha._Color.Color_Impl_.fromBytes(220, 220, 220, default(global::haxe.lang.Null<int>)));
					g.fillRect(( this.get_x() + 3 ), ( this.get_y() + 3 ), ( this.get_width() - 6 ), ( this.get_height() - 6 ));
				}
				else {
					g.set_color(global::kha._Color.Color_Impl_.White);
					g.drawScaledImage(this.achievement.image, this.get_x(), this.get_y(), this.get_width(), this.get_height());
				}
				
				if (( this.achievement.icon != null )) {
					g.set_color(global::kha._Color.Color_Impl_.White);
					g.drawScaledImage(this.achievement.icon, ( this.get_x() + 10 ), ( this.get_y() + 10 ), ( this.get_height() - 20 ), ( this.get_height() - 20 ));
				}
				
				if (this.achievement.isAchieved()) {
					g.set_color(this.achievement.achievedColor);
				}
				else {
					g.set_color(this.achievement.unlockedColor);
				}
				
				g.set_font(this.achievement.titleFont.font);
				g.set_fontSize(this.achievement.titleFont.size);
				g.drawString(this.achievement.name, ( this.get_x() + this.get_height() ), ( this.get_y() + 5 ));
				g.set_font(this.achievement.descriptionFont.font);
				g.set_fontSize(this.achievement.descriptionFont.size);
				g.drawString(this.achievement.getDescription(), ( this.get_x() + this.get_height() ), ( this.get_y() + ( this.achievement.titleFont.getHeight() * 1.25 ) ));
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1589428335: {
						this.achievement = ((global::telledex.Achievement) (value) );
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
					case 86600534: {
						return new global::haxe.lang.Closure(this, "render", 86600534);
					}
					
					case 1589428335: {
						return this.achievement;
					}
					
					default: {
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("achievement");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		public global::telledex.Achievement achievement;
		
	}
}

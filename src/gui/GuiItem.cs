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
	public class GuiItem : global::telledex.StageElement {
		public GuiItem(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		public GuiItem(double x, double y, double width, double height, global::haxe.lang.Null<int> z_index, global::icml.prototypes.StageElementPrototype prototype) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::gui.GuiItem.__hx_ctor_gui_GuiItem(this, x, y, width, height, z_index, prototype);
			}
		}
		
		
		public static void __hx_ctor_gui_GuiItem(global::gui.GuiItem __temp_me50, double x, double y, double width, double height, global::haxe.lang.Null<int> z_index, global::icml.prototypes.StageElementPrototype prototype) {
			unchecked {
				__temp_me50.hovering = false;
				__temp_me50.active = false;
				int z_index1 = ( (! (z_index.hasValue) ) ? (0) : (z_index.value) );
				__temp_me50._x = x;
				__temp_me50._y = y;
				__temp_me50._width = width;
				__temp_me50._height = height;
				__temp_me50._z = z_index1;
				global::telledex.StageElement.__hx_ctor_telledex_StageElement(__temp_me50, prototype);
			}
		}
		
		
		public new static object __hx_createEmpty() {
			unchecked {
				return new global::gui.GuiItem(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::gui.GuiItem(global::haxe.lang.Runtime.toDouble(arr[0]), global::haxe.lang.Runtime.toDouble(arr[1]), global::haxe.lang.Runtime.toDouble(arr[2]), global::haxe.lang.Runtime.toDouble(arr[3]), global::haxe.lang.Null<object>.ofDynamic<int>(arr[4]), ((global::icml.prototypes.StageElementPrototype) (arr[5]) ));
			}
		}
		
		
		public virtual double get_x() {
			unchecked {
				return this._x;
			}
		}
		
		
		public virtual double get_y() {
			unchecked {
				return this._y;
			}
		}
		
		
		public virtual double get_width() {
			unchecked {
				return this._width;
			}
		}
		
		
		public virtual double get_height() {
			unchecked {
				return this._height;
			}
		}
		
		
		public override int get_z() {
			unchecked {
				return this._z;
			}
		}
		
		
		public virtual double set_x(double value) {
			unchecked {
				return this._x = value;
			}
		}
		
		
		public virtual double set_y(double value) {
			unchecked {
				return this._y = value;
			}
		}
		
		
		public virtual double set_width(double value) {
			unchecked {
				return this._width = value;
			}
		}
		
		
		public virtual double set_height(double value) {
			unchecked {
				return this._height = value;
			}
		}
		
		
		public override void saveCustomData(global::telledex.CustomData customData) {
			unchecked {
				base.saveCustomData(customData.createNext());
				global::telledex.CustomData data = customData;
				global::haxe.root.Array a = new global::haxe.root.Array<object>();
				global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::haxe.root.Array<object>(new object[] { this._x }));
				global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::haxe.root.Array<object>(new object[] { this._y }));
				global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::haxe.root.Array<object>(new object[] { this._width }));
				global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::haxe.root.Array<object>(new object[] { this._height }));
				global::haxe.lang.Runtime.callField(a, "push", 1247875546, new global::haxe.root.Array<object>(new object[] { this.active }));
				data.data = a;
			}
		}
		
		
		public override void applyCustomData(global::telledex.CustomData customData) {
			unchecked {
				global::haxe.root.Array data = ((global::haxe.root.Array) (customData.data) );
				if (( data != null )) {
					this.set_active(global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(data, "pop", 5594513, ((global::haxe.root.Array) (null) ))));
					double data1 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(data, "pop", 5594513, ((global::haxe.root.Array) (null) )));
					this._height = data1;
					double data2 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(data, "pop", 5594513, ((global::haxe.root.Array) (null) )));
					this._width = data2;
					double data3 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(data, "pop", 5594513, ((global::haxe.root.Array) (null) )));
					this._y = data3;
					double data4 = global::haxe.lang.Runtime.toDouble(global::haxe.lang.Runtime.callField(data, "pop", 5594513, ((global::haxe.root.Array) (null) )));
					this._x = data4;
				}
				
				base.applyCustomData(customData.getNext());
			}
		}
		
		
		public override void init() {
			unchecked {
				base.init();
			}
		}
		
		
		public virtual bool set_active(bool value) {
			unchecked {
				this.active = value;
				if (( this.hovering && ! (this.active) )) {
					this.set_hovering(false);
				}
				
				return this.active;
			}
		}
		
		
		public virtual bool set_hovering(bool value) {
			unchecked {
				if (( value != this.hovering )) {
					this.hovering = value;
					if (this.hovering) {
						this.OnMouseEntered();
					}
					else {
						this.OnMouseLeft();
					}
					
				}
				
				return value;
			}
		}
		
		
		public virtual void OnMouseEntered() {
		}
		
		
		public virtual void OnMouseLeft() {
		}
		
		
		public override void mouseEnter(global::icml.Player player) {
			unchecked {
				if (( this.active && player.get_isCurrent() )) {
					this.set_hovering(true);
					if (this.changeCursor()) {
						global::haxe.root.Loader.the.setHandCursor();
					}
					
				}
				
			}
		}
		
		
		public override void mouseLeave(global::icml.Player player) {
			unchecked {
				if (( this.active && player.get_isCurrent() )) {
					this.set_hovering(false);
					if (this.changeCursor()) {
						global::haxe.root.Loader.the.setNormalCursor();
					}
					
				}
				
			}
		}
		
		
		public virtual bool changeCursor() {
			unchecked {
				return false;
			}
		}
		
		
		public override bool isBelowPoint(int px, int py) {
			unchecked {
				return ( this.active && ( ( ( ( ( px >= this.get_x() ) && ( px <= ( this.get_x() + this.get_width() ) ) ) && ( py >= this.get_y() ) ) && ( py <= ( this.get_y() + this.get_height() ) ) ) ) );
			}
		}
		
		
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120: {
						this.set_x(value);
						return value;
					}
					
					case 121: {
						this.set_y(value);
						return value;
					}
					
					case 21305: {
						this._x = value;
						return value;
					}
					
					case 21306: {
						this._y = value;
						return value;
					}
					
					case 21307: {
						this._z = ((int) (value) );
						return value;
					}
					
					case 38537191: {
						this.set_height(value);
						return value;
					}
					
					case 1247983110: {
						this.set_width(value);
						return value;
					}
					
					case 1891834246: {
						this._height = ((double) (value) );
						return value;
					}
					
					case 1179254087: {
						this._width = ((double) (value) );
						return value;
					}
					
					default: {
						return base.__hx_setField_f(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120: {
						this.set_x(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					
					case 121: {
						this.set_y(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					
					case 21305: {
						this._x = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 21306: {
						this._y = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 21307: {
						this._z = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					case 373703110: {
						if (handleProperties) {
							this.set_active(global::haxe.lang.Runtime.toBool(value));
						}
						else {
							this.active = global::haxe.lang.Runtime.toBool(value);
						}
						
						return value;
					}
					
					case 1703699622: {
						if (handleProperties) {
							this.set_hovering(global::haxe.lang.Runtime.toBool(value));
						}
						else {
							this.hovering = global::haxe.lang.Runtime.toBool(value);
						}
						
						return value;
					}
					
					case 38537191: {
						this.set_height(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					
					case 1247983110: {
						this.set_width(global::haxe.lang.Runtime.toDouble(value));
						return value;
					}
					
					case 1891834246: {
						this._height = global::haxe.lang.Runtime.toDouble(value);
						return value;
					}
					
					case 1179254087: {
						this._width = global::haxe.lang.Runtime.toDouble(value);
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
					case 120: {
						return this.get_x();
					}
					
					case 121: {
						return this.get_y();
					}
					
					case 21305: {
						return this._x;
					}
					
					case 21306: {
						return this._y;
					}
					
					case 21307: {
						return this._z;
					}
					
					case 38537191: {
						return this.get_height();
					}
					
					case 172707843: {
						return new global::haxe.lang.Closure(this, "set_active", 172707843);
					}
					
					case 373703110: {
						return this.active;
					}
					
					case 291546449: {
						return new global::haxe.lang.Closure(this, "get_z", 291546449);
					}
					
					case 1169898256: {
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					case 1985025572: {
						return new global::haxe.lang.Closure(this, "set_height", 1985025572);
					}
					
					case 512037912: {
						return new global::haxe.lang.Closure(this, "saveCustomData", 512037912);
					}
					
					case 1926461360: {
						return new global::haxe.lang.Closure(this, "get_height", 1926461360);
					}
					
					case 1610749321: {
						return new global::haxe.lang.Closure(this, "applyCustomData", 1610749321);
					}
					
					case 270542994: {
						return new global::haxe.lang.Closure(this, "mouseLeave", 270542994);
					}
					
					case 240345267: {
						return new global::haxe.lang.Closure(this, "mouseEnter", 240345267);
					}
					
					case 1703699622: {
						return this.hovering;
					}
					
					case 235672157: {
						return new global::haxe.lang.Closure(this, "get_width", 235672157);
					}
					
					case 1247983110: {
						return this.get_width();
					}
					
					case 291546448: {
						return new global::haxe.lang.Closure(this, "get_y", 291546448);
					}
					
					case 2049940316: {
						return new global::haxe.lang.Closure(this, "set_y", 2049940316);
					}
					
					case 291546447: {
						return new global::haxe.lang.Closure(this, "get_x", 291546447);
					}
					
					case 2049940315: {
						return new global::haxe.lang.Closure(this, "set_x", 2049940315);
					}
					
					case 1901919849: {
						return new global::haxe.lang.Closure(this, "set_width", 1901919849);
					}
					
					case 1891834246: {
						return this._height;
					}
					
					case 1179254087: {
						return this._width;
					}
					
					case 649625521: {
						return new global::haxe.lang.Closure(this, "OnMouseEntered", 649625521);
					}
					
					case 1059795049: {
						return new global::haxe.lang.Closure(this, "isBelowPoint", 1059795049);
					}
					
					case 638994534: {
						return new global::haxe.lang.Closure(this, "changeCursor", 638994534);
					}
					
					case 2054830989: {
						return new global::haxe.lang.Closure(this, "OnMouseLeft", 2054830989);
					}
					
					case 798964771: {
						return new global::haxe.lang.Closure(this, "set_hovering", 798964771);
					}
					
					default: {
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 120: {
						return this.get_x();
					}
					
					case 121: {
						return this.get_y();
					}
					
					case 21305: {
						return this._x;
					}
					
					case 21306: {
						return this._y;
					}
					
					case 21307: {
						return ((double) (this._z) );
					}
					
					case 38537191: {
						return this.get_height();
					}
					
					case 1247983110: {
						return this.get_width();
					}
					
					case 1891834246: {
						return this._height;
					}
					
					case 1179254087: {
						return this._width;
					}
					
					default: {
						return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 270542994: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 240345267: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 235672157: {
						return this.get_width();
					}
					
					case 1985025572: {
						return this.set_height(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					case 512037912: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 1926461360: {
						return this.get_height();
					}
					
					case 291546447: {
						return this.get_x();
					}
					
					case 1901919849: {
						return this.set_width(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					case 291546449: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 291546448: {
						return this.get_y();
					}
					
					case 649625521: {
						this.OnMouseEntered();
						break;
					}
					
					case 1610749321: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 1169898256: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 1059795049: {
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
					}
					
					case 172707843: {
						return this.set_active(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					case 638994534: {
						return this.changeCursor();
					}
					
					case 2054830989: {
						this.OnMouseLeft();
						break;
					}
					
					case 2049940316: {
						return this.set_y(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					case 2049940315: {
						return this.set_x(global::haxe.lang.Runtime.toDouble(dynargs[0]));
					}
					
					case 798964771: {
						return this.set_hovering(global::haxe.lang.Runtime.toBool(dynargs[0]));
					}
					
					default: {
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return null;
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("hovering");
				baseArr.push("active");
				baseArr.push("_z");
				baseArr.push("height");
				baseArr.push("width");
				baseArr.push("y");
				baseArr.push("x");
				baseArr.push("_height");
				baseArr.push("_width");
				baseArr.push("_y");
				baseArr.push("_x");
				{
					base.__hx_getFields(baseArr);
				}
				
			}
		}
		
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public double _x;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public double _y;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public double _width;
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public double _height;
		
		public int _z;
		
		public bool active;
		
		public bool hovering;
	}
}

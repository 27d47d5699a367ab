/*
 * Describes one labelled target tile with its own bounds, name, image and icon, and draws it; the
 * text colour, font and separator image are static and shared by all tiles. Construction stores
 * the bounds and the same flag and picks the text label from that flag. name, image, icon and last
 * are assigned afterwards by the caller. render lays out a square picture inset from the tile
 * edges, a small icon in the picture's lower-right quarter, an optional separator along the bottom
 * and two centred strings. The remaining members expose fields and render to the haxe.lang runtime
 * by hashed name.
 */
namespace telledex.melsaTra.querdenken {
  using System;
  using haxe.lang;


  public class Target : global::haxe.lang.HxObject {
    
    /// <summary>
    /// Leaves all fields at their defaults, text included, which stays null, for runtime code that
    /// fills them in itself.
    /// </summary>
    public Target(global::haxe.lang.EmptyObject empty) {
    }
    
    /// <summary>
    /// same is nullable: a Null without a value counts as true.
    /// </summary>
    public Target(double x, double y, double w, double h, global::haxe.lang.Null<bool> same) {
      global::telledex.melsaTra.querdenken.Target.__hx_ctor_telledex_melsaTra_querdenken_Target(this, x, y, w, h, same);
    }
    
    /// <summary>
    /// Defaults same to true when it has no value, stores the bounds, then derives text from the
    /// resolved flag: true gives "gleich" and false gives "ungleich". text is not recomputed later,
    /// so changing same by reflection leaves the old label in place.
    /// </summary>
    public static void __hx_ctor_telledex_melsaTra_querdenken_Target(global::telledex.melsaTra.querdenken.Target __temp_me496, double x, double y, double w, double h, global::haxe.lang.Null<bool> same) {
      unchecked {
        #line 25 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        bool s =   ( ( ! same.hasValue ) ? ( true ) : ( same.@value ) ) ;
        #line 26 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        {
          #line 27 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.x = x;
          #line 28 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.y = y;
          #line 29 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.w = w;
          #line 30 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.h = h;
          #line 31 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.same = s;
        }
        
        #line 33 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        if (s) {
          #line 35 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.text = "gleich";
        }
        else {
          #line 40 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          __temp_me496.text = "ungleich";
        }
        
      }
    }
    
    public static object __hx_createEmpty() {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        return new global::telledex.melsaTra.querdenken.Target(global::haxe.lang.EmptyObject.EMPTY);
      }
    }
    
    public static object __hx_create(global::haxe.root.Array arr) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // Converts the first four entries to doubles and wraps arr[4] as a nullable bool, so an
        // absent or null fifth entry takes the constructor's default of true.
        return new global::telledex.melsaTra.querdenken.Target(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[1])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[2])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), global::haxe.lang.Null<object>.ofDynamic<bool>(arr[4]));
      }
    }
    
    
    /// <summary>
    /// Draws in a fixed order: the images while the colour is white, then the text after the shared
    /// colour and font are set. Moving the set_color calls would change how images and text are
    /// coloured. All insets are a fixed 60 units.
    /// </summary>
    public virtual void render(global::kha.graphics2.Graphics g) {
      unchecked {
        #line 45 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        g.set_color(((int) (global::kha._Color.Color_Impl_.White) ));
        #line 46 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // The picture is a square with side w - 120, using w for both sides, starting 60 units in
        // from the top-left corner. Example: w = 300 gives a 180-unit square from (x+60, y+60) to
        // (x+240, y+240). w must exceed 120 for a positive size.
        g.drawScaledImage(this.image,  ( this.x + 60.0 ) ,  ( this.y + 60.0 ) ,  ( this.w - 120.0 ) ,  ( this.w - 120.0 ) );
        #line 48 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // The icon's side is half the picture's side: 90 for w = 300.
        double a =  (  ( this.w - 120.0 ) / 2.0 ) ;
        #line 50 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // Anchored so the icon's lower-right corner meets the picture's lower-right corner. With w
        // = 300 and a = 90 it spans (x+150, y+150) to (x+240, y+240).
        g.drawScaledImage(this.icon,  ( ( ( this.x +  this.w ) - 60.0 ) - a ) ,  ( ( ( this.y +  this.w ) - 60.0 ) - a ) , a, a);
        #line 53 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // Only tiles flagged last get the separator, stretched to the tile width at its own pixel
        // height along the bottom edge y + h.
        if (this.last) {
          #line 55 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
          g.drawScaledImage(global::telledex.melsaTra.querdenken.Target.separator, this.x,  ( this.y +  this.h ) , this.w, global::telledex.melsaTra.querdenken.Target.separator.get_height());
        }
        
        #line 58 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // Text colour and font come from the shared statics, which must be assigned before the
        // first render.
        g.set_color(global::telledex.melsaTra.querdenken.Target.color);
        #line 59 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        g.set_font(global::telledex.melsaTra.querdenken.Target.font.font);
        #line 60 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        g.set_fontSize(global::telledex.melsaTra.querdenken.Target.font.size);
        #line 62 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // The name is centred horizontally by subtracting half its measured width from the tile
        // centre, and it sits at y + w - 30, 30 units below the picture's bottom. Example: w = 300
        // and a name 100 wide give a draw at x + 100, y + 270.
        g.drawString(this.name,  (  ( ( this.x +  (  this.w / 2.0 ) ) -  (  global::telledex.melsaTra.querdenken.Target.font.stringWidth(this.name) / 2.0 ) ) ), ( ( ( ( this.y +  60.0 ) +  this.w ) - 120.0 ) + 30.0 ) );
        #line 64 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        // The label uses the same centring and sits 60 units above the tile bottom. Its position
        // therefore depends on h, while everything drawn above depends on w.
        g.drawString(this.text,  ( ( this.x +  (  this.w / 2.0 ) ) -  (  global::telledex.melsaTra.querdenken.Target.font.stringWidth(this.text) / 2.0 ) ) , ( ( this.y +  this.h ) - 60.0 ) );
      }
    }
    
    
    /// <summary>
    /// Colour value for the text, shared by every tile.
    /// </summary>
    public static int color;
    
    /// <summary>
    /// Shared font wrapper: render uses its font and size members, and its stringWidth for
    /// centring.
    /// </summary>
    public static global::haxe.root.Font font;
    
    /// <summary>
    /// Image drawn under tiles marked last.
    /// </summary>
    public static global::kha.Image separator;
    
    public double x;
    
    public double y;
    
    public double w;
    
    public double h;
    
    public string name;
    
    /// <summary>
    /// render reads neither index nor value; both are reachable as ints by reflection.
    /// </summary>
    public int index;
    
    public int value;
    
    public global::kha.Image image;
    
    /// <summary>
    /// Resolved from the constructor argument; text is derived from it once, at construction.
    /// </summary>
    public bool same;
    
    public bool last;
    
    /// <summary>
    /// Set once by the constructor from same.
    /// </summary>
    public string text;
    
    public global::kha.Image icon;
    
    
    /// <summary>
    /// Numeric assignment by hash for the bounds and the int fields index and value; the double is
    /// truncated for the ints. The parameter named value hides the field, which is why the field is
    /// written as this.value.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        switch (hash) {
          case 120:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.x = ((double) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.y = ((double) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.w = ((double) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.h = ((double) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1041537810:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.index = ((int) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 834174833:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.value = ((int) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          default:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return base.__hx_setField_f(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// General assignment by hash. Strings go through Runtime.toString, numbers and bools through
    /// their converters, and images through a direct cast that throws on a wrong type. The caller's
    /// object is returned, and unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        switch (hash) {
          case 120:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.x = global::haxe.lang.Runtime.toDouble(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.y = global::haxe.lang.Runtime.toDouble(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.w = global::haxe.lang.Runtime.toDouble(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.h = global::haxe.lang.Runtime.toDouble(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1224700491:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.name = global::haxe.lang.Runtime.toString(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1041537810:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.index = global::haxe.lang.Runtime.toInt(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 834174833:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.value = global::haxe.lang.Runtime.toInt(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1030299483:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.image = ((global::kha.Image) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1280148326:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.same = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1202522710:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.last = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1291439277:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.text = global::haxe.lang.Runtime.toString(value);
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          case 1169352569:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.icon = ((global::kha.Image) (value) );
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return value;
          }
          
          
          default:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return base.__hx_setField(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Reads any field by hash. render is the only method name handled here, and each lookup
    /// returns a new Closure bound to this tile.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        switch (hash) {
          case 120:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.h;
          }
          
          
          case 1224700491:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.name;
          }
          
          
          case 1041537810:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.index;
          }
          
          
          case 834174833:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.value;
          }
          
          
          case 1030299483:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.image;
          }
          
          
          case 1280148326:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.same;
          }
          
          
          case 1202522710:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.last;
          }
          
          
          case 1291439277:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.text;
          }
          
          
          case 1169352569:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.icon;
          }
          
          
          case 86600534:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return new global::haxe.lang.Closure(this, "render", 86600534);
          }
          
          
          default:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Numeric reads: the bounds are returned as stored and index and value are widened to double;
    /// everything else goes to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        switch (hash) {
          case 120:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return this.h;
          }
          
          
          case 1041537810:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return ((double) (this.index) );
          }
          
          
          case 834174833:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return ((double) (this.value) );
          }
          
          
          default:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Only render can be invoked here, with dynargs[0] cast to Graphics; the call returns null
    /// after drawing.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        switch (hash) {
          case 86600534:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            break;
          }
          
          
          default:
          {
            #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
        
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        return default(object);
      }
    }
    
    
    /// <summary>
    /// Lists the instance field names in reverse declaration order before the base class's names.
    /// The statics color, font and separator are omitted.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
      unchecked {
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("icon");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("text");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("last");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("same");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("image");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("value");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("index");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("name");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("h");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("w");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("y");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        baseArr.push("x");
        #line 18 "src/stages/trailmakingtest/indipenncnc3/Target.hx"
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}

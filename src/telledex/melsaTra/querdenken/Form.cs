/*
 * Models one shape image moving along a horizontal track. Each Form holds its own position, size,
 * image and three flags, while the fade band edges xend1 and xend2 and the marker image are static
 * and shared by every instance. A caller sets x, y, w and h, then calls update to take the form
 * out of play once it passes xend2, and render to draw it. Both take an inverted flag that
 * switches their tests from the right edge to the left edge. render fades the form across the band
 * from xend1 to xend2 and draws the marker behind it while marked is set. The remaining members
 * give the haxe.lang runtime name-based access to fields and methods through switches on field
 * hashes.
 */
namespace telledex.melsaTra.querdenken {
  using System;
  using haxe.lang;


  public class Form : global::haxe.lang.HxObject {
    
    /// <summary>
    /// Leaves every field at its default (false, zero, null). A form built this way therefore has
    /// inplay false and is not drawn by render until something sets inplay or blink.
    /// </summary>
    public Form(global::haxe.lang.EmptyObject empty) {
    }
    
    /// <summary>
    /// All setup lives in the static method below. x, y, w and h are not set there and stay 0 until
    /// the caller assigns them.
    /// </summary>
    public Form(global::kha.Image image) {
      global::telledex.melsaTra.querdenken.Form.__hx_ctor_telledex_melsaTra_querdenken_Form(this, image);
    }
    
    /// <summary>
    /// Starts a form in play, unmarked and not blinking, so update and render act on it and the
    /// normal fade applies. A null image is accepted and makes isChangeForm return true.
    /// </summary>
    public static void __hx_ctor_telledex_melsaTra_querdenken_Form(global::telledex.melsaTra.querdenken.Form __temp_me494, global::kha.Image image) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        {
          #line 21 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          __temp_me494.blink = false;
          #line 22 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          __temp_me494.image = image;
          #line 23 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          __temp_me494.inplay = true;
          #line 24 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          __temp_me494.marked = false;
        }
      }
    }
    
    /// <summary>
    /// Lets the haxe.lang runtime make a blank Form without running any setup; see the EmptyObject
    /// constructor for the resulting field state.
    /// </summary>
    public static object __hx_createEmpty() {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        return new global::telledex.melsaTra.querdenken.Form(global::haxe.lang.EmptyObject.EMPTY);
      }
    }
    
    /// <summary>
    /// Builds a form from a dynamic argument array and reads only arr[0]. A non-Image element
    /// throws InvalidCastException, while a null element yields a form without an image.
    /// </summary>
    public static object __hx_create(global::haxe.root.Array arr) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        return new global::telledex.melsaTra.querdenken.Form(((global::kha.Image) (arr[0]) ));
      }
    }
    
    /// <summary>
    /// True exactly when image is null, that is, when the form was created without a picture of its
    /// own.
    /// </summary>
    public virtual bool isChangeForm() {
      unchecked {
        #line 30 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        return ( this.image == default(global::kha.Image) );
      }
    }
    
    
    /// <summary>
    /// Takes the form out of play once it passes the shared exit line xend2. It only clears inplay
    /// and never moves the form or sets inplay back to true, so the caller must update the position
    /// before each call.
    /// </summary>
    public void update(bool inverted) {
      unchecked {
        #line 33 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        // The inverted test uses the left edge: with xend2 = 100, a form at x = 99 leaves play,
        // while one at x = 100 stays in play.
        if (inverted) {
          #line 35 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          if (( this.x < global::telledex.melsaTra.querdenken.Form.xend2 )) {
            #line 37 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.inplay = false;
          }
          
        }
        else {
          #line 42 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          // The normal direction tests the right edge: with x = 850, w = 60 and xend2 = 900, x + w
          // = 910 exceeds 900 and the form leaves play.
          if ((( this.x + this.w ) > global::telledex.melsaTra.querdenken.Form.xend2 )) {
            #line 44 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.inplay = false;
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Toggles rather than sets, so two calls restore the previous state. render draws the marker
    /// behind the image while marked is true.
    /// </summary>
    public virtual void mark() {
      unchecked {
        #line 49 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        this.marked = ( ! (this.marked) );
      }
    }
    
    
    /// <summary>
    /// Draws nothing unless the form is in play or blinking and at least partly inside the
    /// horizontal range 0 to width. Inside the fade band, the drawing is wrapped in a pushed
    /// opacity that falls from 1 at xend1 to 0 at xend2. Blinking forms skip the fade and draw at
    /// full opacity.
    /// </summary>
    public virtual void render(global::kha.graphics2.Graphics g, double width, bool inverted) {
      unchecked {
        #line 54 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        // A blinking form is still drawn after update has taken it out of play.
        if (( ! (this.inplay) && ! (this.blink) )) {
          #line 56 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          return ;
        }
        
        #line 58 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        // Horizontal overlap test with the visible range: a form at x = -50 with w = 60 still
        // shows its right 10 units, while one at x = width is skipped.
        if ((( this.x + this.w ) > ((double) (0) ) )) {
          #line 60 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
          if (( this.x < width )) {
            #line 62 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            if (inverted) {
              #line 64 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // The inverted fade starts once the left edge is below xend1. Example: xend1 = 200,
              // xend2 = 100 and x = 150 give a = -50, and -50 / -100 = 0.5, so the opacity is 0.5.
              // At x = 100 the opacity reaches 0, which is where update takes the form out of
              // play.
              if (( ( this.x < global::telledex.melsaTra.querdenken.Form.xend1 ) && ! (this.blink) )) {
                #line 66 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                double a =  ( this.x -  global::telledex.melsaTra.querdenken.Form.xend1 ) ;
                #line 68 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.pushOpacity(  ( 1.0 -  (( a / ( global::telledex.melsaTra.querdenken.Form.xend2 -  global::telledex.melsaTra.querdenken.Form.xend1 ) )) ));
              }
              
              #line 71 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // The marker is drawn first, so the image covers its middle. It keeps its native
              // size and is centred on the image's pixel size, not on w and h: a marker 80 wide
              // over an image 60 wide starts 10 units left of x.
              if (this.marked) {
                #line 73 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.drawScaledImage(global::telledex.melsaTra.querdenken.Form.marker,  (  ( this.x -  (  (  ( global::telledex.melsaTra.querdenken.Form.marker.get_width() -  this.image.get_width() )) / 2.0 ) ) ), this.y -  (  (  ( global::telledex.melsaTra.querdenken.Form.marker.get_height() -  this.image.get_height() )) / 2.0 ) ,  ((int) (global::telledex.melsaTra.querdenken.Form.marker.get_width()) ) ,  ((int) (global::telledex.melsaTra.querdenken.Form.marker.get_height()) ) );
              }
              
              #line 76 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              g.drawScaledImage(this.image, this.x, this.y, this.w, this.h);
              #line 79 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // Same condition as the push above, evaluated again with unchanged fields. Every
              // pushOpacity is therefore matched by exactly one popOpacity, and later drawing is
              // not left faded.
              if (( ( this.x < global::telledex.melsaTra.querdenken.Form.xend1 ) && ! (this.blink) )) {
                #line 81 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.popOpacity();
              }
              
            }
            else {
              #line 87 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // The normal fade uses the right edge. Example: xend1 = 800, xend2 = 900 and x + w =
              // 850 give b = 50, and 50 / 100 = 0.5, so the opacity is 0.5. At x + w = 900 the
              // opacity is 0, and any further update takes the form out of play.
              if (( ( ( this.x + this.w ) > global::telledex.melsaTra.querdenken.Form.xend1 ) && ! (this.blink) )) {
                #line 89 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                double b =  ( ( this.x +  this.w ) -  global::telledex.melsaTra.querdenken.Form.xend1 ) ;
                #line 91 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.pushOpacity(  ( 1.0 -  (( b / ( global::telledex.melsaTra.querdenken.Form.xend2 -  global::telledex.melsaTra.querdenken.Form.xend1 ) )) ));
              }
              
              #line 94 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // Marker placement is the same as in the inverted branch.
              if (this.marked) {
                #line 96 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.drawScaledImage(global::telledex.melsaTra.querdenken.Form.marker,  (  ( this.x -  (  (  ( global::telledex.melsaTra.querdenken.Form.marker.get_width() -  this.image.get_width() )) / 2.0 ) ) ), this.y -  (  (  ( global::telledex.melsaTra.querdenken.Form.marker.get_height() -  this.image.get_height() )) / 2.0 ) ,  ((int) (global::telledex.melsaTra.querdenken.Form.marker.get_width()) ) ,  ((int) (global::telledex.melsaTra.querdenken.Form.marker.get_height()) ) );
              }
              
              #line 99 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              g.drawScaledImage(this.image, this.x, this.y, this.w, this.h);
              #line 102 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
              // Matches the push condition of this branch, so the opacity stack stays balanced.
              if (( ( ( this.x + this.w ) > global::telledex.melsaTra.querdenken.Form.xend1 ) && ! (this.blink) )) {
                #line 104 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
                g.popOpacity();
              }
              
            }
            
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Start of the fade band, shared by all forms; it is 0 until assigned.
    /// </summary>
    public static double xend1;
    
    /// <summary>
    /// End of the fade band and the exit line for update. It must differ from xend1, because render
    /// divides by xend2 - xend1 whenever it pushes a fade, and equal values give an infinite or NaN
    /// opacity.
    /// </summary>
    public static double xend2;
    
    /// <summary>
    /// Shared highlight drawn at its native size under every marked form. It must be set before a
    /// marked form is rendered, because render reads its width and height.
    /// </summary>
    public static global::kha.Image marker;
    
    public double x;
    
    public double y;
    
    public double w;
    
    public double h;
    
    /// <summary>
    /// Cleared by update once the form passes xend2. Together with blink, it decides whether render
    /// draws anything.
    /// </summary>
    public bool inplay;
    
    public global::kha.Image image;
    
    /// <summary>
    /// No method of this class reads prop1 to prop3; they are reachable by reflection as integers.
    /// </summary>
    public int prop1;
    
    public int prop2;
    
    public int prop3;
    
    public bool marked;
    
    /// <summary>
    /// When true, render ignores inplay and skips the fade, drawing at full opacity.
    /// </summary>
    public bool blink;
    
    
    /// <summary>
    /// Typed path for numeric assignment by field hash. It covers x, y, w, h and the three prop
    /// fields, truncating the incoming double for the int fields (2.9 becomes 2). Any other hash,
    /// including the bool and image fields, goes to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        switch (hash) {
          case 120:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.x = ((double) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.y = ((double) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.w = ((double) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.h = ((double) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390382:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop1 = ((int) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390383:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop2 = ((int) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390384:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop3 = ((int) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          default:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return base.__hx_setField_f(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// General assignment by field hash. Numbers and bools are converted with Runtime helpers and
    /// image with a plain cast. It returns the value as passed in, not the converted one, and
    /// unknown hashes go to the base class.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        switch (hash) {
          case 120:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.x = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.y = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.w = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.h = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 468115545:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.inplay = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1030299483:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.image = ((global::kha.Image) (value) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390382:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop1 = global::haxe.lang.Runtime.toInt(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390383:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop2 = global::haxe.lang.Runtime.toInt(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 1217390384:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.prop3 = global::haxe.lang.Runtime.toInt(value);
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 980448684:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.marked = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          case 888664412:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.blink = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return value;
          }
          
          
          default:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return base.__hx_setField(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Reads a field by hash and boxes numbers and bools. For the four method names it returns a
    /// new Closure bound to this form, so two lookups give two distinct closure objects.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        switch (hash) {
          case 120:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.h;
          }
          
          
          case 468115545:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.inplay;
          }
          
          
          case 1030299483:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.image;
          }
          
          
          case 1217390382:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.prop1;
          }
          
          
          case 1217390383:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.prop2;
          }
          
          
          case 1217390384:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.prop3;
          }
          
          
          case 980448684:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.marked;
          }
          
          
          case 888664412:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.blink;
          }
          
          
          case 1881718622:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return new global::haxe.lang.Closure(this, "isChangeForm", 1881718622);
          }
          
          
          case 117802505:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return new global::haxe.lang.Closure(this, "update", 117802505);
          }
          
          
          case 1213612045:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return new global::haxe.lang.Closure(this, "mark", 1213612045);
          }
          
          
          case 86600534:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return new global::haxe.lang.Closure(this, "render", 86600534);
          }
          
          
          default:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Numeric read by hash: doubles are returned as they are, and the prop fields are widened to
    /// double. Bool and object fields are not listed and go to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        switch (hash) {
          case 120:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.h;
          }
          
          
          case 1217390382:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return ((double) (this.prop1) );
          }
          
          
          case 1217390383:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return ((double) (this.prop2) );
          }
          
          
          case 1217390384:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return ((double) (this.prop3) );
          }
          
          
          default:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Calls a method by hash and converts dynargs by position: update takes one bool, and render
    /// takes the graphics, the width and the inverted flag in that order. Only isChangeForm returns
    /// a value; the void methods break out and the call yields null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        switch (hash) {
          case 1881718622:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return this.isChangeForm();
          }
          
          
          case 117802505:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.update(global::haxe.lang.Runtime.toBool(dynargs[0]));
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            break;
          }
          
          
          case 1213612045:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.mark();
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            break;
          }
          
          
          case 86600534:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ), global::haxe.lang.Runtime.toDouble(dynargs[1]), global::haxe.lang.Runtime.toBool(dynargs[2]));
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            break;
          }
          
          
          default:
          {
            #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
        
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        return default(object);
      }
    }
    
    
    /// <summary>
    /// Pushes the instance field names in reverse declaration order, then lets the base class add
    /// its own. The statics xend1, xend2 and marker are not listed.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
      unchecked {
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("blink");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("marked");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("prop3");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("prop2");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("prop1");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("image");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("inplay");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("h");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("w");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("y");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        baseArr.push("x");
        #line 20 "src/stages/trailmakingtest/indipenncnc3/Form.hx"
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}

/*
 * Keeps a queue of MissingCard objects at one fixed position and hands them out one at a time. A
 * caller sets the template street and the x, y, w, h box, then calls init, which creates the first
 * card. get removes and returns the front card and adds a replacement whenever that empties the
 * queue, so get never leaves the list empty. Each new card copies the template's four directions
 * into a fresh StreetImage and starts at the stack's box. render draws only the front card. The
 * remaining members expose the stack to the haxe.lang runtime by hashed name.
 */
namespace telledex.melsaTra.stadtplan {
  using System;
  using haxe.lang;


  public class MissingCardStack : global::haxe.lang.HxObject {
    
    /// <summary>
    /// cards stays null here; only the parameterless constructor creates the list.
    /// </summary>
    public MissingCardStack(global::haxe.lang.EmptyObject empty) {
    }
    
    public MissingCardStack() {
      global::telledex.melsaTra.stadtplan.MissingCardStack.__hx_ctor_telledex_melsaTra_stadtplan_MissingCardStack(this);
    }
    
    /// <summary>
    /// Creates the empty card list. street and the box fields stay unset, so they must be assigned
    /// before init.
    /// </summary>
    public static void __hx_ctor_telledex_melsaTra_stadtplan_MissingCardStack(global::telledex.melsaTra.stadtplan.MissingCardStack __temp_me498) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCardStack.hx"
        {
          #line 22 "src/stages/wolkigwoche/MissingCardStack.hx"
          __temp_me498.cards = new global::haxe.root.Array<object>();
        }
        
      }
    }
    
    public static object __hx_createEmpty() {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        return new global::telledex.melsaTra.stadtplan.MissingCardStack(global::haxe.lang.EmptyObject.EMPTY);
      }
    }
    
    /// <summary>
    /// Ignores arr and runs the normal constructor.
    /// </summary>
    public static object __hx_create(global::haxe.root.Array arr) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        return new global::telledex.melsaTra.stadtplan.MissingCardStack();
      }
    }
    
    
    /// <summary>
    /// Must run after street, x, y, w and h are set, because addCard reads them. Each extra call
    /// adds one more card.
    /// </summary>
    public virtual void init() {
      unchecked {
        #line 25 "src/stages/wolkigwoche/MissingCardStack.hx"
        this.addCard();
      }
    }
    
    
    /// <summary>
    /// Builds a card from the current template and box values, so changing street or the box later
    /// affects only cards created afterwards.
    /// </summary>
    public virtual void addCard() {
      unchecked {
        #line 29 "src/stages/wolkigwoche/MissingCardStack.hx"
        // A new StreetImage for each card, so MissingCard.rotate acts on this instance and not on
        // the template.
        global::telledex.melsaTra.stadtplan.StreetImage street = new global::telledex.melsaTra.stadtplan.StreetImage();
        #line 31 "src/stages/wolkigwoche/MissingCardStack.hx"
        street.left = this.street.left;
        #line 32 "src/stages/wolkigwoche/MissingCardStack.hx"
        street.up = this.street.up;
        #line 33 "src/stages/wolkigwoche/MissingCardStack.hx"
        street.right = this.street.right;
        #line 34 "src/stages/wolkigwoche/MissingCardStack.hx"
        street.down = this.street.down;
        #line 36 "src/stages/wolkigwoche/MissingCardStack.hx"
        global::telledex.melsaTra.stadtplan.MissingCard card = new global::telledex.melsaTra.stadtplan.MissingCard(street);
        #line 38 "src/stages/wolkigwoche/MissingCardStack.hx"
        // The chained assignment puts the same value in x and startx, and the next lines do the
        // same for y and starty, so a new card's current position equals its start.
        double @value = this.x;
        #line 38 "src/stages/wolkigwoche/MissingCardStack.hx"
        double @value1 = card.x = ((double) (@value) );
        #line 38 "src/stages/wolkigwoche/MissingCardStack.hx"
        card.startx = ((double) (@value1) );
        #line 39 "src/stages/wolkigwoche/MissingCardStack.hx"
        double value2 = this.y;
        #line 39 "src/stages/wolkigwoche/MissingCardStack.hx"
        double value3 = card.y = ((double) (value2) );
        #line 39 "src/stages/wolkigwoche/MissingCardStack.hx"
        card.starty = ((double) (value3) );
        #line 40 "src/stages/wolkigwoche/MissingCardStack.hx"
        card.w = this.w;
        #line 41 "src/stages/wolkigwoche/MissingCardStack.hx"
        card.h = this.h;
        #line 43 "src/stages/wolkigwoche/MissingCardStack.hx"
        // Appended at the end; get takes from the front, so cards leave in the order they were
        // added.
        this.cards.push(card);
      }
    }
    
    
    /// <summary>
    /// Removes and returns the front card; remove takes out the first matching entry, which is this
    /// same card. If that empties the list, a fresh card is added: with one card queued, the caller
    /// gets it, and a new card at the stack's box becomes the front.
    /// </summary>
    public virtual global::telledex.melsaTra.stadtplan.MissingCard @get() {
      unchecked {
        #line 47 "src/stages/wolkigwoche/MissingCardStack.hx"
        global::telledex.melsaTra.stadtplan.MissingCard res = ((global::telledex.melsaTra.stadtplan.MissingCard) (this.cards[0]) );
        #line 48 "src/stages/wolkigwoche/MissingCardStack.hx"
        this.cards.@remove(((global::telledex.melsaTra.stadtplan.MissingCard) (res) ));
        #line 50 "src/stages/wolkigwoche/MissingCardStack.hx"
        // The refill keeps at least one card in the list for render and the next get.
        if (( this.cards.length < 1 )) {
          #line 52 "src/stages/wolkigwoche/MissingCardStack.hx"
          this.addCard();
        }
        
        #line 55 "src/stages/wolkigwoche/MissingCardStack.hx"
        return res;
      }
    }
    
    
    /// <summary>
    /// Draws only cards[0], the card that get would hand out next.
    /// </summary>
    public virtual void render(global::kha.graphics2.Graphics g) {
      unchecked {
        #line 59 "src/stages/wolkigwoche/MissingCardStack.hx"
        ((global::telledex.melsaTra.stadtplan.MissingCard) (this.cards[0]) ).render(g);
      }
    }
    
    
    /// <summary>
    /// Queue of MissingCard objects typed as object; the front element is cards[0].
    /// </summary>
    public global::haxe.root.Array<object> cards;
    
    /// <summary>
    /// Template whose left, up, right and down values every new card copies when it is created.
    /// </summary>
    public global::telledex.melsaTra.stadtplan.StreetImage street;
    
    /// <summary>
    /// Box for new cards: x and y are copied into each card's current and start position, w and h
    /// into its size.
    /// </summary>
    public double x;
    
    public double y;
    
    public double w;
    
    public double h;
    
    
    /// <summary>
    /// Numeric assignment by hash for the box fields x, y, w and h; other hashes go to the base
    /// class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        switch (hash) {
          case 120:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.x = ((double) (value) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.y = ((double) (value) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.w = ((double) (value) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.h = ((double) (value) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          default:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return base.__hx_setField_f(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        switch (hash) {
          case 1092614307:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.cards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 288167939:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.street = ((global::telledex.melsaTra.stadtplan.StreetImage) (value) );
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 120:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.x = global::haxe.lang.Runtime.toDouble(value);
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.y = global::haxe.lang.Runtime.toDouble(value);
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.w = global::haxe.lang.Runtime.toDouble(value);
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.h = global::haxe.lang.Runtime.toDouble(value);
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return value;
          }
          
          
          default:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return base.__hx_setField(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Reads fields by hash and returns a new bound Closure for init, addCard, get or render.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        switch (hash) {
          case 120:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.h;
          }
          
          
          case 288167939:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.street;
          }
          
          
          case 1092614307:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.cards;
          }
          
          
          case 1169898256:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return new global::haxe.lang.Closure(this, "init", 1169898256);
          }
          
          
          case 2113364113:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return new global::haxe.lang.Closure(this, "addCard", 2113364113);
          }
          
          
          case 5144726:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return new global::haxe.lang.Closure(this, "get", 5144726);
          }
          
          
          case 86600534:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return new global::haxe.lang.Closure(this, "render", 86600534);
          }
          
          
          default:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Numeric reads cover only the box fields; everything else goes to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        switch (hash) {
          case 120:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.h;
          }
          
          
          default:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Invokes methods by hash. get returns the dequeued card, the void methods return null, and
    /// render casts dynargs[0] to Graphics.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        switch (hash) {
          case 1169898256:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.init();
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            break;
          }
          
          
          case 2113364113:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.addCard();
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            break;
          }
          
          
          case 5144726:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return this.@get();
          }
          
          
          case 86600534:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            break;
          }
          
          
          default:
          {
            #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
        
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        return default(object);
      }
    }
    
    
    /// <summary>
    /// Lists the instance field names, cards first, then the base class's names.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
      unchecked {
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("cards");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("street");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("h");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("w");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("y");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        baseArr.push("x");
        #line 8 "src/stages/wolkigwoche/MissingCardStack.hx"
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}

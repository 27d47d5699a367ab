/*
 * Represents one street card: it wraps a StreetImage, keeps its current position, start position
 * and size, and links to a Piece and an assigned Target. The atstart and moving flags, together
 * with the shared static mode and rotations switch, decide what render draws on top of the street:
 * a rotate symbol in Puzzle mode, otherwise a target picture when its piece has a target, and a
 * white outline once the card has left its start. visit and unvisit only change the assigned
 * target's wasVisited flag, which render reads to choose between that target's two images. The
 * remaining members expose fields and methods to the haxe.lang runtime by hashed name.
 */
namespace telledex.melsaTra.stadtplan {
  using System;
  using haxe.lang;


  public class MissingCard : global::haxe.lang.HxObject {
    
    /// <summary>
    /// Leaves every field at its default. Unlike the street constructor, atstart is false here, so
    /// render treats such a card as placed and outlines it.
    /// </summary>
    public MissingCard(global::haxe.lang.EmptyObject empty) {
    }
    
    public MissingCard(global::telledex.melsaTra.stadtplan.StreetImage street) {
      global::telledex.melsaTra.stadtplan.MissingCard.__hx_ctor_telledex_melsaTra_stadtplan_MissingCard(this, street);
    }
    
    /// <summary>
    /// New cards start at their start position, not moving, with no assigned target and a move
    /// count of 0. startx, starty, x, y, w and h stay 0 and are filled in by the creator, as
    /// MissingCardStack.addCard does.
    /// </summary>
    public static void __hx_ctor_telledex_melsaTra_stadtplan_MissingCard(global::telledex.melsaTra.stadtplan.MissingCard __temp_me497, global::telledex.melsaTra.stadtplan.StreetImage street) {
      unchecked {
        #line 24 "src/stages/wolkigwoche/MissingCard.hx"
        {
          #line 26 "src/stages/wolkigwoche/MissingCard.hx"
          __temp_me497.moveCount = 0;
          #line 27 "src/stages/wolkigwoche/MissingCard.hx"
          __temp_me497.assignedTarget = default(global::telledex.melsaTra.stadtplan.Target);
          #line 29 "src/stages/wolkigwoche/MissingCard.hx"
          __temp_me497.atstart = true;
          #line 30 "src/stages/wolkigwoche/MissingCard.hx"
          __temp_me497.moving = false;
          #line 32 "src/stages/wolkigwoche/MissingCard.hx"
          __temp_me497.street = street;
        }
        
      }
    }
    
    public static object __hx_createEmpty() {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        return new global::telledex.melsaTra.stadtplan.MissingCard(global::haxe.lang.EmptyObject.EMPTY);
      }
    }
    
    /// <summary>
    /// Reads only arr[0] and casts it to StreetImage; a wrong type throws InvalidCastException.
    /// </summary>
    public static object __hx_create(global::haxe.root.Array arr) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        return new global::telledex.melsaTra.stadtplan.MissingCard(((global::telledex.melsaTra.stadtplan.StreetImage) (arr[0]) ));
      }
    }
    
    
    /// <summary>
    /// Calls rotate on this card's own StreetImage instance, which MissingCardStack.addCard creates
    /// per card, not on the stack's template.
    /// </summary>
    public virtual void rotate() {
      unchecked {
        #line 39 "src/stages/wolkigwoche/MissingCard.hx"
        this.street.rotate();
      }
    }
    
    
    /// <summary>
    /// Marks the assigned target as visited, so render shows its visited image. Without an assigned
    /// target nothing happens.
    /// </summary>
    public virtual void visit() {
      unchecked {
        #line 43 "src/stages/wolkigwoche/MissingCard.hx"
        if (( this.assignedTarget != default(global::telledex.melsaTra.stadtplan.Target) )) {
          #line 45 "src/stages/wolkigwoche/MissingCard.hx"
          this.assignedTarget.wasVisited = true;
        }
        
      }
    }
    
    
    /// <summary>
    /// Reverses visit: the flag ends as the last of the two calls set it, and a card without an
    /// assigned target is left unchanged.
    /// </summary>
    public virtual void unvisit() {
      unchecked {
        #line 49 "src/stages/wolkigwoche/MissingCard.hx"
        if (( this.assignedTarget != default(global::telledex.melsaTra.stadtplan.Target) )) {
          #line 51 "src/stages/wolkigwoche/MissingCard.hx"
          this.assignedTarget.wasVisited = false;
        }
        
      }
    }
    
    
    /// <summary>
    /// Draws the street first, then at most one overlay at the card centre, then the outline.
    /// Overlays therefore sit on top of the street, and the outline on top of both.
    /// </summary>
    public virtual void render(global::kha.graphics2.Graphics g) {
      unchecked {
        #line 55 "src/stages/wolkigwoche/MissingCard.hx"
        // Passes the card's box and its two state flags to the street. The last flag is true only
        // for a card that has left its start, is not moving and is in Puzzle mode. Mode is
        // compared by reference, which works because each Mode value is a single static instance;
        // a null mode never matches.
        this.street.render(g, this.x, this.y, this.w, this.h, new global::haxe.lang.Null<bool>(this.atstart, true), new global::haxe.lang.Null<bool>(this.moving, true), new global::haxe.lang.Null<bool>(( ( ! (this.moving) && ! (this.atstart) ) && ( ((object) (global::telledex.melsaTra.stadtplan.MissingCard.mode) ) == ((object) (global::telledex.melsaTra.stadtplan.Mode.Puzzle) ) ) ), true));
        #line 57 "src/stages/wolkigwoche/MissingCard.hx"
        // The rotate symbol takes priority: when rotations is on in Puzzle mode and the card is
        // still, no target picture is drawn even if one exists. This also applies to cards still
        // at their start.
        if (( ( global::telledex.melsaTra.stadtplan.MissingCard.rotations && ( ((object) (global::telledex.melsaTra.stadtplan.MissingCard.mode) ) == ((object) (global::telledex.melsaTra.stadtplan.Mode.Puzzle) ) ) ) && ! (this.moving) )) {
          #line 59 "src/stages/wolkigwoche/MissingCard.hx"
          // The symbol is drawn as a square whose side is the rotator image's pixel width, so the
          // image's height is not used.
          int a = global::telledex.melsaTra.stadtplan.MissingCard.rotatorImage.get_width();
          #line 60 "src/stages/wolkigwoche/MissingCard.hx"
          int b = a;
          #line 62 "src/stages/wolkigwoche/MissingCard.hx"
          // Centred on the card: for x = 100, w = 120 and a 40-pixel symbol, the left edge is at
          // 100 + 60 - 20 = 140.
          g.drawScaledImage(global::telledex.melsaTra.stadtplan.MissingCard.rotatorImage,  (  ( ( this.x +  (  this.w / 2.0 ) ) - ( ( (double) (a) ) / 2.0 ) ) ), ( ( this.y +  (  this.h / 2.0 ) ) - ( ( (double) (b) ) / 2.0 ) ) ,  ((int) (a) ) ,  ((int) (b) ) );
        }
        else {
          #line 64 "src/stages/wolkigwoche/MissingCard.hx"
          // A target picture appears only when the card has a piece and that piece has a target.
          // Which picture is drawn depends on assignedTarget, not on piece.target.
          if (( ( this.piece != default(global::telledex.melsaTra.stadtplan.Piece) ) && ((bool) (( this.piece.target != default(global::telledex.melsaTra.stadtplan.Target) ))) )) {
            #line 66 "src/stages/wolkigwoche/MissingCard.hx"
            // The size comes from missingTargetImage even when a target's own image is drawn, so
            // every target picture is scaled to that square.
            int c = global::telledex.melsaTra.stadtplan.MissingCard.missingTargetImage.get_width();
            #line 67 "src/stages/wolkigwoche/MissingCard.hx"
            int d = c;
            #line 69 "src/stages/wolkigwoche/MissingCard.hx"
            // With an assigned target, draws its visited image after visit and its normal image
            // otherwise. Without one, draws the shared placeholder missingTargetImage.
            g.drawScaledImage((( this.assignedTarget != default(global::telledex.melsaTra.stadtplan.Target) )) ? (( this.assignedTarget.wasVisited ) ? ( this.assignedTarget.visited ) : ( this.assignedTarget.image )) : ( global::telledex.melsaTra.stadtplan.MissingCard.missingTargetImage ),  (  ( ( this.x +  (  this.w / 2.0 ) ) - ( ( (double) (c) ) / 2.0 ) ) ), ( ( this.y +  (  this.h / 2.0 ) ) - ( ( (double) (d) ) / 2.0 ) ) ,  ((int) (c) ) ,  ((int) (d) ) );
          }
          
        }
        
        #line 70 "src/stages/wolkigwoche/MissingCard.hx"
        // Cards that have left their start and are at rest get a white 2-unit rectangle along
        // their bounds; cards at their start or in motion get none.
        if (( ! (this.atstart) && ! (this.moving) )) {
          #line 72 "src/stages/wolkigwoche/MissingCard.hx"
          g.set_color(((int) (global::kha._Color.Color_Impl_.White) ));
          #line 73 "src/stages/wolkigwoche/MissingCard.hx"
          g.drawRect(this.x, this.y, this.w, this.h, new global::haxe.lang.Null<double>(2.0, true));
        }
        
      }
    }
    
    
    /// <summary>
    /// Shared symbol drawn over still cards in Puzzle mode when rotations is on.
    /// </summary>
    public static kha.Image rotatorImage;
    
    /// <summary>
    /// Shared switch for the rotate symbol; false until assigned.
    /// </summary>
    public static bool rotations;
    
    /// <summary>
    /// Shared placeholder for cards whose piece has a target but which have no assigned target. Its
    /// width also sets the size of every target picture.
    /// </summary>
    public static kha.Image missingTargetImage;
    
    /// <summary>
    /// Shared mode for all cards. It is null until assigned, and render treats null as not Puzzle.
    /// </summary>
    public static telledex.melsaTra.stadtplan.Mode mode;
    
    /// <summary>
    /// This card's own street drawing, turned through rotate.
    /// </summary>
    public global::telledex.melsaTra.stadtplan.StreetImage street;
    
    /// <summary>
    /// Start position, set to the same value as x by MissingCardStack.addCard; starty likewise
    /// matches y.
    /// </summary>
    public double startx;
    
    public double starty;
    
    public double x;
    
    public double y;
    
    public double w;
    
    public double h;
    
    /// <summary>
    /// Together with piece.target, decides whether render may show a target picture.
    /// </summary>
    public global::telledex.melsaTra.stadtplan.Piece piece;
    
    public global::telledex.melsaTra.stadtplan.Piece originalPiece;
    
    public double dx;
    
    public double dy;
    
    /// <summary>
    /// While set, render suppresses the rotate symbol, the outline and the flag it passes to the
    /// street.
    /// </summary>
    public bool moving;
    
    /// <summary>
    /// True at construction; while it is true, render draws no outline.
    /// </summary>
    public bool atstart;
    
    /// <summary>
    /// Target whose pictures render shows and whose wasVisited flag visit and unvisit change; null
    /// at construction.
    /// </summary>
    public global::telledex.melsaTra.stadtplan.Target assignedTarget;
    
    /// <summary>
    /// Starts at 0, and no method of this class changes it; it is reachable by reflection.
    /// </summary>
    public int moveCount;
    
    
    /// <summary>
    /// Numeric assignment by hash for startx, starty, x, y, w, h, dx, dy and moveCount, truncating
    /// the double for moveCount. Other hashes go to the base class.
    /// </summary>
    public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        switch (hash) {
          case 100295126:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.startx = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 100295127:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.starty = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 120:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.x = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.y = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.w = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.h = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 22420:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.dx = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 22421:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.dy = ((double) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 136975358:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.moveCount = ((int) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          default:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return base.__hx_setField_f(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// General assignment by hash. The object fields street, piece, originalPiece and
    /// assignedTarget are cast directly, so a value of the wrong type throws InvalidCastException.
    /// The incoming object is returned unchanged.
    /// </summary>
    public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        switch (hash) {
          case 100295126:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.startx = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 100295127:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.starty = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 120:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.x = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.y = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.w = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.h = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 288167939:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.street = ((global::telledex.melsaTra.stadtplan.StreetImage) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 1117084142:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.piece = ((global::telledex.melsaTra.stadtplan.Piece) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 495341533:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.originalPiece = ((global::telledex.melsaTra.stadtplan.Piece) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 22420:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.dx = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 22421:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.dy = global::haxe.lang.Runtime.toDouble(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 1286599310:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.moving = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 655576719:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.atstart = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 165240383:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.assignedTarget = ((global::telledex.melsaTra.stadtplan.Target) (value) );
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          case 136975358:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.moveCount = global::haxe.lang.Runtime.toInt(value);
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return value;
          }
          
          
          default:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return base.__hx_setField(field, hash, value, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Reads fields by hash and returns a new bound Closure for rotate, visit, unvisit or render;
    /// unknown hashes go to the base class.
    /// </summary>
    public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        switch (hash) {
          case 100295126:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.startx;
          }
          
          
          case 100295127:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.starty;
          }
          
          
          case 120:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.h;
          }
          
          
          case 288167939:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.street;
          }
          
          
          case 1117084142:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.piece;
          }
          
          
          case 495341533:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.originalPiece;
          }
          
          
          case 22420:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.dx;
          }
          
          
          case 22421:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.dy;
          }
          
          
          case 1286599310:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.moving;
          }
          
          
          case 655576719:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.atstart;
          }
          
          
          case 165240383:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.assignedTarget;
          }
          
          
          case 136975358:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.moveCount;
          }
          
          
          case 1260406363:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return new global::haxe.lang.Closure(this, "rotate", 1260406363);
          }
          
          
          case 923236811:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return new global::haxe.lang.Closure(this, "visit", 923236811);
          }
          
          
          case 865628370:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return new global::haxe.lang.Closure(this, "unvisit", 865628370);
          }
          
          
          case 86600534:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return new global::haxe.lang.Closure(this, "render", 86600534);
          }
          
          
          default:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Numeric reads for the double fields and for moveCount widened to double; the bool and object
    /// fields are left to the base class.
    /// </summary>
    public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        switch (hash) {
          case 100295126:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.startx;
          }
          
          
          case 100295127:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.starty;
          }
          
          
          case 120:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.x;
          }
          
          
          case 121:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.y;
          }
          
          
          case 119:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.w;
          }
          
          
          case 104:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.h;
          }
          
          
          case 22420:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.dx;
          }
          
          
          case 22421:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return this.dy;
          }
          
          
          case 136975358:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return ((double) (this.moveCount) );
          }
          
          
          default:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
          }
          
        }
        
      }
    }
    
    
    /// <summary>
    /// Invokes the four methods by hash. Only render takes an argument, dynargs[0] cast to
    /// Graphics, and all four calls return null.
    /// </summary>
    public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        switch (hash) {
          case 1260406363:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.rotate();
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            break;
          }
          
          
          case 923236811:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.visit();
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            break;
          }
          
          
          case 865628370:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.unvisit();
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            break;
          }
          
          
          case 86600534:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            this.render(((global::kha.graphics2.Graphics) (dynargs[0]) ));
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            break;
          }
          
          
          default:
          {
            #line 20 "src/stages/wolkigwoche/MissingCard.hx"
            return base.__hx_invokeField(field, hash, dynargs);
          }
          
        }
        
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        return default(object);
      }
    }
    
    
    /// <summary>
    /// Lists the instance field names in reverse declaration order, then the base class's names.
    /// The four statics are not included.
    /// </summary>
    public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
      unchecked {
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("moveCount");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("assignedTarget");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("atstart");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("moving");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("dy");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("dx");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("originalPiece");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("piece");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("h");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("w");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("y");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("x");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("starty");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("startx");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        baseArr.push("street");
        #line 20 "src/stages/wolkigwoche/MissingCard.hx"
        base.__hx_getFields(baseArr);
      }
    }
    
  }
}

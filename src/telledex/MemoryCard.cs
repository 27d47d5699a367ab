/*
 * A card in a pairs-matching game that flips with a squash-and-grow animation, drawn as a GuiItem.
 * The owning Memory supplies the card's size, its face image and the shared image shown while
 * flipped is true. rotate starts an animation that update advances each frame; when it finishes,
 * update either asks Memory to check the pair or clears the shared busy state and cursor. render
 * draws the current image using rotation and scale. The serialization and __hx_* members read,
 * write and invoke fields by name or hash, and each must be kept in step when a field is added.
 */
using gui;

using haxe.lang;
using haxe.root;

using kha;
using kha.graphics2;

namespace telledex
{
    /// <summary>
    /// A GuiItem whose animation state lives in public fields so that Memory, the serializer and
    /// the reflection members below can read and change it.
    /// </summary>
    public class MemoryCard : GuiItem
    {
        /// <summary>
        /// Owning game; gives card size and images, holds firstCard and secondCard, and is asked to
        /// check pairs.
        /// </summary>
        public Memory memory;
        /// <summary>
        /// Together with type, selects which image Memory.getImage returns for this card.
        /// </summary>
        public int pairNumber;
        public MemoryCardType type;
        /// <summary>
        /// Starts true, and while true render draws imageFlipped instead of image; update toggles
        /// it at the midpoint of each rotation.
        /// </summary>
        public bool flipped;

        /// <summary>
        /// Set by rotate and cleared by update when the rotation ends; Memory reads it on both
        /// selected cards before checking the pair.
        /// </summary>
        public bool isRotating;
        /// <summary>
        /// Vertical squash factor used by render: 1 is full height, 0 is a flat line.
        /// </summary>
        public double rotation;
        /// <summary>
        /// Change in rotation per update; its sign says which half of the rotation is running.
        /// </summary>
        public double rotationSpeed;

        /// <summary>
        /// Set by rotate and cleared by update when scale reaches 1 or scaleTarget.
        /// </summary>
        public bool isScaling;
        /// <summary>
        /// Size factor around the card's centre; 1 is normal size.
        /// </summary>
        public double scale;
        public double scaleTarget;
        /// <summary>
        /// Change in scale per update; its sign alternates between rotations, so it decides whether
        /// a scaling run grows or shrinks the card.
        /// </summary>
        public double scaleSpeed;

        /// <summary>
        /// Image drawn when flipped is false, taken from Memory in init and released in dispose.
        /// </summary>
        public Image image;
        /// <summary>
        /// Image drawn while flipped is true.
        /// </summary>
        public Image imageFlipped;

        /// <summary>
        /// Leaves every field at its default and runs none of the setup below; __hx_createEmpty
        /// uses it, and the fields are filled afterwards, for example by hxUnserialize.
        /// </summary>
        public MemoryCard(EmptyObject empty) : base(EmptyObject.EMPTY)
        {
        }

        /// <summary>
        /// All setup is in the static helper below so that the empty-instance path can reuse it.
        /// </summary>
        public MemoryCard(Memory memory, int pairNumber, MemoryCardType type, double x, double y, global::haxe.lang.Null<int> z_order) : base(EmptyObject.EMPTY)
        {
            __hx_ctor_telledex_MemoryCard(this, memory, pairNumber, type, x, y, z_order);
        }

        /// <summary>
        /// Sets the card's own fields before calling the base setup, because the card's width and
        /// height come from memory, so memory must not be null. Images and animation values are
        /// left for init.
        /// </summary>
        public static void __hx_ctor_telledex_MemoryCard(MemoryCard __temp_me382, Memory memory, int pairNumber, MemoryCardType type, double x, double y, global::haxe.lang.Null<int> z_order)
        {
            __temp_me382.flipped = true;
            __temp_me382.pairNumber = pairNumber;
            __temp_me382.memory = memory;
            __temp_me382.type = type;
            // No final argument is passed, so the base item gets null for it.
            GuiItem.__hx_ctor_gui_GuiItem(__temp_me382, x, y, memory.getCardWidth(), memory.getCardHeight(), z_order, null);
        }

        /// <summary>
        /// Builds an instance with no setup, for code that fills the fields itself.
        /// </summary>
        public static object __hx_createEmpty()
        {
            return new MemoryCard(EmptyObject.EMPTY);
        }

        /// <summary>
        /// Builds a card from six values in constructor order: memory, pairNumber, type, x, y and a
        /// z order that may be null. Numbers are converted through the runtime helpers, so any
        /// numeric type is accepted.
        /// </summary>
        public static object __hx_create(Array arr)
        {
            return new MemoryCard(((Memory) (arr[0]) ), ((int) (global::haxe.lang.Runtime.toInt(arr[1])) ), ((MemoryCardType) (arr[2]) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[3])) ), ((double) (global::haxe.lang.Runtime.toDouble(arr[4])) ), global::haxe.lang.Null<object>.ofDynamic<int>(arr[5]));
        }

        /// <summary>
        /// Resets the animation to rest (full height, normal size) and loads both images from
        /// memory, so init must run after memory, pairNumber and type are set.
        /// </summary>
        public override void init() {
            base.init();
            this.set_active(true);
            this.isRotating = false;
            this.rotation = ((double) (1) );
            // Rotation goes from 1 down to 0 and back to 1, changing by 0.05 per update, so one
            // full flip takes about 40 updates.
            this.rotationSpeed = ((double) (-0.05) );
            this.isScaling = false;
            this.scale = ((double) (1) );
            // The card grows to 105% of its size while it turns.
            this.scaleTarget = ((double) (1.05) );
            int t = default(int);
            // Updates for a full flip: the distance 2 (1 to 0 and back) divided by the speed. With
            // -0.05 this is 40, and the ceiling keeps t a whole number when the speed does not
            // divide 2 evenly.
            double d = ((double) (2) ) / System.Math.Abs(((double) (this.rotationSpeed) ));
            double d1 = ((double) (global::System.Math.Ceiling(d)) );
            t = ((int) (d1) );
            // Spreads the growth over t - 1 steps: (1.05 - 1) / 39 ≈ 0.00128 per update, so scale
            // reaches its target at about the same time the flip ends. A speed of 2 or more would
            // make t equal to 1 and divide by zero.
            this.scaleSpeed = ((double) (this.scaleTarget - this.scale) ) / ((int) (t - 1) );
            this.image = this.memory.getImage(this.pairNumber, this.type);
            this.imageFlipped = this.memory.getFlipImage();
        }

        /// <summary>
        /// Drops the image references before the base dispose runs.
        /// </summary>
        public override void dispose() {
            this.image = default(Image);
            this.imageFlipped = default(Image);
            base.dispose();
        }

        /// <summary>
        /// Starts a flip that update then drives. Also sets the static Memory.isAnyCardRotating and
        /// the busy cursor, which stay on until update clears them when a flip ends without both
        /// cards of a pair chosen.
        /// </summary>
        public virtual void rotate() {
            this.isRotating = true;
            this.isScaling = true;
            Memory.isAnyCardRotating = true;
            Loader.the.setCursorBusy(true);
        }

        /// <summary>
        /// Advances scaling and rotation by one step each; the two runs are separate and can end on
        /// different updates.
        /// </summary>
        public override void update() {
            if (this.isScaling) {
                this.scale = ((double) (this.scale + this.scaleSpeed) );
                // A negative speed means this run shrinks the card back to normal size.
                if (this.scaleSpeed < ((double) (0) )) {
                    if (this.scale <= ((double) (1) )) {
                        this.scale = ((double) (1) );
                        this.isScaling = false;
                        // The z order is reset only once the card has shrunk back to normal size.
                        this._z = ((int) (0) );
                    }
                }
                else if (this.scaleSpeed > ((double) (0) ) && this.scale >= ((double) (this.scaleTarget) )) {
                    this.scale = ((double) (this.scaleTarget) );
                    this.isScaling = false;
                }
            }
            if (this.isRotating) {
                this.rotation = ((double) (this.rotation + this.rotationSpeed) );
                // First half of the flip: the card squashes to a line.
                if (this.rotationSpeed < ((double) (0) )) {
                    // At the flat point the image swaps and the speed turns positive, so the
                    // second half opens the card with its other face showing.
                    if (this.rotation <= ((double) (0) )) {
                        this.rotation = ((double) (0) );
                        this.rotationSpeed = ((double) ((double) (this.rotationSpeed) * ((double) (-1) )) );
                        this.flipped = !(this.flipped);
                    }
                }
                else if (this.rotationSpeed > ((double) (0) ) && this.rotation >= ((double) (1) )) {
                    this.rotation = ((double) (1) );
                    // Turns the speed negative again, so the next rotate starts at 1 and squashes
                    // first.
                    this.rotationSpeed = ((double) ((double) (this.rotationSpeed) * ((double) (-1) )) );
                    this.isRotating = false;
                    // Reverses the scale direction, so the scaling run that rotate starts next (or
                    // one still going) shrinks the card if it just grew, or grows it if it just
                    // shrank.
                    this.scaleSpeed = ((double) ((double) (this.scaleSpeed) * ((double) (-1) )) );
                    // When two cards are selected, the pair is checked only by whichever card
                    // finishes its flip last. That card sees both isRotating flags false, so
                    // checkPairSolved runs once even if both cards flip at the same time.
                    if (this.memory.firstCard != default(MemoryCard) && this.memory.secondCard != default(MemoryCard)) {
                        if (!(this.memory.firstCard.isRotating) && !(this.memory.secondCard.isRotating)) {
                            this.memory.checkPairSolved();
                        }
                    }
                    else {
                        Loader.the.setCursorBusy(false);
                        Memory.isAnyCardRotating = false;
                    }
                    // Runs at the end of every finished flip, whichever branch was taken.
                    this.memory.setCursor();
                }
            }
        }

        /// <summary>
        /// Draws the image chosen by flipped, scaled by scale on both axes and squashed by rotation
        /// on the vertical axis. Draws nothing if that image is null, such as after dispose or
        /// before init.
        /// </summary>
        public override void render(Graphics g) {
            Image currentImage = default(Image);
            if (this.flipped) {
                currentImage = ((Image) (this.imageFlipped) );
            }
            else {
                currentImage = ((Image) (this.image) );
            }
            if (currentImage != default(Image)) {
                g.set_color(global::kha._Color.Color_Impl_.White);
                // Widens the card by its scale about the horizontal centre and squashes it
                // vertically about the centre. For example, with height 100, rotation 0.5 and
                // scale 1 the top is at y + 25 and the height is 50, so the centre stays at y +
                // 50. With rotation 1 and scale 1.05 the top is at y - 2.5 and the height is 105,
                // again centred.
                g.drawScaledImage(((Image) (currentImage) ), ((double) (((double) (this.get_x()) ) - ((double) (this.get_width()) * ((double) (this.scale - 1) )) / ((double) (2) )) ), ((double) (((double) (this.get_y()) ) + ((double) (this.get_height()) * ((double) (((double) (((double) (2) ) - ((double) (this.rotation)) ) - ((double) (this.scale)) )) )) / ((double) (2) )) ), ((double) (((double) (this.get_width()) ) * ((double) (this.scale)) )), ((double) (((double) (((double) (this.get_height()) ) * ((double) (this.rotation)) )) * ((double) (this.scale)) )));
            }
        }

        /// <summary>
        /// Writes the base state, then this card's fields in a fixed order that hxUnserialize must
        /// read back exactly. The images are not written; they come from memory when init runs
        /// again.
        /// </summary>
        public override void hxSerialize(global::haxe.Serializer s) {
            base.hxSerialize(s);
            // type comes first; hxUnserialize reads the fields back in this same order.
            s.serialize(((object) (this.type) ));
            s.serialize(((object) (this.pairNumber) ));
            s.serialize(((object) (this.memory) ));
            s.serialize(((object) (this.flipped) ));
            s.serialize(((object) (this.isScaling) ));
            s.serialize(((object) (this.scale) ));
            s.serialize(((object) (this.scaleSpeed) ));
            s.serialize(((object) (this.scaleTarget) ));
            s.serialize(((object) (this.isRotating) ));
            s.serialize(((object) (this.rotation) ));
            s.serialize(((object) (this.rotationSpeed) ));
        }

        /// <summary>
        /// Reads back in the same order that hxSerialize writes, with numbers and flags converted
        /// through the runtime helpers. image and imageFlipped are left unset here.
        /// </summary>
        public override void hxUnserialize(global::haxe.Unserializer u) {
            base.hxUnserialize(u);
            this.type = ((MemoryCardType) (u.unserialize()) );
            this.pairNumber = ((int) (global::haxe.lang.Runtime.toInt(u.unserialize())) );
            this.memory = ((Memory) (u.unserialize()) );
            this.flipped = ((bool) (global::haxe.lang.Runtime.toBool(u.unserialize())) );
            this.isScaling = ((bool) (global::haxe.lang.Runtime.toBool(u.unserialize())) );
            this.scale = ((double) (global::haxe.lang.Runtime.toDouble(u.unserialize())) );
            this.scaleSpeed = ((double) (global::haxe.lang.Runtime.toDouble(u.unserialize())) );
            this.scaleTarget = ((double) (global::haxe.lang.Runtime.toDouble(u.unserialize())) );
            this.isRotating = ((bool) (global::haxe.lang.Runtime.toBool(u.unserialize())) );
            this.rotation = ((double) (global::haxe.lang.Runtime.toDouble(u.unserialize())) );
            this.rotationSpeed = ((double) (global::haxe.lang.Runtime.toDouble(u.unserialize())) );
        }

        /// <summary>
        /// Numeric setter used by reflection. It covers only the fields that hold a number, picked
        /// by the hash argument; any other hash goes to the base class. Assigning to pairNumber
        /// cuts off the fractional part.
        /// </summary>
        public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case (int)580732061: {
                        this.scaleSpeed = ((double) (value) );
                        return value;
                    }
                    
                    
                    case (int)1928378747: {
                        this.scaleTarget = ((double) (value) );
                        return value;
                    }
                    
                    
                    case (int)2026819210: {
                        this.scale = ((double) (value) );
                        return value;
                    }
                    
                    
                    case (int)1970538857: {
                        this.rotationSpeed = ((double) (value) );
                        return value;
                    }
                    
                    
                    case (int)143015230: {
                        this.rotation = ((double) (value) );
                        return value;
                    }
                    
                    
                    case (int)1583081091: {
                        this.pairNumber = ((int) (value) );
                        return value;
                    }
                    
                    
                    default: {
                        return base.__hx_setField_f(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// General setter used by reflection. It covers every field this class declares, picked by
        /// the hash argument, converting numbers and flags through the runtime helpers, and returns
        /// the value it was given. Any unknown hash goes to the base class.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case (int)1867572775: {
                        this.imageFlipped = ((Image) (value) );
                        return value;
                    }
                    
                    
                    case (int)1030299483: {
                        this.image = ((Image) (value) );
                        return value;
                    }
                    
                    
                    case (int)580732061: {
                        this.scaleSpeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case (int)1928378747: {
                        this.scaleTarget = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case (int)2026819210: {
                        this.scale = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case (int)1762192253: {
                        this.isScaling = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case (int)1970538857: {
                        this.rotationSpeed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case (int)143015230: {
                        this.rotation = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
                        return value;
                    }
                    
                    
                    case (int)53825122: {
                        this.isRotating = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case (int)2139647042: {
                        this.flipped = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
                        return value;
                    }
                    
                    
                    case (int)1292432058: {
                        this.type = ((MemoryCardType) (value) );
                        return value;
                    }
                    
                    
                    case (int)1583081091: {
                        this.pairNumber = ((int) (global::haxe.lang.Runtime.toInt(value)) );
                        return value;
                    }
                    
                    
                    case (int)79678209: {
                        this.memory = ((Memory) (value) );
                        return value;
                    }
                    
                    
                    default: {
                        return base.__hx_setField(field, hash, value, handleProperties);
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// General getter used by reflection. A method name returns a Closure bound to this card,
        /// and a field name returns the field's current value. Any unknown hash goes to the base
        /// class, which receives throwErrors and isCheck.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case (int)112843575: {
                        return new global::haxe.lang.Closure(this, "hxUnserialize", (int)(112843575));
                    }
                    
                    
                    case (int)336134320: {
                        return new global::haxe.lang.Closure(this, "hxSerialize", (int)(336134320));
                    }
                    
                    
                    case (int)86600534: {
                        return new global::haxe.lang.Closure(this, "render", (int)(86600534));
                    }
                    
                    
                    case (int)117802505: {
                        return new global::haxe.lang.Closure(this, "update", (int)(117802505));
                    }
                    
                    
                    case (int)1260406363: {
                        return new global::haxe.lang.Closure(this, "rotate", (int)(1260406363));
                    }
                    
                    
                    case (int)994869407: {
                        return new global::haxe.lang.Closure(this, "dispose", (int)(994869407));
                    }
                    
                    
                    case (int)1169898256: {
                        return new global::haxe.lang.Closure(this, "init", (int)(1169898256));
                    }
                    
                    
                    case (int)1867572775: {
                        return this.imageFlipped;
                    }
                    
                    
                    case (int)1030299483: {
                        return this.image;
                    }
                    
                    
                    case (int)580732061: {
                        return this.scaleSpeed;
                    }
                    
                    
                    case (int)1928378747: {
                        return this.scaleTarget;
                    }
                    
                    
                    case (int)2026819210: {
                        return this.scale;
                    }
                    
                    
                    case (int)1762192253: {
                        return this.isScaling;
                    }
                    
                    
                    case (int)1970538857: {
                        return this.rotationSpeed;
                    }
                    
                    
                    case (int)143015230: {
                        return this.rotation;
                    }
                    
                    
                    case (int)53825122: {
                        return this.isRotating;
                    }
                    
                    
                    case (int)2139647042: {
                        return this.flipped;
                    }
                    
                    
                    case (int)1292432058: {
                        return this.type;
                    }
                    
                    
                    case (int)1583081091: {
                        return this.pairNumber;
                    }
                    
                    
                    case (int)79678209: {
                        return this.memory;
                    }
                    
                    
                    default: {
                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// Numeric getter for the same fields that __hx_setField_f covers; pairNumber is widened to
        /// double.
        /// </summary>
        public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
            unchecked {
                switch (hash) {
                    case (int)580732061: {
                        return this.scaleSpeed;
                    }
                    
                    
                    case (int)1928378747: {
                        return this.scaleTarget;
                    }
                    
                    
                    case (int)2026819210: {
                        return this.scale;
                    }
                    
                    
                    case (int)1970538857: {
                        return this.rotationSpeed;
                    }
                    
                    
                    case (int)143015230: {
                        return this.rotation;
                    }
                    
                    
                    case (int)1583081091: {
                        return ((double) (this.pairNumber) );
                    }
                    
                    
                    default: {
                        return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
                    }
                    
                }
                
            }
        }

        /// <summary>
        /// Calls a method by hash. rotate, which takes no arguments, is called directly and the
        /// method returns null.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, Array dynargs) {
            unchecked {
                switch (hash) {
                    case (int)86600534:
                    case (int)112843575:
                    case (int)117802505:
                    case (int)336134320:
                    case (int)994869407:
                    case (int)1169898256:
                    {
                        // Methods with parameters or overrides go through the runtime's general
                        // call path, which passes dynargs.
                        return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
                    }
                    
                    
                    case (int)1260406363: {
                        this.rotate();
                        break;
                    }
                    
                    
                    default: {
                        return base.__hx_invokeField(field, hash, dynargs);
                    }
                    
                }
                
            }
            return default(object);
        }

        /// <summary>
        /// Lists this class's field names, then asks the base class to add its own, so callers
        /// receive the full set.
        /// </summary>
        public override void __hx_getFields(Array<object> baseArr) {
            baseArr.push("imageFlipped");
            baseArr.push("image");
            baseArr.push("scaleSpeed");
            baseArr.push("scaleTarget");
            baseArr.push("scale");
            baseArr.push("isScaling");
            baseArr.push("rotationSpeed");
            baseArr.push("rotation");
            baseArr.push("isRotating");
            baseArr.push("flipped");
            baseArr.push("type");
            baseArr.push("pairNumber");
            baseArr.push("memory");
            base.__hx_getFields(baseArr);
        }

    }
}

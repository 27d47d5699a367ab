/*
 * Closures over a MelsaTraAGet2 instance that do their work when invoked with no arguments, plus a
 * small five-field ColorText record. The four tree closures each build one Fruit, Leaf or Animal
 * at a random spot across the captured Tree's width and push it onto the instance's fruits, leafs
 * or animals array. The two init closures first cancel every kha Scheduler time task whose id is
 * held in the instance's taskIds or bigTaskIds. One then calls createTrees, the other triggers the
 * instance's stimulus for the current player. ColorText exposes its fields to the Haxe runtime's
 * dynamic access through name hashes.
 */
using System;

using haxe.lang;

namespace telledex.melsaTra{
	/// <summary>
	/// When invoked, drops one Fruit somewhere across the width of the captured tree and adds it to
	/// the instance's fruits array.
	/// </summary>
	public class MelsaTraAGet2_startTree_238__Fun : Function{
		
		public MelsaTraAGet2_startTree_238__Fun(Tree tree, int imageNum, MelsaTraAGet2 _g1) : base(0, 0){
			this.tree = tree;
			this.imageNum = imageNum;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			// getMax takes an int, so the tree width is scaled by 100 and the result divided back
			// by 100, giving a fractional offset in hundredths. For example, a width of 3.456
			// truncates to 345, so the offset lands in hundredths up to about 3.45.
			double rand = ( ((double) (tools.RandomNumberGenerator.instance.getMax(( ((int) (( (tree.w * 100) )) )))) ) / 100 );
			// The fruit is _width/20 wide, and half that width is subtracted so the random point
			// becomes its center. With _width 800 the fruit is 40 wide and shifted 20 left. It
			// starts 30% of _height below _y.
			Fruit fruit = new Fruit(( ( tree.x + rand ) - ( ( this._g1._width / 20 ) / 2 ) ), ( this._g1._y + ( 0.3 * this._g1._height ) ), ( this._g1._width / 20 ), ( this._g1._height / 20 ), this._g1.getFallSpeed(), this._g1.getFruitImage(imageNum), ( ( double )( this._g1._height ) ));
			this._g1.fruits.push(fruit);
			return null;
		}
		
		
		public Tree tree;
		
		public int imageNum;
		
		public MelsaTraAGet2 _g1;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Same placement as the fruit closure, but it builds a Leaf from getLeafImage(imageNum) with
	/// the flag true and pushes it onto leafs.
	/// </summary>
	public class MelsaTraAGet2_startTree_259__Fun : Function{
		
		public MelsaTraAGet2_startTree_259__Fun(Tree tree, int imageNum, MelsaTraAGet2 _g1) : base(0, 0){
			this.tree = tree;
			this.imageNum = imageNum;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			double rand = ( ((double) (tools.RandomNumberGenerator.instance.getMax(( ((int) (( (tree.w * 100) )) )))) ) / 100 );
			Leaf leaf = new Leaf(( ( tree.x + rand ) - ( ( this._g1._width / 20 ) / 2 ) ), ( this._g1._y + ( 0.3 * this._g1._height ) ), ( this._g1._width / 20 ), ( this._g1._height / 20 ), this._g1.getFallSpeed(), this._g1.getLeafImage(imageNum), true, ( ( double )( this._g1._height ) ));
			this._g1.leafs.push(leaf);
			return null;
		}
		
		
		public Tree tree;
		
		public int imageNum;
		
		public MelsaTraAGet2 _g1;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Builds a Leaf with the flag false from a randomly drawn image number instead of a captured
	/// one.
	/// </summary>
	public class MelsaTraAGet2_startTree_280__Fun : Function{
		
		public MelsaTraAGet2_startTree_280__Fun(Tree tree, MelsaTraAGet2 _g1) : base(0, 0){
			this.tree = tree;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			int imageNum = 0;
			// Draws getMax(getTreeAmount() - 1) + 1, so zero is never picked. The loop only ends
			// once containsImage returns false for the drawn number.
			do {
				imageNum = ( tools.RandomNumberGenerator.instance.getMax(( this._g1.getTreeAmount() - 1 )) + 1 );
			}
			while (this._g1.containsImage(imageNum));
			;
			// Same hundredths-scaled horizontal offset and half-width centering as the other tree
			// closures.
			double rand = ( ((double) (tools.RandomNumberGenerator.instance.getMax(( ((int) (( (tree.w * 100) )) )))) ) / 100 );
			Leaf leaf = new Leaf(( ( tree.x + rand ) - ( ( this._g1._width / 20 ) / 2 ) ), ( this._g1._y + ( 0.3 * this._g1._height ) ), ( this._g1._width / 20 ), ( this._g1._height / 20 ), this._g1.getFallSpeed(), this._g1.getLeafImage(imageNum), false, ( ( double )( this._g1._height ) ));
			this._g1.leafs.push(leaf);
			return null;
		}
		
		
		public Tree tree;
		
		public MelsaTraAGet2 _g1;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Places one randomly chosen animal image on the captured tree and adds it to animals.
	/// </summary>
	public class MelsaTraAGet2_startTree_306__Fun : Function{
		
		public MelsaTraAGet2_startTree_306__Fun(Tree tree, MelsaTraAGet2 _g1) : base(0, 0){
			this.tree = tree;
			this._g1 = _g1;
		}
		
		
		public override object __hx_invoke0_o(){
			// The +1 keeps the animal image index at 1 or above.
			global::kha.Image animalImg = this._g1.getAnimalImage(( tools.RandomNumberGenerator.instance.getMax(( this._g1.getAnimalAmount() - 1 )) + 1 ));
			double randX = ( ((double) (tools.RandomNumberGenerator.instance.getMax(( ((int) (( (tree.w * 100) )) )))) ) / 100 );
			// The vertical offset is drawn only over the upper half of the tree height, scaled by
			// 100 like the horizontal one.
			double randY = ( ((double) (tools.RandomNumberGenerator.instance.getMax(( ((int) (( (( tree.h / 2 ) * 100) )) )))) ) / 100 );
			// Animals are _width/16 by _height/16, larger than fruit and leaves. They start at 20%
			// of _height below _y plus randY.
			Animal animal = new Animal(( ( tree.x + randX ) - ( ( this._g1._width / 16 ) / 2 ) ), ( ( this._g1._y + ( 0.2 * this._g1._height ) ) + randY ), ( this._g1._width / 16 ), ( this._g1._height / 16 ), animalImg);
			this._g1.animals.push(animal);
			return null;
		}
		
		
		public Tree tree;
		
		public MelsaTraAGet2 _g1;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Cancels the time tasks listed in taskIds, then rebuilds the trees.
	/// </summary>
	public class MelsaTraAGet2_init_399__Fun : Function{
		
		public MelsaTraAGet2_init_399__Fun(MelsaTraAGet2 _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			// The local _g is a loop index and the local _g1 is the id array; the captured
			// instance stays reachable as this._g.
			int _g = 0;
			global::haxe.root.Array<int> _g1 = this._g.taskIds;
			while (( _g < _g1.length )){
				int i = _g1[_g];
				_g = ( _g + 1 );
				global::kha.Scheduler.removeTimeTask(i);
			}
			
			// Called only after every listed task has been removed.
			this._g.createTrees();
			return null;
		}
		
		
		public MelsaTraAGet2 _g;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Cancels the time tasks listed in bigTaskIds, then fires the stimulus.
	/// </summary>
	public class MelsaTraAGet2_init_406__Fun : Function{
		
		public MelsaTraAGet2_init_406__Fun(MelsaTraAGet2 _g) : base(0, 0){
			this._g = _g;
		}
		
		
		public override object __hx_invoke0_o(){
			int _g = 0;
			global::haxe.root.Array<int> _g1 = this._g.bigTaskIds;
			while (( _g < _g1.length )){
				int i = _g1[_g];
				_g = ( _g + 1 );
				global::kha.Scheduler.removeTimeTask(i);
			}
			
			// Passes the current Player and the captured instance to trigger.
			this._g.getStimulus().trigger(global::icml.Player.get_current(), this._g);
			return null;
		}
		
		
		public MelsaTraAGet2 _g;
	}
}

namespace telledex.melsaTra{
	/// <summary>
	/// Plain holder for a color, a color index, a text, a correct color and a back color index.
	/// </summary>
	public class ColorText : HxObject{
		
		/// <summary>
		/// Leaves every field at its default; __hx_createEmpty uses this constructor.
		/// </summary>
		public ColorText(EmptyObject empty){
		}
		
		
		public ColorText(int color, int colorIndex, string text, int correctColor, int backColorIndex){
			global::telledex.melsaTra.ColorText.__hx_ctor_telledex_melsaTra_ColorText(this, color, colorIndex, text, correctColor, backColorIndex);
		}
		
		
		/// <summary>
		/// The public five-argument constructor delegates here, and the fields are assigned exactly
		/// as given.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_ColorText(global::telledex.melsaTra.ColorText __temp_me426, int color, int colorIndex, string text, int correctColor, int backColorIndex){
			__temp_me426.color = color;
			__temp_me426.colorIndex = colorIndex;
			__temp_me426.text = text;
			__temp_me426.correctColor = correctColor;
			__temp_me426.backColorIndex = backColorIndex;
		}
		
		
		public static new object __hx_createEmpty(){
			return new global::telledex.melsaTra.ColorText(((EmptyObject) (EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Reads arr positions 0 to 4 in constructor order: color, colorIndex, text, correctColor,
		/// backColorIndex.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr){
			return new global::telledex.melsaTra.ColorText(global::haxe.lang.Runtime.toInt(arr[0]), global::haxe.lang.Runtime.toInt(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toInt(arr[3]), global::haxe.lang.Runtime.toInt(arr[4]));
		}
		
		
		/// <summary>
		/// Numeric setter keyed by the field-name hash. It has no case for text, so a text write
		/// falls through to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties){
			unchecked {
				switch (hash){
					case 393832374:
					{
						this.backColorIndex = ((int) (value) );
						return value;
					}
					
					
					case 1120254105:
					{
						this.correctColor = ((int) (value) );
						return value;
					}
					
					
					case 1652601519:
					{
						this.colorIndex = ((int) (value) );
						return value;
					}
					
					
					case 1247572323:
					{
						this.color = ((int) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Object-valued setter that converts with Runtime.toInt or Runtime.toString. Unknown
		/// hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			unchecked {
				switch (hash){
					case 393832374:
					{
						this.backColorIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1120254105:
					{
						this.correctColor = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1291439277:
					{
						this.text = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1652601519:
					{
						this.colorIndex = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					case 1247572323:
					{
						this.color = global::haxe.lang.Runtime.toInt(value);
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the int fields boxed and text as a string. Any other hash is handled by the base
		/// class with the same flags.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			unchecked {
				switch (hash){
					case 393832374:
					{
						return this.backColorIndex;
					}
					
					
					case 1120254105:
					{
						return this.correctColor;
					}
					
					
					case 1291439277:
					{
						return this.text;
					}
					
					
					case 1652601519:
					{
						return this.colorIndex;
					}
					
					
					case 1247572323:
					{
						return this.color;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter that widens the int fields to double. Like the numeric setter, it has no
		/// text case.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties){
			unchecked {
				switch (hash){
					case 393832374:
					{
						return ((double) (this.backColorIndex) );
					}
					
					
					case 1120254105:
					{
						return ((double) (this.correctColor) );
					}
					
					
					case 1652601519:
					{
						return ((double) (this.colorIndex) );
					}
					
					
					case 1247572323:
					{
						return ((double) (this.color) );
					}
					
					
					default:
					{
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Appends this class's five field names before letting the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("backColorIndex");
			baseArr.push("correctColor");
			baseArr.push("text");
			baseArr.push("colorIndex");
			baseArr.push("color");
			base.__hx_getFields(baseArr);
		}
		
		
		public int color;
		
		public int colorIndex;
		
		public string text;
		
		public int correctColor;
		
		public int backColorIndex;
	}
}

/*
 * Runs a pairs-matching card game inside a GUI sprite: propertiesCheck validates the element's
 * properties, and init lays out a grid of row × column cells and shuffles the cards of each usable
 * pair into them. A selection moves from mouseDown into clickedCard, then in mouseUp into
 * firstCard or secondCard, where the card's rotate() is started. checkPairSolved then either moves
 * a matching pair from cards to cardsSolved or calls waitalittle, so that update turns a mismatch
 * back once waitTimer stops. The static isAnyCardRotating flag is shared by every instance and
 * decides which presses mouseDown accepts. The game ends when cards is empty, which fires the
 * stimulus named by the Game Solved property.
 */
namespace telledex {
	public class Memory : global::telledex.GuiSprite {
		/// <summary>
		/// Runs once when the type is first used, so the shared rotation flag starts false before
		/// any instance exists; init clears it again for each new game.
		/// </summary>
		static Memory() {
			global::telledex.Memory.isAnyCardRotating = false;
		}
		
		/// <summary>
		/// Builds the object without running __hx_ctor_telledex_Memory, so type, cards and the
		/// other fields stay unset until something such as hxUnserialize or __hx_setField assigns
		/// them; __hx_createEmpty uses this path.
		/// </summary>
		public Memory(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		
		/// <summary>
		/// The real setup happens in __hx_ctor_telledex_Memory, which also runs the base class
		/// setup through __hx_ctor_telledex_GuiSprite.
		/// </summary>
		public Memory(global::icml.prototypes.StageElementPrototype prototype, global::telledex.MemoryType type) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::telledex.Memory.__hx_ctor_telledex_Memory(this, prototype, type);
			}
		}
		
		
		public static void __hx_ctor_telledex_Memory(global::telledex.Memory __temp_me381, global::icml.prototypes.StageElementPrototype prototype, global::telledex.MemoryType type) {
			unchecked {
				// waitTimer stays null until init creates it, which is why dispose checks it
				// before resetting.
				__temp_me381.waitTimer = default(global::icml.PausableTimer);
				// type is stored before the GuiSprite setup call on the next line; propertiesCheck
				// and init both switch on type.index to decide which image properties a pair
				// needs.
				__temp_me381.type = type;
				global::telledex.GuiSprite.__hx_ctor_telledex_GuiSprite(__temp_me381, prototype);
			}
		}
		
		
		/// <summary>
		/// Factory that returns an instance which skipped normal setup; see the EmptyObject
		/// constructor.
		/// </summary>
		public static new object __hx_createEmpty() {
			unchecked {
				return new global::telledex.Memory(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		/// <summary>
		/// Factory from an argument array: arr[0] must be the StageElementPrototype and arr[1] the
		/// MemoryType, in that order, or the casts fail.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::telledex.Memory(((global::icml.prototypes.StageElementPrototype) (arr[0]) ), ((global::telledex.MemoryType) (arr[1]) ));
			}
		}
		
		
		/// <summary>
		/// Shared by every Memory instance, not kept per game. It is cleared at type load, in init,
		/// in checkPairSolved and in waitalittle, and it is saved and restored with each instance's
		/// serialized state; mouseDown reads it to decide which presses are allowed while a card
		/// turns.
		/// </summary>
		public static bool isAnyCardRotating;
		
		/// <summary>
		/// Validates the properties after the base check. Flip Side Image and Game Solved are
		/// mandatory: a missing one first posts a PropertyError event and then throws. Row Count
		/// and Column Count are optional and get 3 and 4 when absent, with a PropertyWarning unless
		/// silentPropertyCheck is set.
		/// </summary>
		public override void propertiesCheck() {
			unchecked {
				base.propertiesCheck();
				if (!this.properties.exists("Flip Side Image")) {
					global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Flip Side Image"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Flip Side Image"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
				}
				
				if (!this.properties.exists("Game Solved")) {
					global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Game Solved"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Game Solved"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
				}
				
				// The defaults are created as properties before they are read below, so the pair
				// count calculation here and the getters later never meet a missing Row Count or
				// Column Count.
				if (!this.properties.exists("Row Count")) {
					if (!global::telledex.StageElement.silentPropertyCheck) {
						global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyWarning, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Row Count"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), "), setting to default value ("), "3"), ")"));
					}
					
					// The default is stored as text, so it is read back through Std.parseInt
					// exactly like a configured value.
					this.createPropterty("Row Count", "3");
				}
				
				if (!this.properties.exists("Column Count")) {
					if (!global::telledex.StageElement.silentPropertyCheck) {
						global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyWarning, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", "Column Count"), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), "), setting to default value ("), "4"), ")"));
					}
					
					this.createPropterty("Column Count", "4");
				}
				
				string rowText = default(string);
				global::haxe.lang.Null<int> rowCount = default(global::haxe.lang.Null<int>);
				string columnText = default(string);
				global::haxe.lang.Null<int> columnCount = default(global::haxe.lang.Null<int>);
				int pairCount = default(int);
				double halfCardCount = default(double);
				int n = 0;
				int x = 0;
				{
					// This is the same calculation as getPairCount, done inline: pairs =
					// floor(rows × columns / 2). With the defaults, 3 × 4 = 12 cells give 6 pairs;
					// a 3 × 3 grid gives floor(4.5) = 4 pairs, and one cell is never filled.
					rowText = ((global::icml.Property) (this.properties.@get("Row Count").value) ).getValue();
					rowCount = global::haxe.root.Std.@parseInt(rowText);
					columnText = default(string);
					columnText = ((global::icml.Property) (this.properties.@get("Column Count").value) ).getValue();
					columnCount = global::haxe.root.Std.@parseInt(columnText);
					pairCount = default(int);
					halfCardCount = global::System.Math.Floor(((double) ((rowCount.value * columnCount.value) / 2.0)));
					pairCount = ((int) (halfCardCount) );
					// n runs from 1 to pairCount inclusive because pair properties are numbered
					// from 1: with 6 pairs, the keys checked are Image1 to Image6.
					n = 1;
					x = pairCount + 1;
				}
				
				while (n < x) {
					int i = n++;
					// The keys a pair must have depend on type.index: 0 and 2 need ImageN, 1 needs
					// both ImageAN and ImageBN, and any other index checks nothing. A missing key
					// is reported and thrown like the mandatory properties above, so validation
					// stops at the first gap.
					switch ((int) (((global::telledex.MemoryType) (this.type) ).index )) {
						case 0:
						{
							string id = global::haxe.lang.Runtime.concat("Image", global::haxe.lang.Runtime.toString(((object) (i) )));
							if (!this.properties.exists(id)) {
								global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", id), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", id), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
							}
							
							break;
						}
						
						case 1:
						{
							// For index 1 the A key is checked first, so when both keys are absent
							// only the ImageA error is reported.
							string idA = global::haxe.lang.Runtime.concat("ImageA", global::haxe.lang.Runtime.toString(((object) (i) )));
							if (!this.properties.exists(idA)) {
								global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", idA), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", idA), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
							}
							
							string idB = global::haxe.lang.Runtime.concat("ImageB", global::haxe.lang.Runtime.toString(((object) (i) )));
							if (!this.properties.exists(idB)) {
								global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", idB), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", idB), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
							}
							
							break;
						}
						
						case 2:
						{
							string id1 = global::haxe.lang.Runtime.concat("Image", global::haxe.lang.Runtime.toString(((object) (i) )));
							if (!this.properties.exists(id1)) {
								global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.PropertyError, global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", id1), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Missing '", id1), "' property in '"), this.name), "' ("), global::haxe.root.Type.getClassName(global::haxe.root.Type.getClass<object>(((object) (this) )))), ")"));
							}
							
							break;
						}
						
						default:
						{
							break;
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Sets up a fresh game. It clears the selection and solved state, then builds the card
		/// list in two passes: the first finds which pairs have loaded images, and the second
		/// places both cards of every usable pair at random free cells.
		/// </summary>
		public override void init() {
			unchecked {
				base.init();
				global::telledex.Memory_init_103__Fun onTimer = default(global::telledex.Memory_init_103__Fun);
				// One callback object is created on first use and cached in the static
				// __hx_current, so all Memory instances share it. Calling it does nothing; update
				// detects the end of the wait by polling waitTimer.getActive() instead.
				if (global::telledex.Memory_init_103__Fun.__hx_current == null) {
					onTimer = new global::telledex.Memory_init_103__Fun();
					global::telledex.Memory_init_103__Fun.__hx_current = onTimer;
				}
				else {
					onTimer = global::telledex.Memory_init_103__Fun.__hx_current;
				}
				
				// A new timer is built on every init, constructed with 2 and false; only
				// waitalittle starts it.
				this.waitTimer = new global::icml.PausableTimer(((double) (2) ), ((bool) (false) ), ((global::haxe.lang.Function) (onTimer) ));
				this.cards = new global::haxe.root.Array<object>();
				this.cardsSolved = new global::haxe.root.Array<object>();
				// Cleared here as well because the flag is static and may still be set from a
				// previous game or from another instance.
				global::telledex.Memory.isAnyCardRotating = false;
				this.solved = false;
				this.waitforauto = false;
				this.firstCard = default(global::telledex.MemoryCard);
				this.secondCard = default(global::telledex.MemoryCard);
				// invalidPairNumbers collects, in ascending order, the zero-based pairs whose
				// images are missing from Loader.the.images; cardsLeft collects the cell positions
				// still free for cards.
				global::haxe.root.List<int> invalidPairNumbers = new global::haxe.root.List<int>();
				global::haxe.root.Array<int> cardsLeft = new global::haxe.root.Array<int>();
				int i = 0;
				int _g1 = this.getPairCount();
				while (i < _g1) {
					int i1 = i++;
					bool hasCorrectImage = false;
					// Checks that the image files the pair will show are loaded. Property keys are
					// 1-based, hence i1 + 1. For type index 1, both the A and B files must be
					// loaded, and the B file is looked up only when the A file exists.
					switch ((int) (((global::telledex.MemoryType) (this.type) ).index )) {
						case 0:
						{
							string fn = ((string) (this.getImageFilename(((int) ((i1 + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Image) ))) );
							hasCorrectImage = global::haxe.root.Loader.the.images.exists(fn);
							break;
						}
						
						case 1:
						{
							bool hasLeftImage = ((bool) (false) );
							string fnLeft = ((string) (this.getImageFilename(((int) ((i1 + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.ImageA) ))) );
							hasLeftImage = global::haxe.root.Loader.the.images.exists(fnLeft);
							bool hasRightImage = ((bool) (false) );
							if (hasLeftImage) {
								string fnRight = ((string) (this.getImageFilename(((int) ((i1 + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.ImageB) ))) );
								hasRightImage = global::haxe.root.Loader.the.images.exists(fnRight);
							}
							
							hasCorrectImage = ( !hasLeftImage ? false : hasRightImage );
							break;
						}
						
						case 2:
						{
							string fn1 = ((string) (this.getImageFilename(((int) ((i1 + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Image) ))) );
							hasCorrectImage = global::haxe.root.Loader.the.images.exists(fn1);
							break;
						}
						
						default:
						{
							break;
						}
						
					}
					
					// Pair i1 owns cells 2*i1 and 2*i1+1 in the pool, so pair 2 adds positions 4
					// and 5. A pair without images adds nothing: its two cells stay empty and no
					// card is made for it.
					if (hasCorrectImage) {
						cardsLeft.push(((int) ((((int) (2) ) * i1)) ));
						cardsLeft.push(((int) ((((int) ((((int) (2) ) * i1)) )) + 1)) );
					}
					else {
						invalidPairNumbers.@add(i1);
					}
					
				}
				
				{
					// The second pass walks the same pair indices in the same ascending order, so
					// the first element of invalidPairNumbers is always the next pair to skip. pop
					// removes that element, and continue skips card creation for it.
					int _g11 = 0;
					int _g2 = this.getPairCount();
					while (_g11 < _g2) {
						int pairIndex = _g11++;
						if (!( invalidPairNumbers.isEmpty() )) {
							if (global::haxe.lang.Runtime.eq(((object) (pairIndex) ), invalidPairNumbers.first().toDynamic())) {
								invalidPairNumbers.pop();
								continue;
							}
						}
						
						// A random index no higher than cardsLeft.length - 1 picks a free cell,
						// and remove deletes that value from the pool so no cell is used twice.
						// Removing by value works because every position pushed is distinct.
						int firstPosition = cardsLeft[global::tools.RandomNumberGenerator.instance.getMax(((int) (cardsLeft.length - 1) ))];
						cardsLeft.@remove(firstPosition);
						// The layout is row-major: column = position % columns, and row = position
						// / columns truncated. With 4 columns, position 7 is column 3, row 1, so
						// the card sits at (_x + 3 × cardWidth, _y + 1 × cardHeight).
						double firstX = this._x + (firstPosition % this.getColumnCount()) * this.getCardWidth();
						double firstY = ((double) (0.0) );
						int firstRow = ((int) (0) );
						double firstRowValue = ((double) (firstPosition) ) / ((double) (this.getColumnCount()) );
						firstRow = ((int) (firstRowValue) );
						double firstCardHeight = ((double) (this.getCardHeight()) );
						firstY = this._y + firstRow * firstCardHeight;
						// The second card draws from the pool after the first was removed, so the
						// two cards of a pair never share a cell.
						int secondPosition = cardsLeft[global::tools.RandomNumberGenerator.instance.getMax(((int) (cardsLeft.length - 1) ))];
						cardsLeft.@remove(secondPosition);
						double secondX = this._x + (secondPosition % this.getColumnCount()) * this.getCardWidth();
						double secondY = ((double) (0.0) );
						int secondRow = ((int) (0) );
						double secondRowValue = ((double) (secondPosition) ) / ((double) (this.getColumnCount()) );
						secondRow = ((int) (secondRowValue) );
						double secondCardHeight = ((double) (this.getCardHeight()) );
						secondY = this._y + secondRow * secondCardHeight;
						// Card faces depend on type.index: 0 makes two Image cards, 1 makes an
						// ImageA and an ImageB card, and 2 makes an Image card and a Text card.
						// Both cards get pairNumber = pairIndex + 1, which is the value
						// checkPairSolved compares; any other index adds no cards.
						switch ((int) (((global::telledex.MemoryType) (this.type) ).index )) {
							case 0:
							{
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Image) ), ((double) (firstX) ), ((double) (firstY) ), default(global::haxe.lang.Null<int>)));
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Image) ), ((double) (secondX) ), ((double) (secondY) ), default(global::haxe.lang.Null<int>)));
								break;
							}
							
							case 1:
							{
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.ImageA) ), ((double) (firstX) ), ((double) (firstY) ), default(global::haxe.lang.Null<int>)));
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.ImageB) ), ((double) (secondX) ), ((double) (secondY) ), default(global::haxe.lang.Null<int>)));
								break;
							}
							
							case 2:
							{
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Image) ), ((double) (firstX) ), ((double) (firstY) ), default(global::haxe.lang.Null<int>)));
								this.cards.push(new global::telledex.MemoryCard(this, ((int) ((pairIndex + 1)) ), ((global::telledex.MemoryCardType) (global::telledex.MemoryCardType.Text) ), ((double) (secondX) ), ((double) (secondY) ), default(global::haxe.lang.Null<int>)));
								break;
							}
							
							default:
							{
								break;
							}
							
						}
						
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Gives the base class customData.getNext() rather than customData itself; saveCustomData
		/// mirrors this with createNext(), so keep both sides in step if either changes.
		/// </summary>
		public override void applyCustomData(global::telledex.CustomData customData) {
			unchecked {
				base.applyCustomData(((global::telledex.CustomData) (customData.getNext()) ));
			}
		}
		
		
		public override void saveCustomData(global::telledex.CustomData customData) {
			unchecked {
				base.saveCustomData(((global::telledex.CustomData) (customData.createNext()) ));
			}
		}
		
		
		/// <summary>
		/// Tears down in a fixed order: stop the timer, dispose every card in both lists, drop all
		/// references, and let the base class dispose last. The null checks allow calling it on an
		/// object whose init never ran.
		/// </summary>
		public override void dispose() {
			unchecked {
				if (this.waitTimer != default(global::icml.PausableTimer)) {
					this.waitTimer.reset();
				}
				
				if (this.cards != null) {
					{
						int _g = 0;
						global::haxe.root.Array<object> _g1 = this.cards;
						while (_g < _g1.length) {
							global::telledex.MemoryCard c = ((global::telledex.MemoryCard) (_g1[_g]) );
							_g++;
							c.dispose();
						}
						
					}
					
				}
				
				if (this.cardsSolved != null) {
					{
						int _g2 = 0;
						global::haxe.root.Array<object> _g3 = this.cardsSolved;
						while (_g2 < _g3.length) {
							global::telledex.MemoryCard c1 = ((global::telledex.MemoryCard) (_g3[_g2]) );
							_g2++;
							c1.dispose();
						}
						
					}
					
				}
				
				this.cards = default(global::haxe.root.Array<object>);
				this.cardsSolved = default(global::haxe.root.Array<object>);
				this.waitTimer = default(global::icml.PausableTimer);
				this.cards = default(global::haxe.root.Array<object>);
				this.cardsSolved = default(global::haxe.root.Array<object>);
				this.firstCard = default(global::telledex.MemoryCard);
				this.secondCard = default(global::telledex.MemoryCard);
				base.dispose();
			}
		}
		
		
		/// <summary>
		/// Text cards use an image file built from the element's name rather than from a property.
		/// The number in the file name is zero-based: pairNumber 1 of an element named Board gives
		/// Images/Board_text_0.png.
		/// </summary>
		public virtual string getTextImageFilename(int pairNumber) {
			unchecked {
				return global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Images/", this.name), "_text_"), global::haxe.lang.Runtime.toString(((object) ((pairNumber - 1)) ))), ".png");
			}
		}
		
		
		/// <summary>
		/// Parses Row Count on every call, so a changed property value shows up at once; the
		/// property exists once propertiesCheck has run.
		/// </summary>
		public virtual int getRowCount() {
			unchecked {
				global::haxe.lang.Null<int> a = global::haxe.root.Std.@parseInt(((global::icml.Property) (this.properties.@get("Row Count").value) ).getValue());
				return ((int) ((a).value) );
			}
		}
		
		
		/// <summary>
		/// Parses Column Count on every call, the same way getRowCount reads Row Count; layout,
		/// positions and card widths all depend on it.
		/// </summary>
		public virtual int getColumnCount() {
			unchecked {
				global::haxe.lang.Null<int> a = global::haxe.root.Std.@parseInt(((global::icml.Property) (this.properties.@get("Column Count").value) ).getValue());
				return ((int) ((a).value) );
			}
		}
		
		
		public virtual int getCardCount() {
			unchecked {
				return this.getRowCount() * this.getColumnCount();
			}
		}
		
		
		/// <summary>
		/// Floors half the cell count: 12 cells give 6 pairs, and 9 cells give 4, which leaves one
		/// cell empty.
		/// </summary>
		public virtual int getPairCount() {
			unchecked {
				double num = ((double) (this.getCardCount()) ) / 2.0;
				double num1 = global::System.Math.Floor(num);
				return ((int) (num1) );
			}
		}
		
		
		/// <summary>
		/// Widths are floored to whole pixels: a 400-wide element with 3 columns gives
		/// floor(133.33) = 133, leaving 1 pixel unused at the right.
		/// </summary>
		public virtual double getCardWidth() {
			unchecked {
				double num = this._width / this.getColumnCount();
				return global::System.Math.Floor(((double) (num) ));
			}
		}
		
		
		/// <summary>
		/// Heights are floored the same way: a 300-high element with 3 rows gives exactly 100, and
		/// 301 high would also give 100.
		/// </summary>
		public virtual double getCardHeight() {
			unchecked {
				double num = this._height / this.getRowCount();
				return global::System.Math.Floor(((double) (num) ));
			}
		}
		
		
		/// <summary>
		/// Backslashes in the Flip Side Image path become forward slashes before the loader lookup,
		/// as with every property-based image path in this class.
		/// </summary>
		public virtual global::kha.Image getFlipImage() {
			unchecked {
				string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get("Flip Side Image").value) ).getValue(), "\\", "/");
				return global::haxe.root.Loader.the.getImage(filename);
			}
		}
		
		
		/// <summary>
		/// Maps a 1-based pair number and a card type to a file name by type.index: 0 reads ImageN,
		/// 1 reads ImageAN, 2 reads ImageBN, and 3 uses getTextImageFilename; any other index
		/// returns null. Indices 0 to 2 read a property directly, so that property has to exist for
		/// the pair.
		/// </summary>
		public virtual string getImageFilename(int pairNumber, global::telledex.MemoryCardType type) {
			switch (((int) (type.index) )) {
				case 0:
				{
					string id = global::haxe.lang.Runtime.concat("Image", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id).value) ).getValue(), "\\", "/");
					return filename;
				}
				
				case 1:
				{
					string id1 = global::haxe.lang.Runtime.concat("ImageA", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename1 = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id1).value) ).getValue(), "\\", "/");
					return filename1;
				}
				
				case 2:
				{
					string id2 = global::haxe.lang.Runtime.concat("ImageB", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename2 = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id2).value) ).getValue(), "\\", "/");
					return filename2;
				}
				
				case 3:
				{
					return ((string) (this.getTextImageFilename(((int) (pairNumber) ))) );
				}
				
				default:
				{
					return default(string);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Uses the same mapping as getImageFilename but returns the loaded image. Keep the two
		/// switches matching, so that the file init checks for a card is the same file the card
		/// displays.
		/// </summary>
		public virtual global::kha.Image getImage(int pairNumber, global::telledex.MemoryCardType type) {
			switch (((int) (type.index) )) {
				case 0:
				{
					string id = global::haxe.lang.Runtime.concat("Image", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id).value) ).getValue(), "\\", "/");
					return global::haxe.root.Loader.the.getImage(filename);
				}
				
				case 1:
				{
					string id1 = global::haxe.lang.Runtime.concat("ImageA", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename1 = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id1).value) ).getValue(), "\\", "/");
					return global::haxe.root.Loader.the.getImage(filename1);
				}
				
				case 2:
				{
					string id2 = global::haxe.lang.Runtime.concat("ImageB", global::haxe.lang.Runtime.toString(((object) (pairNumber) )));
					string filename2 = global::haxe.root.StringTools.replace(((global::icml.Property) (this.properties.@get(id2).value) ).getValue(), "\\", "/");
					return global::haxe.root.Loader.the.getImage(filename2);
				}
				
				case 3:
				{
					string filename3 = this.getTextImageFilename(((int) (pairNumber) ));
					return global::haxe.root.Loader.the.getImage(filename3);
				}
				
				default:
				{
					return default(global::kha.Image);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Looks up the stimulus in Icml.instance.stimuli whose name is the Game Solved property
		/// value. propertiesCheck guarantees the property exists, but not that a stimulus with that
		/// name does.
		/// </summary>
		public virtual global::icml.Stimulus getGameSolvedStimulus() {
			unchecked {
				string name = ((global::icml.Property) (this.properties.@get("Game Solved").value) ).getValue();
				return ((global::icml.Stimulus) (global::icml.Icml.instance.stimuli.@get(name).value) );
			}
		}
		
		
		/// <summary>
		/// Called once both firstCard and secondCard are set; neither may be null. Different pair
		/// numbers hand over to waitalittle, which leaves both cards selected until update rotates
		/// them back. Equal pair numbers move both cards from cards to cardsSolved and clear the
		/// slots; emptying cards marks the game solved and fires the Game Solved stimulus.
		/// </summary>
		public virtual void checkPairSolved() {
			unchecked {
				if (this.firstCard.pairNumber != this.secondCard.pairNumber) {
					this.waitalittle();
				}
				else {
					global::telledex.Memory.isAnyCardRotating = false;
					this.firstCard.isScaling = true;
					this.secondCard.isScaling = true;
					// A matched card leaves cards, so a hover still pointing at it would keep the
					// hand cursor over a card that can no longer be pressed.
					if (object.ReferenceEquals(this.hoveredCard, this.firstCard) || object.ReferenceEquals(this.hoveredCard, this.secondCard)) {
						this.hoveredCard = default(global::telledex.MemoryCard);
					}
					
					this.cardsSolved.push(this.firstCard);
					this.cards.@remove(this.firstCard);
					this.firstCard = default(global::telledex.MemoryCard);
					this.cardsSolved.push(this.secondCard);
					this.cards.@remove(this.secondCard);
					this.secondCard = default(global::telledex.MemoryCard);
					// The busy cursor is switched off both here and in waitalittle, so either
					// outcome of a pair ends it.
					global::haxe.root.Loader.the.setCursorBusy(((bool) (false) ));
					// The game counts as solved only when no unplayed card remains; with 6 pairs,
					// this happens on the sixth match.
					this.solved = ((bool) ((((int) (this.cards.length) )) == 0) );
					if (this.solved) {
						this.getGameSolvedStimulus().trigger(global::icml.Player.get_current(), this);
					}
					
				}
				
				this.setCursor();
			}
		}
		
		
		/// <summary>
		/// Shows the hand cursor only when the pointer is over a card that a press would act on:
		/// any card when nothing is selected, any card but the first when only one is selected, and
		/// either card of the pair while waitforauto holds, since that press resets the wait. Every
		/// other case, including not hovering, falls through to the normal cursor.
		/// </summary>
		public virtual void setCursor() {
			if (((bool) (this.hovering) ) && this.hoveredCard != default(global::telledex.MemoryCard)) {
				if (this.firstCard != default(global::telledex.MemoryCard)) {
					if (this.secondCard != default(global::telledex.MemoryCard)) {
						if ((object.ReferenceEquals(this.hoveredCard, this.secondCard) || object.ReferenceEquals(this.hoveredCard, this.firstCard)) && ((bool) (this.waitforauto) )) {
							global::haxe.root.Loader.the.setHandCursor();
							return;
						}
						
					}
					else if (!(object.ReferenceEquals(this.hoveredCard, this.firstCard))) {
						global::haxe.root.Loader.the.setHandCursor();
						return;
					}
					
				}
				else {
					global::haxe.root.Loader.the.setHandCursor();
					return;
				}
				
			}
			
			global::haxe.root.Loader.the.setNormalCursor();
		}
		
		
		/// <summary>
		/// Starts the pause after a mismatch. waitforauto blocks new selections in mouseDown and
		/// tells update to rotate the pair back once waitTimer is no longer active.
		/// </summary>
		public virtual void waitalittle() {
			unchecked {
				this.waitforauto = ((bool) (true) );
				global::telledex.Memory.isAnyCardRotating = false;
				this.waitTimer.reset();
				this.waitTimer.start();
				global::haxe.root.Loader.the.setCursorBusy(((bool) (false) ));
			}
		}
		
		
		/// <summary>
		/// Returns the first card in cards, in list order, whose isBelowPoint accepts the point, or
		/// null if none does. Solved cards are not searched, so they can't be hovered or pressed.
		/// </summary>
		public virtual global::telledex.MemoryCard getCardBelowPoint(int px, int py) {
			unchecked {
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.cards;
					while (_g < _g1.length) {
						global::telledex.MemoryCard c = ((global::telledex.MemoryCard) (_g1[_g]) );
						_g++;
						if (c.isBelowPoint(((int) (px) ), ((int) (py) ))) {
							return ((global::telledex.MemoryCard) (c) );
						}
						
					}
					
				}
				
				return default(global::telledex.MemoryCard);
			}
		}
		
		
		/// <summary>
		/// Leaving the element drops both the pending press and the hover, so a press that started
		/// inside and is released outside selects nothing.
		/// </summary>
		public override void mouseLeave(global::icml.Player player) {
			unchecked {
				base.mouseLeave(((global::icml.Player) (player) ));
				this.clickedCard = default(global::telledex.MemoryCard);
				this.hoveredCard = default(global::telledex.MemoryCard);
				this.setCursor();
			}
		}
		
		
		/// <summary>
		/// While the button is held on a card, moving over that same card changes nothing. Any
		/// other position, including empty space, where the lookup returns null, updates
		/// hoveredCard and the cursor.
		/// </summary>
		public override void mouseMove(global::icml.Player player, int mouseX, int mouseY) {
			unchecked {
				global::telledex.MemoryCard card = default(global::telledex.MemoryCard);
				card = ((global::telledex.MemoryCard) (this.getCardBelowPoint(((int) (mouseX) ), ((int) (mouseY) ))) );
				if ((this.clickedCard != default(global::telledex.MemoryCard)) && object.ReferenceEquals(this.clickedCard, card)) {
					return;
				}
				
				this.hoveredCard = ((global::telledex.MemoryCard) (card) );
				this.setCursor();
			}
		}
		
		
		/// <summary>
		/// Only records a press in clickedCard; mouseUp makes the selection itself. Nothing happens
		/// while the element is inactive or the game is solved.
		/// </summary>
		public override void mouseDown(global::icml.Player player, int px, int py) {
			unchecked {
				if (((bool) (this.isActive()) ) && !( ((bool) (this.solved) ) )) {
					global::telledex.MemoryCard card = default(global::telledex.MemoryCard);
					card = ((global::telledex.MemoryCard) (this.getCardBelowPoint(((int) (px) ), ((int) (py) ))) );
					// When no card is turning, a press during the mismatch wait resets waitTimer
					// and selects nothing; otherwise any card other than the two selected ones may
					// be pressed.
					if (!( ((bool) (global::telledex.Memory.isAnyCardRotating) ) )) {
						if (((bool) (this.waitforauto) )) {
							this.waitTimer.reset();
							return;
						}
						
						if (card != default(global::telledex.MemoryCard) && (!(object.ReferenceEquals(card, this.firstCard)) && !(object.ReferenceEquals(card, this.secondCard)))) {
							this.clickedCard = ((global::telledex.MemoryCard) (card) );
						}
						
					}
					else if ((this.firstCard != default(global::telledex.MemoryCard) && this.secondCard == default(global::telledex.MemoryCard)) && (card != default(global::telledex.MemoryCard) && !(object.ReferenceEquals(card, this.firstCard)))) {
						// While a card is turning, only a pair's second card may be pressed: a
						// first card must already be chosen, no second one may be set, and the
						// pressed card must differ from the first. This lets a player pick the
						// second card before the first has finished rotating.
						this.clickedCard = ((global::telledex.MemoryCard) (card) );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Turns the pressed card into a selection: the first free slot of firstCard and secondCard
		/// receives it, and its rotate() is started. If both slots are already full, it throws
		/// instead of overwriting either one.
		/// </summary>
		public override void mouseUp(global::icml.Player player, int mouseX, int mouseY) {
			unchecked {
				if (this.clickedCard != default(global::telledex.MemoryCard)) {
					if (this.firstCard == default(global::telledex.MemoryCard)) {
						this.firstCard = ((global::telledex.MemoryCard) (this.clickedCard) );
					}
					else if (this.secondCard == default(global::telledex.MemoryCard)) {
						this.secondCard = ((global::telledex.MemoryCard) (this.clickedCard) );
					}
					else {
						throw global::haxe.lang.HaxeException.wrap("shouldn\'t happen");
					}
					
					// clickedCard is cleared after the rotation starts, so a later mouseUp without
					// a new press does nothing.
					this.clickedCard.rotate();
					this.clickedCard = default(global::telledex.MemoryCard);
				}
				
			}
		}
		
		
		/// <summary>
		/// Runs each frame. Once the mismatch wait has ended (waitforauto is set and the timer is
		/// no longer active), both selected cards rotate back and the slots are cleared, which lets
		/// selection start again; both cards must be non-null at that point. Then every card,
		/// solved or not, gets its own update call.
		/// </summary>
		public override void update() {
			unchecked {
				if (((bool) (this.waitforauto) ) && !( this.waitTimer.getActive() )) {
					this.waitforauto = ((bool) (false) );
					this.firstCard.rotate();
					this.secondCard.rotate();
					this.firstCard = default(global::telledex.MemoryCard);
					this.secondCard = default(global::telledex.MemoryCard);
				}
				
				{
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.cards;
					while (_g < _g1.length) {
						global::telledex.MemoryCard c = ((global::telledex.MemoryCard) (_g1[_g]) );
						_g++;
						c.update();
					}
					
				}
				
				{
					int _g11 = 0;
					global::haxe.root.Array<object> _g2 = this.cardsSolved;
					while (_g11 < _g2.length) {
						global::telledex.MemoryCard c1 = ((global::telledex.MemoryCard) (_g2[_g11]) );
						_g11++;
						c1.update();
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Draws nothing while the element is inactive. The drawing order sets the layering: solved
		/// cards first, then unplayed cards, then the selected cards once more at the end so they
		/// lie over their neighbours. Each card's opacity is multiplied into the current one with
		/// pushOpacity and undone by popOpacity, so one card's opacity never carries over to the
		/// next.
		/// </summary>
		public override void render(global::kha.graphics2.Graphics g) {
			unchecked {
				if (((bool) (this.isActive()) )) {
					int _g = 0;
					global::haxe.root.Array<object> _g1 = this.cardsSolved;
					while (_g < _g1.length) {
						global::telledex.MemoryCard c = ((global::telledex.MemoryCard) (_g1[_g]) );
						_g++;
						// Selected cards are skipped here because they are drawn at the end.
						if (!( object.ReferenceEquals(c, this.firstCard) ) && !( object.ReferenceEquals(c, this.secondCard) )) {
							g.pushOpacity(((float) (((float) ((((float) (g.get_opacity()) )) * c.opacity)) )));
							c.render(((global::kha.graphics2.Graphics) (g) ));
							g.popOpacity();
						}
						
					}
					
					{
						int _g11 = 0;
						global::haxe.root.Array<object> _g2 = this.cards;
						while (_g11 < _g2.length) {
							global::telledex.MemoryCard c1 = ((global::telledex.MemoryCard) (_g2[_g11]) );
							_g11++;
							g.pushOpacity(((float) (((float) ((((float) (g.get_opacity()) )) * c1.opacity)) )));
							c1.render(((global::kha.graphics2.Graphics) (g) ));
							g.popOpacity();
						}
						
					}
					
					if (this.firstCard != default(global::telledex.MemoryCard)) {
						g.pushOpacity(((float) (((float) ((((float) (g.get_opacity()) )) * this.firstCard.opacity)) )));
						this.firstCard.render(((global::kha.graphics2.Graphics) (g) ));
						g.popOpacity();
						// secondCard is drawn only when firstCard is set, matching the order in
						// which mouseUp fills the slots.
						if (this.secondCard != default(global::telledex.MemoryCard)) {
							g.pushOpacity(((float) (((float) ((((float) (g.get_opacity()) )) * this.secondCard.opacity)) )));
							this.secondCard.render(((global::kha.graphics2.Graphics) (g) ));
							g.popOpacity();
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes eight values after the base state, in a fixed order that hxUnserialize must read
		/// back identically. The static isAnyCardRotating is included, so restoring any instance
		/// overwrites the shared flag. waitTimer, hoveredCard and clickedCard are not saved.
		/// </summary>
		public override void hxSerialize(global::haxe.Serializer s) {
			unchecked {
				base.hxSerialize(((global::haxe.Serializer) (s) ));
				s.serialize(((object) (this.type) ));
				s.serialize(((object) (this.solved) ));
				s.serialize(((object) (this.cards) ));
				s.serialize(((object) (this.cardsSolved) ));
				s.serialize(((object) (global::telledex.Memory.isAnyCardRotating) ));
				s.serialize(((object) (this.firstCard) ));
				s.serialize(((object) (this.secondCard) ));
				s.serialize(((object) (this.waitforauto) ));
			}
		}
		
		
		/// <summary>
		/// Reads the values in exactly the order hxSerialize wrote them. The arrays are cast back
		/// to Array&lt;object&gt; and the booleans go through Runtime.toBool; waitTimer is not read
		/// back.
		/// </summary>
		public override void hxUnserialize(global::haxe.Unserializer s) {
			unchecked {
				base.hxUnserialize(((global::haxe.Unserializer) (s) ));
				this.type = ((global::telledex.MemoryType) (s.unserialize()) );
				this.solved = ((bool) (global::haxe.lang.Runtime.toBool(s.unserialize())) );
				this.cards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) );
				this.cardsSolved = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (s.unserialize()) ))) );
				global::telledex.Memory.isAnyCardRotating = ((bool) (global::haxe.lang.Runtime.toBool(s.unserialize())) );
				this.firstCard = ((global::telledex.MemoryCard) (s.unserialize()) );
				this.secondCard = ((global::telledex.MemoryCard) (s.unserialize()) );
				this.waitforauto = ((bool) (global::haxe.lang.Runtime.toBool(s.unserialize())) );
			}
		}
		
		
		/// <summary>
		/// Sets a field by its name hash. Each case writes the field it assigns, converting
		/// booleans with Runtime.toBool and arrays with __hx_cast, and returns the value it was
		/// given. Unknown hashes are passed to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 488480791:
					{
						this.clickedCard = ((global::telledex.MemoryCard) (value) );
						return ((object) (value) );
					}
					
					case 772970635:
					{
						this.hoveredCard = ((global::telledex.MemoryCard) (value) );
						return ((object) (value) );
					}
					
					case 2095702884:
					{
						this.secondCard = ((global::telledex.MemoryCard) (value) );
						return ((object) (value) );
					}
					
					case 2022218272:
					{
						this.firstCard = ((global::telledex.MemoryCard) (value) );
						return ((object) (value) );
					}
					
					case 1092614307:
					{
						this.cards = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return ((object) (value) );
					}
					
					case 141220104:
					{
						this.cardsSolved = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						return ((object) (value) );
					}
					
					case 1298910480:
					{
						this.waitTimer = ((global::icml.PausableTimer) (value) );
						return ((object) (value) );
					}
					
					case 181038371:
					{
						this.waitforauto = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return ((object) (value) );
					}
					
					case 742510597:
					{
						this.solved = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
						return ((object) (value) );
					}
					
					case 1292432058:
					{
						this.type = ((global::telledex.MemoryType) (value) );
						return ((object) (value) );
					}
					
					default:
					{
						return ((object) (base.__hx_setField(field, hash, value, handleProperties)) );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Reads a member by its name hash. Methods come back as a new Closure bound to this,
		/// carrying the method name and the same hash, while fields return their current value.
		/// Anything unknown is passed to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 112843575:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("hxUnserialize"), 112843575)) );
					}
					
					case 336134320:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("hxSerialize"), 336134320)) );
					}
					
					case 86600534:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("render"), 86600534)) );
					}
					
					case 117802505:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("update"), 117802505)) );
					}
					
					case 1081275360:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("mouseUp"), 1081275360)) );
					}
					
					case 1858253095:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("mouseDown"), 1858253095)) );
					}
					
					case 1958058966:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("mouseMove"), 1958058966)) );
					}
					
					case 270542994:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("mouseLeave"), 270542994)) );
					}
					
					case 488480791:
					{
						return ((object) (this.clickedCard) );
					}
					
					case 772970635:
					{
						return ((object) (this.hoveredCard) );
					}
					
					case 726154501:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getCardBelowPoint"), 726154501)) );
					}
					
					case 1707086402:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("waitalittle"), 1707086402)) );
					}
					
					case 512754712:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("setCursor"), 512754712)) );
					}
					
					case 1652332199:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("checkPairSolved"), 1652332199)) );
					}
					
					case 754673831:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getGameSolvedStimulus"), 754673831)) );
					}
					
					case 490745573:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getImage"), 490745573)) );
					}
					
					case 1093469900:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getImageFilename"), 1093469900)) );
					}
					
					case 1672168952:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getFlipImage"), 1672168952)) );
					}
					
					case 342962701:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getCardHeight"), 342962701)) );
					}
					
					case 748589728:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getCardWidth"), 748589728)) );
					}
					
					case 94328543:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getPairCount"), 94328543)) );
					}
					
					case 748626281:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getCardCount"), 748626281)) );
					}
					
					case 1833447715:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getColumnCount"), 1833447715)) );
					}
					
					case 406959883:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getRowCount"), 406959883)) );
					}
					
					case 1063907039:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("getTextImageFilename"), 1063907039)) );
					}
					
					case 994869407:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("dispose"), 994869407)) );
					}
					
					case 512037912:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("saveCustomData"), 512037912)) );
					}
					
					case 1610749321:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("applyCustomData"), 1610749321)) );
					}
					
					case 1169898256:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("init"), 1169898256)) );
					}
					
					case 559930325:
					{
						return ((object) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.@toString("propertiesCheck"), 559930325)) );
					}
					
					case 2095702884:
					{
						return ((object) (this.secondCard) );
					}
					
					case 2022218272:
					{
						return ((object) (this.firstCard) );
					}
					
					case 1092614307:
					{
						return ((object) (this.cards) );
					}
					
					case 141220104:
					{
						return ((object) (this.cardsSolved) );
					}
					
					case 1298910480:
					{
						return ((object) (this.waitTimer) );
					}
					
					case 181038371:
					{
						return ((object) (this.waitforauto) );
					}
					
					case 742510597:
					{
						return ((object) (this.solved) );
					}
					
					case 1292432058:
					{
						return ((object) (this.type) );
					}
					
					default:
					{
						return ((object) (base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties)) );
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by its name hash. The overridden methods in the first group are routed
		/// through Runtime.slowCallField; the rest are called directly, with arguments unpacked
		/// from dynargs through Runtime.toInt or casts. Methods that return nothing break out of
		/// the switch and end with a null result, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 86600534:
					case 112843575:
					case 117802505:
					case 270542994:
					case 336134320:
					case 512037912:
					case 559930325:
					case 994869407:
					case 1081275360:
					case 1169898256:
					case 1610749321:
					case 1858253095:
					case 1958058966:
					{
						return ((object) (global::haxe.lang.Runtime.slowCallField(this, field, dynargs)) );
					}
					
					case 726154501:
					{
						return ((global::telledex.MemoryCard) (this.getCardBelowPoint(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ))) );
					}
					
					case 1707086402:
					{
						this.waitalittle();
						break;
					}
					
					case 512754712:
					{
						this.setCursor();
						break;
					}
					
					case 1652332199:
					{
						this.checkPairSolved();
						break;
					}
					
					case 754673831:
					{
						return ((global::icml.Stimulus) (this.getGameSolvedStimulus()) );
					}
					
					case 490745573:
					{
						return ((global::kha.Image) (this.getImage(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::telledex.MemoryCardType) (dynargs[1]) ))) );
					}
					
					case 1093469900:
					{
						return ((string) (this.getImageFilename(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), ((global::telledex.MemoryCardType) (dynargs[1]) ))) );
					}
					
					case 1672168952:
					{
						return ((global::kha.Image) (this.getFlipImage()) );
					}
					
					case 342962701:
					{
						return ((double) (this.getCardHeight()) );
					}
					
					case 748589728:
					{
						return ((double) (this.getCardWidth()) );
					}
					
					case 94328543:
					{
						return ((int) (this.getPairCount()) );
					}
					
					case 748626281:
					{
						return ((int) (this.getCardCount()) );
					}
					
					case 1833447715:
					{
						return ((int) (this.getColumnCount()) );
					}
					
					case 406959883:
					{
						return ((int) (this.getRowCount()) );
					}
					
					case 1063907039:
					{
						return ((string) (this.getTextImageFilename(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ))) );
					}
					
					default:
					{
						return ((object) (base.__hx_invokeField(field, hash, dynargs)) );
					}
					
				}
				
			}
			#pragma warning disable 162
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's instance field names before the base class adds its own; hoveredCard
		/// and clickedCard are listed here even though hxSerialize doesn't save them.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("clickedCard");
				baseArr.push("hoveredCard");
				baseArr.push("secondCard");
				baseArr.push("firstCard");
				baseArr.push("cards");
				baseArr.push("cardsSolved");
				baseArr.push("waitTimer");
				baseArr.push("waitforauto");
				baseArr.push("solved");
				baseArr.push("type");
				{
					base.__hx_getFields(((global::haxe.root.Array<object>) (baseArr) ));
				}
				
			}
		}
		
		
		/// <summary>
		/// Chooses the pair layout and the property keys used; propertiesCheck and init read it as
		/// type.index.
		/// </summary>
		public global::telledex.MemoryType type;
		
		/// <summary>
		/// True once cards is empty; it blocks further presses in mouseDown.
		/// </summary>
		public bool solved;
		
		/// <summary>
		/// True from a mismatch until update turns the pair back; mouseDown and setCursor treat
		/// presses differently while it holds.
		/// </summary>
		public bool waitforauto;
		
		/// <summary>
		/// Times the mismatch pause; it is null before init and after dispose.
		/// </summary>
		public global::icml.PausableTimer waitTimer;
		
		/// <summary>
		/// Holds the matched cards, which checkPairSolved moves here from cards; they are still
		/// updated and drawn but not hit-tested.
		/// </summary>
		public global::haxe.root.Array<object> cardsSolved;
		
		/// <summary>
		/// Holds the unplayed cards in creation order; getCardBelowPoint searches this list, and an
		/// empty list means the game is solved.
		/// </summary>
		public global::haxe.root.Array<object> cards;
		
		/// <summary>
		/// First card of the current pair, or null when none is selected; mouseUp fills it before
		/// secondCard.
		/// </summary>
		public global::telledex.MemoryCard firstCard;
		
		/// <summary>
		/// Second card of the current pair; it is set only while firstCard is set, and
		/// checkPairSolved or update clears both together.
		/// </summary>
		public global::telledex.MemoryCard secondCard;
		
		/// <summary>
		/// Card under the pointer; only setCursor decides anything from it, and it is cleared when
		/// it is matched or the pointer leaves.
		/// </summary>
		public global::telledex.MemoryCard hoveredCard;
		
		/// <summary>
		/// Card pressed in mouseDown and waiting for mouseUp; both mouseUp and mouseLeave clear it.
		/// </summary>
		public global::telledex.MemoryCard clickedCard;
		
	}
}


namespace telledex {
	/// <summary>
	/// Parameterless callback object that init hands to waitTimer; invoking it returns null and has
	/// no other effect, and one instance is shared through __hx_current.
	/// </summary>
	public class Memory_init_103__Fun : global::haxe.lang.Function {
		public Memory_init_103__Fun() : base(0, 0) {
		}
		
		
		/// <summary>
		/// No-argument invocation with an object result; it returns null.
		/// </summary>
		public override object __hx_invoke0_o() {
			unchecked {
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Caches the single shared instance; init creates it on first use and reuses it
		/// afterwards.
		/// </summary>
		public static global::telledex.Memory_init_103__Fun __hx_current;
		
	}
}

/*
 * Produces a reproducible stream of 32-bit pseudo-random ints from a seed, using a 624-entry state
 * table that is refilled in bulk and tempered on each read. init fills the table from the seed and
 * then fires a RandomNumbersInitialized event, and it must run before get, getMax or getMinMax
 * have a table to read. get refills the table whenever the read position has wrapped to 0, then
 * tempers one entry; getMax and getMinMax reduce that draw into a range. The __hx_ overrides
 * expose the fields and methods to dynamic, name-based access.
 */
using System;
namespace tools {
	public class RandomNumberGenerator : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Shared generator; it is set only by initInstance.
		/// </summary>
		public static global::tools.RandomNumberGenerator instance;
		
		/// <summary>
		/// The seed passed to the latest init call, or 0 before any call.
		/// </summary>
		public int lastSeed;
		
		/// <summary>
		/// State table of 624 ints; it starts empty, and init writes entries 0 to 623 in order.
		/// </summary>
		public global::haxe.root.Array<int> MT;
		
		/// <summary>
		/// Read position in MT, kept in the range 0 to 623; the value 0 makes the next get refill
		/// the whole table first.
		/// </summary>
		public int index;
		
		
		public RandomNumberGenerator(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public RandomNumberGenerator() {
			unchecked {
				#line 10 "src/tools/RandomNumberGenerator.hx"
				global::tools.RandomNumberGenerator.__hx_ctor_tools_RandomNumberGenerator(this);
			}
		}
		
		
		/// <summary>
		/// Starts with index 0, so the first get call after init regenerates the table before
		/// reading.
		/// </summary>
		public static void __hx_ctor_tools_RandomNumberGenerator(global::tools.RandomNumberGenerator __temp_me531) {
			unchecked {
				#line 8 "src/tools/RandomNumberGenerator.hx"
				__temp_me531.index = 0;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				__temp_me531.lastSeed = 0;
				#line 7 "src/tools/RandomNumberGenerator.hx"
				__temp_me531.MT = new global::haxe.root.Array<int>();
			}
		}
		
		
		/// <summary>
		/// Each call replaces instance with a fresh, unseeded generator, discarding any previous
		/// seed and state.
		/// </summary>
		public static void initInstance() {
			unchecked {
				#line 28 "src/tools/RandomNumberGenerator.hx"
				global::tools.RandomNumberGenerator.instance = new global::tools.RandomNumberGenerator();
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				#line 10 "src/tools/RandomNumberGenerator.hx"
				return new global::tools.RandomNumberGenerator(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 10 "src/tools/RandomNumberGenerator.hx"
				return new global::tools.RandomNumberGenerator();
			}
		}
		
		
		public virtual int getLastSeed() {
			unchecked {
				#line 15 "src/tools/RandomNumberGenerator.hx"
				return this.lastSeed;
			}
		}
		
		
		/// <summary>
		/// Rewrites all 624 entries in order, mixing each entry with the next one and with the one
		/// 397 places ahead, both wrapping modulo 624. Once the index reaches 227 or more, those
		/// wrapped neighbours have already been rewritten in this same pass, so the order of the
		/// loop matters.
		/// </summary>
		public virtual void generateNumbers() {
			unchecked {
				#line 20 "src/tools/RandomNumberGenerator.hx"
				{
					#line 20 "src/tools/RandomNumberGenerator.hx"
					int _g = 0;
					#line 20 "src/tools/RandomNumberGenerator.hx"
					while ((_g < 624)) {
						#line 20 "src/tools/RandomNumberGenerator.hx"
						int index = _g++;
						#line 22 "src/tools/RandomNumberGenerator.hx"
						// The result is masked to 31 bits, which keeps temp non-negative, so the
						// shift and the odd test below behave predictably.
						int temp = ((this.MT[index] & 1) + this.MT[(index + 1) % 624]) & 2147483647;
						#line 24 "src/tools/RandomNumberGenerator.hx"
						this.MT[index] = this.MT[(index + 397) % 624] ^ (temp >> 1);
						#line 26 "src/tools/RandomNumberGenerator.hx"
						// An odd temp adds a further XOR with a fixed constant.
						if (((temp % 2) != 0)) {
							#line 28 "src/tools/RandomNumberGenerator.hx"
							this.MT[index] = (this.MT[index] ^ -1727483681);
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Fills the table from the seed and records the seed so getLastSeed can report it, then
		/// notifies observers. It does not reset index, so reseeding mid-stream resumes at the
		/// current read position.
		/// </summary>
		public virtual void init(int seed) {
			unchecked {
				#line 34 "src/tools/RandomNumberGenerator.hx"
				this.lastSeed = seed;
				#line 36 "src/tools/RandomNumberGenerator.hx"
				this.MT[0] = seed;
				#line 38 "src/tools/RandomNumberGenerator.hx"
				{
					#line 38 "src/tools/RandomNumberGenerator.hx"
					int _g = 1;
					#line 38 "src/tools/RandomNumberGenerator.hx"
					while ((_g < 624)) {
						#line 38 "src/tools/RandomNumberGenerator.hx"
						int index = _g++;
						#line 40 "src/tools/RandomNumberGenerator.hx"
						// Each entry is derived from the previous one; unchecked arithmetic lets
						// the multiplication wrap modulo 2^32 instead of throwing.
						this.MT[index] = (1812433253 * ((this.MT[index - 1] ^ (this.MT[index - 1] >> 30)))) + index;
					}
					
				}
				
				#line 43 "src/tools/RandomNumberGenerator.hx"
				// Listeners are told only after the table is fully filled, and they receive this
				// generator as the payload.
				observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.RandomNumbersInitialized, this);
			}
		}
		
		
		/// <summary>
		/// Returns the next tempered value, which can be any int, including negatives.
		/// </summary>
		public virtual int @get() {
			unchecked {
				#line 48 "src/tools/RandomNumberGenerator.hx"
				// Refills the table when the read position is 0, which happens on the first read
				// and after every 624 reads.
				if ((this.index == 0)) {
					#line 50 "src/tools/RandomNumberGenerator.hx"
					this.generateNumbers();
				}
				
				#line 53 "src/tools/RandomNumberGenerator.hx"
				int temp = this.MT[this.index];
				#line 55 "src/tools/RandomNumberGenerator.hx"
				// Tempering scrambles the raw table entry with four shift-and-XOR steps; the table
				// itself is left unchanged.
				temp ^= temp >> 11;
				#line 56 "src/tools/RandomNumberGenerator.hx"
				temp ^= (temp << 7) & -1658038656;
				#line 57 "src/tools/RandomNumberGenerator.hx"
				temp ^= (temp << 15) & -272236544;
				#line 58 "src/tools/RandomNumberGenerator.hx"
				temp ^= temp >> 18;
				#line 60 "src/tools/RandomNumberGenerator.hx"
				// Moves to the next entry; after 623 it wraps to 0, which triggers a refill on the
				// next call.
				this.index = (this.index + 1) % 624;
				#line 62 "src/tools/RandomNumberGenerator.hx"
				return temp;
			}
		}
		
		
		/// <summary>
		/// Casting the draw to uint keeps negative draws from giving negative results, so the
		/// output runs from 0 to max inclusive. Example: with max = 5, the modulus is 6, so results
		/// fall in 0..5. With max = -1, the modulus is 0 and the division throws.
		/// </summary>
		public virtual int getMax(int max) {
			unchecked {
				#line 66 "src/tools/RandomNumberGenerator.hx"
				return (int) ((uint) this.get() % (uint) (max + 1));
			}
		}
		
		
		/// <summary>
		/// Shifts a 0-based draw into the range min..max inclusive. Example: min = 3, max = 7 gives
		/// a modulus of (7 + 1) - 3 = 5; a draw of 12 gives 12 % 5 = 2, and the result is 2 + 3 =
		/// 5. With max = min - 1, the modulus is 0 and the division throws.
		/// </summary>
		public virtual int getMinMax(int min, int max) {
			unchecked {
				#line 70 "src/tools/RandomNumberGenerator.hx"
				return ((int) ((uint) this.get() % (uint) ((( max + 1 ) - min)))) + min;
			}
		}
		
		
		/// <summary>
		/// Dynamic numeric write by hash; only the int fields are handled here, with the double
		/// truncated by the int cast. Every other hash is passed to the base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				int __temp_hash757 = hash;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				switch (__temp_hash757) {
					case 1041537810:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.index = ((int) (@value) );
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return @value;
					}
					
					
					case 1603903207:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.lastSeed = ((int) (@value) );
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return @value;
					}
					
					
					default:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic object write by hash; it covers the int fields and the MT array, and passes
		/// unmatched hashes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				int __temp_hash758 = hash;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				switch (__temp_hash758) {
					case 1041537810:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.index = global::haxe.lang.Runtime.toInt(value);
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return value;
					}
					
					
					case 17255:
					{
						#line 7 "src/tools/RandomNumberGenerator.hx"
						// A dynamically supplied array is cast to an int array before replacing
						// the state table.
						this.MT = ((global::haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((global::haxe.root.Array) (value) ))) );
						#line 7 "src/tools/RandomNumberGenerator.hx"
						return value;
					}
					
					
					case 1603903207:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.lastSeed = global::haxe.lang.Runtime.toInt(value);
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return value;
					}
					
					
					default:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Dynamic read by hash. Method hashes return a bound Closure over this instance, field
		/// hashes return the current value, and unmatched hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				int __temp_hash759 = hash;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				switch (__temp_hash759) {
					case 1329594728:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "getMinMax", 1329594728);
					}
					
					
					case 589448110:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "getMax", 589448110);
					}
					
					
					case 5144726:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "get", 5144726);
					}
					
					
					case 1169898256:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "init", 1169898256);
					}
					
					
					case 91599573:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "generateNumbers", 91599573);
					}
					
					
					case 93151645:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return new global::haxe.lang.Closure(this, "getLastSeed", 93151645);
					}
					
					
					case 1041537810:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.index;
					}
					
					
					case 17255:
					{
						#line 7 "src/tools/RandomNumberGenerator.hx"
						return this.MT;
					}
					
					
					case 1603903207:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.lastSeed;
					}
					
					
					default:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric read of the int fields as doubles; MT is not offered here, and other hashes
		/// defer to the base class.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				int __temp_hash760 = hash;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				switch (__temp_hash760) {
					case 1041537810:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return ((double) (this.index) );
					}
					
					
					case 1603903207:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return ((double) (this.lastSeed) );
					}
					
					
					default:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls a method by hash, converting each dynamic argument with Runtime.toInt.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				int __temp_hash761 = hash;
				#line 3 "src/tools/RandomNumberGenerator.hx"
				switch (__temp_hash761) {
					case 1329594728:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.getMinMax(global::haxe.lang.Runtime.toInt(dynargs[0]), global::haxe.lang.Runtime.toInt(dynargs[1]));
					}
					
					
					case 589448110:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.getMax(global::haxe.lang.Runtime.toInt(dynargs[0]));
					}
					
					
					case 5144726:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.@get();
					}
					
					
					case 1169898256:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.init(global::haxe.lang.Runtime.toInt(dynargs[0]));
						// The void methods init and generateNumbers break out of the switch and so
						// reach the final return of null.
						break;
					}
					
					
					case 91599573:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						this.generateNumbers();
						break;
					}
					
					
					case 93151645:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return this.getLastSeed();
					}
					
					
					default:
					{
						#line 3 "src/tools/RandomNumberGenerator.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			#line 3 "src/tools/RandomNumberGenerator.hx"
			return default(object);
		}
		
		
		/// <summary>
		/// Lists the three instance fields before the base class appends its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 3 "src/tools/RandomNumberGenerator.hx"
				baseArr.push("index");
				#line 3 "src/tools/RandomNumberGenerator.hx"
				baseArr.push("MT");
				#line 3 "src/tools/RandomNumberGenerator.hx"
				baseArr.push("lastSeed");
				#line 3 "src/tools/RandomNumberGenerator.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

/*
 * Keeps a singly linked chain of nodes, each holding one untyped value, and converts it to and
 * from a flat array so it can pass through Haxe serialization. fromArray builds the chain from the
 * array's elements in order, and toArray walks the chain back into an array. hxSerialize and
 * hxUnserialize just wrap those two calls. The dynamic field hooks expose data and next, and the
 * methods as closures, for lookup by field hash at run time.
 */
namespace telledex {
	public class CustomData : haxe.lang.HxObject {
		/// <summary>
		/// Leaves both fields at their defaults without running the initialiser; __hx_createEmpty
		/// uses this path.
		/// </summary>
		public CustomData(haxe.lang.EmptyObject empty) {
		}
		public CustomData() {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				__hx_ctor_telledex_CustomData(this);
			}
		}

		/// <summary>
		/// Both fields start null, so a fresh node is an empty tail of a chain.
		/// </summary>
		public static void __hx_ctor_telledex_CustomData(global::telledex.CustomData __temp_me398) {
			unchecked {
				#line 27 "telledex/CustomData.hx"
				__temp_me398.next = default(global::telledex.CustomData);
				#line 28 "telledex/CustomData.hx"
				__temp_me398.data = default(object);
			}
		}

		
		public static object __hx_createEmpty() {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				return new global::telledex.CustomData(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				return new global::telledex.CustomData();
			}
		}
		
		
		/// <summary>
		/// Replaces rather than inserts: any chain already after this node is cut off, and the new
		/// empty node is returned so callers can keep appending from it.
		/// </summary>
		public virtual global::telledex.CustomData createNext() {
			unchecked {
				#line 32 "telledex/CustomData.hx"
				global::telledex.CustomData ret = new global::telledex.CustomData();
				#line 32 "telledex/CustomData.hx"
				return this.next = ret;
			}
		}
		
		
		public virtual global::telledex.CustomData getNext() {
			unchecked {
				#line 37 "telledex/CustomData.hx"
				return this.next;
			}
		}
		
		
		/// <summary>
		/// Walks from this node and pushes each node's data in order, nulls included. For example,
		/// 5 -&gt; null -&gt; 7 gives [5, null, 7], and 5 -&gt; (empty tail) gives [5].
		/// </summary>
		public virtual global::haxe.root.Array toArray() {
			unchecked {
				#line 41 "telledex/CustomData.hx"
				global::haxe.root.Array arr = new global::haxe.root.Array<object>();
				#line 42 "telledex/CustomData.hx"
				bool definedData = false;
				#line 43 "telledex/CustomData.hx"
				{
					#line 43 "telledex/CustomData.hx"
					global::telledex.CustomData obj = this;
					#line 43 "telledex/CustomData.hx"
					// A node with null data and no successor ends the walk, so the empty tail left
					// by createNext never adds a trailing null.
					while (( obj != null ) && ( ( obj.data != null ) || ( obj.getNext() != null ) )) {
						#line 45 "telledex/CustomData.hx"
						if (obj.data != null) {
							#line 46 "telledex/CustomData.hx"
							definedData = true;
						}
						#line 48 "telledex/CustomData.hx"
						global::haxe.root.Array arr1 = arr;
						#line 48 "telledex/CustomData.hx"
						object[] dynargs0 = new object[]{((object) (obj.data) )};
						#line 48 "telledex/CustomData.hx"
						// Pushes obj.data through a dynamic call, passing a one-element argument
						// array.
						global::haxe.lang.Runtime.callField(((object) (arr1) ), "push", ((int) (1247875546) ), ((global::haxe.root.Array) (new global::haxe.root.Array<object>(((object[]) (dynargs0) ))) ));
						#line 50 "telledex/CustomData.hx"
						obj = obj.getNext();
					}
				}
				#line 53 "telledex/CustomData.hx"
				// If every value is null, the result is null rather than an array of nulls. For
				// example, null -> null -> (empty) gives null, and so does a lone fresh node.
				if (( global::haxe.lang.Runtime.compare(((object) ((int) global::haxe.lang.Runtime.getField_f(((object) (arr) ), "length", 520590566, true))), ((object) (0) )) > 0 ) && definedData) {
					#line 55 "telledex/CustomData.hx"
					return arr;
				}
				#line 58 "telledex/CustomData.hx"
				return default(global::haxe.root.Array);
			}
		}
		
		
		/// <summary>
		/// Returns null for a null or empty array. Otherwise the first element goes into the head
		/// and each later element into a node appended with createNext, so [a, b, c] becomes a
		/// -&gt; b -&gt; c.
		/// </summary>
		public static global::telledex.CustomData fromArray(global::haxe.root.Array arrayData) {
			unchecked {
				#line 62 "telledex/CustomData.hx"
				if (( arrayData == default(global::haxe.root.Array) ) || ( global::haxe.lang.Runtime.compare(((object) ((int) global::haxe.lang.Runtime.getField_f(((object) (arrayData) ), "length", 520590566, true))), ((object) (0) )) <= 0 )) {
					#line 64 "telledex/CustomData.hx"
					return default(global::telledex.CustomData);
				}
				#line 67 "telledex/CustomData.hx"
				global::telledex.CustomData firstData = new global::telledex.CustomData();
				#line 68 "telledex/CustomData.hx"
				{
					#line 68 "telledex/CustomData.hx"
					global::telledex.CustomData data = firstData;
					#line 70 "telledex/CustomData.hx"
					((global::telledex.CustomData) (data) ).data = ((object) (arrayData[0]) );
					#line 71 "telledex/CustomData.hx"
					{
						#line 71 "telledex/CustomData.hx"
						int _g1 = 1;
						#line 71 "telledex/CustomData.hx"
						// Length is read once before the loop, so i runs from 1 to length - 1.
						int _g = ((int) (global::haxe.lang.Runtime.getField_f(((object) (arrayData) ), "length", 520590566, true)) );
						#line 71 "telledex/CustomData.hx"
						while (((bool) (( (_g1 < _g)) ))) {
							#line 71 "telledex/CustomData.hx"
							int i = _g1++;
							#line 73 "telledex/CustomData.hx"
							data = data.createNext();
							#line 74 "telledex/CustomData.hx"
							((global::telledex.CustomData) (data) ).data = ((object) (arrayData[i]) );
						}
					}
				}
				#line 77 "telledex/CustomData.hx"
				return firstData;
			}
		}
		
		
		/// <summary>
		/// Writes null when toArray finds no non-null value, and fromArray reads that back as no
		/// chain.
		/// </summary>
		public virtual void hxSerialize(global::haxe.Serializer s) {
			unchecked {
				#line 81 "telledex/CustomData.hx"
				s.serialize(((object) (this.toArray()) ));
			}
		}
		
		
		/// <summary>
		/// Copies the rebuilt head's value and successor into this existing instance instead of
		/// replacing it. On a null or empty array this node keeps its current fields.
		/// </summary>
		public virtual void hxUnserialize(global::haxe.Unserializer u) {
			unchecked {
				#line 85 "telledex/CustomData.hx"
				global::haxe.root.Array arrayData = ((global::haxe.root.Array) (u.unserialize()) );
				#line 86 "telledex/CustomData.hx"
				global::telledex.CustomData data = global::telledex.CustomData.fromArray(arrayData);
				if (data != null) {
					#line 88 "telledex/CustomData.hx"
					this.data = ((object) (data.data) );
					#line 89 "telledex/CustomData.hx"
					this.next = data.next;
				}
			}
		}
		
		
		/// <summary>
		/// A numeric write to data stores the double boxed as an object; other hashes go to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				switch (hash) {
					case 1113806378:
					{
						#line 26 "telledex/CustomData.hx"
						this.data = ((object) (value) );
						#line 26 "telledex/CustomData.hx"
						return value;
					}
					
					
					default:
					{
						#line 26 "telledex/CustomData.hx"
						return base.__hx_setField_f(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Sets data or next by field hash. next is cast to CustomData, so a value of any other
		/// type fails the cast.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				switch (hash) {
					case 1113806378:
					{
						#line 26 "telledex/CustomData.hx"
						this.data = ((object) (value) );
						#line 26 "telledex/CustomData.hx"
						return value;
					}
					
					
					case 1224901875:
					{
						#line 26 "telledex/CustomData.hx"
						this.next = ((global::telledex.CustomData) (value) );
						#line 26 "telledex/CustomData.hx"
						return value;
					}
					
					
					default:
					{
						#line 26 "telledex/CustomData.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Method hashes return closures bound to this instance, field hashes return the stored
		/// values, and anything else falls through to the base lookup.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				switch (hash) {
					case 112843575:
					{
						#line 26 "telledex/CustomData.hx"
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("hxUnserialize") ), ((int) (112843575) ));
					}
					
					
					case 336134320:
					{
						#line 26 "telledex/CustomData.hx"
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("hxSerialize") ), ((int) (336134320) ));
					}
					
					
					case 1913895454:
					{
						#line 26 "telledex/CustomData.hx"
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("toArray") ), ((int) (1913895454) ));
					}
					
					
					case 461714601:
					{
						#line 26 "telledex/CustomData.hx"
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("getNext") ), ((int) (461714601) ));
					}
					
					
					case 1536181775:
					{
						#line 26 "telledex/CustomData.hx"
						return new global::haxe.lang.Closure(((object) (this) ), ((string) ("createNext") ), ((int) (1536181775) ));
					}
					
					
					case 1224901875:
					{
						#line 26 "telledex/CustomData.hx"
						return this.next;
					}
					
					
					case 1113806378:
					{
						#line 26 "telledex/CustomData.hx"
						return ((object) (this.data) );
					}
					
					
					default:
					{
						#line 26 "telledex/CustomData.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// Returns data converted to a double by the runtime; next has no numeric case and goes to
		/// the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				switch (hash) {
					case 1113806378:
					{
						#line 26 "telledex/CustomData.hx"
						return ((double) (global::haxe.lang.Runtime.toDouble(((object) (this.data) ))) );
					}
					
					
					default:
					{
						#line 26 "telledex/CustomData.hx"
						return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
					}
					
				}
			}
		}
		
		
		/// <summary>
		/// The two serialize hooks return nothing, so they break out to the final null; the other
		/// three return their method's result.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				switch (hash) {
					case 112843575:
					{
						#line 26 "telledex/CustomData.hx"
						this.hxUnserialize(((global::haxe.Unserializer) (dynargs[0]) ));
						#line 26 "telledex/CustomData.hx"
						break;
					}
					
					
					case 336134320:
					{
						#line 26 "telledex/CustomData.hx"
						this.hxSerialize(((global::haxe.Serializer) (dynargs[0]) ));
						#line 26 "telledex/CustomData.hx"
						break;
					}
					
					
					case 1913895454:
					{
						#line 26 "telledex/CustomData.hx"
						return this.toArray();
					}
					
					
					case 461714601:
					{
						#line 26 "telledex/CustomData.hx"
						return this.getNext();
					}
					
					
					case 1536181775:
					{
						#line 26 "telledex/CustomData.hx"
						return this.createNext();
					}
					
					
					default:
					{
						#line 26 "telledex/CustomData.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 26 "telledex/CustomData.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's two fields before the base class's fields.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 26 "telledex/CustomData.hx"
				baseArr.push(((object) ("next") ));
				#line 26 "telledex/CustomData.hx"
				baseArr.push(((object) ("data") ));
				#line 26 "telledex/CustomData.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public object data;
		
		public global::telledex.CustomData next;
	}
}

/*
 * Keeps the animations running in one scene and advances them together. AddAnimation appends an
 * animation to a shared list. Each update call steps every listed animation once, and any
 * animation that reports done after that step is dropped from the list. The remaining members let
 * the Haxe runtime create instances and read, write, call and list the two fields by a field hash.
 */
namespace icml {
	public class Animator : global::haxe.lang.HxObject {
		/// <summary>
		/// Leaves scene and animations null. __hx_createEmpty uses this form so the runtime can
		/// fill the object in later.
		/// </summary>
		public Animator(global::haxe.lang.EmptyObject empty) {
		}
		
		public Animator(global::icml.Scene scene) {
			unchecked {
				global::icml.Animator.__hx_ctor_icml_Animator(this, scene);
			}
			#line 12 "src/icml/Animator.hx"
			
			#line default
		}
		
		/// <summary>
		/// Shared body of the scene constructor. It stores the scene and starts an empty list, so
		/// AddAnimation and update can use the list at once.
		/// </summary>
		public static void __hx_ctor_icml_Animator(global::icml.Animator __temp_me125, global::icml.Scene scene) {
			unchecked {
				#line 12 "src/icml/Animator.hx"
				__temp_me125.scene = scene;
				#line 13 "src/icml/Animator.hx"
				__temp_me125.animations = new global::haxe.root.Array<object>();
			}
		}
		
		public static object __hx_createEmpty() {
			#line 1 "src/icml/Animator.hx"
			return new global::icml.Animator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Builds an instance from a runtime argument array, where element 0 must be a Scene.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.Animator(((global::icml.Scene) (arr[0]) ));
		}
		
		public global::haxe.root.Array<object> animations;
		
		public global::icml.Scene scene;
		
		/// <summary>
		/// Appends to the end, so animations are stepped in the order they were added. Nothing here
		/// stops the same animation from being added twice.
		/// </summary>
		public virtual void AddAnimation(global::icml.actions.Animation animation) {
			unchecked {
				#line 19 "src/icml/Animator.hx"
				this.animations.push(animation);
			}
		}
		
		
		/// <summary>
		/// Steps each animation once and then removes it if get_done is true. A finishing animation
		/// therefore still gets its final update call in the frame it ends.
		/// </summary>
		public virtual void update() {
			unchecked {
				#line 24 "src/icml/Animator.hx"
				int _g = 0;
				#line 24 "src/icml/Animator.hx"
				global::haxe.root.Array<object> _g1 = this.animations;
				#line 24 "src/icml/Animator.hx"
				// Length is read on every pass because a removal shrinks the same array the loop
				// is walking.
				while ((_g < _g1.length)) {
					#line 24 "src/icml/Animator.hx"
					global::icml.actions.Animation anim = ((global::icml.actions.Animation) (_g1[_g]) );
					#line 24 "src/icml/Animator.hx"
					_g++;
					#line 25 "src/icml/Animator.hx"
					anim.update();
					#line 27 "src/icml/Animator.hx"
					if (anim.get_done()) {
						#line 27 "src/icml/Animator.hx"
						this.animations.@remove(((object) (anim) ));
						// Moves the index back so the item that slid into the freed slot is not
						// skipped. With [A, B, C]: A is updated at index 0 and _g becomes 1. A is
						// done and removed, leaving [B, C]. _g drops to 0, so B is visited next.
						_g--;
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Writes a field chosen by its hash and passes unknown hashes to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 1 "src/icml/Animator.hx"
				int field_hash = ((int) (hash) );
				#line 1 "src/icml/Animator.hx"
				switch (field_hash) {
					case 52180207:
					{
						#line 8 "src/icml/Animator.hx"
						this.animations = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
						#line 8 "src/icml/Animator.hx"
						return value;
					}
					
					
					case 2027018572:
					{
						#line 7 "src/icml/Animator.hx"
						this.scene = ((global::icml.Scene) (value) );
						#line 7 "src/icml/Animator.hx"
						return value;
					}
					
					
					default:
					{
						#line 1 "src/icml/Animator.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line 1 "src/icml/Animator.hx"
			}
		}
		
		
		/// <summary>
		/// Reads the fields by hash, and returns the two methods as Closure objects bound to this
		/// instance.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 1 "src/icml/Animator.hx"
				int field_hash = ((int) (hash) );
				#line 1 "src/icml/Animator.hx"
				switch (field_hash) {
					case 117802505:
					{
						#line 1 "src/icml/Animator.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "update", ((int) (117802505) ))) );
					}
					
					
					case 312171715:
					{
						#line 1 "src/icml/Animator.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "AddAnimation", ((int) (312171715) ))) );
					}
					
					
					case 2027018572:
					{
						#line 7 "src/icml/Animator.hx"
						return this.scene;
					}
					
					
					case 52180207:
					{
						#line 8 "src/icml/Animator.hx"
						return this.animations;
					}
					
					
					default:
					{
						#line 1 "src/icml/Animator.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 1 "src/icml/Animator.hx"
			}
		}
		
		
		/// <summary>
		/// Calls update or AddAnimation by hash. Neither returns a value, so both cases break out
		/// and end with null.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 1 "src/icml/Animator.hx"
				int field_hash = ((int) (hash) );
				#line 1 "src/icml/Animator.hx"
				switch (field_hash) {
					case 117802505:
					{
						#line 1 "src/icml/Animator.hx"
						this.update();
						#line 1 "src/icml/Animator.hx"
						break;
					}
					
					
					case 312171715:
					{
						#line 1 "src/icml/Animator.hx"
						// Only the first dynamic argument is used, and it must be an Animation.
						this.AddAnimation(((global::icml.actions.Animation) (dynargs[0]) ));
						#line 1 "src/icml/Animator.hx"
						break;
					}
					
					
					default:
					{
						#line 1 "src/icml/Animator.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 1 "src/icml/Animator.hx"
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Lists this class's two field names before the names added by the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 1 "src/icml/Animator.hx"
				baseArr.push("scene");
				#line 1 "src/icml/Animator.hx"
				baseArr.push("animations");
				#line 1 "src/icml/Animator.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

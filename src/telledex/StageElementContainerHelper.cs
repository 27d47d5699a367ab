/*
 * Provides list routines shared by element containers: adding with optional ownership, removing
 * with ownership transfer or disposal, and moving an element to the end. Each routine changes the
 * array it is given in place. Ownership is tracked through each element's owner field, compared
 * against the calling container.
 */
namespace telledex {
	public class StageElementContainerHelper : haxe.lang.HxObject {
		public StageElementContainerHelper(haxe.lang.EmptyObject empty) {
		}
		public StageElementContainerHelper() {
			unchecked {
				#line 39 "telledex/StageElementContainerHelper.hx"
				__hx_ctor_telledex_StageElementContainerHelper(this);
			}
		}

		public static void __hx_ctor_telledex_StageElementContainerHelper(global::telledex.StageElementContainerHelper __temp_me399) {
		}

		
		public static object __hx_createEmpty() {
			unchecked {
				#line 39 "telledex/StageElementContainerHelper.hx"
				return new global::telledex.StageElementContainerHelper(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 39 "telledex/StageElementContainerHelper.hx"
				return new global::telledex.StageElementContainerHelper();
			}
		}
		
		
		/// <summary>
		/// There is no duplicate check, so adding an element that is already present lists it
		/// twice. owner is set only when asOwner is true; otherwise the previous owner stays.
		/// </summary>
		public static void addElement(global::haxe.root.Array<object> items, global::telledex.StageElement element, bool asOwner, object caller) {
			unchecked {
				#line 41 "telledex/StageElementContainerHelper.hx"
				items.push(((object) (element) ));
				#line 42 "telledex/StageElementContainerHelper.hx"
				if (asOwner) {
					#line 44 "telledex/StageElementContainerHelper.hx"
					element.owner = caller;
				}
			}
		}
		
		
		/// <summary>
		/// Does nothing if the element is absent. A non-null newOwner is assigned first, so the
		/// element is disposed only if its owner after that step equals caller. For example,
		/// passing another container as newOwner hands the element over without disposing it.
		/// </summary>
		public static void removeElement(global::haxe.root.Array<object> items, global::telledex.StageElement element, object newOwner, object caller) {
			unchecked {
				#line 49 "telledex/StageElementContainerHelper.hx"
				if (items.@remove(((object) (element) ))) {
					#line 50 "telledex/StageElementContainerHelper.hx"
					if (newOwner != null) {
						#line 52 "telledex/StageElementContainerHelper.hx"
						element.owner = newOwner;
					}
					#line 55 "telledex/StageElementContainerHelper.hx"
					if (global::haxe.lang.Runtime.eq(((object) (element.owner) ), ((object) (caller) ))) {
						#line 57 "telledex/StageElementContainerHelper.hx"
						element.dispose();
					}
				}
			}
		}
		
		
		/// <summary>
		/// The end of the array counts as the top. An element that is not in the list is not added.
		/// </summary>
		public static void moveTop(global::haxe.root.Array<object> elements, global::telledex.StageElement element) {
			unchecked {
				#line 62 "telledex/StageElementContainerHelper.hx"
				if (elements.@remove(((object) (element) ))) {
					#line 63 "telledex/StageElementContainerHelper.hx"
					elements.push(((object) (element) ));
				}
			}
		}
		
	}
}

/*
 * Holds two shared string constants, STIMULUS_CORRECT and STIMULUS_INCORRECT, along with the
 * constructors and factory hooks the Haxe runtime uses to build instances. The class keeps no
 * instance state.
 */
#pragma warning disable 109
using System;
using Type = haxe.lang.Type;
namespace tools {
	public class CommonPropertyNames : global::haxe.lang.HxObject {
		/// <summary>
		/// Both values are public static and not readonly, so any code can reassign them, and every
		/// reader sees whatever value was stored last.
		/// </summary>
		public static string STIMULUS_CORRECT = "IsCorrect";
		public static string STIMULUS_INCORRECT = "IsIncorrect";
		static CommonPropertyNames() {
		}
		
		public CommonPropertyNames(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public CommonPropertyNames() {
			unchecked {
				global::tools.CommonPropertyNames.__hx_ctor_tools_CommonPropertyNames(this);
			}
		}
		
		
		public static void __hx_ctor_tools_CommonPropertyNames(global::tools.CommonPropertyNames __temp_me529) {
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::tools.CommonPropertyNames(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::tools.CommonPropertyNames();
			}
		}
		
		
	}
}


#pragma warning restore 109

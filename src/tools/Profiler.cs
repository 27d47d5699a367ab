/*
 * Provides static start, stop and trace hooks for timing named sections, together with the usual
 * constructors and factory hooks. All three hooks have empty bodies, so calling them does nothing
 * and records no state.
 */
#pragma warning disable 109
using System;
using Type = haxe.lang.Type;
namespace tools {
	public class Profiler : global::haxe.lang.HxObject {
		
		static Profiler() {
		}
		
		public Profiler(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public Profiler() {
			unchecked {
				global::tools.Profiler.__hx_ctor_tools_Profiler(this);
			}
		}
		
		
		public static void __hx_ctor_tools_Profiler(global::tools.Profiler __temp_me528) {
		}
		
		
		/// <summary>
		/// start and stop can be called in any order or pairing by name, since neither one records
		/// anything.
		/// </summary>
		public static void start(string name) {
		}
		
		
		public static void stop(string name) {
		}
		
		
		public static void trace() {
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::tools.Profiler(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::tools.Profiler();
			}
		}
		
		
	}
}


#pragma warning restore 109

/*
 * Defines a three-valued enumeration whose shared instances sit at indices 0, 1 and 2.
 */
namespace telledex {
	public class ExpandMode : global::haxe.lang.Enum {
		
		public ExpandMode(int index) : base(index) {
			unchecked {
			}
		}
		
		
		public static readonly string[] __hx_constructs = new string[]{"ExpandContainer", "ExpandChildren", "ExpandParents"};
		
		public static readonly global::telledex.ExpandMode ExpandContainer = new global::telledex.ExpandMode(0);
		
		public static readonly global::telledex.ExpandMode ExpandChildren = new global::telledex.ExpandMode(1);
		
		public static readonly global::telledex.ExpandMode ExpandParents = new global::telledex.ExpandMode(2);
		
		public override string getTag() {
			unchecked {
				#line 5 "telledex/ExpandMode.hx"
				// The tag is looked up by index, so __hx_constructs must stay in the same order as
				// the instances.
				return global::telledex.ExpandMode.__hx_constructs[this.index];
			}
		}
		
	}
}

/*
 * Three-value enum in the haxe.lang.Enum style: each static instance carries its index, and getTag
 * maps that index back to a name in __hx_constructs; TextContainer hands such a name to
 * Type.createEnum for "Horizontal Alignment".
 */
namespace telledex {
	public class HorizontalAlignment : global::haxe.lang.Enum {
		public HorizontalAlignment(int index) : base(index) {
		}
		public override string getTag() {
			return global::telledex.HorizontalAlignment.__hx_constructs[this.index];
		}
		public static readonly string[] __hx_constructs = new string[]{"Left", "Center", "Right"};
		public static readonly global::telledex.HorizontalAlignment Left = new global::telledex.HorizontalAlignment(0);
		public static readonly global::telledex.HorizontalAlignment Center = new global::telledex.HorizontalAlignment(1);
		public static readonly global::telledex.HorizontalAlignment Right = new global::telledex.HorizontalAlignment(2);
	}
}

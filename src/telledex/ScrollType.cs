/*
 * Three-value enum in the haxe.lang.Enum style whose getTag returns the name stored at its index;
 * TextContainer.renderText passes None to gui.WrappedText.render.
 */
namespace telledex {
	public class ScrollType : global::haxe.lang.Enum {
		public ScrollType(int index) : base(index) {
		}
		public override string getTag() {
			return global::telledex.ScrollType.__hx_constructs[this.index];
		}
		public static readonly string[] __hx_constructs = new string[]{"None", "Vertical", "Horizontal"};
		public static readonly global::telledex.ScrollType None = new global::telledex.ScrollType(0);
		public static readonly global::telledex.ScrollType Vertical = new global::telledex.ScrollType(1);
		public static readonly global::telledex.ScrollType Horizontal = new global::telledex.ScrollType(2);
	}
}

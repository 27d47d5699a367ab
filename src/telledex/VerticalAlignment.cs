/*
 * An enumeration of the vertical alignments Top, Center and Bottom as shared instances; getTag
 * finds each one's name by its index.
 */
namespace telledex {
	public class VerticalAlignment : global::haxe.lang.Enum {
		public VerticalAlignment(int index) : base(index) {
		}
		public override string getTag() {
			return global::telledex.VerticalAlignment.__hx_constructs[this.index];
		}
		/// <summary>
		/// The names must stay in the order of the indices 0, 1, 2 given below, or getTag returns
		/// the wrong name.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"Top", "Center", "Bottom"};
		public static readonly global::telledex.VerticalAlignment Top = new global::telledex.VerticalAlignment(0);
		public static readonly global::telledex.VerticalAlignment Center = new global::telledex.VerticalAlignment(1);
		public static readonly global::telledex.VerticalAlignment Bottom = new global::telledex.VerticalAlignment(2);
	}
}

/*
 * Defines a closed set of nine condition kinds as singleton enum values. Each value keeps its
 * position as its index, and getTag maps that index back to the kind's name.
 */
namespace icml {
	public sealed class ConditionType : global::haxe.lang.Enum {
		/// <summary>
		/// Creates each value once, with indexes 0 to 8. These indexes must match the positions in
		/// __hx_constructs, because getTag looks the name up by index.
		/// </summary>
		static ConditionType() {
			unchecked {
				#line 8 "src/icml/ConditionType.hx"
				global::icml.ConditionType.TRIGGERED = new global::icml.ConditionType(0);
				#line 10 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_EQUAL = new global::icml.ConditionType(1);
				#line 11 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_UNEQUAL = new global::icml.ConditionType(2);
				#line 12 "src/icml/ConditionType.hx"
				global::icml.ConditionType.COMBINED_AND = new global::icml.ConditionType(3);
				#line 13 "src/icml/ConditionType.hx"
				global::icml.ConditionType.COMBINED_OR = new global::icml.ConditionType(4);
				#line 14 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_GREATER = new global::icml.ConditionType(5);
				#line 15 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_GREATER_EQUAL = new global::icml.ConditionType(6);
				#line 16 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_SMALLER = new global::icml.ConditionType(7);
				#line 17 "src/icml/ConditionType.hx"
				global::icml.ConditionType.IF_SMALLER_EQUAL = new global::icml.ConditionType(8);
			}
		}
		
		public ConditionType(int index) : base(index) {
		}
		
		/// <summary>
		/// Returns the name at this value's index. For example, IF_GREATER has index 5, and
		/// __hx_constructs[5] is "IF_GREATER".
		/// </summary>
		public override string getTag() {
			unchecked {
				#line 526 "lang/Enum.hx"
				return global::icml.ConditionType.__hx_constructs[this.index];
			}
		}
		
		
		public static readonly global::icml.ConditionType TRIGGERED;
		
		public static readonly global::icml.ConditionType IF_EQUAL;
		
		public static readonly global::icml.ConditionType IF_UNEQUAL;
		
		public static readonly global::icml.ConditionType COMBINED_AND;
		
		public static readonly global::icml.ConditionType COMBINED_OR;
		
		public static readonly global::icml.ConditionType IF_GREATER;
		
		public static readonly global::icml.ConditionType IF_GREATER_EQUAL;
		
		public static readonly global::icml.ConditionType IF_SMALLER;
		
		public static readonly global::icml.ConditionType IF_SMALLER_EQUAL;
		
		/// <summary>
		/// Names are kept in index order. A new value needs its name at the same position, or
		/// getTag returns the wrong name or runs past the end.
		/// </summary>
		public static readonly new string[] __hx_constructs = new string[]{"TRIGGERED", "IF_EQUAL", "IF_UNEQUAL", "COMBINED_AND", "COMBINED_OR", "IF_GREATER", "IF_GREATER_EQUAL", "IF_SMALLER", "IF_SMALLER_EQUAL"};
		
	}
}

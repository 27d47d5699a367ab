/*
 * Enumerates nine selection algorithms as shared Haxe enum instances with indices 0 through 8.
 * getTag turns an instance back into its name by reading the constructs array at that instance's
 * index.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class SceneTypeAlgorithm : global::haxe.lang.Enum
	{
		public SceneTypeAlgorithm(int index) : base(index)
		{
		}
		
		/// <summary>
		/// The array holds exactly nine names, so an index outside 0 to 8 throws an
		/// index-out-of-range error here.
		/// </summary>
		public override string getTag()
		{
			return global::icml.SceneTypeAlgorithm.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Order matters: MelsaTraTaskSelection sits at position 3, so new
		/// SceneTypeAlgorithm(3).getTag() returns "MelsaTraTaskSelection". A new algorithm needs an
		/// entry here and a constant with the matching index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"NGLOB", "MathTaskSelection", "Random", "MelsaTraTaskSelection", "MelsaTraFeedbackSelection", "MelsaTraDifficultySelection", "MelsaTraStepSelection", "MelsaTraTheorySelection", "MelsaTraSuggestionSelection"};
		/// <summary>
		/// Each constant is built once when the type initializes, and every user of the type shares
		/// it.
		/// </summary>
		public static readonly global::icml.SceneTypeAlgorithm NGLOB = new global::icml.SceneTypeAlgorithm(0);
		public static readonly global::icml.SceneTypeAlgorithm MathTaskSelection = new global::icml.SceneTypeAlgorithm(1);
		public static readonly global::icml.SceneTypeAlgorithm Random = new global::icml.SceneTypeAlgorithm(2);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraTaskSelection = new global::icml.SceneTypeAlgorithm(3);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraFeedbackSelection = new global::icml.SceneTypeAlgorithm(4);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraDifficultySelection = new global::icml.SceneTypeAlgorithm(5);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraStepSelection = new global::icml.SceneTypeAlgorithm(6);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraTheorySelection = new global::icml.SceneTypeAlgorithm(7);
		public static readonly global::icml.SceneTypeAlgorithm MelsaTraSuggestionSelection = new global::icml.SceneTypeAlgorithm(8);
	}
}

/*
 * Enumerates the two transition effects, LOADING_BAR at index 0 and FADE at index 1.
 * TransitionEffect chooses between them from the effect's name attribute.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class TransitionEffectType : global::haxe.lang.Enum
	{
		public TransitionEffectType(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return global::icml.TransitionEffectType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// getTag reads this array by index, so the order must match the constants below.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"LOADING_BAR", "FADE"};
		public static readonly global::icml.TransitionEffectType LOADING_BAR = new global::icml.TransitionEffectType(0);
		public static readonly global::icml.TransitionEffectType FADE = new global::icml.TransitionEffectType(1);
	}
}

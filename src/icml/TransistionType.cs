/*
 * Enumerates the two transition types, AUTOMATIC at index 0 and FREE at index 1. Transition.parse
 * picks one from the transitionType attribute.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class TransistionType : global::haxe.lang.Enum
	{
		public TransistionType(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return global::icml.TransistionType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// Order must match the indices given to the constants below, because getTag reads this
		/// array by index.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"AUTOMATIC", "FREE"};
		public static readonly global::icml.TransistionType AUTOMATIC = new global::icml.TransistionType(0);
		public static readonly global::icml.TransistionType FREE = new global::icml.TransistionType(1);
	}
}

/*
 * Enumerates two scene kinds, None and FreeTransitionsContainer, as Haxe enum instances that are
 * each created once and told apart by their index.
 */
using System;


namespace icml
{
	using System;
	
	#pragma warning disable 109
	public class SceneType : global::haxe.lang.Enum
	{
		public SceneType(int index) : base(index)
		{
		}
		
		public override string getTag()
		{
			return global::icml.SceneType.__hx_constructs[this.index];
		}
		
		
		/// <summary>
		/// getTag reads this array by index, so each name's position must match the number its
		/// constant passes to the constructor.
		/// </summary>
		public static readonly string[] __hx_constructs = new string[]{"None", "FreeTransitionsContainer"};
		public static readonly global::icml.SceneType None = new global::icml.SceneType(0);
		public static readonly global::icml.SceneType FreeTransitionsContainer = new global::icml.SceneType(1);
	}
}

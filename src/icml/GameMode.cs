/*
 * Two-valued enum: Singleplayer is index 0 and Multiplayer index 1; getTag returns the name at the
 * value's index in __hx_constructs.
 */
namespace icml
{
	// Story root attribute mode.
	public class GameMode : haxe.lang.Enum
	{
		public GameMode(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "Singleplayer", "Multiplayer" };
		public static readonly GameMode Singleplayer = new GameMode(0);
		public static readonly GameMode Multiplayer = new GameMode(1);
	}
}

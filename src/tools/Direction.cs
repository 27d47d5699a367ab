/*
 * A Haxe enum of four directions, listed clockwise from UP; each value's index picks its tag in
 * __hx_constructs, so the order there must match.
 */
namespace tools
{
	public class Direction : haxe.lang.Enum
	{
		public Direction(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "UP", "RIGHT", "DOWN", "LEFT" };
		public static readonly Direction UP = new Direction(0);
		public static readonly Direction RIGHT = new Direction(1);
		public static readonly Direction DOWN = new Direction(2);
		public static readonly Direction LEFT = new Direction(3);
	}
}

/*
 * A two-valued enum, USER or NONE, whose getTag returns the name stored at the value's index.
 */
namespace storyStorage.client
{
	public class LoginMode : haxe.lang.Enum
	{
		public LoginMode(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[] { "USER", "NONE" };
		public static readonly LoginMode USER = new LoginMode(0);
		public static readonly LoginMode NONE = new LoginMode(1);
	}
}

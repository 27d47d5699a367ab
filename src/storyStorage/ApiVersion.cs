/*
 * Names the storage API version; its single value V1 is the first argument of the connect call.
 */
namespace storyStorage
{
	public class ApiVersion : haxe.lang.Enum
	{
		public ApiVersion(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[this.index];
		}

		public static readonly string[] __hx_constructs = new string[] { "V1" };
		public static readonly ApiVersion V1 = new ApiVersion(0);
	}
}

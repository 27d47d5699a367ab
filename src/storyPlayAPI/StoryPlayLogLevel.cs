namespace storyPlayAPI
{
	// How much of the story's events the log records (story root attribute logLevel).
	public class StoryPlayLogLevel : haxe.lang.Enum
	{
		public StoryPlayLogLevel(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "Nothing", "All" };
		public static readonly StoryPlayLogLevel Nothing = new StoryPlayLogLevel(0);
		public static readonly StoryPlayLogLevel All = new StoryPlayLogLevel(1);
	}
}

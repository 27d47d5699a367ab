namespace telledex
{
	// What a Memory card shows: the pair's "Image<n>", "ImageA<n>", "ImageB<n>", or the text image of the pair.
	public class MemoryCardType : haxe.lang.Enum
	{
		public MemoryCardType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "Image", "ImageA", "ImageB", "Text" };
		public static readonly MemoryCardType Image = new MemoryCardType(0);
		public static readonly MemoryCardType ImageA = new MemoryCardType(1);
		public static readonly MemoryCardType ImageB = new MemoryCardType(2);
		public static readonly MemoryCardType Text = new MemoryCardType(3);
	}
}

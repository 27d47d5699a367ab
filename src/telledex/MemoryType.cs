namespace telledex
{
	// How a Memory game makes its pairs: two cards of "Image<n>", "ImageA<n>" with "ImageB<n>", or "Image<n>" with the
	// text image "Images/<element name>_text_<n-1>.png". The ICML chooses it by the element's "Memory Type" param.
	public class MemoryType : haxe.lang.Enum
	{
		public MemoryType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "SameImage", "ImagePair", "ImageText" };
		public static readonly MemoryType SameImage = new MemoryType(0);
		public static readonly MemoryType ImagePair = new MemoryType(1);
		public static readonly MemoryType ImageText = new MemoryType(2);
	}
}

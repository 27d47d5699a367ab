namespace storyPlayAPI
{
	// The type of a story variable; the order is the one the switches on index use.
	public class VariableType : haxe.lang.Enum
	{
		public VariableType(int index) : base(index)
		{
		}

		public override string getTag()
		{
			return __hx_constructs[index];
		}

		public static readonly string[] __hx_constructs = new string[] { "Boolean", "Decimal", "Integer", "String", "Timer", "List" };
		public static readonly VariableType Boolean = new VariableType(0);
		public static readonly VariableType Decimal = new VariableType(1);
		public static readonly VariableType Integer = new VariableType(2);
		public static readonly VariableType String_ = new VariableType(3);
		public static readonly VariableType Timer = new VariableType(4);
		public static readonly VariableType List = new VariableType(5);
	}
}

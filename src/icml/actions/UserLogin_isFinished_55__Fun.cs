namespace icml.actions
{
	// UserLogin's `notLoaded` filter: the scenes whose stored data is loaded after a login (persistency Stored).
	public class UserLogin_isFinished_55__Fun : haxe.lang.Function
	{
		public static UserLogin_isFinished_55__Fun __hx_current;

		public UserLogin_isFinished_55__Fun() : base(1, 0)
		{
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			return ((icml.Scene) __fn_dyn1).persistency == icml.Persistency.Stored;
		}
	}
}

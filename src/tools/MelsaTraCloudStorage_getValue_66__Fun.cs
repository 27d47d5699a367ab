namespace tools
{
	// getValue's answer handler: callback(statusCode, the parsed JSON reply), i.e. the array of the values that match
	// the key, or the server's error object.
	public class MelsaTraCloudStorage_getValue_66__Fun : haxe.lang.Function
	{
		public haxe.lang.Function callback;

		public MelsaTraCloudStorage_getValue_66__Fun(haxe.lang.Function callback) : base(2, 0)
		{
			this.callback = callback;
		}

		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			int statusCode = __fn_dyn1 == haxe.lang.Runtime.undefined ? (int) __fn_float1 : haxe.lang.Runtime.toInt(__fn_dyn1);
			string data = haxe.lang.Runtime.toString(__fn_dyn2);
			this.callback.__hx_invoke2_o(statusCode, haxe.lang.Runtime.undefined, 0.0, new haxe.format.JsonParser(data).parseRec());
			return null;
		}
	}
}

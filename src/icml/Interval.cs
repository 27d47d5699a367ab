namespace icml
{
	// A property value read as an interval (tools.PropertyHelper.getInterval); nothing in the program reads its parts yet.
	public class Interval : haxe.lang.HxObject
	{
		public string value;

		public Interval(string value)
		{
			this.value = value;
		}
	}
}

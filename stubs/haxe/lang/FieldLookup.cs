// Stands in for the Haxe 3 C# runtime: haxe.lang.FieldLookup (the field hash of a name known only at run time).
namespace haxe.lang
{
	public static class FieldLookup
	{
		public static int hash(string s) { return Runtime.hash(s); }
	}
}

/*
 * Scales an object by a percentage given as a double.
 */
namespace telledex
{
	public interface Scalable : haxe.lang.IHxObject
	{
		void doScaling(double percentage);
	}
}

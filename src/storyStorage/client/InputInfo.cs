/*
 * A class with no fields or methods of its own.
 */
namespace storyStorage.client
{
	public class InputInfo : haxe.lang.HxObject
	{
	}
}

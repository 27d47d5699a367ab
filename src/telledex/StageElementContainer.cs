/*
 * Adds elements with an ownership flag, removes them with a newOwner argument, and moves one to
 * the top.
 */
namespace telledex
{
	public interface StageElementContainer : haxe.lang.IHxObject
	{
		void addElement(StageElement element, bool asOwner);
		void removeElement(StageElement element, object newOwner);
		void moveTop(StageElement element);
	}
}

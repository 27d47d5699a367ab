namespace gui
{
	// A layer of elements drawn above a scene (per scene and per player); OverlayImplementation is the one kind.
	public interface Overlay : telledex.StageElementContainer
	{
		OverlayImplementation toClass();
		bool hasElementBelowPoint(int x, int y);
		void addElements(haxe.root.Array<object> elements, bool asOwner);
		void removeElements(haxe.root.Array<object> elements, object newOwner);
	}
}

/*
 * Implements Overlay with GuiSpriteContainer's machinery: hit testing reuses getSpriteBelowPoint,
 * batch add and remove call addElement and removeElement for each item in order, and toClass
 * returns the object itself.
 */
namespace gui
{
	// The overlay: a container over the whole screen.
	public class OverlayImplementation : GuiSpriteContainer, Overlay
	{
		public OverlayImplementation() : base((icml.prototypes.StageElementPrototype)null)
		{
		}

		public virtual OverlayImplementation toClass()
		{
			return this;
		}

		public virtual bool hasElementBelowPoint(int x, int y)
		{
			return getSpriteBelowPoint(x, y) != null;
		}

		public virtual void addElements(haxe.root.Array<object> elements, bool asOwner)
		{
			for (int i = 0; i < elements.length; i++)
			{
				addElement((telledex.StageElement)elements[i], asOwner);
			}
		}

		public virtual void removeElements(haxe.root.Array<object> elements, object newOwner)
		{
			// Iterates a copy, so removals that change the passed array can't make the loop skip
			// entries.
			haxe.root.Array<object> all = elements.copy();
			for (int i = 0; i < all.length; i++)
			{
				removeElement((telledex.StageElement)all[i], newOwner);
			}
		}
	}
}

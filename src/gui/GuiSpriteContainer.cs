/*
 * Keeps an ordered list of child elements and routes work to them. render draws the children in
 * list order, inside an optional translation. A press captures the child under the pointer for the
 * later move and up events. Otherwise moves track the hovered child with enter and leave calls.
 * Keys go to every child, and update and dispose cascade only to children this container owns.
 * Membership changes go through StageElementContainerHelper on the sprites array.
 */
namespace gui
{
	// A sprite holding other elements (sprites, drawn in order, the last on top). With useRelativePosition the
	// children's coordinates are relative to the container.
	public class GuiSpriteContainer : telledex.GuiSprite, telledex.StageElementContainer
	{
		/// <summary>
		/// Index 0 is drawn first and the last entry on top, so hit tests search from the end.
		/// </summary>
		public haxe.root.Array<object> sprites;
		public bool useRelativePosition;
		/// <summary>
		/// The child that got the last mouseDown; it gets the following moves and the mouseUp even
		/// after the pointer leaves it.
		/// </summary>
		public telledex.StageElement clicked;
		public telledex.StageElement hovered;

		public GuiSpriteContainer(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}

		public GuiSpriteContainer(icml.prototypes.StageElementPrototype prototype) : base(haxe.lang.EmptyObject.EMPTY)
		{
			__hx_ctor_gui_GuiSpriteContainer(this, prototype);
		}

		public static void __hx_ctor_gui_GuiSpriteContainer(GuiSpriteContainer self, icml.prototypes.StageElementPrototype prototype)
		{
			self.sprites = new haxe.root.Array<object>();
			telledex.GuiSprite.__hx_ctor_telledex_GuiSprite(self, prototype);
		}

		public virtual void addElement(telledex.StageElement element, bool asOwner)
		{
			telledex.StageElementContainerHelper.addElement(sprites, element, asOwner, this);
		}

		public virtual void removeElement(telledex.StageElement element, object newOwner)
		{
			telledex.StageElementContainerHelper.removeElement(sprites, element, newOwner, this);
		}

		public virtual void moveTop(telledex.StageElement element)
		{
			telledex.StageElementContainerHelper.moveTop(sprites, element);
		}

		// the topmost child below the point (container coordinates)
		public virtual telledex.StageElement getSpriteBelowPoint(int x, int y)
		{
			for (int i = sprites.length - 1; i >= 0; i--)
			{
				telledex.StageElement sprite = (telledex.StageElement)sprites[i];
				if (sprite.isBelowPoint(localX(x), localY(y)))
				{
					return sprite;
				}
			}
			return null;
		}

		public virtual int localX(int x)
		{
			// With useRelativePosition and _x = 100, x = 130 becomes 30; without it, x passes
			// through unchanged. The int cast drops any fraction.
			return useRelativePosition ? (int)(x - _x) : x;
		}

		public virtual int localY(int y)
		{
			return useRelativePosition ? (int)(y - _y) : y;
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			clicked = getSpriteBelowPoint(x, y);
			if (clicked != null)
			{
				clicked.mouseDown(player, localX(x), localY(y));
			}
		}

		public override void mouseUp(icml.Player player, int x, int y)
		{
			telledex.StageElement element = clicked;
			// Cleared before the call, so the capture ends even if the child's mouseUp throws.
			clicked = null;
			if (element != null)
			{
				element.mouseUp(player, localX(x), localY(y));
			}
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			// While a press is captured, moves go only to the pressed child and hover tracking
			// pauses.
			if (clicked != null)
			{
				clicked.mouseMove(player, localX(x), localY(y));
				return;
			}
			telledex.StageElement below = getSpriteBelowPoint(x, y);
			// The old child gets mouseLeave before the new one gets mouseEnter; null on either
			// side means no child under the pointer.
			if (below != hovered)
			{
				if (hovered != null)
				{
					hovered.mouseLeave(player);
				}
				hovered = below;
				if (below != null)
				{
					below.mouseEnter(player);
				}
			}
			if (below != null)
			{
				below.mouseMove(player, localX(x), localY(y));
			}
		}

		public override void mouseLeave(icml.Player player)
		{
			base.mouseLeave(player);
			if (hovered != null)
			{
				hovered.mouseLeave(player);
				hovered = null;
			}
		}

		public override void keyDown(icml.Player player, kha.Key key, string @char)
		{
			for (int i = 0; i < sprites.length; i++)
			{
				((telledex.StageElement)sprites[i]).keyDown(player, key, @char);
			}
		}

		public override void update()
		{
			// A snapshot, so children added or removed during an update don't shift the loop;
			// children owned by another object are skipped.
			haxe.root.Array<object> all = sprites.copy();
			for (int i = 0; i < all.length; i++)
			{
				if (((telledex.StageElement)all[i]).owner == (object)this)
				{
					((telledex.StageElement)all[i]).update();
				}
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (useRelativePosition)
			{
				// Children are drawn inside this translation, which popTransformation below
				// undoes; each child's opacity is pushed and popped around its own render.
				g.pushTranslation(_x, _y);
			}
			for (int i = 0; i < sprites.length; i++)
			{
				telledex.StageElement sprite = (telledex.StageElement)sprites[i];
				g.pushOpacity(sprite.opacity);
				sprite.render(g);
				g.popOpacity();
			}
			if (useRelativePosition)
			{
				g.popTransformation();
			}
		}

		public override void dispose()
		{
			haxe.root.Array<object> all = sprites.copy();
			for (int i = 0; i < all.length; i++)
			{
				if (((telledex.StageElement)all[i]).owner == (object)this)
				{
					((telledex.StageElement)all[i]).dispose();
				}
			}
			// The list is replaced with a new empty one, then GuiSprite's own disposal runs.
			sprites = new haxe.root.Array<object>();
			base.dispose();
		}
	}
}

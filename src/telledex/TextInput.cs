/*
 * Keeps a caret and an optional selection as wrappedText positions, which the mouse handlers set
 * and keyDown uses to rebuild the string. After each edit keyDown rewraps the text and recomputes
 * the caret from a character index with position. The static items list is shared by every
 * instance; init adds to it, dispose removes from it, and TAB walks it after itemsHousekeeping
 * sorts it. renderText draws the selection through wrappedText and adds the caret line itself.
 */
namespace telledex
{
	// A text field the player types into (a TextContainer whose text is the value). A click focuses it (and shows the
	// on-screen keyboard), places the caret and, dragged, selects; a click elsewhere ends the focus. Keys: characters,
	// BACKSPACE, DEL, LEFT, RIGHT; TAB focuses the next text input of the scene in reading order.
	public class TextInput : TextContainer
	{
		// all text inputs, kept in reading order by itemsHousekeeping
		public static haxe.root.Array<object> items = new haxe.root.Array<object>();

		public bool focused;
		/// <summary>
		/// The Scheduler time of the last focus gain; keyDown compares it with the current time to
		/// ignore a TAB that arrives in the same tick as the focus.
		/// </summary>
		public double focusTime;
		public bool selecting;
		// text positions {x, y, total} of gui.WrappedText
		public object caret;
		public object selectionStart;
		public object selectionEnd;

		public TextInput(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Background Color", "#FFFFFFFF");
		}

		public override void init()
		{
			base.init();
			items.push(this);
			itemsHousekeeping();
		}

		public override void readText()
		{
			base.readText();
			caret = position(text.Length);
		}

		public virtual string getValueCurrent()
		{
			return text;
		}

		public static void itemsHousekeeping()
		{
			if (TextInput_itemsHousekeeping_50__Fun.__hx_current == null)
			{
				TextInput_itemsHousekeeping_50__Fun.__hx_current = new TextInput_itemsHousekeeping_50__Fun();
			}
			items.sort(TextInput_itemsHousekeeping_50__Fun.__hx_current);
		}

		public virtual object position(int total)
		{
			// Builds a position with x and y at 0 and total set to the character index;
			// calculatePositionFromTotal then fills in x and y from the wrapped lines.
			object p = new haxe.lang.DynamicObject(new int[0], new object[0], new int[] { 120, 121, 338842564 }, new double[] { 0, 0, total });
			wrappedText.calculatePositionFromTotal(p);
			return p;
		}

		public virtual int total(object p)
		{
			return (int)haxe.lang.Runtime.getField_f(p, "total", 338842564, true);
		}

		public virtual void setFocus(bool value)
		{
			focused = value;
			if (value)
			{
				focusTime = kha.Scheduler.time();
				haxe.root.Loader.the.showKeyboard();
			}
			else
			{
				haxe.root.Loader.the.hideKeyboard();
				selectionStart = selectionEnd = null;
			}
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!focused)
			{
				setFocus(true);
			}
			caret = wrappedText.calculateTextPositionFromCoord(x - textX(), y - textY());
			// The anchor is a copy, while selectionEnd shares the caret object that mouseMove
			// replaces.
			selectionStart = wrappedText.copyTextPosition(caret);
			selectionEnd = caret;
			selecting = true;
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			if (selecting)
			{
				caret = selectionEnd = wrappedText.calculateTextPositionFromCoord(x - textX(), y - textY());
			}
		}

		public override void mouseUp(icml.Player player, int x, int y)
		{
			selecting = false;
			base.mouseUp(player, x, y);
		}

		public override void mouseDownOther(icml.Player player, int x, int y)
		{
			if (focused)
			{
				setFocus(false);
			}
		}

		public override void keyDown(icml.Player player, kha.Key key, string @char)
		{
			if (!focused)
			{
				return;
			}
			if (key == kha.Key.TAB)
			{
				if (focusTime == kha.Scheduler.time())
				{
					// focused by this very key
					return;
				}
				itemsHousekeeping();
				int i = items.indexOf(this, default(haxe.lang.Null<int>));
				// Starting at n = 1 skips this input and visits every other one once, wrapping
				// around. With 3 items and this one at index 2, it checks index 0 and then index
				// 1. If none qualifies, the focus stays here.
				for (int n = 1; n < items.length; n++)
				{
					TextInput next = (TextInput)items[(i + n) % items.length];
					// An input counts only if it is active and is the one the current scene holds
					// under its name.
					if (next.isActive() && player.scene.getTextInput(next.name) == next)
					{
						setFocus(false);
						next.setFocus(true);
						return;
					}
				}
				return;
			}
			int c = total(caret);
			string value = text;
			// True only for a non-empty selection and an editing key, so LEFT and RIGHT just drop
			// the selection further down.
			bool removed = selectionStart != null && total(selectionStart) != total(selectionEnd) && (key == kha.Key.CHAR || key == kha.Key.BACKSPACE || key == kha.Key.DEL);
			if (removed)
			{
				// typing replaces the selection, BACKSPACE and DEL remove it
				c = System.Math.Min(total(selectionStart), total(selectionEnd));
				// For a selection from 5 back to 2, c becomes 2 and 3 characters are removed.
				value = value.Remove(c, System.Math.Abs(total(selectionStart) - total(selectionEnd)));
			}
			if (key == kha.Key.CHAR)
			{
				value = value.Insert(c, @char);
				c += @char.Length;
			}
			else if (key == kha.Key.BACKSPACE && !removed && c > 0)
			{
				// The !removed guard makes BACKSPACE delete the selection only, not one more
				// character.
				value = value.Remove(--c, 1);
			}
			else if (key == kha.Key.DEL && !removed && c < value.Length)
			{
				value = value.Remove(c, 1);
			}
			else if (key == kha.Key.LEFT && c > 0)
			{
				c--;
			}
			else if (key == kha.Key.RIGHT && c < value.Length)
			{
				c++;
			}
			if (value != text)
			{
				text = value;
				wrappedText.setTextAndFont2(text, font);
			}
			// The caret is rebuilt from the index after rewrapping, because an edit can move text
			// to other rows.
			caret = position(c);
			selectionStart = selectionEnd = null;
		}

		public override void renderText(kha.graphics2.Graphics g)
		{
			wrappedText.render(g, textX(), textY(), textColor, default(haxe.lang.Null<int>), ScrollType.None, selectionStart, selectionEnd, new haxe.lang.Null<int>(unchecked((int)0xFFFFFFFF), true), new haxe.lang.Null<int>(unchecked((int)0xFF3399FF), true));
			if (focused)
			{
				// the caret
				int row = (int)haxe.lang.Runtime.getField_f(caret, "y", 121, true);
				string line = wrappedText.getTextLine(row);
				// where the aligned line starts, as in gui.WrappedText.calculateTextPositionFromCoord
				object horizontal = haxe.lang.Runtime.getField(wrappedText.alignment, "horizontal", 365165796, true);
				double room = (wrappedText._maxWidth > 0 ? wrappedText._maxWidth : wrappedText.width) - font.stringWidth(line);
				// Min keeps the caret's column within the line's length.
				double cx = textX() + (horizontal == HorizontalAlignment.Center ? 0.5 * room : horizontal == HorizontalAlignment.Right ? room : 0) + font.stringWidth(line.Substring(0, System.Math.Min(line.Length, (int)haxe.lang.Runtime.getField_f(caret, "x", 120, true))));
				double cy = textY() + row * font.getHeight();
				g.set_color(textColor);
				g.drawLine(cx, cy, cx, cy + font.getHeight(), default(haxe.lang.Null<double>));
			}
		}

		public override void dispose()
		{
			// Once removed from the shared list, a disposed input is no longer a TAB target.
			items.remove(this);
			base.dispose();
		}
	}
}

namespace telledex.melsaTra
{
	// Sprache level 2 (Wortflüssigkeit b): a word of a random category ("Category N" with its words in "Category N
	// Items", comma-separated) is shown as the code symbols of its letters under empty slots; the player types its
	// letters on the on-screen keys (each shows a letter of "Letters" and its code symbol, the same place in
	// "Symbols") or the keyboard, and takes letters back with the back key or BACKSPACE. A wrong letter counts wrong
	// at once and shows in "Error Color"; a word typed fully right counts right and the next word follows.
	// Finishing the game writes the adaptation result.
	public class MelsaTraSpracheLevel2 : MelsaTraGame
	{
		public haxe.root.Array<object> categories;
		public haxe.root.Array<object> keys;
		public MelsaTraSpracheLevel2BackKey backKey;
		public MelsaTraSpracheLevel2Category category;
		public haxe.root.Array<object> letters;
		// the slots the player types, in order; current = how many of them are typed
		public haxe.root.Array<int> gaps;
		public int current;
		public haxe.root.Font categoryFont;
		public int categoryColor;

		public MelsaTraSpracheLevel2(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Letters", "ABCDEFGHIJKLMNOPQRSTUVWXYZ");
			defaultProperty("Symbols", "");
			defaultProperty("Key Color", "#000000");
			defaultProperty("Symbol Color", "#000000");
			defaultProperty("Letter Color", "#000000");
			defaultProperty("Hint Color", "#000000");
			defaultProperty("Error Color", "#ff0000");
			defaultProperty("Category Color", "#000000");
			MelsaTraSpracheLevel1.defaultWortfluessigkeitProperties(this);
		}

		public override void init()
		{
			base.init();
			MelsaTraSpracheLevel2Key.image = tools.PropertyHelper.getImage(properties, "Key Image");
			MelsaTraSpracheLevel2Key.hover = tools.PropertyHelper.getImage(properties, "Key Hover Image");
			MelsaTraSpracheLevel2Key.cfont = tools.PropertyHelper.getFont(properties, "Key Font");
			MelsaTraSpracheLevel2Key.ccolor = tools.PropertyHelper.getColor(properties, "Key Color");
			MelsaTraSpracheLevel2Key.sfont = tools.PropertyHelper.getFont(properties, "Symbol Font");
			MelsaTraSpracheLevel2Key.scolor = tools.PropertyHelper.getColor(properties, "Symbol Color");
			MelsaTraSpracheLevel2BackKey.image = tools.PropertyHelper.getImage(properties, "Back Key Image");
			MelsaTraSpracheLevel2BackKey.hover = tools.PropertyHelper.getImage(properties, "Back Key Hover Image");
			MelsaTraSpracheLevel2Letter.font = tools.PropertyHelper.getFont(properties, "Letter Font");
			MelsaTraSpracheLevel2Letter.color = tools.PropertyHelper.getColor(properties, "Letter Color");
			MelsaTraSpracheLevel2Letter.hfont = tools.PropertyHelper.getFont(properties, "Hint Font");
			MelsaTraSpracheLevel2Letter.hcolor = tools.PropertyHelper.getColor(properties, "Hint Color");
			MelsaTraSpracheLevel2Letter.errorColor = tools.PropertyHelper.getColor(properties, "Error Color");
			categoryFont = tools.PropertyHelper.getFont(properties, "Category Font");
			categoryColor = tools.PropertyHelper.getColor(properties, "Category Color");
			categories = new haxe.root.Array<object>();
			for (int n = 1; hasProperty("Category " + n); n++)
			{
				categories.push(new MelsaTraSpracheLevel2Category(getProperty("Category " + n), MelsaTraSpracheLevel1.items(this, n)));
			}
			// the keys in rows of up to 10 over the lower half, the back key last
			string letterKeys = getProperty("Letters");
			int columns = System.Math.Min(letterKeys.Length + 1, 10);
			int rows = (letterKeys.Length + columns) / columns;
			double kw = _width / columns, kh = _height / 2 / rows;
			keys = new haxe.root.Array<object>();
			for (int i = 0; i < letterKeys.Length; i++)
			{
				keys.push(new MelsaTraSpracheLevel2Key(letterKeys.Substring(i, 1), symbol(letterKeys.Substring(i, 1)) ?? "", _x + (i % columns) * kw, _y + _height / 2 + (i / columns) * kh, kw, kh));
			}
			int last = letterKeys.Length;
			backKey = new MelsaTraSpracheLevel2BackKey(_x + (last % columns) * kw, _y + _height / 2 + (last / columns) * kh, kw, kh);
			createWords();
		}

		// the code symbol of a letter (null when "Letters" or "Symbols" does not hold it)
		public virtual string symbol(string letter)
		{
			int i = getProperty("Letters").ToUpperInvariant().IndexOf(letter.ToUpperInvariant());
			string symbols = getProperty("Symbols");
			return i < 0 || i >= symbols.Length ? null : symbols.Substring(i, 1);
		}

		public virtual string pickWord()
		{
			category = (MelsaTraSpracheLevel2Category)categories[MelsaTraSpracheLevel1.random(categories.length - 1)];
			return (string)category.items[MelsaTraSpracheLevel1.random(category.items.length - 1)];
		}

		// the next word: every letter is to be typed, each shown by its symbol
		public virtual void createWords()
		{
			string word = pickWord();
			gaps = new haxe.root.Array<int>();
			for (int i = 0; i < word.Length; i++)
			{
				gaps.push(i);
			}
			createLetters(word, true);
		}

		// the slots of the word side by side over the upper half
		public virtual void createLetters(string word, bool coded)
		{
			letters = new haxe.root.Array<object>();
			double sw = _width / word.Length;
			for (int i = 0; i < word.Length; i++)
			{
				string letter = word.Substring(i, 1);
				letters.push(new MelsaTraSpracheLevel2Letter(letter, coded ? symbol(letter) : null, _x + (i + 0.5) * sw, _y + 0.15 * _height, 0.8 * sw, 0.15 * _height));
			}
			current = 0;
			cursor();
		}

		// the slot typed next blinks
		public virtual void cursor()
		{
			for (int i = 0; i < letters.length; i++)
			{
				((MelsaTraSpracheLevel2Letter)letters[i]).blinking = current < gaps.length && gaps[current] == i;
			}
		}

		public virtual void type(string typed)
		{
			if (current >= gaps.length)
			{
				return;
			}
			MelsaTraSpracheLevel2Letter slot = (MelsaTraSpracheLevel2Letter)letters[gaps[current]];
			slot.typed = typed;
			slot.wrong = typed.ToUpperInvariant() != slot.letter.ToUpperInvariant();
			current++;
			cursor();
			if (slot.wrong)
			{
				wrong();
				return;
			}
			for (int i = 0; i < letters.length; i++)
			{
				MelsaTraSpracheLevel2Letter letter = (MelsaTraSpracheLevel2Letter)letters[i];
				if (letter.typed == null || letter.wrong)
				{
					return;
				}
			}
			right();
			createWords();
		}

		public virtual void back()
		{
			if (current > 0)
			{
				current--;
				MelsaTraSpracheLevel2Letter slot = (MelsaTraSpracheLevel2Letter)letters[gaps[current]];
				slot.typed = null;
				slot.wrong = false;
				cursor();
			}
		}

		public virtual void right()
		{
			MelsaTraUser.get_the().increaseWortfluessigkeitbFeedbackRight(properties);
		}

		public virtual void wrong()
		{
			MelsaTraUser.get_the().increaseWortfluessigkeitbFeedbackWrong(properties);
		}

		public virtual void adapt()
		{
			MelsaTraUser.get_the().setWortfluessigkeitbAdaptationResult(properties);
		}

		public override void finish()
		{
			if (started)
			{
				adapt();
			}
			base.finish();
		}

		public override void keyDown(icml.Player player, kha.Key key, string @char)
		{
			if (!isRunning())
			{
				return;
			}
			if (key == kha.Key.BACKSPACE)
			{
				back();
			}
			else if (key == kha.Key.CHAR && !string.IsNullOrEmpty(@char))
			{
				type(@char);
			}
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning())
			{
				return;
			}
			for (int i = 0; i < keys.length; i++)
			{
				MelsaTraSpracheLevel2Key key = (MelsaTraSpracheLevel2Key)keys[i];
				if (MelsaTraSpracheLevel1.inside(x, y, key.x, key.y, key.w, key.h))
				{
					type(key.letter);
					return;
				}
			}
			if (MelsaTraSpracheLevel1.inside(x, y, backKey.x, backKey.y, backKey.w, backKey.h))
			{
				back();
			}
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			for (int i = 0; i < keys.length; i++)
			{
				MelsaTraSpracheLevel2Key key = (MelsaTraSpracheLevel2Key)keys[i];
				key.hovering = MelsaTraSpracheLevel1.inside(x, y, key.x, key.y, key.w, key.h);
			}
			backKey.hovering = MelsaTraSpracheLevel1.inside(x, y, backKey.x, backKey.y, backKey.w, backKey.h);
		}

		public override void mouseLeave(icml.Player player)
		{
			base.mouseLeave(player);
			mouseMove(player, -1, -1);
		}

		public override void update()
		{
			if (isRunning())
			{
				for (int i = 0; i < letters.length; i++)
				{
					((MelsaTraSpracheLevel2Letter)letters[i]).update();
				}
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			g.set_color(categoryColor);
			g.set_font(categoryFont.font);
			g.set_fontSize(categoryFont.size);
			g.drawString(category.category, _x + _width / 2 - categoryFont.stringWidth(category.category) / 2, _y);
			for (int i = 0; i < letters.length; i++)
			{
				((MelsaTraSpracheLevel2Letter)letters[i]).render(g);
			}
			for (int i = 0; i < keys.length; i++)
			{
				((MelsaTraSpracheLevel2Key)keys[i]).render(g);
			}
			backKey.render(g);
		}
	}
}

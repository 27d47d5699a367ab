/*
 * Category objects built in init feed nextWord, which picks the word, its category and the
 * buttons. mouseDown checks a click against these buttons and passes right or wrong to answer,
 * which reports to the session's MelsaTraUser and then calls nextWord again. The images, fonts and
 * colours of both button kinds are static fields set in init, so every button shares them. Clicks
 * count only while the game runs, but mouseMove updates hover states at any time.
 */
namespace telledex.melsaTra
{
	// Sprache level 1 (Wortflüssigkeit a): a word is sorted into a category. The categories are "Category 1",
	// "Category 2", ... with their words in "Category N Items" (comma-separated). Each word shows "Shown Categories"
	// of them at random as buttons (with an example word when "Example Font" is given) and the "Nichts passt" button,
	// which is right when the word's category is not shown. Each answer counts right or wrong, then the next word
	// follows; finishing the game writes the adaptation result.
	public class MelsaTraSpracheLevel1 : MelsaTraGame
	{
		public haxe.root.Array<object> categories;
		public haxe.root.Array<object> buttons;
		public MelsaTraSpracheLevel1RejectButton rejectButton;
		public MelsaTraSpracheLevel1Category wordCategory;
		public string word;
		public haxe.root.Font wordFont;
		public int wordColor;

		public MelsaTraSpracheLevel1(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Shown Categories", "2");
			defaultProperty("Button Color", "#000000");
			defaultProperty("Example Color", "#000000");
			defaultProperty("Word Color", "#000000");
			defaultWortfluessigkeitProperties(this);
		}

		// the properties MelsaTraUser reads for Wortflüssigkeit a/b/c
		public static void defaultWortfluessigkeitProperties(StageElement game)
		{
			game.defaultProperty("Feedback Right", "");
			game.defaultProperty("Feedback Wrong", "");
			game.defaultProperty("Adaptation Result", "");
			game.defaultProperty("Adaptation Wrong Down", "0");
			game.defaultProperty("Adaptation Wrong Up", "0");
		}

		// the words of "Category N Items"
		public static haxe.root.Array<object> items(StageElement game, int n)
		{
			// A missing property reads as an empty string, which Split turns into one empty word;
			// "apple, pear" gives "apple" and "pear" after Trim.
			string[] words = (game.getProperty("Category " + n + " Items") ?? "").Split(',');
			return new haxe.root.Array<object>(System.Array.ConvertAll(words, w => (object)w.Trim()));
		}

		public static int random(int max)
		{
			return tools.RandomNumberGenerator.instance.getMax(max);
		}

		public override void init()
		{
			base.init();
			MelsaTraSpracheLevel1Button.image = tools.PropertyHelper.getImage(properties, "Button Image");
			MelsaTraSpracheLevel1Button.hover = tools.PropertyHelper.getImage(properties, "Button Hover Image");
			MelsaTraSpracheLevel1Button.font = tools.PropertyHelper.getFont(properties, "Button Font");
			MelsaTraSpracheLevel1Button.color = tools.PropertyHelper.getColor(properties, "Button Color");
			// Without "Example Font" the buttons get no example font; the example colour is read
			// in either case.
			MelsaTraSpracheLevel1Button.exampleFont = hasProperty("Example Font") ? tools.PropertyHelper.getFont(properties, "Example Font") : null;
			MelsaTraSpracheLevel1Button.exampleColor = tools.PropertyHelper.getColor(properties, "Example Color");
			MelsaTraSpracheLevel1RejectButton.image = tools.PropertyHelper.getImage(properties, "Reject Image");
			MelsaTraSpracheLevel1RejectButton.hover = tools.PropertyHelper.getImage(properties, "Reject Hover Image");
			MelsaTraSpracheLevel1RejectButton.font = MelsaTraSpracheLevel1Button.font;
			MelsaTraSpracheLevel1RejectButton.color = MelsaTraSpracheLevel1Button.color;
			wordFont = tools.PropertyHelper.getFont(properties, "Word Font");
			wordColor = tools.PropertyHelper.getColor(properties, "Word Color");
			categories = new haxe.root.Array<object>();
			// Categories are read from 1 upward and stop at the first missing number, so with no
			// "Category 3" a "Category 4" is never read.
			for (int n = 1; hasProperty("Category " + n); n++)
			{
				categories.push(new MelsaTraSpracheLevel1Category(getProperty("Category " + n), items(this, n)));
			}
			// The reject button is a third of the width wide and centred, from 0.75 to 0.95 of the
			// height, below the category buttons at 0.4 to 0.65.
			rejectButton = new MelsaTraSpracheLevel1RejectButton(_x + _width / 3, _y + 0.75 * _height, _width / 3, 0.2 * _height);
			nextWord();
		}

		// a word of a random category and buttons for "Shown Categories" random categories, side by side
		public virtual void nextWord()
		{
			wordCategory = (MelsaTraSpracheLevel1Category)categories[random(categories.length - 1)];
			word = (string)wordCategory.items[random(wordCategory.items.length - 1)];
			// The removals may drop the word's own category; that is the case the reject button
			// answers.
			haxe.root.Array<object> shown = categories.copy();
			// Example: with 5 categories and "Shown Categories" 2, three random ones are removed;
			// a value below 1 still leaves one, and a value above the count shows all.
			while (shown.length > System.Math.Max(1, tools.PropertyHelper.getInt(properties, "Shown Categories")))
			{
				shown.spliceVoid(random(shown.length - 1), 1);
			}
			buttons = new haxe.root.Array<object>();
			// With a width of 600 and two buttons, bw is 300, so the buttons start 15 and 315 px
			// in, each 270 wide.
			double bw = _width / shown.length;
			for (int i = 0; i < shown.length; i++)
			{
				MelsaTraSpracheLevel1Category category = (MelsaTraSpracheLevel1Category)shown[i];
				string example;
				do
				{
					example = (string)category.items[random(category.items.length - 1)];
				}
				while (example == word && category.items.length > 1);
				buttons.push(new MelsaTraSpracheLevel1Button(category.name, example, _x + (i + 0.05) * bw, _y + 0.4 * _height, 0.9 * bw, 0.25 * _height));
			}
		}

		public virtual void answer(bool right)
		{
			if (right)
			{
				MelsaTraUser.get_the().increaseWortfluessigkeitaFeedbackRight(properties);
			}
			else
			{
				MelsaTraUser.get_the().increaseWortfluessigkeitaFeedbackWrong(properties);
			}
			nextWord();
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning())
			{
				return;
			}
			// When the reject test runs, the loop has visited every button, so shown is complete;
			// a hit on a category button returns earlier.
			bool shown = false;
			for (int i = 0; i < buttons.length; i++)
			{
				MelsaTraSpracheLevel1Button button = (MelsaTraSpracheLevel1Button)buttons[i];
				// Matching is by category name, so two categories with the same name count as one.
				shown = shown || button.category == wordCategory.name;
				if (inside(x, y, button.x, button.y, button.w, button.h))
				{
					answer(button.category == wordCategory.name);
					return;
				}
			}
			if (inside(x, y, rejectButton.x, rejectButton.y, rejectButton.w, rejectButton.h))
			{
				answer(!shown);
			}
		}

		public static bool inside(int x, int y, double px, double py, double pw, double ph)
		{
			return x >= px && x <= px + pw && y >= py && y <= py + ph;
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			for (int i = 0; i < buttons.length; i++)
			{
				MelsaTraSpracheLevel1Button button = (MelsaTraSpracheLevel1Button)buttons[i];
				button.hovering = inside(x, y, button.x, button.y, button.w, button.h);
			}
			rejectButton.hovering = inside(x, y, rejectButton.x, rejectButton.y, rejectButton.w, rejectButton.h);
		}

		public override void mouseLeave(icml.Player player)
		{
			base.mouseLeave(player);
			// Moving to -1, -1 takes the hover state off the buttons when the mouse leaves.
			mouseMove(player, -1, -1);
		}

		public override void finish()
		{
			// Only a started game writes the result, so a second finish, or one before start,
			// writes nothing; this must come before base.finish, which clears started.
			if (started)
			{
				MelsaTraUser.get_the().setWortfluessigkeitaAdaptationResult(properties);
			}
			base.finish();
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			g.set_color(wordColor);
			g.set_font(wordFont.font);
			g.set_fontSize(wordFont.size);
			// The word is centred on the element, a tenth of its height below the top.
			g.drawString(word, _x + _width / 2 - wordFont.stringWidth(word) / 2, _y + 0.1 * _height);
			for (int i = 0; i < buttons.length; i++)
			{
				((MelsaTraSpracheLevel1Button)buttons[i]).render(g);
			}
			rejectButton.render(g);
		}
	}
}

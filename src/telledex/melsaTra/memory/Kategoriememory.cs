namespace telledex.melsaTra.memory
{
	// Kategorie-Memory: "Rows" x "Columns" face-down cards over the upper part, the category panels ("Category 1",
	// "Category 2", ... with their pictures "Category N Image 1", "Category N Image 2", ...) in a row below. The
	// player turns cards to find groups of one category: pairs, or "Card Selection" cards in selection mode (the
	// turned cards then carry a check). A group of one category flies away, any other turns back; cells left over
	// by the groups hold invalid cards. A round ends when all groups are found and a new deal follows; finishing
	// the game writes the adaptation result from the rounds played. "Memorization" hides the names and checks.
	public class Kategoriememory : telledex.melsaTra.MelsaTraGame
	{
		public haxe.root.Array<object> categories;
		public haxe.root.Array<object> categoryImages;
		public haxe.root.Array<object> cards;
		public haxe.root.Array<object> selection;
		public int rounds;
		// frames the turned group stays open before it is judged
		public int wait;

		public Kategoriememory(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Rows", "2");
			defaultProperty("Columns", "4");
			defaultProperty("Card Selection", "0");
			defaultProperty("Memorization", "false");
			defaultProperty("Category Color", "#000000");
			defaultProperty("Feedback Used", "");
			defaultProperty("Feedback Right", "");
			defaultProperty("Adaptation Result", "");
			defaultProperty("Adaptation Rounds Down", "0");
			defaultProperty("Adaptation Rounds Up", "0");
		}

		public override void init()
		{
			base.init();
			Card.back = tools.PropertyHelper.getImage(properties, "Card Back Image");
			Card.backHover = tools.PropertyHelper.getImage(properties, "Card Back Hover Image");
			Card.invalidImage = tools.PropertyHelper.getImage(properties, "Invalid Card Image");
			Card.icon = hasProperty("Selection Icon") ? tools.PropertyHelper.getImage(properties, "Selection Icon") : null;
			Card.cardSelection = tools.PropertyHelper.getInt(properties, "Card Selection");
			Card.memorization = Category.memorization = tools.PropertyHelper.getBool(properties, "Memorization");
			Category.image = tools.PropertyHelper.getImage(properties, "Category Image");
			Category.font = tools.PropertyHelper.getFont(properties, "Category Font");
			Category.color = tools.PropertyHelper.getColor(properties, "Category Color");
			categories = new haxe.root.Array<object>();
			categoryImages = new haxe.root.Array<object>();
			for (int n = 1; hasProperty("Category " + n); n++)
			{
				categories.push(new Category());
			}
			double cw = _width / categories.length;
			for (int i = 0; i < categories.length; i++)
			{
				Category category = (Category)categories[i];
				category.id = i;
				category.name = getProperty("Category " + (i + 1));
				category.x = _x + (i + 0.05) * cw;
				category.y = _y + 0.8 * _height;
				category.w = 0.9 * cw;
				category.h = 0.2 * _height;
				haxe.root.Array<object> images = new haxe.root.Array<object>();
				for (int m = 1; hasProperty("Category " + (i + 1) + " Image " + m); m++)
				{
					images.push(tools.PropertyHelper.getImage(properties, "Category " + (i + 1) + " Image " + m));
				}
				categoryImages.push(images);
			}
			deal();
		}

		public virtual int groupSize()
		{
			return Card.cardSelection > 0 ? Card.cardSelection : 2;
		}

		// groups of cards, one category each in turn with random pictures of it, placed at random
		public virtual void deal()
		{
			int rows = tools.PropertyHelper.getInt(properties, "Rows"), columns = tools.PropertyHelper.getInt(properties, "Columns");
			int group = groupSize(), valid = rows * columns / group * group;
			haxe.root.Array<object> deck = new haxe.root.Array<object>();
			for (int k = 0; k < rows * columns; k++)
			{
				Card card = new Card();
				if (k < valid)
				{
					card.categoryId = k / group % categories.length;
					card.images = (haxe.root.Array<object>)categoryImages[card.categoryId];
					card.imageIndex = tools.RandomNumberGenerator.instance.getMax(card.images.length - 1);
				}
				else
				{
					card.valid = false;
				}
				deck.push(card);
			}
			cards = new haxe.root.Array<object>();
			selection = new haxe.root.Array<object>();
			double cw = _width / columns, ch = 0.75 * _height / rows;
			for (int k = 0; k < rows * columns; k++)
			{
				int pick = tools.RandomNumberGenerator.instance.getMax(deck.length - 1);
				Card card = (Card)deck[pick];
				deck.spliceVoid(pick, 1);
				card.xi = k % columns;
				card.yi = k / columns;
				card.x = _x + (card.xi + 0.05) * cw;
				card.y = _y + (card.yi + 0.05) * ch;
				card.w = 0.9 * cw;
				card.h = 0.9 * ch;
				cards.push(card);
			}
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning() || selection.length >= groupSize())
			{
				return;
			}
			for (int i = 0; i < cards.length; i++)
			{
				Card card = (Card)cards[i];
				if (!card.@out && !card.turned && !card.isTurning() && telledex.melsaTra.MelsaTraSpracheLevel1.inside(x, y, card.x, card.y, card.w, card.h))
				{
					card.turn();
					card.selected = true;
					card.hover = false;
					selection.push(card);
					wait = 60;
					telledex.melsaTra.MelsaTraUser.get_the().increaseKategoriememoryFeedbackUsed(properties);
					return;
				}
			}
		}

		// a full group of one category flies away, another turns back
		public virtual void judge()
		{
			Card first = (Card)selection[0];
			bool right = true;
			for (int i = 0; i < selection.length; i++)
			{
				Card card = (Card)selection[i];
				right = right && card.valid && first.valid && card.categoryId == first.categoryId;
			}
			for (int i = 0; i < selection.length; i++)
			{
				Card card = (Card)selection[i];
				card.selected = false;
				if (right)
				{
					card.away();
				}
				else
				{
					card.turn();
				}
			}
			selection = new haxe.root.Array<object>();
			if (right)
			{
				telledex.melsaTra.MelsaTraUser.get_the().increaseKategoriememoryFeedbackRight(properties);
			}
		}

		public override void update()
		{
			if (!isRunning())
			{
				return;
			}
			bool done = true, turning = false;
			for (int i = 0; i < cards.length; i++)
			{
				Card card = (Card)cards[i];
				card.update();
				if (card.flying && card.y > haxe.root.Loader.the.height)
				{
					card.flying = false;
				}
				done = done && (card.@out && !card.flying || !card.valid);
				turning = turning || card.isTurning();
			}
			if (selection.length >= groupSize() && !turning && --wait <= 0)
			{
				judge();
			}
			else if (done)
			{
				rounds++;
				deal();
			}
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			for (int i = 0; i < cards.length; i++)
			{
				Card card = (Card)cards[i];
				card.hover = !card.@out && telledex.melsaTra.MelsaTraSpracheLevel1.inside(x, y, card.x, card.y, card.w, card.h);
			}
		}

		public override void mouseLeave(icml.Player player)
		{
			base.mouseLeave(player);
			mouseMove(player, -1, -1);
		}

		public override void finish()
		{
			if (started)
			{
				telledex.melsaTra.MelsaTraUser.get_the().setKategoriememoryAdaptationResult(rounds, properties);
			}
			base.finish();
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			for (int i = 0; i < categories.length; i++)
			{
				((Category)categories[i]).render(g);
			}
			for (int i = 0; i < cards.length; i++)
			{
				((Card)cards[i]).render(g);
			}
		}
	}
}

namespace telledex.melsaTra.biografie
{
	// Biografie: a photo jigsaw. When the game starts, the photo whose file the story variable named by "Image
	// Variable" holds (as MelsaTraGetBiographyImage fills it) is cut into "Rows" x "Columns" pieces, each drawn with
	// the same part of "Border Image" over it. Their places fill the element's left half; they start shuffled over
	// the same grid in the right half. The player drags them; let go within 20 px of its place a piece locks there.
	// When all are locked the stimulus "Game Solved" names (if any) is triggered.
	public class Biografie : MelsaTraGame
	{
		public haxe.root.Array<object> pieces;
		public Piece held;

		public Biografie(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Rows", "3");
			defaultProperty("Columns", "3");
		}

		public override void init()
		{
			base.init();
			pieces = new haxe.root.Array<object>();
		}

		public override void start()
		{
			base.start();
			if (pieces.length == 0)
			{
				cut();
			}
		}

		public virtual void cut()
		{
			kha.Image photo = haxe.root.Loader.the.getImage(observer.VariableManager.instance.GetVariableObject(getProperty("Image Variable")).toString());
			kha.Image border = tools.PropertyHelper.getImage(properties, "Border Image");
			int rows = tools.PropertyHelper.getInt(properties, "Rows"), columns = tools.PropertyHelper.getInt(properties, "Columns");
			double w = _width / 2 / columns, h = _height / rows;
			double pw = (double)photo.get_width() / columns, ph = (double)photo.get_height() / rows;
			double bw = (double)border.get_width() / columns, bh = (double)border.get_height() / rows;
			haxe.root.Array<int> slots = new haxe.root.Array<int>();
			for (int k = 0; k < rows * columns; k++)
			{
				slots.push(k);
			}
			for (int k = 0; k < rows * columns; k++)
			{
				int r = k / columns, c = k % columns;
				Piece piece = new Piece(photo, border, c * pw, r * ph, pw, ph, c * bw, r * bh, bw, bh, _x + c * w, _y + r * h);
				int pick = tools.RandomNumberGenerator.instance.getMax(slots.length - 1);
				int slot = slots[pick];
				slots.spliceVoid(pick, 1);
				piece.x = _x + _width / 2 + slot % columns * w;
				piece.y = _y + slot / columns * h;
				piece.w = w;
				piece.h = h;
				pieces.push(piece);
			}
		}

		// the top piece under the mouse comes to the top and is held
		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning())
			{
				return;
			}
			for (int i = pieces.length - 1; i >= 0; i--)
			{
				Piece piece = (Piece)pieces[i];
				if (piece.hit(x, y))
				{
					held = piece;
					piece.grab(x, y);
					pieces.spliceVoid(i, 1);
					pieces.push(piece);
					return;
				}
			}
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			if (held != null)
			{
				held.move(x, y);
			}
		}

		public override void mouseUp(icml.Player player, int x, int y)
		{
			if (held == null)
			{
				return;
			}
			held.release(x, y);
			held = null;
			for (int i = 0; i < pieces.length; i++)
			{
				if (!((Piece)pieces[i]).locked)
				{
					return;
				}
			}
			if (hasProperty("Game Solved"))
			{
				tools.PropertyHelper.getStimulus(properties, "Game Solved").trigger(icml.Player.get_current(), this);
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			g.set_color(kha._Color.Color_Impl_.White);
			for (int i = 0; i < pieces.length; i++)
			{
				((Piece)pieces[i]).render(g);
			}
		}
	}
}

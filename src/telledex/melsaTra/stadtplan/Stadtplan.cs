namespace telledex.melsaTra.stadtplan
{
	// Stadtplan (city map). "Map" gives the cells: rows split by ";", cells by ","; a cell names the sides its street
	// leaves by (letters L, U, R, D; "-" none), "?" makes it a gap of the puzzle, "*N" puts target N there (pictures
	// "Target N Image", "Target N Visited Image"). The map fills the element's left part, a column of square slots
	// its right edge. "Mode" says the task:
	// - Memorization: the whole map with its targets is shown.
	// - Puzzle: the gaps are empty; the slots hold stacks of street cards (with "Rotations", each shape once, to be
	//   turned by clicking the rotator icon "Rotator Image" on a card). The player drags cards into the gaps (and out
	//   again); when every gap holds one, "Feedback Overall Gaps", "Feedback Right Gaps" and "Feedback Accuracy Gaps"
	//   count the gaps and those whose card's street is the map's.
	// - Targets: the target cells hold cards showing "Missing Target Image"; the slots show the targets. A click on a
	//   target picks it, a click on a card gives it the picked one; when every card has one, "Feedback Overall
	//   Targets", "Feedback Right Targets" and "Feedback Accuracy Targets" count them and the right ones.
	// - Path: the target cells show their targets. From cell "Start" ("row,column") the player clicks along the
	//   streets to neighbouring cells (clicking the previous cell steps back); a target reached is visited (its
	//   visited picture). When all are visited, "Feedback Minimal Route" grows by the shortest route through them
	//   and "Feedback Taken Route" by the route's steps ("Feedback Accuracy Route" follows).
	// A task done triggers the stimulus "Game Solved" names (if any); finishing the game counts an unfinished task as
	// it stands and writes "Adaptation Result".
	public class Stadtplan : MelsaTraGame
	{
		public haxe.root.Array<object> pieces;
		public haxe.root.Array<object> stacks;
		public haxe.root.Array<object> targets;
		public haxe.root.Array<object> route;
		public int rows;
		public int columns;
		public double cell;
		public MissingCard held;
		public int picked;
		public bool done;

		public Stadtplan(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Mode", "Memorization");
			defaultProperty("Rotations", "false");
			defaultProperty("Start", "0,0");
			foreach (string name in new[] { "Overall Gaps", "Right Gaps", "Accuracy Gaps", "Overall Targets", "Right Targets", "Accuracy Targets", "Minimal Route", "Taken Route", "Accuracy Route" })
			{
				defaultProperty("Feedback " + name, "");
			}
			defaultProperty("Adaptation Result", "");
			defaultProperty("Adaptation Gaps Down", "0");
			defaultProperty("Adaptation Gaps Up", "0");
			defaultProperty("Adaptation Route Down", "0");
			defaultProperty("Adaptation Route Up", "0");
		}

		public override void init()
		{
			base.init();
			MissingCard.mode = haxe.root.Type.createEnum<Mode>(typeof(Mode), getProperty("Mode"), null);
			MissingCard.rotations = tools.PropertyHelper.getBool(properties, "Rotations");
			MissingCard.rotatorImage = hasProperty("Rotator Image") ? tools.PropertyHelper.getImage(properties, "Rotator Image") : null;
			MissingCard.missingTargetImage = hasProperty("Missing Target Image") ? tools.PropertyHelper.getImage(properties, "Missing Target Image") : null;
			targets = new haxe.root.Array<object>();
			for (int n = 1; hasProperty("Target " + n + " Image"); n++)
			{
				targets.push(new Target(tools.PropertyHelper.getImage(properties, "Target " + n + " Image"), hasProperty("Target " + n + " Visited Image") ? tools.PropertyHelper.getImage(properties, "Target " + n + " Visited Image") : null));
			}
			string[] lines = getProperty("Map").Split(';');
			rows = lines.Length;
			columns = lines[0].Split(',').Length;
			cell = System.Math.Min(_width / (columns + 1.5), _height / rows);
			pieces = new haxe.root.Array<object>();
			for (int r = 0; r < rows; r++)
			{
				string[] cells = lines[r].Split(',');
				for (int c = 0; c < columns; c++)
				{
					string code = cells[c].Trim().ToUpperInvariant();
					Piece piece = new Piece();
					piece.row = r;
					piece.column = c;
					piece.x = _x + c * cell;
					piece.y = _y + r * cell;
					piece.w = piece.h = cell;
					piece.street = new StreetImage();
					piece.street.left = code.Contains("L");
					piece.street.up = code.Contains("U");
					piece.street.right = code.Contains("R");
					piece.street.down = code.Contains("D");
					piece.gap = code.Contains("?");
					if (code.Contains("*"))
					{
						piece.target = (Target)targets[haxe.root.Std.parseInt(code.Substring(code.IndexOf('*') + 1)).value - 1];
					}
					pieces.push(piece);
				}
			}
			stacks = new haxe.root.Array<object>();
			route = new haxe.root.Array<object>();
			picked = -1;
			if (MissingCard.mode == Mode.Puzzle)
			{
				haxe.root.Array<object> shapes = new haxe.root.Array<object>();
				for (int i = 0; i < pieces.length; i++)
				{
					Piece piece = (Piece)pieces[i];
					if (!piece.gap)
					{
						continue;
					}
					StreetImage street = copy(piece.street);
					// with rotations a stack holds a shape in the turn with the smallest code
					for (int k = 0; k < 4 && MissingCard.rotations; k++)
					{
						StreetImage turned = copy(piece.street);
						for (int t = 0; t < k; t++) turned.rotate();
						if (code(turned) < code(street)) street = turned;
					}
					if (shapes.indexOf(code(street), default(haxe.lang.Null<int>)) < 0)
					{
						shapes.push(code(street));
						MissingCardStack stack = new MissingCardStack();
						stack.street = street;
						stack.x = _x + _width - cell;
						stack.y = _y + stacks.length * cell;
						stack.w = stack.h = cell;
						stack.init();
						stacks.push(stack);
					}
				}
			}
			else if (MissingCard.mode != Mode.Memorization)
			{
				for (int i = 0; i < pieces.length; i++)
				{
					Piece piece = (Piece)pieces[i];
					if (piece.target != null)
					{
						MissingCard card = new MissingCard(piece.street);
						card.x = piece.x;
						card.y = piece.y;
						card.w = card.h = cell;
						card.atstart = false;
						card.piece = card.originalPiece = piece;
						card.assignedTarget = MissingCard.mode == Mode.Path ? piece.target : null;
						piece.card = card;
					}
				}
			}
			if (MissingCard.mode == Mode.Path)
			{
				string[] start = getProperty("Start").Split(',');
				Piece first = pieceAt(int.Parse(start[0].Trim()), int.Parse(start[1].Trim()));
				route.push(first);
				if (first.card != null)
				{
					first.card.visit();
				}
			}
		}

		static StreetImage copy(StreetImage s)
		{
			StreetImage street = new StreetImage();
			street.left = s.left;
			street.up = s.up;
			street.right = s.right;
			street.down = s.down;
			return street;
		}

		static int code(StreetImage s)
		{
			return (s.left ? 8 : 0) + (s.up ? 4 : 0) + (s.right ? 2 : 0) + (s.down ? 1 : 0);
		}

		public virtual Piece pieceAt(int row, int column)
		{
			return row < 0 || row >= rows || column < 0 || column >= columns ? null : (Piece)pieces[row * columns + column];
		}

		// the cell under a point of the screen (null off the map)
		public virtual Piece cellAt(double x, double y)
		{
			return x < _x || y < _y ? null : pieceAt((int)((y - _y) / cell), (int)((x - _x) / cell));
		}

		// whether the streets of two neighbouring cells meet
		public virtual bool connected(Piece a, Piece b)
		{
			int dr = b.row - a.row, dc = b.column - a.column;
			return dr == 0 && dc == -1 && a.street.left && b.street.right || dr == 0 && dc == 1 && a.street.right && b.street.left
				|| dc == 0 && dr == -1 && a.street.up && b.street.down || dc == 0 && dr == 1 && a.street.down && b.street.up;
		}

		bool onRotator(MissingCard card, int x, int y)
		{
			if (!MissingCard.rotations)
			{
				return false;
			}
			double a = MissingCard.rotatorImage.get_width();
			return MelsaTraSpracheLevel1.inside(x, y, card.x + card.w / 2 - a / 2, card.y + card.h / 2 - a / 2, a, a);
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			if (!isRunning() || done)
			{
				return;
			}
			if (MissingCard.mode == Mode.Puzzle)
			{
				for (int i = 0; i < pieces.length; i++)
				{
					Piece piece = (Piece)pieces[i];
					if (piece.card != null && MelsaTraSpracheLevel1.inside(x, y, piece.x, piece.y, piece.w, piece.h))
					{
						if (onRotator(piece.card, x, y))
						{
							piece.card.rotate();
						}
						else
						{
							grab(piece.card, x, y);
							piece.card.piece = null;
							piece.card = null;
						}
						return;
					}
				}
				for (int i = 0; i < stacks.length; i++)
				{
					MissingCardStack stack = (MissingCardStack)stacks[i];
					if (MelsaTraSpracheLevel1.inside(x, y, stack.x, stack.y, stack.w, stack.h))
					{
						if (onRotator((MissingCard)stack.cards[0], x, y))
						{
							((MissingCard)stack.cards[0]).rotate();
						}
						else
						{
							grab(stack.@get(), x, y);
						}
						return;
					}
				}
			}
			else if (MissingCard.mode == Mode.Targets)
			{
				for (int i = 0; i < targets.length; i++)
				{
					if (MelsaTraSpracheLevel1.inside(x, y, _x + _width - cell, _y + i * cell, cell, cell))
					{
						picked = i;
						return;
					}
				}
				Piece piece = cellAt(x, y);
				if (piece != null && piece.card != null && picked >= 0)
				{
					piece.card.assignedTarget = (Target)targets[picked];
					if (each(p => p.card.assignedTarget != null))
					{
						solved();
					}
				}
			}
			else if (MissingCard.mode == Mode.Path)
			{
				Piece piece = cellAt(x, y);
				Piece last = (Piece)route[route.length - 1];
				if (piece == null)
				{
					return;
				}
				if (route.length > 1 && piece == route[route.length - 2])
				{
					route.pop();
					if (last.card != null && route.indexOf(last, default(haxe.lang.Null<int>)) < 0)
					{
						last.card.unvisit();
					}
				}
				else if (connected(last, piece))
				{
					route.push(piece);
					if (piece.card != null)
					{
						piece.card.visit();
						if (each(p => p.card.assignedTarget.wasVisited))
						{
							solved();
						}
					}
				}
			}
		}

		void grab(MissingCard card, int x, int y)
		{
			held = card;
			card.atstart = false;
			card.moving = true;
			card.dx = x - card.x;
			card.dy = y - card.y;
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			if (held != null)
			{
				held.x = x - held.dx;
				held.y = y - held.dy;
			}
		}

		// a card let go over a free gap lies there; anywhere else it is put away
		public override void mouseUp(icml.Player player, int x, int y)
		{
			if (held == null)
			{
				return;
			}
			mouseMove(player, x, y);
			MissingCard card = held;
			held = null;
			card.moving = false;
			Piece piece = cellAt(card.x + card.w / 2, card.y + card.h / 2);
			if (piece != null && piece.gap && piece.card == null)
			{
				card.x = piece.x;
				card.y = piece.y;
				card.piece = piece;
				piece.card = card;
				card.moveCount++;
				if (card.originalPiece == null)
				{
					card.originalPiece = piece;
				}
				if (each(p => p.card != null))
				{
					solved();
				}
			}
		}

		// whether the test holds for every cell of the task: the gaps in Puzzle, the cells with cards else
		bool each(System.Func<Piece, bool> test)
		{
			for (int i = 0; i < pieces.length; i++)
			{
				Piece piece = (Piece)pieces[i];
				if ((MissingCard.mode == Mode.Puzzle ? piece.gap : piece.card != null) && !test(piece))
				{
					return false;
				}
			}
			return true;
		}

		void solved()
		{
			evaluate();
			if (hasProperty("Game Solved"))
			{
				tools.PropertyHelper.getStimulus(properties, "Game Solved").trigger(icml.Player.get_current(), this);
			}
		}

		// counts the task's result into the session's feedback
		public virtual void evaluate()
		{
			done = true;
			MelsaTraUser user = MelsaTraUser.get_the();
			int overall = 0, right = 0;
			for (int i = 0; i < pieces.length; i++)
			{
				Piece piece = (Piece)pieces[i];
				if (MissingCard.mode == Mode.Puzzle && piece.gap)
				{
					overall++;
					right += piece.card != null && code(piece.card.street) == code(piece.street) ? 1 : 0;
				}
				else if (MissingCard.mode == Mode.Targets && piece.card != null)
				{
					overall++;
					right += piece.card.assignedTarget == piece.target ? 1 : 0;
				}
			}
			if (MissingCard.mode == Mode.Puzzle)
			{
				user.increaseStadtplanFeedbackOverallGaps(overall, properties);
				user.increaseStadtplanFeedbackRightGaps(right, properties);
				user.updateStadtplanFeedbackAccuracyGaps(properties);
			}
			else if (MissingCard.mode == Mode.Targets)
			{
				user.increaseStadtplanFeedbackOverallTargets(overall, properties);
				user.increaseStadtplanFeedbackRightTargets(right, properties);
				user.updateStadtplanFeedbackAccuracyTargets(properties);
			}
			else if (MissingCard.mode == Mode.Path)
			{
				haxe.root.Array<object> left = new haxe.root.Array<object>();
				for (int i = 0; i < pieces.length; i++)
				{
					if (((Piece)pieces[i]).target != null && pieces[i] != route[0])
					{
						left.push(pieces[i]);
					}
				}
				user.increaseStadtplanFeedbackMinimalRoute(shortest((Piece)route[0], left), properties);
				user.increaseStadtplanFeedbackTakenRoute(route.length - 1, properties);
			}
		}

		// the fewest steps from a cell through all the given cells, in any order
		int shortest(Piece from, haxe.root.Array<object> left)
		{
			int best = left.length == 0 ? 0 : int.MaxValue / 2;
			for (int i = 0; i < left.length; i++)
			{
				haxe.root.Array<object> rest = left.copy();
				rest.spliceVoid(i, 1);
				best = System.Math.Min(best, distance(from, (Piece)left[i]) + shortest((Piece)left[i], rest));
			}
			return best;
		}

		// steps along the streets between two cells (breadth first)
		int distance(Piece from, Piece to)
		{
			int[] steps = new int[pieces.length];
			System.Array.Fill(steps, -1);
			steps[from.row * columns + from.column] = 0;
			System.Collections.Generic.Queue<Piece> queue = new System.Collections.Generic.Queue<Piece>();
			queue.Enqueue(from);
			while (queue.Count > 0)
			{
				Piece p = queue.Dequeue();
				if (p == to)
				{
					return steps[p.row * columns + p.column];
				}
				foreach (Piece n in new[] { pieceAt(p.row, p.column - 1), pieceAt(p.row - 1, p.column), pieceAt(p.row, p.column + 1), pieceAt(p.row + 1, p.column) })
				{
					if (n != null && steps[n.row * columns + n.column] < 0 && connected(p, n))
					{
						steps[n.row * columns + n.column] = steps[p.row * columns + p.column] + 1;
						queue.Enqueue(n);
					}
				}
			}
			return int.MaxValue / 4;
		}

		public override void finish()
		{
			if (started)
			{
				if (!done)
				{
					evaluate();
				}
				MelsaTraUser.get_the().setStadtplanAdaptionResult(properties);
			}
			base.finish();
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (!isActive())
			{
				return;
			}
			for (int i = 0; i < pieces.length; i++)
			{
				Piece piece = (Piece)pieces[i];
				if (piece.gap && MissingCard.mode == Mode.Puzzle)
				{
					g.set_color(kha._Color.Color_Impl_.Black);
					g.fillRect(piece.x, piece.y, piece.w, piece.h);
				}
				else
				{
					piece.street.render(g, piece.x, piece.y, piece.w, piece.h, new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<bool>(false, true), new haxe.lang.Null<bool>(false, true));
				}
				if (piece.target != null && MissingCard.mode == Mode.Memorization)
				{
					int a = piece.target.image.get_width();
					g.set_color(kha._Color.Color_Impl_.White);
					g.drawScaledImage(piece.target.image, piece.x + piece.w / 2 - a / 2.0, piece.y + piece.h / 2 - a / 2.0, a, a);
				}
			}
			for (int i = 0; i < pieces.length; i++)
			{
				if (((Piece)pieces[i]).card != null)
				{
					g.set_color(kha._Color.Color_Impl_.White);
					((Piece)pieces[i]).card.render(g);
				}
			}
			for (int i = 0; i < stacks.length; i++)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				((MissingCardStack)stacks[i]).render(g);
			}
			if (MissingCard.mode == Mode.Targets)
			{
				for (int i = 0; i < targets.length; i++)
				{
					g.set_color(kha._Color.Color_Impl_.White);
					g.drawScaledImage(((Target)targets[i]).image, _x + _width - cell, _y + i * cell, cell, cell);
					if (i == picked)
					{
						g.set_color(kha._Color.Color_Impl_.fromBytes(255, 255, 0, 255));
						g.drawRect(_x + _width - cell, _y + i * cell, cell, cell, new haxe.lang.Null<double>(2.0, true));
					}
				}
			}
			if (MissingCard.mode == Mode.Path)
			{
				Piece at = (Piece)route[route.length - 1];
				g.set_color(kha._Color.Color_Impl_.fromBytes(255, 0, 0, 255));
				g.fillRect(at.x + at.w * 3 / 8, at.y + at.h * 3 / 8, at.w / 4, at.h / 4);
			}
			if (held != null)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				held.render(g);
			}
		}
	}
}

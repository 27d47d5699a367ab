namespace telledex
{
	// A drag-and-drop quiz item: an image (property "Image") that the player drags with the mouse. It is placed
	// correctly when its centre lies on the stage element named by property "Target". The CheckCorrectness action
	// then triggers the stimulus named by property "IsCorrect", else the one named by "IsIncorrect".
	// Its position is kept in the custom data.
	public class DragDrop : GuiSprite
	{
		public tools.NineZoneImage image;
		public bool dragging;
		public double grabX;
		public double grabY;

		public DragDrop(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Image", "");
			defaultProperty("Target", "");
		}

		public override void init()
		{
			base.init();
			image = tools.PropertyHelper.getNineZoneImage(properties, "Image");
		}

		public override void mouseDown(icml.Player player, int x, int y)
		{
			dragging = true;
			grabX = x - _x;
			grabY = y - _y;
		}

		public override void mouseMove(icml.Player player, int x, int y)
		{
			if (dragging)
			{
				_x = x - grabX;
				_y = y - grabY;
			}
		}

		public override void mouseUp(icml.Player player, int x, int y)
		{
			mouseMove(player, x, y);
			dragging = false;
		}

		public virtual void checkCorrectness()
		{
			StageElement target = icml.Icml.instance.getElement(getProperty("Target"));
			bool correct = target != null && target.isBelowPoint((int)(_x + _width / 2), (int)(_y + _height / 2));
			string stimulus = correct ? tools.CommonPropertyNames.STIMULUS_CORRECT : tools.CommonPropertyNames.STIMULUS_INCORRECT;
			if (hasProperty(stimulus))
			{
				tools.PropertyHelper.getStimulus(properties, stimulus).trigger(icml.Player.get_current(), this);
			}
		}

		public override void saveCustomData(CustomData customData)
		{
			base.saveCustomData(customData.createNext());
			customData.data = new haxe.root.Array<object>(new object[] { _x, _y });
		}

		public override void applyCustomData(CustomData customData)
		{
			haxe.root.Array data = (haxe.root.Array)customData.data;
			if (data != null)
			{
				_x = haxe.lang.Runtime.toDouble(data[0]);
				_y = haxe.lang.Runtime.toDouble(data[1]);
			}
			base.applyCustomData(customData.getNext());
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (isActive() && image != null)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				image.render(g, _x, _y, _width, _height);
			}
		}
	}
}

namespace telledex
{
	// The flash of the action AnimateAppearFlash over its target: after the delay the light beam grows over the
	// action's duration (its sound plays), then the target appears under the highlight, which fades out in a second.
	public class AnimateFlash : StageElement
	{
		public icml.actions.AnimateAppearFlash action;
		public bool started;

		public AnimateFlash(icml.actions.AnimateAppearFlash action) : base((icml.prototypes.StageElementPrototype)null)
		{
			this.action = action;
			properties.set("z", new icml.Property(action.targetElement.getProperty("z")));
		}

		public override void update()
		{
			double progress = action.getProgress();
			if (!started && progress > 0)
			{
				started = true;
				if (action.music != null)
				{
					kha.audio1.Audio.play(action.music, false);
				}
			}
			if (progress >= 1 && !action.targetElement.isActive())
			{
				action.targetElement.changeProperty("Active", "true");
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			double progress = action.getProgress();
			GuiSprite target = action.targetElement;
			double cx = target._x + target._width / 2;
			double cy = target._y + target._height / 2;
			g.set_color(kha._Color.Color_Impl_.White);
			if (progress > 0 && progress < 1 && action.lightbeamImage != null)
			{
				double w = target._width * 2 * progress;
				double h = target._height * 2 * progress;
				g.drawScaledImage(action.lightbeamImage, cx - w / 2, cy - h / 2, w, h);
			}
			else if (progress >= 1 && action.highlightImage != null)
			{
				double alpha = 1 - (progress - 1) * action.duration;
				if (alpha > 0)
				{
					g.pushOpacity(g.get_opacity() * alpha);
					g.drawScaledImage(action.highlightImage, cx - target._width, cy - target._height, target._width * 2, target._height * 2);
					g.popOpacity();
				}
			}
		}
	}
}

namespace telledex
{
	// The fade-in after a Fade transition: the effect colour over the screen, fading out over the effect's
	// duration; then it removes itself from its overlay.
	public class TransitionFade : StageElement
	{
		public icml.TransitionEffect effect;
		public double start;

		public TransitionFade(icml.TransitionEffect effect) : base((icml.prototypes.StageElementPrototype)null)
		{
			this.effect = effect;
			start = kha.Scheduler.time();
		}

		public virtual double getAlpha()
		{
			return effect.getDuration() <= 0 ? 0.0 : 1.0 - (kha.Scheduler.time() - start) / effect.getDuration();
		}

		public override void update()
		{
			if (getAlpha() <= 0 && owner is StageElementContainer)
			{
				((StageElementContainer)owner).removeElement(this, null);
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			double alpha = getAlpha();
			if (alpha > 0)
			{
				int color = effect.getColor();
				g.set_color(kha._Color.Color_Impl_.fromFloats(kha._Color.Color_Impl_.get_Rb(color) / 255.0, kha._Color.Color_Impl_.get_Gb(color) / 255.0, kha._Color.Color_Impl_.get_Bb(color) / 255.0, new haxe.lang.Null<double>(alpha, true)));
				g.fillRect(0, 0, haxe.root.Loader.the.width, haxe.root.Loader.the.height);
			}
		}
	}
}

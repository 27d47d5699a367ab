namespace telledex.melsaTra
{
	// A MelsaTra training game on stage (actions StartGame(s), PauseGame(s), FinishGames). It moves only while
	// running: from start() until finish(), and not while paused. Creating one creates the session's MelsaTraUser.
	public class MelsaTraGame : telledex.GuiSprite
	{
		public bool started;
		public bool paused;

		public MelsaTraGame(icml.prototypes.StageElementPrototype prototype) : base(haxe.lang.EmptyObject.EMPTY)
		{
			MelsaTraUser.create();
			__hx_ctor_telledex_GuiSprite(this, prototype);
		}

		public virtual void start()
		{
			started = true;
			paused = false;
		}

		public virtual void pause(bool paused)
		{
			this.paused = paused;
		}

		public virtual void finish()
		{
			started = false;
		}

		public virtual bool isRunning()
		{
			return started && !paused;
		}
	}
}

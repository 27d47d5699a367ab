namespace telledex
{
	// A video on stage (property "Video": a video file) in its box; the action VideoPlay plays it, there or alone on
	// the screen ("Show exclusive").
	public class Video : GuiSprite
	{
		public kha.Video video;

		public Video(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Video", "");
		}

		public override void init()
		{
			base.init();
			video = tools.PropertyHelper.getVideo(properties, "Video");
		}

		public virtual void play()
		{
			if (video != null)
			{
				video.play(false);
			}
		}

		public virtual bool isFinished()
		{
			return video == null || video.isFinished();
		}

		// shown alone by a VideoPlay that does not wait for it: the player shows the scene again when it has ended
		public override void update()
		{
			foreach (icml.Player player in haxe.root.StoryPublish.instance.players)
			{
				if (player != null && player.hasShowOnlySprite(this) && isFinished())
				{
					player.removeShowOnlySprite(this, null);
				}
			}
		}

		public override void render(kha.graphics2.Graphics g)
		{
			if (isActive() && video != null)
			{
				g.set_color(kha._Color.Color_Impl_.White);
				g.drawVideo(video, _x, _y, _width, _height);
			}
		}

		public override void dispose()
		{
			if (video != null)
			{
				video.stop();
			}
			base.dispose();
		}
	}
}

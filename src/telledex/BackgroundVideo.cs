namespace telledex
{
	// The scene's background video (property "Video": a video file), started and drawn full size by
	// Scene.renderBackground; it starts again when it has ended.
	public class BackgroundVideo : StageElement
	{
		public kha.Video video;
		public bool playing;

		public BackgroundVideo(icml.prototypes.StageElementPrototype prototype) : base(prototype)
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

		// a missing file (reported by the loader) leaves nothing to play or draw
		public override bool isActive()
		{
			return video != null && base.isActive();
		}

		public virtual kha.Video getVideo()
		{
			return video;
		}

		public virtual bool isPlaying()
		{
			return playing && !video.isFinished();
		}

		public virtual void play()
		{
			video.play(false);
			playing = true;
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

namespace telledex
{
	// A sound (property "Sound": a sound file), played by the actions SoundPlay / SpeechAct and stopped by SoundStop
	// or when it leaves the stage. SpeechAct makes one in code with the sound's name.
	public class Sound : StageElement
	{
		public kha.Sound sound;
		public kha.audio1.AudioChannel channel;
		public bool isLoopingSound;

		public Sound(icml.prototypes.StageElementPrototype prototype, string soundName) : base(prototype)
		{
			if (soundName != null)
			{
				sound = haxe.root.Loader.the.getSound(soundName);
			}
		}

		public override void propertiesCheck()
		{
			base.propertiesCheck();
			defaultProperty("Sound", "");
		}

		public override void init()
		{
			base.init();
			sound = tools.PropertyHelper.getSound(properties, "Sound");
		}

		public virtual void play()
		{
			stop();
			if (sound != null)
			{
				channel = kha.audio1.Audio.play(sound, isLoopingSound);
			}
		}

		public virtual void stop()
		{
			if (channel != null)
			{
				channel.stop();
				channel = null;
			}
		}

		public virtual bool isRunning()
		{
			return channel != null && !channel.get_finished();
		}

		public override void dispose()
		{
			stop();
			base.dispose();
		}
	}
}

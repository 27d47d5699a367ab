namespace telledex
{
	// A timer made in code (GameTimer, PlayTimer<id>, SceneTimer<id>): start value in seconds (default 0),
	// counting down (default up), running after init (default true).
	public class HardCodedTimer : Timer
	{
		public HardCodedTimer(string name, haxe.lang.Null<double> seconds, haxe.lang.Null<bool> countDown, haxe.lang.Null<bool> running)
			: base(new icml.prototypes.StageElementPrototypeDummy(name, new haxe.ds.StringMap<object>(), null))
		{
			oldTimerValueInSecs = seconds.hasValue ? seconds.value : 0;
			this.countDown = countDown.hasValue && countDown.value;
			this.running = !running.hasValue || running.value;
		}
	}
}

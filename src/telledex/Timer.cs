namespace telledex
{
	// A clock element counting seconds (up, or down from its start value); paused and continued by the
	// transitions. Its value is the variable of the element's name (a Timer variable).
	public class Timer : StageElement
	{
		public icml.PausableTimer timer;
		// the value the clock started from
		public double oldTimerValueInSecs;
		public bool countDown;
		public bool running = true;
		public observer.variableObjects.VariableObject timerVariableObject;

		public Timer(icml.prototypes.StageElementPrototype prototype) : base(prototype)
		{
		}

		public override void init()
		{
			base.init();
			// a timer without end (its elapsed time is the clock)
			timer = new icml.PausableTimer(double.PositiveInfinity, false, null);
			timerVariableObject = new TimerVariable(this);
			observer.VariableManager.instance.RegisterVariableObject(timerVariableObject);
			if (running)
			{
				timer.start();
			}
		}

		public virtual double getSeconds()
		{
			return countDown ? oldTimerValueInSecs - timer.getElapsed() : oldTimerValueInSecs + timer.getElapsed();
		}

		public virtual void setSeconds(double seconds)
		{
			bool paused = timer.paused;
			timer.reset();
			oldTimerValueInSecs = seconds;
			if (!paused)
			{
				timer.start();
			}
		}

		public virtual void pauseTimer()
		{
			timer.stop();
			timer.paused = true;
		}

		public virtual void continueTimer()
		{
			if (timer.paused)
			{
				timer.start();
			}
		}

		public override void dispose()
		{
			if (timer != null)
			{
				pauseTimer();
			}
			base.dispose();
		}

		// "h:mm:ss"
		public static string formatTime(int seconds)
		{
			return (seconds / 3600) + ":" + (seconds / 60 % 60).ToString("00") + ":" + (seconds % 60).ToString("00");
		}

		public class TimerVariable : haxe.lang.HxObject, observer.variableObjects.VariableObject
		{
			public Timer element;

			public TimerVariable(Timer element)
			{
				this.element = element;
			}

			public virtual string GetName()
			{
				return element.name;
			}

			public virtual storyPlayAPI.VariableType GetType()
			{
				return storyPlayAPI.VariableType.Timer;
			}

			public virtual object GetInitialValue()
			{
				return 0.0;
			}

			// whole seconds
			public virtual object GetValue()
			{
				return System.Math.Floor(element.getSeconds());
			}

			// "h:m:s"
			public virtual void SetValue(string value)
			{
				element.setSeconds(haxe.lang.Runtime.toDouble(icml.ConstantValue.stringToValue(value, storyPlayAPI.VariableType.Timer)));
			}

			public virtual string toString()
			{
				return formatTime((int)System.Math.Floor(element.getSeconds()));
			}
		}
	}
}

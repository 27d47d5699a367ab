/*
 * Runs a countdown on the Kha scheduler that can be paused and resumed without losing progress,
 * and calls a stored function when time runs out. start schedules a one-off task for the time
 * still remaining and records the scheduler time. stop adds the time run since then to elapsed and
 * cancels the task. onTimer either starts a fresh period or leaves the timer finished. A timer
 * counts as active only while taskid holds a task id. The class and the Persistency enum after it
 * expose their fields and methods to the Haxe dynamic runtime by name hash.
 */
using System;
using System.Linq;

#pragma warning disable 109
namespace icml {
public class PausableTimer : global::haxe.lang.HxObject {
	
	/// <summary>
	/// Skips the setup in __hx_ctor_icml_PausableTimer, so every field keeps its C# default; taskid
	/// 0 then makes getActive report true until the field is set.
	/// </summary>
	public  PausableTimer(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public  PausableTimer(double seconds, bool repeating, global::haxe.lang.Function fireEvent) {
		global::icml.PausableTimer.__hx_ctor_icml_PausableTimer(this, seconds, repeating, fireEvent);
	}
	
	
	/// <summary>
	/// A new timer starts paused, never started and without a task. started -1 makes getElapsed
	/// report 0, and taskid -1 means nothing is scheduled until start is called.
	/// </summary>
	public static   void __hx_ctor_icml_PausableTimer(global::icml.PausableTimer __temp_me133, double seconds, bool repeating, global::haxe.lang.Function fireEvent) {
		__temp_me133.paused = true;
		__temp_me133.started = -1.0;
		__temp_me133.elapsed = 0.0;
		__temp_me133.taskid = -1;
		__temp_me133.time = seconds;
		__temp_me133.isRepeating = repeating;
		__temp_me133.onElapsed = ((global::haxe.lang.Function) (fireEvent) );
	}
	public static new object __hx_createEmpty() {
		return new global::icml.PausableTimer(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Builds a timer from a dynamic argument list in constructor order: seconds, repeating flag,
	/// callback.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::icml.PausableTimer(((double) (global::haxe.lang.Runtime.toDouble(arr[0])) ), ((bool) (global::haxe.lang.Runtime.toBool(arr[1])) ), ((global::haxe.lang.Function) (arr[2]) ));
	}
	
	
	/// <summary>
	/// Kha scheduler task id while a countdown is scheduled, -1 otherwise; getActive tests only
	/// this field.
	/// </summary>
	public  int taskid;
	
	/// <summary>
	/// Length of one period in seconds; a negative value makes start schedule no task and
	/// getRemaining report infinity.
	/// </summary>
	public  double time;
	
	/// <summary>
	/// Seconds run before the latest start, added up by stop. The time since started is added on
	/// only when it is asked for.
	/// </summary>
	public  double elapsed;
	
	public  bool isRepeating;
	
	public  global::haxe.lang.Function onElapsed;
	
	/// <summary>
	/// Scheduler time of the latest start, or -1 when the timer has not run since it was created or
	/// reset.
	/// </summary>
	public  double started;
	
	public  bool paused;
	
	/// <summary>
	/// An active timer is stopped and restarted around the change so its task is rescheduled with
	/// the new length. Elapsed is clamped to the new length: shortening a timer that has run 2 s to
	/// 1 s sets elapsed to 1, so the restart schedules the task after 1 - 1 = 0 s.
	/// </summary>
	public virtual   void setSeconds(double seconds) {
		bool active = this.getActive();
		if (active) {
			this.stop();
		}
		
		this.time = seconds;
		this.elapsed = global::System.Math.Min(((double) (seconds) ), ((double) (this.elapsed) ));
		if (active) {
			this.start();
		}
		
	}
	
	
	/// <summary>
	/// An active timer is stopped and restarted around the change, which reschedules it from the
	/// saved progress; the flag itself is read only in onTimer.
	/// </summary>
	public virtual   void setRepeating(bool repeating) {
		bool active = this.getActive();
		if (active) {
			this.stop();
		}
		
		this.isRepeating = repeating;
		if (active) {
			this.start();
		}
		
	}
	
	
	public virtual   bool getActive() {
		return ( this.taskid >= 0 );
	}
	
	
	/// <summary>
	/// Does nothing when already active, so repeated calls don't stack tasks. The task is scheduled
	/// for time minus elapsed with a zero period, so it fires once, and onTimer restarts a
	/// repeating timer itself. Example: time 5 s after a stop at elapsed 2 s schedules the task 3 s
	/// ahead.
	/// </summary>
	public virtual   void start() {
		if (this.getActive()) {
			return;
		}
		
		// A negative length schedules nothing, so taskid stays -1 and the timer counts elapsed
		// time without firing or being active.
		if (( this.time >= 0 )) {
			this.taskid = global::kha.Scheduler.addTimeTask(new global::haxe.lang.Closure(this, "onTimer", 645094950), ((double) (( this.time - this.elapsed )) ), new global::haxe.lang.Null<double>(((double) (0) ), true), default(global::haxe.lang.Null<double>));
		}
		
		this.started = global::kha.Scheduler.time();
		this.paused = false;
	}
	
	
	/// <summary>
	/// Adds the time since started to elapsed before cancelling. Started at 10 with elapsed 0, a
	/// stop at 12 leaves elapsed at 2. Calls on an inactive timer do nothing.
	/// </summary>
	public virtual   void stop() {
		if (this.getActive()) {
			double tmp124 = ((double) (this.elapsed) );
			this.elapsed = ((double) (( tmp124 + global::kha.Scheduler.time() )) );
			this.elapsed = ((double) (( this.elapsed - this.started )) );
			global::kha.Scheduler.removeTimeTask(this.taskid);
			this.taskid = -1;
			this.paused = true;
		}
		
	}
	
	
	/// <summary>
	/// Drops all progress and cancels any pending task without calling onElapsed. paused keeps its
	/// value, but started -1 makes getElapsed return 0 until the next start.
	/// </summary>
	public virtual   void reset() {
		this.elapsed = 0.0;
		this.started = -1.0;
		if (( this.taskid >= 0 )) {
			global::kha.Scheduler.removeTimeTask(this.taskid);
			this.taskid = -1;
		}
		
	}
	
	
	/// <summary>
	/// Returns 0 before the first start or after a reset, the stored value while paused, and
	/// otherwise the stored value plus the time since the latest start.
	/// </summary>
	public virtual   double getElapsed() {
		if (( this.started < 0 )) {
			return 0.0;
		}
		
		if (this.paused) {
			return this.elapsed;
		}
		
		return ( this.elapsed + global::kha.Scheduler.time() ) - this.started;
	}
	
	
	/// <summary>
	/// Counts down from time. While paused the result is time minus elapsed; while running, the
	/// time since started is also taken off. Example: time 5, elapsed 2, started at 20 and asked at
	/// 21 gives 5 - 1 - 2 = 2.
	/// </summary>
	public virtual   double getRemaining() {
		if (( this.time < 0 )) {
			return global::haxe.root.Math.POSITIVE_INFINITY;
		}
		
		if (this.paused) {
			return ( this.time - this.elapsed );
		}
		
		return ( this.time - ( global::kha.Scheduler.time() - this.started ) ) - this.elapsed;
	}
	
	
	/// <summary>
	/// Runs when the scheduled task fires. taskid is cleared first, so the timer is no longer
	/// active while the callback runs. A repeating timer then starts a fresh period from zero. A
	/// one-shot timer is left paused with elapsed equal to time, so getRemaining reports 0.
	/// </summary>
	public virtual   void onTimer() {
		this.taskid = -1;
		this.onElapsed.__hx_invoke0_o();
		if (this.isRepeating) {
			this.elapsed = 0.0;
			this.started = -1.0;
			this.start();
		}
		else {
			this.stop();
			this.elapsed = this.time;
			this.paused = true;
		}
		
	}
	
	
	/// <summary>
	/// Writes a numeric field chosen by its name hash, converting to int for taskid; unknown hashes
	/// go to the base class.
	/// </summary>
	public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
		switch (hash) {
			case 890972481:
			{
				this.started = ((double) (value) );
				return value;
			}
			
			
			case 985700412:
			{
				this.elapsed = ((double) (value) );
				return value;
			}
			
			
			case 1291635725:
			{
				this.time = ((double) (value) );
				return value;
			}
			
			
			case 127481440:
			{
				this.taskid = ((int) (value) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Writes any field chosen by its name hash, converting the dynamic value to the field's type;
	/// unmatched hashes go to the base class.
	/// </summary>
	public override   object __hx_setField(string field, int hash, object value, bool handleProperties) {
		switch (hash) {
			case 1870938286:
			{
				this.paused = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
				return value;
			}
			
			
			case 890972481:
			{
				this.started = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			
			
			case 309022941:
			{
				this.onElapsed = ((global::haxe.lang.Function) (value) );
				return value;
			}
			
			
			case 422770461:
			{
				this.isRepeating = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
				return value;
			}
			
			
			case 985700412:
			{
				this.elapsed = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			
			
			case 1291635725:
			{
				this.time = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			
			
			case 127481440:
			{
				this.taskid = ((int) (global::haxe.lang.Runtime.toInt(value)) );
				return value;
			}
			
			
			default:
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Reads a field by name hash. A method name yields a Closure bound to this instance, which the
	/// runtime can later call through __hx_invokeField.
	/// </summary>
	public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
		switch (hash) {
			case 645094950:
			{
				return new global::haxe.lang.Closure(this, "onTimer", 645094950);
			}
			
			
			case 1259889536:
			{
				return new global::haxe.lang.Closure(this, "getRemaining", 1259889536);
			}
			
			
			case 170008134:
			{
				return new global::haxe.lang.Closure(this, "getElapsed", 170008134);
			}
			
			
			case 1724402127:
			{
				return new global::haxe.lang.Closure(this, "reset", 1724402127);
			}
			
			
			case 1281093634:
			{
				return new global::haxe.lang.Closure(this, "stop", 1281093634);
			}
			
			
			case 67859554:
			{
				return new global::haxe.lang.Closure(this, "start", 67859554);
			}
			
			
			case 312265468:
			{
				return new global::haxe.lang.Closure(this, "getActive", 312265468);
			}
			
			
			case 1593966693:
			{
				return new global::haxe.lang.Closure(this, "setRepeating", 1593966693);
			}
			
			
			case 762108669:
			{
				return new global::haxe.lang.Closure(this, "setSeconds", 762108669);
			}
			
			
			case 1870938286:
			{
				return this.paused;
			}
			
			
			case 890972481:
			{
				return this.started;
			}
			
			
			case 309022941:
			{
				return this.onElapsed;
			}
			
			
			case 422770461:
			{
				return this.isRepeating;
			}
			
			
			case 985700412:
			{
				return this.elapsed;
			}
			
			
			case 1291635725:
			{
				return this.time;
			}
			
			
			case 127481440:
			{
				return this.taskid;
			}
			
			
			default:
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Read path for the double and int fields only; other hashes go to the base class.
	/// </summary>
	public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
		switch (hash) {
			case 890972481:
			{
				return this.started;
			}
			
			
			case 985700412:
			{
				return this.elapsed;
			}
			
			
			case 1291635725:
			{
				return this.time;
			}
			
			
			case 127481440:
			{
				return this.taskid;
			}
			
			
			default:
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Calls a method by name hash, taking any argument from dynargs[0]. Void methods break out and
	/// return null; value methods return their result.
	/// </summary>
	public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
		switch (hash) {
			case 645094950:
			{
				this.onTimer();
				break;
			}
			
			
			case 1259889536:
			{
				return this.getRemaining();
			}
			
			
			case 170008134:
			{
				return this.getElapsed();
			}
			
			
			case 1724402127:
			{
				this.reset();
				break;
			}
			
			
			case 1281093634:
			{
				this.stop();
				break;
			}
			
			
			case 67859554:
			{
				this.start();
				break;
			}
			
			
			case 312265468:
			{
				return this.getActive();
			}
			
			
			case 1593966693:
			{
				this.setRepeating(global::haxe.lang.Runtime.toBool(dynargs[0]));
				break;
			}
			
			
			case 762108669:
			{
				this.setSeconds(global::haxe.lang.Runtime.toDouble(dynargs[0]));
				break;
			}
			
			
			default:
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
		}
		
		return null;
	}
	
	
	/// <summary>
	/// Adds this class's field names ahead of those the base class appends.
	/// </summary>
	public override   void __hx_getFields(global::haxe.root.Array<object> baseArr) {
		baseArr.push("paused");
		baseArr.push("started");
		baseArr.push("onElapsed");
		baseArr.push("isRepeating");
		baseArr.push("elapsed");
		baseArr.push("time");
		baseArr.push("taskid");
		{
			base.__hx_getFields(baseArr);
		}
		
	}
	
	
}

}


#pragma warning disable 109
namespace icml {
/// <summary>
/// Three cases, each a single instance made in the static constructor with its index into
/// __hx_constructs. getTag maps the index back to the case name, and callers compare cases by
/// reference.
/// </summary>
public class Persistency : global::haxe.lang.Enum {
	
	public  Persistency(int index) : base(index) {
	}
	
	
	public static readonly Persistency None;
	
	public static readonly Persistency Session;
	
	public static readonly Persistency Stored;
	
	/// <summary>
	/// Case names in index order; getTag needs this order to match the indices given in the static
	/// constructor.
	/// </summary>
	public static new readonly string[] __hx_constructs = new string[]{"None", "Session", "Stored"};
	
	public override   string getTag() {
		return global::icml.Persistency.__hx_constructs[this.index];
	}
	
	static Persistency() {
		global::icml.Persistency.None = new global::icml.Persistency(0);
		global::icml.Persistency.Session = new global::icml.Persistency(1);
		global::icml.Persistency.Stored = new global::icml.Persistency(2);
	}
	
}

}

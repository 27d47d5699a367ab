/*
 * Timed opacity animation for a stage element. execute reads the duration and delay in seconds
 * from the parameters and resolves the target. It then starts a PausableTimer for delay plus
 * duration and registers itself with the scene's animator. On each update the element's opacity
 * follows the elapsed time: type 0 (IN) rises from 0 to 1 and type 1 (OUT) falls from 1 to 0. The
 * end value is forced once the timer stops, and get_done reports completion by the timer's active
 * flag.
 */
namespace icml.actions{
	public class ImageFade : icml.actions.Animation
	{
		static ImageFade()
		{
			// Direction codes stored in type; the methods below compare type with the literals 0
			// and 1 directly.
			icml.actions.ImageFade.IN = 0;
			icml.actions.ImageFade.OUT = 1;
		}
		
		
		public   double duration;
		
		public   double delay;
		
		public   icml.PausableTimer timer;
		
		public   telledex.StageElement targetElement;
		
		/// <summary>
		/// Fade direction: 0 fades in and 1 fades out; any other value starts the timer but never
		/// changes opacity.
		/// </summary>
		public  int type;
		
		public static     int IN;
		
		public static     int OUT;
		
		public ImageFade(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ImageFade(string name, string target, haxe.ds.StringMap<object> parameters, int type) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.ImageFade.__hx_ctor_icml_actions_ImageFade(this, name, target, parameters, type);
		}
		
		
		public static    void __hx_ctor_icml_actions_ImageFade(icml.actions.ImageFade __temp_me157, string name, string target, haxe.ds.StringMap<object> parameters, int type)
		{
			icml.actions.Animation.__hx_ctor_icml_actions_Animation(__temp_me157, name, target, parameters);
			__temp_me157.type = type;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.ImageFade(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new icml.actions.ImageFade(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ), ((int) (haxe.lang.Runtime.toInt(arr[3])) ));
		}
		
		
		public  override bool execute(Scene scene, Player player)
		{
			// Both values are parsed from parameter text with Std.parseFloat, so "1.5" becomes 1.5
			// seconds.
			this.duration = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(parameters.get("Duration (in seconds)").toDynamic()));
			this.delay = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(parameters.get("Delay (in seconds)").toDynamic()));
			this.targetElement = global::icml.Icml.instance.getElement(this.target);
			// With no element under this.target the action stops here, before any timer is created
			// or the animator sees it.
			if (( this.targetElement == default(telledex.StageElement) ))
			{
				return false;
			}
			
			if (( this.type == 0 ))
			{
				// A fade-in starts fully transparent at once, so the element stays at opacity 0
				// through the delay period.
				this.targetElement.opacity = 0.0;
			}
			
			// The completion callback is one shared instance created on first use. Invoking it
			// does nothing and returns null, so the end state is applied by update instead.
			icml.actions.ImageFade_execute_51__Fun onDone = default(icml.actions.ImageFade_execute_51__Fun);
			if (( icml.actions.ImageFade_execute_51__Fun.__hx_current == default(icml.actions.ImageFade_execute_51__Fun) ))
			{
				onDone = new icml.actions.ImageFade_execute_51__Fun();
				icml.actions.ImageFade_execute_51__Fun.__hx_current = onDone;
			}
			else
			{
				onDone = icml.actions.ImageFade_execute_51__Fun.__hx_current;
			}
			
			// The timer covers the delay and the fade together; for example, delay 1 and duration
			// 2 give a timer of 3.
			this.timer = new icml.PausableTimer(( this.duration + this.delay ), false, onDone);
			this.timer.start();
			scene.animator.AddAnimation(this);
			return false;
		}
		
		
		public override    void update()
		{
			// Fades only after the delay has elapsed and while the timer runs; during the delay,
			// with the timer active, neither branch acts.
			if (( ( this.timer.getElapsed() >= this.delay ) && this.timer.getActive() ))
			{
				// Fraction of the fade done: with delay 1, duration 2 and elapsed 2, progress is
				// (2 - 1) / 2 = 0.5, so a fade-out sets opacity 0.5.
				double progress = ( ( this.timer.getElapsed() - this.delay ) / this.duration );
				// The Active property is set to "true" on every fading step, not only the first.
				this.targetElement.changeProperty("Active", "true");
				if (( this.type == 1 ))
				{
					this.targetElement.opacity = ( 1.0 - progress );
				}
				
				if (( this.type == 0 ))
				{
					this.targetElement.opacity = progress;
				}
				
			}
			else if (! (this.timer.getActive()))
			{
				// Once the timer stops, the end opacity is set exactly, since the last fading step
				// may have seen a progress short of 1.
				if (( this.type == 0 ))
				{
					this.targetElement.opacity = 1.0;
				}
				
				if (( this.type == 1 ))
				{
					this.targetElement.opacity = 0.0;
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Done exactly when the timer is no longer active.
		/// </summary>
		public override    bool get_done()
		{
			return ! (this.timer.getActive());
		}
		
		
		/// <summary>
		/// Reflective numeric setter for duration, type and delay; type is truncated to int.
		/// </summary>
		public override  double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 344854356:
				{
					this.duration = value;
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = ((int) (value) );
					return value;
				}
				
				
				case 1462163331:
				{
					this.delay = value;
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1032019819:
				{
					this.targetElement = ((telledex.StageElement) (value) );
					return value;
				}
				
				
				case 271957957:
				{
					this.timer = ((icml.PausableTimer) (value) );
					return value;
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1109961739:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "get_done", 1109961739)) );
				}
				
				
				case 117802505:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "update", 117802505)) );
				}
				
				
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				case 1032019819:
				{
					return this.targetElement;
				}
				
				
				case 271957957:
				{
					return this.timer;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override  double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds this class's field names before Action's, so the list holds both.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("targetElement");
			baseArr.push("timer");
			baseArr.push("delay");
			baseArr.push("duration");
			baseArr.push("type");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
	
	
}

namespace icml.actions{
	/// <summary>
	/// No-op timer callback; __hx_current holds its one shared instance.
	/// </summary>
	public class ImageFade_execute_51__Fun : haxe.lang.Function
	{
		public static icml.actions.ImageFade_execute_51__Fun __hx_current;
		
		public ImageFade_execute_51__Fun() : base(0, 0)
		{
		}
		
		
		public override   object __hx_invoke0_o()
		{
			return null;
		}
		
		
	}
}

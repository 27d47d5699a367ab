/*
 * Adds a flash effect for a target GuiSprite to the scene for a short, optionally delayed time.
 * execute loads the images named by the Lightbeam and Highlight parameters and the sound named by
 * Sound. It then starts a PausableTimer, registers with scene.animator and adds a
 * telledex.AnimateFlash element built from this object to the scene. getProgress and
 * getAnimationTime turn the timer's elapsed time into a ratio of the fixed duration, and update
 * removes the added element once the timer has stopped. The other methods expose fields and
 * methods to the Haxe runtime by name hash.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class AnimateAppearFlash : icml.actions.Animation
	{
		public AnimateAppearFlash(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public AnimateAppearFlash(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.AnimateAppearFlash.__hx_ctor_icml_actions_AnimateAppearFlash(this, name, target, parameters);
		}
		
		
		/// <summary>
		/// duration is fixed at 0.3 before the Animation setup runs; execute never reads a Duration
		/// parameter, so only a field write through reflection can change it.
		/// </summary>
		public static void __hx_ctor_icml_actions_AnimateAppearFlash(global::icml.actions.AnimateAppearFlash __temp_me146, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			__temp_me146.duration = 0.3;
			global::icml.actions.Animation.__hx_ctor_icml_actions_Animation(__temp_me146, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.AnimateAppearFlash(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.AnimateAppearFlash(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		/// <summary>
		/// Maps elapsed time to a ratio: 0 before the delay, (elapsed - delay) / duration while the
		/// timer is active, and 1 once it has stopped. Example: delay 0.2, duration 0.3 and elapsed
		/// 0.35 give 0.5. The timer is created with duration + delay + 1.0, so while it is still
		/// active past delay + duration the ratio exceeds 1, for instance 2.0 at elapsed delay +
		/// 0.6.
		/// </summary>
		public virtual double getProgress()
		{
			// The delay test comes first, so an elapsed time below the delay returns 0 even if the
			// timer is no longer active.
			if (this.timer.getElapsed() < this.delay)
			{
				return 0.0;
			}
			
			if (( this.timer.getElapsed() >= this.delay ) && this.timer.getActive())
			{
				double d = ( this.timer.getElapsed() - this.delay ) / this.duration;
				return d;
			}
			
			if (!(this.timer.getActive()))
			{
				return 1.0;
			}
			
			// Reached only when neither comparison with the delay holds, as when delay is NaN, and
			// the timer is still active.
			return 0.0;
		}
		
		
		/// <summary>
		/// Gives the same ratio as getProgress before the delay and while the timer is active, but
		/// every other case returns 1.0, including the NaN case where getProgress returns 0.
		/// </summary>
		public virtual double getAnimationTime()
		{
			if (this.timer.getElapsed() < this.delay)
			{
				return 0.0;
			}
			
			if (( this.timer.getElapsed() >= this.delay ) && this.timer.getActive())
			{
				double d = ( this.timer.getElapsed() - this.delay ) / this.duration;
				return d;
			}
			
			return 1.0;
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			global::telledex.StageElement element = global::icml.Icml.instance.getElement(this.target);
			this.targetElement = element as global::telledex.GuiSprite;
			// A non-numeric Delay parses to NaN.
			this.delay = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Delay").toDynamic()));
			global::haxe.lang.Null<object> lightbeamInfo = this.parameters.@get("Lightbeam");
			// Backslashes in the configured paths become forward slashes before the loader looks
			// them up, so img\beam.png is requested as img/beam.png.
			string str = global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(lightbeamInfo.toDynamic()), "\\", "/");
			this.lightbeamImage = global::haxe.root.Loader.the.getImage(str);
			global::haxe.lang.Null<object> highlightInfo = this.parameters.@get("Highlight");
			string str1 = global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(highlightInfo.toDynamic()), "\\", "/");
			this.highlightImage = global::haxe.root.Loader.the.getImage(str1);
			global::haxe.lang.Null<object> soundInfo = this.parameters.@get("Sound");
			string str2 = global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(soundInfo.toDynamic()), "\\", "/");
			// The sound name loses its extension. If the path contains any dot, everything from
			// the last dot on is dropped, so sfx\ding.wav becomes sfx/ding and a.b.ogg becomes
			// a.b; a name with no dot is used whole.
			this.music = global::haxe.root.Loader.the.getSound(((global::haxe.lang.StringExt.indexOf(str2, ".", default(global::haxe.lang.Null<int>)) >= 0)? global::haxe.lang.StringExt.substr(str2, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(str2, ".", default(global::haxe.lang.Null<int>)), true)) : str2));
			// The scene is kept so that update removes the flash element from the same scene
			// later.
			this.scene = scene;
			// Shared no-op timer callback, created on first use and cached in a static field.
			global::icml.actions.AnimateAppearFlash_execute_138__Fun __fn = ((global::icml.actions.AnimateAppearFlash_execute_138__Fun) (global::icml.actions.AnimateAppearFlash_execute_138__Fun.__hx_current) );
			if (__fn == null)
			{
				__fn = ((global::icml.actions.AnimateAppearFlash_execute_138__Fun)(global::icml.actions.AnimateAppearFlash_execute_138__Fun.__hx_current = new global::icml.actions.AnimateAppearFlash_execute_138__Fun()));
			}
			
			// The timer runs 1.0 longer than delay plus duration, so the flash element stays in
			// the scene for that extra span before update removes it.
			this.timer = new global::icml.PausableTimer(this.duration + this.delay + 1.0, false, __fn);
			this.timer.start();
			scene.animator.AddAnimation(this);
			// The timer, images and sound are assigned before AnimateFlash receives this object,
			// so they are already set if it reads them through this reference.
			this.sprite = new global::telledex.AnimateFlash(this);
			// The element is added after the animation is registered, and execute returns false
			// right after; update removes the element later.
			scene.addElement(this.sprite, true);
			return false;
		}
		
		
		/// <summary>
		/// Empty body: calls to it, including those made through __hx_invokeField, change nothing.
		/// </summary>
		public virtual void setPosition(double x, double y)
		{
		}
		
		/// <summary>
		/// While the timer runs, nothing happens here, whether or not the delay has passed; the
		/// flash element is removed from the stored scene only after the timer stops.
		/// </summary>
		public override void update()
		{
			if (( this.timer.getElapsed() >= this.delay ) && this.timer.getActive())
			{
				return;
			}
			
			if (!(this.timer.getActive()))
			{
				this.scene.removeElement(this.sprite, default(global::haxe.lang.Null<bool>));
			}
		}
		
		/// <summary>
		/// Tied to the timer created with delay + duration + 1.0, not to the 0.3 duration alone.
		/// </summary>
		public override bool get_done()
		{
			return !(this.timer.getActive());
		}
		
		
		/// <summary>
		/// Typed setter for the two double fields; other hashes go to Animation.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1462163331:
				{
					this.delay = ((double) (value) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1133894661:
				{
					this.sprite = ((global::telledex.AnimateFlash) (value) );
					return value;
				}
				
				
				case 2027018572:
				{
					this.scene = ((global::icml.Scene) (value) );
					return value;
				}
				
				
				case 229400478:
				{
					this.stageElement = ((global::telledex.AnimateFlash) (value) );
					return value;
				}
				
				
				case 1032019819:
				{
					this.targetElement = ((global::telledex.GuiSprite) (value) );
					return value;
				}
				
				
				case 271957957:
				{
					this.timer = ((global::icml.PausableTimer) (value) );
					return value;
				}
				
				
				case 274387109:
				{
					this.music = ((global::kha.Sound) (value) );
					return value;
				}
				
				
				case 1059929223:
				{
					this.highlightImage = ((global::kha.Image) (value) );
					return value;
				}
				
				
				case 631357398:
				{
					this.lightbeamImage = ((global::kha.Image) (value) );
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
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Methods, including getProgress and getAnimationTime, come back as Closures bound to this
		/// instance; fields return their stored values, and unmatched hashes go to the base.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1109961739:
				{
					return new global::haxe.lang.Closure(this, "get_done", 1109961739);
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 2069588587:
				{
					return new global::haxe.lang.Closure(this, "setPosition", 2069588587);
				}
				
				
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}
				
				
				case 1133894661:
				{
					return this.sprite;
				}
				
				
				case 2027018572:
				{
					return this.scene;
				}
				
				
				case 229400478:
				{
					return this.stageElement;
				}
				
				
				case 1032019819:
				{
					return this.targetElement;
				}
				
				
				case 271957957:
				{
					return this.timer;
				}
				
				
				case 694772411:
				{
					return new global::haxe.lang.Closure(this, "getAnimationTime", 694772411);
				}
				
				
				case 740211299:
				{
					return new global::haxe.lang.Closure(this, "getProgress", 740211299);
				}
				
				
				case 274387109:
				{
					return this.music;
				}
				
				
				case 1059929223:
				{
					return this.highlightImage;
				}
				
				
				case 631357398:
				{
					return this.lightbeamImage;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// getProgress and getAnimationTime are invoked directly with no arguments and their double
		/// results returned boxed. setPosition is called with two arguments converted to double and
		/// returns null, while get_done, update and execute use Runtime.slowCallField.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 1109961739:
				case 117802505:
				case 1275922997:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 2069588587:
				{
					this.setPosition(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ), ((double) (global::haxe.lang.Runtime.toDouble(dynargs[1])) ));
					break;
				}
				
				
				case 694772411:
				{
					return this.getAnimationTime();
				}
				
				
				case 740211299:
				{
					return this.getProgress();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's field names, then lets the base class append its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("sprite");
			baseArr.push("scene");
			baseArr.push("stageElement");
			baseArr.push("targetElement");
			baseArr.push("timer");
			baseArr.push("music");
			baseArr.push("highlightImage");
			baseArr.push("lightbeamImage");
			baseArr.push("delay");
			baseArr.push("duration");
			base.__hx_getFields(baseArr);
		}
		/// <summary>
		/// Fixed at 0.3 by the constructor; divisor for the progress ratio.
		/// </summary>
		public double duration;
		/// <summary>
		/// Waiting time before the ratio starts to rise, parsed from Delay.
		/// </summary>
		public double delay;
		/// <summary>
		/// Images loaded in execute from the Lightbeam and Highlight paths.
		/// </summary>
		public global::kha.Image lightbeamImage;
		public global::kha.Image highlightImage;
		/// <summary>
		/// Sound loaded from the Sound parameter with its extension removed.
		/// </summary>
		public global::kha.Sound music;
		public global::icml.PausableTimer timer;
		public global::telledex.GuiSprite targetElement;
		public global::telledex.AnimateFlash stageElement;
		/// <summary>
		/// Scene passed to execute, kept so update can remove the element from it.
		/// </summary>
		public global::icml.Scene scene;
		/// <summary>
		/// Flash element added to the scene in execute and removed in update.
		/// </summary>
		public global::telledex.AnimateFlash sprite;
	}
}

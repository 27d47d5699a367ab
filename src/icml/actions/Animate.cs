/*
 * Slides a target GuiSprite into its current on-screen position from an offset start along one
 * axis, after an optional delay. execute reads Direction, Duration and Delay from the action's
 * parameter map and records the sprite's current x and y as the end point. It picks a start point
 * from the direction and the sprite's size, moves the sprite there, starts a PausableTimer
 * covering delay plus duration and registers the action with scene.animator. update interpolates
 * linearly from start to end while the timer runs and snaps to the end once it stops, and get_done
 * reports the stopped timer. The other methods expose fields and methods to the Haxe runtime by
 * name hash.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class Animate : icml.actions.Animation
	{
		/// <summary>
		/// Builds an instance with nothing set up; __hx_createEmpty uses this path, and every field
		/// keeps its default until something assigns it.
		/// </summary>
		public Animate(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Delegates all setup to the static __hx_ctor method, which runs the Animation base setup
		/// with the same name, target and parameters.
		/// </summary>
		public Animate(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.Animate.__hx_ctor_icml_actions_Animate(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_Animate(global::icml.actions.Animate __temp_me147, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			// No Animate-specific state is set at construction; direction, timing and positions
			// are all filled in later by execute.
			global::icml.actions.Animation.__hx_ctor_icml_actions_Animation(__temp_me147, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.Animate(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Rebuilds an instance from an argument array: index 0 is the name, 1 the target and 2
			// the parameter map, which must be a haxe.ds.StringMap or the cast fails.
			return new global::icml.actions.Animate(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			// The Direction text is mapped to the opposite movement: "Bottom" gives UP, "Left"
			// RIGHT, "Top" DOWN, and any other text, such as "Right", gives LEFT. The match is
			// exact and case-sensitive.
			global::haxe.lang.Null<object> directionInfo = this.parameters.@get("Direction");
			string str = global::haxe.lang.Runtime.toString(directionInfo.toDynamic());
			if (global::haxe.lang.Runtime.eq(str, "Bottom"))
			{
				this.direction = ((global::tools.Direction) (global::tools.Direction.UP) );
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(str, "Left"))
				{
					this.direction = ((global::tools.Direction) (global::tools.Direction.RIGHT) );
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(str, "Top"))
					{
						this.direction = ((global::tools.Direction) (global::tools.Direction.DOWN) );
					}
					else
					{
						this.direction = ((global::tools.Direction) (global::tools.Direction.LEFT) );
					}
					
				}
				
			}
			
			// Std.parseFloat turns non-numeric text into NaN, so Duration and Delay must hold
			// numbers for the timer length and the interpolation in update to make sense.
			this.duration = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Duration").toDynamic()));
			this.delay = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Delay").toDynamic()));
			// The target must resolve to a GuiSprite: the as-cast yields null for any other
			// element type, and the getProperty calls just below would then throw.
			global::telledex.StageElement element = global::icml.Icml.instance.getElement(this.target);
			this.targetGuiSprite = element as global::telledex.GuiSprite;
			// The current x and y become the end point; start begins equal to it, and the switch
			// below changes only one coordinate, so the motion runs along a single axis.
			this.endX = global::haxe.root.Std.parseFloat(this.targetGuiSprite.getProperty("x"));
			this.startX = this.endX;
			this.endY = global::haxe.root.Std.parseFloat(this.targetGuiSprite.getProperty("y"));
			this.startY = this.endY;
			double width = global::haxe.root.Std.parseFloat(this.targetGuiSprite.getProperty("width"));
			double height = global::haxe.root.Std.parseFloat(this.targetGuiSprite.getProperty("height"));
			{
				// Each enum index sets the start just beyond the sprite's own size on one axis:
				// -height or -width on one side, 1.0 plus the size on the other. An unmatched
				// index leaves start equal to end, so the sprite does not move. Example: index 1
				// with width 200 and x 50 gives startX -200, so update moves x from -200 to 50.
				global::tools.Direction _g1 = ((global::tools.Direction) (this.direction) );
				switch (_g1.index)
				{
					case 2:
					{
						this.startY = -height;
						break;
					}
					
					
					case 3:
					{
						this.startX = 1.0 + width;
						break;
					}
					
					
					case 1:
					{
						this.startX = -width;
						break;
					}
					
					
					case 0:
					{
						this.startY = 1.0 + height;
						break;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			// The sprite is placed at the start before the timer runs, so it waits there during
			// the delay; update leaves it in place until the elapsed time reaches the delay.
			this.setPosition(this.startX, this.startY);
			// The timer callback is a shared no-op Function, created once and cached in its static
			// __hx_current field, so every Animate reuses the same instance.
			global::icml.actions.Animate_execute_84__Fun __fn = ((global::icml.actions.Animate_execute_84__Fun) (global::icml.actions.Animate_execute_84__Fun.__hx_current) );
			if (__fn == null)
			{
				__fn = ((global::icml.actions.Animate_execute_84__Fun)(global::icml.actions.Animate_execute_84__Fun.__hx_current = new global::icml.actions.Animate_execute_84__Fun()));
			}
			
			// The timer length covers the delay plus the movement; update treats the first delay
			// units of elapsed time as waiting.
			this.timer = new global::icml.PausableTimer(this.duration + this.delay, false, __fn);
			this.timer.start();
			// Returns false right after registering; the movement itself is done later in update,
			// and completion is reported through get_done.
			scene.animator.AddAnimation(this);
			return false;
		}
		
		
		/// <summary>
		/// Writes both coordinates back as strings through changeProperty, because the sprite's
		/// properties are read and written as text.
		/// </summary>
		public virtual void setPosition(double x, double y)
		{
			this.targetGuiSprite.changeProperty("x", global::haxe.root.Std.@string(((object) (x) )));
			this.targetGuiSprite.changeProperty("y", global::haxe.root.Std.@string(((object) (y) )));
		}
		
		public override void update()
		{
			// Interpolation runs only while the timer is active and the delay has passed. delta is
			// the fraction of duration used so far. Example: delay 0.5, duration 2 and elapsed 1.5
			// give delta 0.5, and with startX -200 and endX 50 the x position is 250 * 0.5 - 200 =
			// -75.
			if (( this.timer.getElapsed() >= this.delay ) && this.timer.getActive())
			{
				double delta = ( this.timer.getElapsed() - this.delay ) / this.duration;
				double xpos = ( this.endX - this.startX ) * delta + this.startX;
				double ypos = ( this.endY - this.startY ) * delta + this.startY;
				this.setPosition(xpos, ypos);
				return;
			}
			
			// Once the timer is inactive the sprite is put exactly on the end point, so the final
			// position does not depend on where the last interpolated step landed.
			if (!(this.timer.getActive()))
			{
				this.setPosition(this.endX, this.endY);
			}
		}
		
		public override bool get_done()
		{
			return !(this.timer.getActive());
		}
		
		
		/// <summary>
		/// Typed setter for the double fields. Each case matches a field-name hash and stores the
		/// value as given; unknown hashes fall through to Animation.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1125538846:
				{
					this.endY = ((double) (value) );
					return value;
				}
				
				
				case 1125538845:
				{
					this.endX = ((double) (value) );
					return value;
				}
				
				
				case 100295095:
				{
					this.startY = ((double) (value) );
					return value;
				}
				
				
				case 100295094:
				{
					this.startX = ((double) (value) );
					return value;
				}
				
				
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
				case 1125538846:
				{
					this.endY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1125538845:
				{
					this.endX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 100295095:
				{
					this.startY = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 100295094:
				{
					this.startX = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1852237647:
				{
					this.targetGuiSprite = ((global::telledex.GuiSprite) (value) );
					return value;
				}
				
				
				case 271957957:
				{
					this.timer = ((global::icml.PausableTimer) (value) );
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
				
				
				case 272654911:
				{
					this.direction = ((global::tools.Direction) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a Closure bound to this instance, field hashes return the stored
		/// value boxed, and anything else is looked up in Animation.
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
				
				
				case 1125538846:
				{
					return this.endY;
				}
				
				
				case 1125538845:
				{
					return this.endX;
				}
				
				
				case 100295095:
				{
					return this.startY;
				}
				
				
				case 100295094:
				{
					return this.startX;
				}
				
				
				case 1852237647:
				{
					return this.targetGuiSprite;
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
				
				
				case 272654911:
				{
					return this.direction;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the six numeric fields as double without boxing; other hashes go to the base.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 1125538846:
				{
					return this.endY;
				}
				
				
				case 1125538845:
				{
					return this.endX;
				}
				
				
				case 100295095:
				{
					return this.startY;
				}
				
				
				case 100295094:
				{
					return this.startX;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// setPosition is called directly with its two arguments converted to double and returns
		/// null. get_done, update and execute take the generic path through Runtime.slowCallField,
		/// and other hashes go to the base.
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
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Appends this class's field names before the base class adds its own, so the list runs
		/// from the most derived fields outward.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("endY");
			baseArr.push("endX");
			baseArr.push("startY");
			baseArr.push("startX");
			baseArr.push("targetGuiSprite");
			baseArr.push("timer");
			baseArr.push("delay");
			baseArr.push("duration");
			baseArr.push("direction");
			base.__hx_getFields(baseArr);
		}
		/// <summary>
		/// Movement direction chosen in execute from the Direction parameter; the switch uses only
		/// its index.
		/// </summary>
		public global::tools.Direction direction;
		/// <summary>
		/// Length of the movement phase on the timer's clock; it divides the elapsed time in
		/// update.
		/// </summary>
		public double duration;
		/// <summary>
		/// Waiting time before movement starts, measured on the same timer.
		/// </summary>
		public double delay;
		/// <summary>
		/// Started in execute; its active flag decides whether update interpolates or snaps to the
		/// end.
		/// </summary>
		public global::icml.PausableTimer timer;
		public global::telledex.GuiSprite targetGuiSprite;
		/// <summary>
		/// Start and end coordinates; the end is the sprite's position at the moment execute ran.
		/// </summary>
		public double startX;
		public double startY;
		public double endX;
		public double endY;
	}
}

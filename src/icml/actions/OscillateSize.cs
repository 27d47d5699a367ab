/*
 * Animates a GUI element by making its width and height pulse along a sine wave around its centre,
 * after an optional delay and for a set time. execute parses Delay, Duration, Frequency and
 * Amplitude, records the element's original size and centre, starts a PausableTimer that runs for
 * delay plus duration, and registers the action with the scene's animator. Each update call
 * derives a scale factor from the elapsed time, writes the new size, and shifts x and y so the
 * centre stays in place. Scalable elements also receive the factor through doScaling, and get_done
 * reports completion once the timer is no longer active.
 */
using icml;
using telledex;
using System;
using haxe;
using haxe.root;

namespace icml.actions {

	public class OscillateSize : icml.actions.Animation {
		
		/// <summary>
		/// Time, in the timer's elapsed units, that passes before any size change is applied.
		/// </summary>
		public double delay;
		/// <summary>
		/// Length of the oscillation after the delay; the timer runs for delay + duration.
		/// </summary>
		public double duration;
		/// <summary>
		/// Multiplies the sine phase. Because the phase is frequency × t × π, a value of 1 gives
		/// one full cycle every 2 units of elapsed time.
		/// </summary>
		public double frequency;
		/// <summary>
		/// Relative size swing: 0.1 lets the size range from 90% to 110% of the original.
		/// </summary>
		public double amplitude;
		/// <summary>
		/// The element named by target, or null when the looked-up element is not a GuiSprite.
		/// </summary>
		public global::telledex.GuiSprite targetElement;
		/// <summary>
		/// The same object as targetElement when it also implements Scalable; otherwise null.
		/// </summary>
		public global::telledex.Scalable scalable;
		public global::icml.PausableTimer timer;
		/// <summary>
		/// Size read once in execute; every update scales from these values, so no error builds up
		/// from frame to frame.
		/// </summary>
		public double orig_width;
		public double orig_height;
		/// <summary>
		/// Centre of the element at execute time; update places the resized element so that this
		/// point stays fixed.
		/// </summary>
		public double cx;
		public double cy;
		public OscillateSize( global::haxe.lang.EmptyObject empty ) : base(global::haxe.lang.EmptyObject.EMPTY) {}

		public OscillateSize(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			global::icml.actions.OscillateSize.__hx_ctor_icml_actions_OscillateSize(this, name, target, parameters);
		}
		
		/// <summary>
		/// Only runs the Animation base constructor; execute fills in all the numeric fields.
		/// </summary>
		public static void __hx_ctor_icml_actions_OscillateSize(global::icml.actions.OscillateSize __temp_me164, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			global::icml.actions.Animation.__hx_ctor_icml_actions_Animation(__temp_me164, name, target, parameters);
		}
		
		public new static object __hx_createEmpty() {
			return new global::icml.actions.OscillateSize(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public new static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.OscillateSize(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}

		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			
			// Std.parseFloat gives NaN for text it cannot read, and that NaN then flows into the
			// timer length or the size.
			this.delay = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Delay").toDynamic()));
			
			
			this.duration = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Duration").toDynamic()));
			
			
			this.frequency = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Frequency").toDynamic()));
			
			
			this.amplitude = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.parameters.@get("Amplitude").toDynamic()));
			this.targetElement = ((global::telledex.GuiSprite) (((global::icml.Icml.instance.getElement(this.target) is global::telledex.GuiSprite) ? ((global::telledex.GuiSprite) (global::icml.Icml.instance.getElement(this.target)) ) : ((global::telledex.GuiSprite) (null) ))) );
			if ( ((object) (this.targetElement) ) is global::telledex.Scalable ) {
				this.scalable = ((global::telledex.Scalable) (((object) (this.targetElement) )) );
			}
			// Width, height, x and y are read as strings through getProperty and parsed to
			// numbers.
			double width = global::haxe.root.Std.parseFloat(this.targetElement.getProperty(( (global::haxe.lang.Runtime.toString("width")) )));
			double height = global::haxe.root.Std.parseFloat(this.targetElement.getProperty(( (global::haxe.lang.Runtime.toString("height")) )));
			// Example: x = 10 and width = 100 give cx = 60.
			this.cx = ( (global::haxe.root.Std.parseFloat(this.targetElement.getProperty(( (global::haxe.lang.Runtime.toString("x")) )))) + ( ((double) (width) / (double) (2) ) ) );
			this.cy = ( (global::haxe.root.Std.parseFloat(this.targetElement.getProperty(( (global::haxe.lang.Runtime.toString("y")) ))))+ ( ((double) (height) / (double) (2) ) ) );
			this.orig_width = width;
			this.orig_height = height;
			{
				{
					// A single function instance is created lazily and shared by every
					// OscillateSize through a static field.
					global::haxe.lang.Function f = global::icml.actions.OscillateSize_execute_60__Fun.__hx_current;
					if ( ( f == null ) ) {
						f = ( global::icml.actions.OscillateSize_execute_60__Fun.__hx_current = new global::icml.actions.OscillateSize_execute_60__Fun() );
					}
					
					// Total run time is delay plus duration, so the oscillation itself lasts for
					// duration once the delay has passed.
					this.timer = new global::icml.PausableTimer(( ( ( ( ((double) (this.duration) + (double) (this.delay) ) ) ) ) ), false, ((global::haxe.lang.Function) (f) ));
				}
				
			}
			
			
			this.timer.start();
			scene.animator.AddAnimation(this);
			// Returns false, so this action does not report itself as blocking.
			return false;
		}

		public override void update() {
			
			// Defaults to the original size, which is what gets written whenever the oscillation
			// branch below is skipped.
			string newWidth = global::haxe.root.Std.@string(((object) (this.orig_width) ));
			string newHeight = global::haxe.root.Std.@string(((object) (this.orig_height) ));
			{
				double temp = 0.0;
				
				// Oscillates only after the delay and while the timer is still active; once the
				// timer stops, the original-size defaults above are kept.
				if ( ( this.timer.getElapsed() >= this.delay ) && this.timer.getActive() ) {
					// The phase counts from the end of the delay. Example: frequency 2 at 0.25
					// units past the delay gives 2 × 0.25 × π = π/2, whose sine is 1.
					double pi = this.frequency * ( ( ( this.timer.getElapsed() - this.delay ) ) * global::haxe.root.Math.PI );
					temp = ( global::System.Math.Sin( ((double) (pi) ) ));
					
					// The factor is 1 + sin × amplitude; with a sine of 1 and an amplitude of 0.1,
					// a width of 100 becomes 110.
					double tempWidth = this.orig_width * ( ( (double) (1) + ( ((double) (temp) * (double) (this.amplitude) ) ) ) );
					double tempHeight = this.orig_height * ( ( (double) (1) + ( ((double) (temp) * (double) (this.amplitude) ) ) ) );
					newWidth = global::haxe.root.Std.@string(((object) (tempWidth) ));
					newHeight = global::haxe.root.Std.@string(((object) (tempHeight) ));
					if ( ( this.scalable != null ) ) {
						// Scalable elements get the same factor directly, in addition to the width
						// and height properties.
						this.scalable.doScaling ( ( ( (double) (1) + ( ((double) (temp) * (double) (this.amplitude) ) ) ) ) );
					}
					
				}
			}
			
			
			// Nothing is written during the delay. After it, every call writes size and position,
			// which puts back the originals once the timer is inactive.
			if ( this.timer.getElapsed() >= this.delay ) {
				this.targetElement.changeProperty(( (global::haxe.lang.Runtime.toString("width")) ), ( (newWidth) ));
				this.targetElement.changeProperty(( (global::haxe.lang.Runtime.toString("height")) ), ( (newHeight) ));
				// Recentres using the value just written: with cx = 60 and newWidth = 110, x
				// becomes 60 − 55 = 5.
				string xStr = global::haxe.root.Std.@string(( ( this.cx - ( ( ((double) (global::haxe.root.Std.parseFloat(newWidth)) / (double) (2.0) ) ) ) ) ));
				string yStr = global::haxe.root.Std.@string(( ( this.cy - ( ( ((double) (global::haxe.root.Std.parseFloat(newHeight)) / (double) (2.0) ) ) ) ) ));
				this.targetElement.changeProperty(( (global::haxe.lang.Runtime.toString("x")) ), ( (xStr ) ));
				this.targetElement.changeProperty(( (global::haxe.lang.Runtime.toString("y")) ), ( (yStr) ));
			}
			
		}

		public override bool get_done() {
			// The animation counts as done as soon as the timer reports that it is inactive.
			return this.timer.getActive() == false;
		}

		/// <summary>
		/// Unboxed setter path for the eight double fields; any other hash falls through to the
		/// base class.
		/// </summary>
		public override double __hx_setField_f(string field, int hash, double value, bool handleProperties) {
			switch (hash)
			{
				case 22198:
				{
					this.cy = ((double) (value) );
					return value;
				}
				
				
				case 22197:
				{
					this.cx = ((double) (value) );
					return value;
				}
				
				
				case 2058156005:
				{
					this.orig_height = ((double) (value) );
					return value;
				}
				
				
				case 1189629896:
				{
					this.orig_width = ((double) (value) );
					return value;
				}
				
				
				case 1005224604:
				{
					this.frequency = ((double) (value) );
					return value;
				}
				
				
				case 1778062659:
				{
					this.amplitude = ((double) (value) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (value) );
					return value;
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			switch (hash)
			{
				case 22198:
				{
					this.cy = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 22197:
				{
					this.cx = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 2058156005:
				{
					this.orig_height = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1189629896:
				{
					this.orig_width = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 271957957:
				{
					this.timer = ((global::icml.PausableTimer) (value) );
					return value;
				}
				
				
				case 2126726293:
				{
					this.scalable = ((global::telledex.Scalable) (value) );
					return value;
				}
				
				
				case 1032019819:
				{
					this.targetElement = ((global::telledex.GuiSprite) (value) );
					return value;
				}
				
				
				case 1005224604:
				{
					this.frequency = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1778062659:
				{
					this.amplitude = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				case 1462163331:
				{
					this.delay = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			switch (hash)
			{
				case 22198:
				{
					return this.cy;
				}
				
				
				case 22197:
				{
					return this.cx;
				}
				
				
				case 2058156005:
				{
					return this.orig_height;
				}
				
				
				case 1189629896:
				{
					return this.orig_width;
				}
				
				
				case 271957957:
				{
					return ((object) (this.timer) );
				}
				
				
				case 2126726293:
				{
					return ((object) (this.scalable) );
				}
				
				
				case 1032019819:
				{
					return ((object) (this.targetElement) );
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1005224604:
				{
					return this.frequency;
				}
				
				
				case 1778062659:
				{
					return this.amplitude;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				case 117802505:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("update"), 117802505)) );
				}
				
				
				case 1109961739:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("get_done"), 1109961739)) );
				}
				
				
				case 1275922997:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this, global::haxe.lang.Runtime.toString("execute"), 1275922997)) );
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
			}
		}

		
		/// <summary>
		/// Unboxed getter path, which covers only the double fields.
		/// </summary>
		public override double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties) {
			switch (hash)
			{
				case 22198:
				{
					return this.cy;
				}
				
				
				case 22197:
				{
					return this.cx;
				}
				
				
				case 2058156005:
				{
					return this.orig_height;
				}
				
				
				case 1189629896:
				{
					return this.orig_width;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1005224604:
				{
					return this.frequency;
				}
				
				
				case 1778062659:
				{
					return this.amplitude;
				}
				
				
				case 1462163331:
				{
					return this.delay;
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
			}
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			// Pushes this class's field names ahead of the Animation base fields.
			baseArr.push("cy");
			baseArr.push("cx");
			baseArr.push("orig_height");
			baseArr.push("orig_width");
			baseArr.push("timer");
			baseArr.push("scalable");
			baseArr.push("targetElement");
			baseArr.push("amplitude");
			baseArr.push("frequency");
			baseArr.push("duration");
			baseArr.push("delay");
			{
				base.__hx_getFields(baseArr);
			}
		}
	}
}

/*
 * Describes the visual effect played during a transition, either a loading bar or a fade. A new
 * instance starts as LOADING_BAR. parse reads the effect's name and its param children. Only for a
 * fade does it turn the Duration and Fade Color params into duration and color. The dynamic
 * accessors include numeric variants that read and write color and duration as doubles.
 */
using System;

namespace icml
{	
	public class TransitionEffect : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves type null, unlike the public constructor, which sets it to LOADING_BAR.
		/// </summary>
		public    TransitionEffect(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    TransitionEffect()
		{
			global::icml.TransitionEffect.__hx_ctor_icml_TransitionEffect(this);
		}
		
		
		public static    void __hx_ctor_icml_TransitionEffect(global::icml.TransitionEffect __temp_me140)
		{
			{
				__temp_me140.type = global::icml.TransitionEffectType.LOADING_BAR;
			}
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.TransitionEffect(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.TransitionEffect();
		}
		
		
		public global::icml.TransitionEffectType type;
		
		/// <summary>
		/// Integer color produced by Color.fromString from the Fade Color param. It stays 0 unless
		/// the effect is a fade.
		/// </summary>
		public int color;
		
		/// <summary>
		/// Read from the Duration param; stays 0 unless the effect is a fade.
		/// </summary>
		public double duration;
		
		public global::haxe.ds.StringMap<object> parameters;
		
		public virtual    global::icml.TransitionEffectType getType()
		{
			return this.type;
		}
		
		
		public virtual    int getColor()
		{
			return this.color;
		}
		
		
		public virtual    double getDuration()
		{
			return this.duration;
		}
		
		
		/// <summary>
		/// A missing or unrecognised name attribute leaves type as it was, so an effect built with
		/// the default constructor falls back to LOADING_BAR. Params go into a local map, and a
		/// repeated param name keeps its last value. Any child other than param throws. For
		/// example, name="Fade" with Duration=1.5 gives type FADE and duration 1.5. The scene
		/// argument is never read.
		/// </summary>
		public virtual    void parse(global::haxe.root.Xml node, global::icml.Scene scene)
		{
			string name = node.@get("name");
			switch (name)
			{
				case "LoadingBar":
				{
					this.type = global::icml.TransitionEffectType.LOADING_BAR;
					break;
				}
				
				
				case "Fade":
				{
					this.type = global::icml.TransitionEffectType.FADE;
					break;
				}
				
				
				default:
				{
					break;
				}
				
			}
			
			global::haxe.ds.StringMap<object> variables = new global::haxe.ds.StringMap<object>();
			{
				object _g_it = node.elements();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_it, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					global::haxe.root.Xml iter = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(_g_it, "next", 1224901875, default(global::haxe.root.Array))) );
					{
						string n = default(string);
						if (( iter.nodeType != global::haxe.root.Xml.Element )) {
							throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(( (object) (iter.nodeType) ))));
						}
						
						n = iter.nodeName;
						if (string.Equals(n, "param")) {
							string key = iter.@get("name");
							string val = iter.@get("value");
							variables.@set(key, val);
						}
						else {
							throw global::haxe.lang.HaxeException.wrap("Found unknown effect child.");
						}
						
					}
					
				} 
				
			}
			
			if (( this.type == global::icml.TransitionEffectType.FADE )) {
				// Std.parseFloat reads a leading number, so "1.5" gives 1.5, and text that does
				// not start with a number gives NaN.
				this.duration = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(variables.@get("Duration").toDynamic()));
				string hex = global::haxe.lang.Runtime.toString(variables.@get("Fade Color").toDynamic());
				this.color = global::kha._Color.Color_Impl_.@fromString(hex);
			}
			
		}
		
		
		/// <summary>
		/// Numeric setter for color and duration. The cast truncates color, so setting 3.9 stores
		/// 3. Other hashes go to the base class.
		/// </summary>
		public override    double __hx_setField_f(string field, int hash, double @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1247572323:
				{
					this.color = ((int) (@value) );
					return @value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		public override    object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1247572323:
				{
					this.color = ((int) (global::haxe.lang.Runtime.toInt(@value)) );
					return @value;
				}
				
				
				case 344854356:
				{
					this.duration = ((double) (global::haxe.lang.Runtime.toDouble(@value)) );
					return @value;
				}
				
				
				case 1292432058:
				{
					this.type = ((global::icml.TransitionEffectType) (@value) );
					return @value;
				}
				
				
				case 1367260842:
				{
					this.parameters = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (@value) ))) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 1247572323:
				{
					return this.color;
				}
				
				
				case 344854356:
				{
					return this.duration;
				}
				
				
				case 1367260842:
				{
					return this.parameters;
				}
				
				
				case 1029017651:
				{
					return new global::haxe.lang.Closure(this, "parse", 1029017651);
				}
				
				
				case 529244784:
				{
					return new global::haxe.lang.Closure(this, "getType", 529244784);
				}
				
				
				case 708018413:
				{
					return new global::haxe.lang.Closure(this, "getColor", 708018413);
				}
				
				
				case 981586442:
				{
					return new global::haxe.lang.Closure(this, "getDuration", 981586442);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Numeric getter; color is widened to a double before it is returned.
		/// </summary>
		public override    double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1247572323:
				{
					return ((double) (this.color) );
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
		/// parse returns nothing, so its case breaks and the call yields null. The getters return
		/// their fields.
		/// </summary>
		public override    object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 529244784:
				{
					return this.getType();
				}
				
				
				case 708018413:
				{
					return this.getColor();
				}
				
				
				case 981586442:
				{
					return this.getDuration();
				}
				
				
				case 1029017651:
				{
					this.parse(((global::haxe.root.Xml) (dynargs[0]) ), ((global::icml.Scene) (dynargs[1]) ));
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
		/// Pushes this class's field names before the base class adds its own.
		/// </summary>
		public override    void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("parameters");
			baseArr.push("duration");
			baseArr.push("color");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
	}
}

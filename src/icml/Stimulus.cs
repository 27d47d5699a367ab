/*
 * Represents a named stimulus in a scene that, once triggered, announces itself and queues its
 * action sequence. parse builds a stimulus from an XML node. Construction registers it in the
 * shared Icml.instance.stimuli map under its name, so a later stimulus with the same name replaces
 * the earlier entry. trigger does nothing unless a non-empty sequence was kept. Otherwise it sends
 * the StimulusTriggered event and then passes the sequence id, scene and player id to
 * ActionExecutor. The remaining overrides give dynamic access to fields and methods by name hash.
 */
using System;

namespace icml
{	
	public class Stimulus : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Used by __hx_createEmpty to build an instance without the constructor logic, so every
		/// field stays null and nothing is registered in the stimuli map.
		/// </summary>
		public    Stimulus(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    Stimulus(string name, global::icml.Scene scene, global::icml.ActionSequence sequence)
		{
			global::icml.Stimulus.__hx_ctor_icml_Stimulus(this, name, scene, sequence);
		}
		
		
		/// <summary>
		/// A null or empty sequence is not stored, which leaves actionSequence null and makes
		/// hasActions report false. Registration comes last because the map is keyed by the name
		/// set first.
		/// </summary>
		public static    void __hx_ctor_icml_Stimulus(global::icml.Stimulus __temp_me138, string name, global::icml.Scene scene, global::icml.ActionSequence sequence)
		{
			{
				__temp_me138.name = name;
				__temp_me138.scene = scene;
				if (( ( sequence != null ) && ( ! (sequence.isEmpty()) ) )) {
					__temp_me138.actionSequence = sequence;
				}
				
				global::icml.Icml.instance.stimuli.@set(__temp_me138.name, ((object) (__temp_me138) ));
			}
		}
		
		
		/// <summary>
		/// The name comes from the nameID attribute, or from name when nameID is absent. Every
		/// child must be an element named sequenceElement, or parsing throws. With several such
		/// children the last one parsed wins; with none, the stimulus has no actions.
		/// </summary>
		public static    global::icml.Stimulus parse(global::haxe.root.Xml node, global::icml.Scene scene)
		{
			string name = node.@get("nameID");
			if (string.Equals(name, default(string))) {
				name = node.@get("name");
			}
			
			global::icml.ActionSequence actionSequence = default(global::icml.ActionSequence);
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
						if (string.Equals(n, "sequenceElement")) {
							actionSequence = global::icml.ActionSequence.parse(iter);
						}
						else {
							throw global::haxe.lang.HaxeException.wrap("Found unknown Stimulus child.");
						}
						
					}
					
				} 
				
			}
			
			return new global::icml.Stimulus(name, scene, actionSequence);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.Stimulus(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			// Arguments are read by position: the name at 0, the scene at 1 and the sequence at 2.
			return new global::icml.Stimulus(global::haxe.lang.Runtime.toString(arr[0]), ((global::icml.Scene) (arr[1]) ), ((global::icml.ActionSequence) (arr[2]) ));
		}
		
		
		public string name;
		
		public global::icml.Scene scene;
		
		public global::icml.ActionSequence actionSequence;
		
		/// <summary>
		/// The event payload carries the scene's name, the triggering object's name and this
		/// stimulus's name. The event is sent before the sequence is queued. When there are
		/// actions, both triggeringObject and triggeringPlayer are dereferenced, so neither may be
		/// null.
		/// </summary>
		public virtual    void trigger(global::icml.Player triggeringPlayer, global::telledex.StageElement triggeringObject)
		{
			if (this.hasActions()) {
				object @params = default(object);
				string @value = this.scene.GetName();
				@params = new global::haxe.lang.DynamicObject(new int[]{528420279, 1261955242, 2129036581}, new object[]{@value, triggeringObject.name, this.name}, new int[]{}, new double[]{});
				global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.StimulusTriggered, @params);
				global::icml.ActionExecutor.addSequenceForExecution(( ( this.actionSequence == null ) ? (-1) : this.actionSequence.id ), this.scene, triggeringPlayer.id);
			}
			
		}
		
		
		public virtual    bool hasActions()
		{
			return ! ( ( this.actionSequence == default(global::icml.ActionSequence) ) );
		}
		
		
		/// <summary>
		/// Picks the field by the hash that comes with its name. Unknown hashes go to the base
		/// object, so inherited fields still resolve.
		/// </summary>
		public override    object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 2027018572:
				{
					this.scene = ((global::icml.Scene) (@value) );
					return @value;
				}
				
				
				case 699972631:
				{
					this.actionSequence = ((global::icml.ActionSequence) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// For a method name, returns a Closure bound to this instance, so the method can be called
		/// later through dynamic access.
		/// </summary>
		public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 2027018572:
				{
					return this.scene;
				}
				
				
				case 699972631:
				{
					return this.actionSequence;
				}
				
				
				case 635393336:
				{
					return new global::haxe.lang.Closure(this, "trigger", 635393336);
				}
				
				
				case 1910631363:
				{
					return new global::haxe.lang.Closure(this, "hasActions", 1910631363);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// trigger has no result, so its case breaks out and the call yields null.
		/// </summary>
		public override    object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 635393336:
				{
					this.trigger(((global::icml.Player) (dynargs[0]) ), ((global::telledex.StageElement) (dynargs[1]) ));
					break;
				}
				
				
				case 1910631363:
				{
					return this.hasActions();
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
			baseArr.push("actionSequence");
			baseArr.push("scene");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
	}
}

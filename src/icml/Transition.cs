/*
 * Describes a transition between two scenes as read from XML by parse. It holds a name, the source
 * and target scene names, a type of automatic or free, a player target, and an optional condition
 * and effect. Before parse runs, every field is null, and the getters only return what parse
 * stored. An unknown type, target or child element makes parse throw partway through, and the
 * fields set up to that point keep their values. The remaining overrides expose fields and methods
 * through dynamic lookup by name hash.
 */
using System;

namespace icml
{	
	public class Transition : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Skips the constructor body, which is empty for this class, so both constructors give the
		/// same all-null object.
		/// </summary>
		public    Transition(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public    Transition()
		{
			global::icml.Transition.__hx_ctor_icml_Transition(this);
		}
		
		
		public static    void __hx_ctor_icml_Transition(global::icml.Transition __temp_me139)
		{
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.Transition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.Transition();
		}
		
		
		/// <summary>
		/// Read from nameID, or from name when nameID is absent.
		/// </summary>
		public string nameId;
		
		/// <summary>
		/// Scene names are kept as raw attribute strings and are null when the attribute is
		/// missing. Nothing here checks that those scenes exist.
		/// </summary>
		public string fromScene;
		
		public string toScene;
		
		/// <summary>
		/// Null when the node has no condition child.
		/// </summary>
		public global::icml.Condition condition;
		
		public global::icml.TransistionType type;
		
		/// <summary>
		/// Null when the node has no effect child.
		/// </summary>
		public global::icml.TransitionEffect effect;
		
		public global::icml.TransitionTarget transitionTarget;
		
		public virtual    global::icml.TransistionType getType()
		{
			return this.type;
		}
		
		
		public virtual    string getName()
		{
			return this.nameId;
		}
		
		
		public virtual    string getFromScene()
		{
			return this.fromScene;
		}
		
		
		public virtual    string getToScene()
		{
			return this.toScene;
		}
		
		
		public virtual    global::icml.TransitionEffect getEffect()
		{
			return this.effect;
		}
		
		
		public virtual    global::icml.TransitionTarget getTransitionTarget()
		{
			return this.transitionTarget;
		}
		
		
		/// <summary>
		/// Attribute values are matched case-sensitively, so "Automatic" or a missing
		/// transitionType throws just like an unknown value. The scene argument is used only by
		/// being passed on to the effect's parse.
		/// </summary>
		public virtual    void parse(global::haxe.root.Xml node, global::icml.Scene scene)
		{
			this.nameId = node.@get("nameID");
			if (string.Equals(this.nameId, default(string))) {
				this.nameId = node.@get("name");
			}
			
			this.fromScene = node.@get("fromScene");
			this.toScene = node.@get("toScene");
			string typeString = node.@get("transitionType");
			if (string.Equals(typeString, "automatic")) {
				this.type = global::icml.TransistionType.AUTOMATIC;
			}
			else {
				if (string.Equals(typeString, "free")) {
					this.type = global::icml.TransistionType.FREE;
				}
				else {
					throw global::haxe.lang.HaxeException.wrap("Found unknown transition type.");
				}
				
			}
			
			// Accepts PlayersInScene, AllPlayers and TriggeringPlayer and maps each to the
			// matching TransitionTarget constant. Any other value, including a missing attribute,
			// throws.
			string targetString = node.@get("transitionTarget");
			if (string.Equals(targetString, "PlayersInScene")) {
				this.transitionTarget = global::icml.TransitionTarget.PLAYERS_IN_SCENE;
			}
			else {
				if (string.Equals(targetString, "AllPlayers")) {
					this.transitionTarget = global::icml.TransitionTarget.ALL_PLAYERS;
				}
				else {
					if (string.Equals(targetString, "TriggeringPlayer")) {
						this.transitionTarget = global::icml.TransitionTarget.TRIGGERING_PLAYER;
					}
					else {
						throw global::haxe.lang.HaxeException.wrap("Found unknown transition target.");
					}
					
				}
				
			}
			
			{
				// Children are handled in document order. A second condition or effect replaces
				// the first, and any other element name throws after earlier children have already
				// been stored.
				object _g_it = node.elements();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g_it, "hasNext", 407283053, default(global::haxe.root.Array)))) {
					global::haxe.root.Xml iter = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(_g_it, "next", 1224901875, default(global::haxe.root.Array))) );
					{
						string n = default(string);
						if (( iter.nodeType != global::haxe.root.Xml.Element )) {
							throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(( (object) (iter.nodeType) ))));
						}
						
						n = iter.nodeName;
						if (string.Equals(n, "condition")) {
							// A fresh Condition is built for each condition child rather than
							// reusing an earlier one.
							this.condition = new global::icml.Condition();
							this.condition.parse(iter);
						}
						else {
							string n1 = default(string);
							if (( iter.nodeType != global::haxe.root.Xml.Element )) {
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(( (object) (iter.nodeType) ))));
							}
							
							n1 = iter.nodeName;
							if (string.Equals(n1, "effect")) {
								this.effect = new global::icml.TransitionEffect();
								this.effect.parse(iter, scene);
							}
							else {
								throw global::haxe.lang.HaxeException.wrap("Found unknown transition child.");
							}
							
						}
						
					}
					
				} 
				
			}
			
		}
		
		
		/// <summary>
		/// Sets the field chosen by the hash of its name. The three string fields go through
		/// Runtime.toString, and the others are plain casts. Unknown hashes go to the base class.
		/// </summary>
		public override    object __hx_setField(string field, int hash, object @value, bool handleProperties)
		{
			switch (hash)
			{
				case 494476038:
				{
					this.nameId = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 760923010:
				{
					this.fromScene = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 1163273681:
				{
					this.toScene = global::haxe.lang.Runtime.toString(@value);
					return @value;
				}
				
				
				case 2083776923:
				{
					this.condition = ((global::icml.Condition) (@value) );
					return @value;
				}
				
				
				case 1292432058:
				{
					this.type = ((global::icml.TransistionType) (@value) );
					return @value;
				}
				
				
				case 1621318289:
				{
					this.effect = ((global::icml.TransitionEffect) (@value) );
					return @value;
				}
				
				
				case 1205260998:
				{
					this.transitionTarget = ((global::icml.TransitionTarget) (@value) );
					return @value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, @value, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Field hashes return the stored value. Method hashes return a Closure bound to this
		/// instance.
		/// </summary>
		public override    object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 494476038:
				{
					return this.nameId;
				}
				
				
				case 760923010:
				{
					return this.fromScene;
				}
				
				
				case 1163273681:
				{
					return this.toScene;
				}
				
				
				case 2083776923:
				{
					return this.condition;
				}
				
				
				case 1292432058:
				{
					return this.type;
				}
				
				
				case 1621318289:
				{
					return this.effect;
				}
				
				
				case 1205260998:
				{
					return this.transitionTarget;
				}
				
				
				case 1029017651:
				{
					return new global::haxe.lang.Closure(this, "parse", 1029017651);
				}
				
				
				case 461513217:
				{
					return new global::haxe.lang.Closure(this, "getName", 461513217);
				}
				
				
				case 1018257420:
				{
					return new global::haxe.lang.Closure(this, "getFromScene", 1018257420);
				}
				
				
				case 347581403:
				{
					return new global::haxe.lang.Closure(this, "getToScene", 347581403);
				}
				
				
				case 529244784:
				{
					return new global::haxe.lang.Closure(this, "getType", 529244784);
				}
				
				
				case 1559880647:
				{
					return new global::haxe.lang.Closure(this, "getEffect", 1559880647);
				}
				
				
				case 33373052:
				{
					return new global::haxe.lang.Closure(this, "getTransitionTarget", 33373052);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// parse returns nothing, so its case breaks and the call yields null. Each getter case
		/// returns its field directly.
		/// </summary>
		public override    object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 529244784:
				{
					return this.getType();
				}
				
				
				case 461513217:
				{
					return this.getName();
				}
				
				
				case 1018257420:
				{
					return this.getFromScene();
				}
				
				
				case 347581403:
				{
					return this.getToScene();
				}
				
				
				case 1559880647:
				{
					return this.getEffect();
				}
				
				
				case 1029017651:
				{
					this.parse(((global::haxe.root.Xml) (dynargs[0]) ), ((global::icml.Scene) (dynargs[1]) ));
					break;
				}
				
				
				case 33373052:
				{
					return this.getTransitionTarget();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes this class's field names ahead of those added by the base class.
		/// </summary>
		public override    void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("transitionTarget");
			baseArr.push("effect");
			baseArr.push("type");
			baseArr.push("condition");
			baseArr.push("toScene");
			baseArr.push("fromScene");
			baseArr.push("nameId");
			base.__hx_getFields(baseArr);
		}
	}
}

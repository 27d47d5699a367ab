/*
 * Collects from XML the narrative appropriateness values that a context declares. parse walks the
 * node's element children and passes each one named dramaturgyAppropriateness to
 * parseNarrativeModelAppropriatenessNode. That method looks up the attribute named by the
 * element's step attribute in NarrativeModel.DefaultModel and pairs it with the parsed percentage
 * as a NarrativeAttributeValue. getAppropriateness returns the live list, and the other members
 * allow access by name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.narrativeModel
{
	public class NarrativeContext : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves appropriateness null, so the list must be assigned before parsing into such an
		/// instance.
		/// </summary>
		public NarrativeContext(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public NarrativeContext()
		{
			global::runtimeModels.narrativeModel.NarrativeContext.__hx_ctor_runtimeModels_narrativeModel_NarrativeContext(this);
		}
		
		
		public static   void __hx_ctor_runtimeModels_narrativeModel_NarrativeContext(global::runtimeModels.narrativeModel.NarrativeContext __temp_me343)
		{
			// The list starts empty and is never cleared, so repeated parse calls keep appending.
			__temp_me343.appropriateness = new global::haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.narrativeModel.NarrativeContext(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.narrativeModel.NarrativeContext();
		}
		
		
		public virtual   global::haxe.root.Array<object> getAppropriateness()
		{
			return this.appropriateness;
		}
		
		
		public virtual   void parse(global::haxe.root.Xml node)
		{
			object iter = node.elements();
			// Elements with other names are ignored. Each dramaturgyAppropriateness element adds
			// one entry, duplicates included, in document order.
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml child = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				string _g = default(string);
				// nodeName is read only after the child is confirmed as an element; anything else
				// throws a HaxeException that names the node type.
				if (( child.nodeType != global::haxe.root.Xml.Element ))
				{
					 throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(child.nodeType)));
				}
				
				_g = child.nodeName;
				if (string.Equals(_g, "dramaturgyAppropriateness"))
				{
					this.parseNarrativeModelAppropriatenessNode(child);
				}
				
			}
			
		}
		
		
		public virtual   void parseNarrativeModelAppropriatenessNode(global::haxe.root.Xml node)
		{
			// NarrativeModel.DefaultModel must already hold the attribute named by step.
			// percentage is converted with Std.parseFloat and becomes the new entry's value.
			this.appropriateness.push(new global::runtimeModels.narrativeModel.NarrativeAttributeValue(((Attribute) (global::runtimeModels.narrativeModel.NarrativeModel.DefaultModel.getAttribute(node.@get("step"))) ), global::haxe.root.Std.parseFloat(node.@get("percentage"))));
		}
		
		
		/// <summary>
		/// Handles a dynamic write of appropriateness, cast to an Array of objects; other names go
		/// to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int __temp_hash358 = default(int);
			__temp_hash358 = hash;
			if (( __temp_hash358 == 1683697792 ))
			{
				this.appropriateness = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Method names yield a Closure bound to this context, and the appropriateness name yields
		/// the list itself.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash359 = default(int);
			__temp_hash359 = hash;
			if (( __temp_hash359 == 1326674968 ))
			{
				return new global::haxe.lang.Closure(this, "parseNarrativeModelAppropriatenessNode", 1326674968);
			}
			else if (( __temp_hash359 == 1029017651 ))
			{
				return new global::haxe.lang.Closure(this, "parse", 1029017651);
			}
			else if (( __temp_hash359 == 388026506 ))
			{
				return new global::haxe.lang.Closure(this, "getAppropriateness", 388026506);
			}
			else if (( __temp_hash359 == 1683697792 ))
			{
				return this.appropriateness;
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int __temp_hash360 = default(int);
			__temp_hash360 = hash;
			if (( __temp_hash360 == 1029017651 ))
			{
				this.parse(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash360 == 388026506 ))
			{
				return this.getAppropriateness();
			}
			else if (( __temp_hash360 == 1326674968 ))
			{
				this.parseNarrativeModelAppropriatenessNode(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else 
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			// Reached by parse and parseNarrativeModelAppropriatenessNode, so dynamic calls to
			// them return null.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("appropriateness");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Holds NarrativeAttributeValue entries in the order they were parsed.
		/// </summary>
		public   global::haxe.root.Array<object> appropriateness;
	}
}

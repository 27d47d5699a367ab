/*
 * Holds the prerequisite skills of a learning context and fills that list from XML. parse walks
 * the element children of a node and passes each one named prerequisiteSkills to
 * parsePrerequisiteSkillsNode. That method turns the nameID attribute of every child element into
 * a skill, looked up through the initial learning model held by Icml.instance, and appends it.
 * getPrerequisiteSkills returns the live list rather than a copy, and the remaining members let
 * the field and methods be read, written and invoked by name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.learningModel
{
	public class LearningContext : haxe.lang.HxObject
	{
		/// <summary>
		/// Leaves prerequisiteSkills null, so the list must be assigned before parse or
		/// parsePrerequisiteSkillsNode can push into it.
		/// </summary>
		public LearningContext(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LearningContext()
		{
			global::runtimeModels.learningModel.LearningContext.__hx_ctor_runtimeModels_learningModel_LearningContext(this);
		}
		
		
		public static   void __hx_ctor_runtimeModels_learningModel_LearningContext(global::runtimeModels.learningModel.LearningContext __temp_me338)
		{
			// Starts empty and is never cleared, so repeated parse calls keep appending.
			__temp_me338.prerequisiteSkills = new global::haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.learningModel.LearningContext(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// arr is ignored because the plain constructor takes no arguments.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.learningModel.LearningContext();
		}
		
		
		public virtual   global::haxe.root.Array<object> getPrerequisiteSkills()
		{
			return this.prerequisiteSkills;
		}
		
		
		public virtual   void parse(global::haxe.root.Xml node)
		{
			// Elements with other names are skipped, and several prerequisiteSkills elements all
			// append to the same list in document order.
			object iter = node.elements();
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml child = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				string _g = default(string);
				// nodeName is read only after the child is confirmed as an element; any other node
				// type throws a HaxeException that names the type.
				if (( child.nodeType != global::haxe.root.Xml.Element ))
				{
					 throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(child.nodeType)));
				}
				
				_g = child.nodeName;
				if (string.Equals(_g, "prerequisiteSkills"))
				{
					this.parsePrerequisiteSkillsNode(child);
				}
				
			}
			
		}
		
		
		public virtual   void parsePrerequisiteSkillsNode(global::haxe.root.Xml node)
		{
			// Every child element is read as a skill reference, whatever its name.
			object iter = node.elements();
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml skillNode = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				// Icml.instance.initialLearningModel must already hold a skill for each nameID
				// when this runs. An id listed twice is pushed twice.
				this.prerequisiteSkills.push(((global::runtimeModels.learningModel.Skill) (((global::runtimeModels.learningModel.Skill) (global::icml.Icml.instance.initialLearningModel.getSkill(skillNode.@get("nameID"))) ))) );
			}
			
		}
		
		
		/// <summary>
		/// Handles a dynamic write matched by the field's hash; only prerequisiteSkills is handled
		/// here, and all other names go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int __temp_hash341 = default(int);
			__temp_hash341 = hash;
			if (( __temp_hash341 == 351141272 ))
			{
				this.prerequisiteSkills = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash342 = default(int);
			__temp_hash342 = hash;
			if (( __temp_hash342 == 1599218253 ))
			{
				return new global::haxe.lang.Closure(this, "parsePrerequisiteSkillsNode", 1599218253);
			}
			else if (( __temp_hash342 == 1029017651 ))
			{
				return new global::haxe.lang.Closure(this, "parse", 1029017651);
			}
			else if (( __temp_hash342 == 1946714062 ))
			{
				return new global::haxe.lang.Closure(this, "getPrerequisiteSkills", 1946714062);
			}
			else if (( __temp_hash342 == 351141272 ))
			{
				return this.prerequisiteSkills;
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int __temp_hash343 = default(int);
			__temp_hash343 = hash;
			if (( __temp_hash343 == 1599218253 ))
			{
				this.parsePrerequisiteSkillsNode(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash343 == 1029017651 ))
			{
				this.parse(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash343 == 1946714062 ))
			{
				return this.getPrerequisiteSkills();
			}
			else 
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			// Reached by the two void methods, so dynamic calls to them return null.
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("prerequisiteSkills");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// LearningEvaluator later reads each entry as a StoryPlaySkill.
		/// </summary>
		public   global::haxe.root.Array<object> prerequisiteSkills;
	}
}

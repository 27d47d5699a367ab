/*
 * Keeps a map from skill id to Skill objects, built from XML and linked into a parent/child
 * dependency graph. parse picks out the skills and skillDependencies sections and always handles
 * skills first, because each dependency looks its two skills up by id in the map. clone copies the
 * skills and then rebuilds their links among the copies, and reset passes a reset on to every
 * skill. The __hx_* overrides expose skills and the methods to dynamic access by hash.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.learningModel
{
	public class LearningModel : haxe.lang.HxObject
	{
		public LearningModel(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LearningModel()
		{
			global::runtimeModels.learningModel.LearningModel.__hx_ctor_runtimeModels_learningModel_LearningModel(this);
		}
		
		
		public static   void __hx_ctor_runtimeModels_learningModel_LearningModel(global::runtimeModels.learningModel.LearningModel __temp_me340)
		{
			// Only this constructor path creates the map; the EmptyObject constructor leaves
			// skills null.
			__temp_me340.skills = new global::haxe.ds.StringMap<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.learningModel.LearningModel(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.learningModel.LearningModel();
		}
		
		
		/// <summary>
		/// Works in two passes. The first pass makes a new Skill for every id, with the original's
		/// constructor values, initialPropVal and a copied observers list. The second pass repeats
		/// each original parent and child link by looking up ids in the clone, so the copy's links
		/// point at copied skills, never at the originals. Links can't be added in the first pass
		/// because a linked skill may not have been copied yet.
		/// </summary>
		public virtual   global::runtimeModels.learningModel.LearningModel clone()
		{
			global::runtimeModels.learningModel.LearningModel cloned = new global::runtimeModels.learningModel.LearningModel();
			object tmp = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.skills);
			while (((bool) (global::haxe.lang.Runtime.callField(tmp, "hasNext", 407283053, null)) ))
			{
				string skillID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(tmp, "next", 1224901875, null));
				global::runtimeModels.learningModel.Skill skill = ((global::runtimeModels.learningModel.Skill) (((global::runtimeModels.learningModel.Skill) (this.skills.get(skillID).value) ))) ;
				global::runtimeModels.learningModel.Skill skillClone = new global::runtimeModels.learningModel.Skill(skill.id, skill.name, skill.descShort, skill.descLong, skill.propVal, skill.x, skill.y);
				skillClone.initialPropVal = skill.initialPropVal;
				// Array.copy makes a new list holding the same observer objects, so registering or
				// removing observers on one model's skill does not change the other model's list.
				skillClone.observers = skill.observers.copy();
				cloned.skills.set(skillID, ((global::runtimeModels.learningModel.Skill) (skillClone) ));
			}
			
			// A fresh key iterator is needed because the first one is used up.
			tmp = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(this.skills);
			while (((bool) (global::haxe.lang.Runtime.callField(tmp, "hasNext", 407283053, null)) ))
			{
				string skillID = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(tmp, "next", 1224901875, null));
				global::runtimeModels.learningModel.Skill skill = this.getSkill(skillID);
				int _g1 = 0;
				while (( _g1 < skill.children.length ))
				{
					// Only the clone's own child and parent lists are filled here; the original
					// skills are not changed.
					cloned.getSkill(skillID).addChild(cloned.getSkill(((global::runtimeModels.learningModel.Skill) (skill.children[_g1++]) ).id));
				}
				
				_g1 = 0;
				while (( _g1 < skill.parents.length ))
				{
					cloned.getSkill(skillID).addParent(cloned.getSkill(((global::runtimeModels.learningModel.Skill) (skill.parents[_g1++]) ).id));
				}
				
			}
			
			return cloned;
		}
		
		
		/// <summary>
		/// Looks only at direct element children. If a name appears twice, the later element
		/// replaces the earlier one, and names other than skills and skillDependencies are ignored.
		/// Skills are always parsed before dependencies, whatever their order in the document, and
		/// a missing section is simply skipped.
		/// </summary>
		public virtual   void parse(global::haxe.root.Xml node)
		{
			global::haxe.root.Xml skillsNode = default(global::haxe.root.Xml);
			global::haxe.root.Xml skillDependenciesNode = default(global::haxe.root.Xml);
			object iter = node.elements();
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml child = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				string _g = default(string);
				// nodeName is read only after this check, which throws a HaxeException that
				// includes the found node type.
				if (( child.nodeType != global::haxe.root.Xml.Element ))
				{
					 throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(child.nodeType)));
				}
				
				_g = child.nodeName;
				if (string.Equals(_g, "skills"))
				{
					skillsNode = child;
				}
				else
				{
					string _g1 = default(string);
					if (( child.nodeType != global::haxe.root.Xml.Element ))
					{
						 throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(child.nodeType)));
					}
					
					_g1 = child.nodeName;
					if (string.Equals(_g1, "skillDependencies"))
					{
						skillDependenciesNode = child;
					}
					
				}
				
			}
			
			if (( skillsNode != null ))
			{
				this.parseSkillsNode(skillsNode);
			}
			
			if (( skillDependenciesNode != null ))
			{
				this.parseSkillDependenciesNode(skillDependenciesNode);
			}
			
		}
		
		
		/// <summary>
		/// Builds one Skill from the attributes of each child element. propVal, x and y go through
		/// Std.parseFloat, which yields NaN for text that isn't a number. A repeated id replaces
		/// the earlier skill in the map.
		/// </summary>
		public virtual   void parseSkillsNode(global::haxe.root.Xml node)
		{
			object iter = node.elements();
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml skillNode = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				global::runtimeModels.learningModel.Skill skill = new global::runtimeModels.learningModel.Skill(skillNode.@get("id"), skillNode.@get("name"), skillNode.@get("descShort"), skillNode.@get("descLong"), global::haxe.root.Std.parseFloat(skillNode.@get("propVal")), global::haxe.root.Std.parseFloat(skillNode.@get("x")), global::haxe.root.Std.parseFloat(skillNode.@get("y")));
				string _g = skillNode.@get("id");
				this.skills.set(_g, ((global::runtimeModels.learningModel.Skill) (skill) ));
				// Every parsed skill gets EventManager.instance as an observer; clone copies these
				// observer lists instead of registering again.
				skill.registerObserver(global::observer.EventManager.instance);
			}
			
		}
		
		
		/// <summary>
		/// Each dependency element names a parent id and a child id, and the link is recorded on
		/// both skills. Both ids are read from skills, so parseSkillsNode has to have filled the
		/// map already, which parse makes sure of.
		/// </summary>
		public virtual   void parseSkillDependenciesNode(global::haxe.root.Xml node)
		{
			object iter = node.elements();
			while (((bool) (global::haxe.lang.Runtime.callField(iter, "hasNext", 407283053, null)) ))
			{
				global::haxe.root.Xml dependencyNode = ((global::haxe.root.Xml) (((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(iter, "next", 1224901875, null)) ))) ;
				global::runtimeModels.learningModel.Skill parentSkill = null;
				string _g = dependencyNode.@get("parent");
				parentSkill = ((global::runtimeModels.learningModel.Skill) (((global::runtimeModels.learningModel.Skill) (this.skills.get(_g).value) )) );
				global::runtimeModels.learningModel.Skill childSkill = null;
				string _g1 = dependencyNode.@get("child");
				childSkill = ((global::runtimeModels.learningModel.Skill) (((global::runtimeModels.learningModel.Skill) (this.skills.get(_g1).value) )) );
				parentSkill.addChild(((global::runtimeModels.learningModel.Skill) (childSkill) ));
				childSkill.addParent(((global::runtimeModels.learningModel.Skill) (parentSkill) ));
			}
			
		}
		
		
		/// <summary>
		/// Returns the stored value of the map entry for id.
		/// </summary>
		public virtual   global::runtimeModels.learningModel.Skill getSkill(string id)
		{
			return ((global::runtimeModels.learningModel.Skill) (((global::runtimeModels.learningModel.Skill) (this.skills.get(id).value) )) );
		}
		
		
		/// <summary>
		/// Returns the live map itself, so a caller's changes to it change this model.
		/// </summary>
		public virtual   global::haxe.ds.StringMap<object> getSkills()
		{
			return this.skills;
		}
		
		
		/// <summary>
		/// Passes reset on to every stored skill; this class holds no other state to reset.
		/// </summary>
		public virtual   void reset()
		{
			object _g = new global::haxe.ds._StringMap.StringMapValueIterator<object>(this.skills);
			while (((bool) (global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, null)) ))
			{
				global::runtimeModels.learningModel.Skill value = ((global::runtimeModels.learningModel.Skill) (global::haxe.lang.Runtime.callField(_g, "next", 1224901875, null)) );
				value.reset();
			}
			
		}
		
		
		/// <summary>
		/// Dynamic writes to skills cast the value with StringMap.__hx_cast before storing it.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int __temp_hash349 = default(int);
			__temp_hash349 = hash;
			if (( __temp_hash349 == 1554270658 ))
			{
				this.skills = ((global::haxe.ds.StringMap<object>) (((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) )) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Returns a bound Closure for each method, the map itself for the skills hash, and
		/// base-class handling for anything else.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash350 = default(int);
			__temp_hash350 = hash;
			if (( __temp_hash350 == 1724402127 ))
			{
				return new global::haxe.lang.Closure(this, "reset", 1724402127);
			}
			else if (( __temp_hash350 == 1492833016 ))
			{
				return new global::haxe.lang.Closure(this, "getSkills", 1492833016);
			}
			else if (( __temp_hash350 == 1576379675 ))
			{
				return new global::haxe.lang.Closure(this, "getSkill", 1576379675);
			}
			else if (( __temp_hash350 == 1726514953 ))
			{
				return new global::haxe.lang.Closure(this, "parseSkillDependenciesNode", 1726514953);
			}
			else if (( __temp_hash350 == 2139519735 ))
			{
				return new global::haxe.lang.Closure(this, "parseSkillsNode", 2139519735);
			}
			else if (( __temp_hash350 == 1029017651 ))
			{
				return new global::haxe.lang.Closure(this, "parse", 1029017651);
			}
			else if (( __temp_hash350 == 1214452573 ))
			{
				return new global::haxe.lang.Closure(this, "clone", 1214452573);
			}
			else if (( __temp_hash350 == 1554270658 ))
			{
				return this.skills;
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// The void methods fall through to the final null return; getSkills, getSkill and clone
		/// return their results.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int __temp_hash351 = default(int);
			__temp_hash351 = hash;
			if (( __temp_hash351 == 1724402127 ))
			{
				this.reset();
			}
			else if (( __temp_hash351 == 1492833016 ))
			{
				return this.getSkills();
			}
			else if (( __temp_hash351 == 1576379675 ))
			{
				return this.getSkill(global::haxe.lang.Runtime.toString(dynargs[0]));
			}
			else if (( __temp_hash351 == 1726514953 ))
			{
				this.parseSkillDependenciesNode(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash351 == 2139519735 ))
			{
				this.parseSkillsNode(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash351 == 1029017651 ))
			{
				this.parse(((global::haxe.root.Xml) (dynargs[0]) ));
			}
			else if (( __temp_hash351 == 1214452573 ))
			{
				return this.clone();
			}
			else 
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Puts "skills" ahead of the base class's field names.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("skills");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Keys are the id attributes from the skill elements, and values are Skill objects.
		/// </summary>
		public   global::haxe.ds.StringMap<object> skills;
	}
}

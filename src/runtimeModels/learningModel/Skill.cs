/*
 * Represents one skill of the learning model. It holds an identity and descriptive text, a current
 * value with its starting value, a position given by x and y, links to parent and child skills,
 * and a list of observers. updatePropVal blends a new measurement into the current value and reset
 * restores the starting value; both then notify every registered observer with a
 * LearnerModelChanged event that carries this skill. Getters expose id, name, value, position and
 * children, and the remaining members let fields and methods be read, written and invoked by name.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.learningModel
{
	public class Skill : haxe.lang.HxObject, observer.Observable, storyPlayAPI.StoryPlaySkill
	{
		/// <summary>
		/// Leaves every field unset, including the three lists, so addParent, addChild and
		/// registerObserver need those lists assigned first.
		/// </summary>
		public Skill(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// The argument order matters to __hx_create, which passes arr[0] to arr[6] in this same
		/// order.
		/// </summary>
		public Skill(string id, string name, string descShort, string descLong, double propVal, double x, double y)
		{
			global::runtimeModels.learningModel.Skill.__hx_ctor_runtimeModels_learningModel_Skill(this, id, name, descShort, descLong, propVal, x, y);
		}
		
		
		public static   void __hx_ctor_runtimeModels_learningModel_Skill(global::runtimeModels.learningModel.Skill __temp_me341, string id, string name, string descShort, string descLong, double propVal, double x, double y)
		{
			__temp_me341.id = id;
			__temp_me341.name = name;
			__temp_me341.descShort = descShort;
			__temp_me341.descLong = descLong;
			__temp_me341.propVal = propVal;
			// Keeps the constructor value separately so that reset can return to it after later
			// updates.
			__temp_me341.initialPropVal = propVal;
			__temp_me341.x = x;
			__temp_me341.y = y;
			// Each skill gets its own empty lists, filled later by the model's dependency parsing
			// and by observer registration.
			__temp_me341.parents = new global::haxe.root.Array<object>();
			__temp_me341.children = new global::haxe.root.Array<object>();
			__temp_me341.observers = new global::haxe.root.Array<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.learningModel.Skill(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.learningModel.Skill(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), global::haxe.lang.Runtime.toString(arr[2]), global::haxe.lang.Runtime.toString(arr[3]), global::haxe.lang.Runtime.toDouble(arr[4]), global::haxe.lang.Runtime.toDouble(arr[5]), global::haxe.lang.Runtime.toDouble(arr[6]));
		}
		
		
		public virtual   string GetId()
		{
			return this.id;
		}
		
		
		public virtual   string GetName()
		{
			return this.name;
		}
		
		
		/// <summary>
		/// Returns the current propVal, which LearningEvaluator averages across a scene's
		/// prerequisites.
		/// </summary>
		public virtual   double GetValue()
		{
			return this.propVal;
		}
		
		
		/// <summary>
		/// Overwrites propVal directly, with no blending and no observer notification, unlike
		/// updatePropVal.
		/// </summary>
		public virtual   void SetValue(double value)
		{
			this.propVal = value;
		}
		
		
		public virtual   double GetX()
		{
			return this.x;
		}
		
		
		public virtual   double GetY()
		{
			return this.y;
		}
		
		
		/// <summary>
		/// Returns the live children list rather than a copy.
		/// </summary>
		public virtual   global::haxe.root.Array<object> GetChildren()
		{
			return this.children;
		}
		
		
		/// <summary>
		/// Has no duplicate check, so adding the same parent twice stores it twice.
		/// </summary>
		public virtual   void addParent(global::runtimeModels.learningModel.Skill parent)
		{
			this.parents.push(((global::runtimeModels.learningModel.Skill) (parent) ));
		}
		
		
		/// <summary>
		/// Like addParent, it has no duplicate check.
		/// </summary>
		public virtual   void addChild(global::runtimeModels.learningModel.Skill child)
		{
			this.children.push(((global::runtimeModels.learningModel.Skill) (child) ));
		}
		
		
		/// <summary>
		/// Moves the value halfway toward the new one. Example: a current value of 0.4 and a new
		/// value of 0.8 give 0.5*0.4 + 0.5*0.8 = 0.6, and a second 0.8 then gives 0.7.
		/// </summary>
		public virtual   void updatePropVal(double propVal)
		{
			double weighting = 0.5;
			this.propVal = ( weighting * this.propVal + ( (1.0 - weighting) * propVal ) );
			// Observers are told after the value has changed, so they read the updated propVal
			// from the skill passed to them.
			this.notifyObservers(global::storyPlayAPI.StoryPlayEvent.LearnerModelChanged, this);
		}
		
		
		/// <summary>
		/// Restores the construction value, or whatever initialPropVal was later set to by name,
		/// and notifies observers the same way updatePropVal does.
		/// </summary>
		public virtual   void reset()
		{
			this.propVal = this.initialPropVal;
			this.notifyObservers(global::storyPlayAPI.StoryPlayEvent.LearnerModelChanged, this);
		}
		
		
		/// <summary>
		/// Registering an observer that is already in the list leaves the list unchanged, so that
		/// observer is notified once per event.
		/// </summary>
		public virtual   void registerObserver(global::observer.Observer observer)
		{
			{
				int _g1 = 0;
				int _g = this.observers.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					// ReferenceEquals ignores any equality the observer type defines, so two
					// distinct but equal observers are both kept.
					if (object.ReferenceEquals(this.observers[i], observer))
					{
						return;
					}
					
				}
				
			}
			
			this.observers.push(observer);
		}
		
		
		public virtual   void removeObserver(global::observer.Observer observer)
		{
			// Removes the observer if it is present; an observer that is not in the list leaves it
			// unchanged.
			this.observers.@remove(observer);
		}
		
		
		public virtual   void notifyObservers(global::storyPlayAPI.StoryPlayEvent EventID, object Object)
		{
			// Observers are called in registration order, each with the same event and object.
			int _g1 = 0;
			int _g = this.observers.length;
			while (( _g1 < _g ))
			{
				int i = _g1++;
				((global::observer.Observer) (this.observers[i]) ).notify(EventID, Object);
			}
			
		}
		
		
		/// <summary>
		/// Handles typed double writes for y, x, initialPropVal and propVal; none of these paths
		/// notifies observers.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash352 = default(int);
			__temp_hash352 = hash;
			if (( __temp_hash352 == 121 ))
			{
				this.y = ((double) (value) );
				return value;
			}
			else if (( __temp_hash352 == 120 ))
			{
				this.x = ((double) (value) );
				return value;
			}
			else if (( __temp_hash352 == 1653466842 ))
			{
				this.initialPropVal = ((double) (value) );
				return value;
			}
			else if (( __temp_hash352 == 2044131070 ))
			{
				this.propVal = ((double) (value) );
				return value;
			}
			else 
			{
				return base.__hx_setField_f(field, hash, value, handleProperties);
			}
			
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int __temp_hash353 = default(int);
			__temp_hash353 = hash;
			if (( __temp_hash353 == 1579571101 ))
			{
				this.observers = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
				return value;
			}
			else if (( __temp_hash353 == 23515 ))
			{
				this.id = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( __temp_hash353 == 1224700491 ))
			{
				this.name = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( __temp_hash353 == 1241649259 ))
			{
				this.descShort = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( __temp_hash353 == 1844653165 ))
			{
				this.descLong = global::haxe.lang.Runtime.toString(value);
				return value;
			}
			else if (( __temp_hash353 == 2044131070 ))
			{
				this.propVal = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			else if (( __temp_hash353 == 1653466842 ))
			{
				this.initialPropVal = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			else if (( __temp_hash353 == 120 ))
			{
				this.x = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			else if (( __temp_hash353 == 121 ))
			{
				this.y = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			else if (( __temp_hash353 == 1623621641 ))
			{
				this.parents = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
				return value;
			}
			else if (( __temp_hash353 == 1886001471 ))
			{
				this.children = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) )) );
				return value;
			}
			else 
			{
				return base.__hx_setField(field, hash, value, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Field names return the stored value, boxed for numbers, and method names return a
		/// Closure bound to this skill.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash354 = default(int);
			__temp_hash354 = hash;
			if (( __temp_hash354 == 1579571101 ))
			{
				return this.observers;
			}
			else if (( __temp_hash354 == 23515 ))
			{
				return this.id;
			}
			else if (( __temp_hash354 == 1224700491 ))
			{
				return this.name;
			}
			else if (( __temp_hash354 == 1241649259 ))
			{
				return this.descShort;
			}
			else if (( __temp_hash354 == 1844653165 ))
			{
				return this.descLong;
			}
			else if (( __temp_hash354 == 2044131070 ))
			{
				return this.propVal;
			}
			else if (( __temp_hash354 == 1653466842 ))
			{
				return this.initialPropVal;
			}
			else if (( __temp_hash354 == 120 ))
			{
				return this.x;
			}
			else if (( __temp_hash354 == 121 ))
			{
				return this.y;
			}
			else if (( __temp_hash354 == 1623621641 ))
			{
				return this.parents;
			}
			else if (( __temp_hash354 == 1886001471 ))
			{
				return this.children;
			}
			else if (( __temp_hash354 == 1003305876 ))
			{
				return new global::haxe.lang.Closure(this, "notifyObservers", 1003305876);
			}
			else if (( __temp_hash354 == 621885849 ))
			{
				return new global::haxe.lang.Closure(this, "registerObserver", 621885849);
			}
			else if (( __temp_hash354 == 1889826938 ))
			{
				return new global::haxe.lang.Closure(this, "removeObserver", 1889826938);
			}
			else if (( __temp_hash354 == 1162173429 ))
			{
				return new global::haxe.lang.Closure(this, "updatePropVal", 1162173429);
			}
			else if (( __temp_hash354 == 1724402127 ))
			{
				return new global::haxe.lang.Closure(this, "reset", 1724402127);
			}
			else if (( __temp_hash354 == 1058459579 ))
			{
				return new global::haxe.lang.Closure(this, "addChild", 1058459579);
			}
			else if (( __temp_hash354 == 631388715 ))
			{
				return new global::haxe.lang.Closure(this, "addParent", 631388715);
			}
			else if (( __temp_hash354 == 792407843 ))
			{
				return new global::haxe.lang.Closure(this, "GetY", 792407843);
			}
			else if (( __temp_hash354 == 792407842 ))
			{
				return new global::haxe.lang.Closure(this, "GetX", 792407842);
			}
			else if (( __temp_hash354 == 429827215 ))
			{
				return new global::haxe.lang.Closure(this, "SetValue", 429827215);
			}
			else if (( __temp_hash354 == 1799441179 ))
			{
				return new global::haxe.lang.Closure(this, "GetValue", 1799441179);
			}
			else if (( __temp_hash354 == 1758677473 ))
			{
				return new global::haxe.lang.Closure(this, "GetName", 1758677473);
			}
			else if (( __temp_hash354 == 2056287189 ))
			{
				return new global::haxe.lang.Closure(this, "GetChildren", 2056287189);
			}
			else if (( __temp_hash354 == 613286385 ))
			{
				return new global::haxe.lang.Closure(this, "GetId", 613286385);
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		
		/// <summary>
		/// Reads the four double fields without boxing; any other name goes to the base class.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int __temp_hash355 = default(int);
			__temp_hash355 = hash;
			if (( __temp_hash355 == 121 ))
			{
				return this.y;
			}
			else if (( __temp_hash355 == 120 ))
			{
				return this.x;
			}
			else if (( __temp_hash355 == 1653466842 ))
			{
				return this.initialPropVal;
			}
			else if (( __temp_hash355 == 2044131070 ))
			{
				return this.propVal;
			}
			else 
			{
				return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int __temp_hash356 = default(int);
			__temp_hash356 = hash;
			if (( __temp_hash356 == 1003305876 ))
			{
				this.notifyObservers(((global::storyPlayAPI.StoryPlayEvent) (dynargs[0]) ), dynargs[1]);
			}
			else if (( __temp_hash356 == 621885849 ))
			{
				this.registerObserver(((global::observer.Observer) (dynargs[0]) ));
			}
			else if (( __temp_hash356 == 1889826938 ))
			{
				this.removeObserver(((global::observer.Observer) (dynargs[0]) ));
			}
			else if (( __temp_hash356 == 1162173429 ))
			{
				this.updatePropVal(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
			}
			else if (( __temp_hash356 == 1724402127 ))
			{
				this.reset();
			}
			else if (( __temp_hash356 == 1058459579 ))
			{
				this.addChild(((global::runtimeModels.learningModel.Skill) (dynargs[0]) ));
			}
			else if (( __temp_hash356 == 631388715 ))
			{
				this.addParent(((global::runtimeModels.learningModel.Skill) (dynargs[0]) ));
			}
			else if (( __temp_hash356 == 792407843 ))
			{
				return this.GetY();
			}
			else if (( __temp_hash356 == 792407842 ))
			{
				return this.GetX();
			}
			else if (( __temp_hash356 == 429827215 ))
			{
				this.SetValue(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
			}
			else if (( __temp_hash356 == 1799441179 ))
			{
				return this.GetValue();
			}
			else if (( __temp_hash356 == 1758677473 ))
			{
				return this.GetName();
			}
			else if (( __temp_hash356 == 2056287189 ))
			{
				return this.GetChildren();
			}
			else if (( __temp_hash356 == 613286385 ))
			{
				return this.GetId();
			}
			else 
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			// Reached by the void methods such as reset, addChild and SetValue, so dynamic calls
			// to them return null.
			return default(object);
		}
		
		
		/// <summary>
		/// Pushes every field name of this class, then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("observers");
			baseArr.push("children");
			baseArr.push("parents");
			baseArr.push("y");
			baseArr.push("x");
			baseArr.push("initialPropVal");
			baseArr.push("propVal");
			baseArr.push("descLong");
			baseArr.push("descShort");
			baseArr.push("name");
			baseArr.push("id");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Matches the key under which LearningModel.parseSkillsNode stores this skill.
		/// </summary>
		public   string id;
		
		public   string name;
		
		public   string descShort;
		
		public   string descLong;
		
		/// <summary>
		/// Holds the current value, changed by updatePropVal, SetValue and reset.
		/// </summary>
		public   double propVal;
		
		/// <summary>
		/// Holds the starting value from the constructor; reset copies it back into propVal.
		/// </summary>
		public   double initialPropVal;
		
		public   double x;
		
		public   double y;
		
		/// <summary>
		/// Holds the skills linked as parents through addParent.
		/// </summary>
		public   global::haxe.root.Array<object> parents;
		
		/// <summary>
		/// Holds the skills linked as children through addChild; it is exposed by GetChildren.
		/// </summary>
		public   global::haxe.root.Array<object> children;
		
		/// <summary>
		/// Holds each observer only once when it is added through registerObserver.
		/// </summary>
		public   global::haxe.root.Array<object> observers;
	}
}

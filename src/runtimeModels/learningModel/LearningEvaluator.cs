/*
 * Scores a scene for a player by averaging the player's current values for the prerequisite skills
 * in the scene's learning context, and keeps a separate weighting number that defaults to 0.3.
 * getName, getWeighting, setWeighting and getScore are the evaluator's typed interface. The __hx_*
 * overrides route dynamic reads, writes and calls by hash to the same weighting field and methods,
 * and pass any other hash on to HxObject.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.learningModel
{
	public class LearningEvaluator : haxe.lang.HxObject, IEvaluator
	{
		/// <summary>
		/// Skips the shared constructor body, so weighting stays at the double default 0.0 until
		/// something sets it; __hx_createEmpty uses this path.
		/// </summary>
		public LearningEvaluator(haxe.lang.EmptyObject empty)
		{
		}
		
		
		public LearningEvaluator()
		{
			global::runtimeModels.learningModel.LearningEvaluator.__hx_ctor_runtimeModels_learningModel_LearningEvaluator(this);
		}
		
		
		/// <summary>
		/// Shared constructor body, and the only place the 0.3 default weighting is set.
		/// </summary>
		public static   void __hx_ctor_runtimeModels_learningModel_LearningEvaluator(global::runtimeModels.learningModel.LearningEvaluator __temp_me339)
		{
			__temp_me339.weighting = 0.3;
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.learningModel.LearningEvaluator(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.learningModel.LearningEvaluator();
		}
		
		
		public virtual   string getName()
		{
			return "Learning";
		}
		
		
		public virtual   double getWeighting()
		{
			return this.weighting;
		}
		
		
		public virtual   void setWeighting(double weighting)
		{
			this.weighting = weighting;
		}
		
		
		/// <summary>
		/// Adds up GetValue() of the player's skill for each prerequisite id, then divides by how
		/// many prerequisites there were. For example, prerequisites whose player values are 0.4
		/// and 0.8 score (0.4 + 0.8) / 2 = 0.6. The weighting field plays no part in this result.
		/// </summary>
		public virtual   double getScore(global::icml.Scene scene, global::icml.Player player)
		{
			double sum = 0.0;
			int count = 0;
			{
				int _g1 = 0;
				global::haxe.root.Array<object> _g = scene.learningContext.getPrerequisiteSkills();
				while (( _g1 < _g.length ))
				{
					global::storyPlayAPI.StoryPlaySkill skill = ((global::storyPlayAPI.StoryPlaySkill) (_g[_g1]) );
					++ _g1;
					sum += player.getLearningModel().getSkill(skill.GetId()).GetValue();
					++ count;
				}
				
			}
			
			// With no prerequisites the sum and count are both zero, and 0.0 / 0.0 would give NaN,
			// so a fixed score of 0.2 is returned instead.
			if (( count == 0 ))
			{
				return 0.2;
			}
			
			return ( sum / ((double) (count) ) );
		}
		
		
		/// <summary>
		/// Double-typed dynamic write: the weighting branch stores the value directly and returns
		/// it, and every other hash is handled by the base class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			int __temp_hash344 = default(int);
			__temp_hash344 = hash;
			if (( __temp_hash344 == 181917290 ))
			{
				this.weighting = ((double) (value) );
				return value;
			}
			
			return base.__hx_setField_f(field, hash, value, handleProperties);
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			int __temp_hash345 = default(int);
			__temp_hash345 = hash;
			if (( __temp_hash345 == 181917290 ))
			{
				this.weighting = ((double) (global::haxe.lang.Runtime.toDouble(value)) );
				return value;
			}
			
			return base.__hx_setField(field, hash, value, handleProperties);
		}
		
		
		/// <summary>
		/// Returns a bound Closure for each of the four methods, the current weighting value for
		/// its own hash, and defers anything else to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash346 = default(int);
			__temp_hash346 = hash;
			if (( __temp_hash346 == 1487962844 ))
			{
				return new global::haxe.lang.Closure(this, "getScore", 1487962844);
			}
			else if (( __temp_hash346 == 791123560 ))
			{
				return new global::haxe.lang.Closure(this, "setWeighting", 791123560);
			}
			else if (( __temp_hash346 == 439251700 ))
			{
				return new global::haxe.lang.Closure(this, "getWeighting", 439251700);
			}
			else if (( __temp_hash346 == 461513217 ))
			{
				return new global::haxe.lang.Closure(this, "getName", 461513217);
			}
			else if (( __temp_hash346 == 181917290 ))
			{
				return this.weighting;
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			int __temp_hash347 = default(int);
			__temp_hash347 = hash;
			if (( __temp_hash347 == 181917290 ))
			{
				return this.weighting;
			}
			
			return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
		}
		
		
		/// <summary>
		/// The void setWeighting branch has no return of its own, so it falls through to the final
		/// null result.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			int __temp_hash348 = default(int);
			__temp_hash348 = hash;
			if (( __temp_hash348 == 1487962844 ))
			{
				return this.getScore(((global::icml.Scene) (dynargs[0]) ), ((global::icml.Player) (dynargs[1]) ));
			}
			else if (( __temp_hash348 == 791123560 ))
			{
				this.setWeighting(((double) (global::haxe.lang.Runtime.toDouble(dynargs[0])) ));
			}
			else if (( __temp_hash348 == 439251700 ))
			{
				return this.getWeighting();
			}
			else if (( __temp_hash348 == 461513217 ))
			{
				return this.getName();
			}
			else 
			{
				return base.__hx_invokeField(field, hash, dynargs);
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Puts "weighting" in front of whatever fields the base class then adds.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("weighting");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Read and written both directly and through the dynamic field accessors above.
		/// </summary>
		public   double weighting;
	}
}

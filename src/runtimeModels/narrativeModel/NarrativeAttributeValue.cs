/*
 * Specializes AttributeValue for the narrative model, so that its value changes and resets are
 * reported as NarrativeModelChanged events. updateValue blends a new value halfway into the
 * current one before notifying. reset defers to the base reset and then notifies with this object.
 */
using System;
using haxe.lang;
using haxe.root;

namespace runtimeModels.narrativeModel
{
	public class NarrativeAttributeValue : AttributeValue
	{
		/// <summary>
		/// Passes the empty marker on to the base as well, so neither level runs its
		/// initialisation.
		/// </summary>
		public NarrativeAttributeValue(haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// The base is built empty, and then the base initialiser is run explicitly with attribute
		/// and value.
		/// </summary>
		public NarrativeAttributeValue(Attribute attribute, double value) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::runtimeModels.narrativeModel.NarrativeAttributeValue.__hx_ctor_runtimeModels_narrativeModel_NarrativeAttributeValue(this, attribute, value);
		}
		
		
		public static void __hx_ctor_runtimeModels_narrativeModel_NarrativeAttributeValue(global::runtimeModels.narrativeModel.NarrativeAttributeValue __temp_me342, Attribute attribute, double value)
		{
			AttributeValue.__hx_ctor_runtimeModels_AttributeValue(__temp_me342, attribute, value);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::runtimeModels.narrativeModel.NarrativeAttributeValue(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::runtimeModels.narrativeModel.NarrativeAttributeValue(((Attribute) (arr[0]) ), global::haxe.lang.Runtime.toDouble(arr[1]));
		}
		
		
		public override   void updateValue(double value)
		{
			// Example: a current value of 40 and a new value of 80 give 0.5*40 + 0.5*80 = 60.
			double weighting = 0.5;
			this.value = ( weighting * this.value + ( (1.0 - weighting) * value ) );
			this.notifyObservers(global::storyPlayAPI.StoryPlayEvent.NarrativeModelChanged, this);
		}
		
		
		public override   void reset()
		{
			// The narrative event is sent after the base reset has run.
			base.reset();
			this.notifyObservers(global::storyPlayAPI.StoryPlayEvent.NarrativeModelChanged, this);
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			int __temp_hash357 = default(int);
			__temp_hash357 = hash;
			if (( __temp_hash357 == 391178408 ))
			{
				return new global::haxe.lang.Closure(this, "updateValue", 391178408);
			}
			else if (( __temp_hash357 == 1724402127 ))
			{
				return new global::haxe.lang.Closure(this, "reset", 1724402127);
			}
			else 
			{
				return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
			}
			
		}
	}
}

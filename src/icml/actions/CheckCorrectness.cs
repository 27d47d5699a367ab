/*
 * Asks the element named by target to check its own answers, handling only DragDrop and
 * MultipleChoice elements. execute stores the looked-up element in the stageElement field, then
 * dispatches on its type. The field can also be read and written through the hash-based reflection
 * methods.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class CheckCorrectness : global::icml.Action
	{
		
		public CheckCorrectness(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CheckCorrectness(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.CheckCorrectness.__hx_ctor_icml_actions_CheckCorrectness(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_CheckCorrectness(global::icml.actions.CheckCorrectness __temp_me151, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me151, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.CheckCorrectness(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.CheckCorrectness(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			// The element is kept in a field, so after execute it stays reachable through
			// __hx_getField; a later execute overwrites it.
			this.stageElement = global::icml.Icml.instance.getElement(this.target);
			// The type tests run in order, DragDrop first and then MultipleChoice. Any other type
			// does nothing, and so does a missing element, since an is-test on null is false.
			if (this.stageElement is global::telledex.DragDrop)
			{
				global::telledex.DragDrop dDrop = null;
				dDrop = ((global::telledex.DragDrop) (this.stageElement) );
				dDrop.checkCorrectness();
			}
			else
			{
				if (this.stageElement is global::telledex.MultipleChoice)
				{
					global::telledex.MultipleChoice mChoice = null;
					mChoice = ((global::telledex.MultipleChoice) (this.stageElement) );
					mChoice.checkCorrectness();
				}
				
			}
			
			// Returns false whether or not a check was run.
			return false;
		}
		
		
		/// <summary>
		/// Stores the value cast to StageElement; a value of another type throws
		/// InvalidCastException.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 229400478:
				{
					this.stageElement = ((global::telledex.StageElement) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 229400478:
				{
					return this.stageElement;
				}
				
				
				case 1275922997:
				{
					return new global::haxe.lang.Closure(this, "execute", 1275922997);
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Adds stageElement ahead of the base class's field names.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("stageElement");
			base.__hx_getFields(baseArr);
		}
		/// <summary>
		/// Last element looked up by execute; null until execute runs.
		/// </summary>
		public global::telledex.StageElement stageElement;
	}
}

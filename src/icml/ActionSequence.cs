/*
 * Holds a parsed list of actions followed by conditions and registers every constructed sequence
 * under a numeric id. The static counter nextId hands out ids in construction order, and sequences
 * maps each id to its sequence, which is how the executor finds a sequence by id. parse reads an
 * XML element whose child elements are action nodes followed by condition nodes. Empty arrays are
 * stored as null, so isEmpty only has to test both fields for null.
 */
using System;
namespace icml
{
	/// <summary>
	/// Base of ExecutingSequence, which reuses the id assignment and registration done by the
	/// constructor body.
	/// </summary>
	public class ActionSequence : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Ids start at 0 and the registry starts empty when the class is first used.
		/// </summary>
		static ActionSequence()
		{
			global::icml.ActionSequence.nextId = 0;
			global::icml.ActionSequence.sequences = new global::haxe.ds.IntMap<object>();
		}
		
		
		/// <summary>
		/// Reflection path: assigns no id and does not register in sequences, so id stays 0.
		/// </summary>
		public ActionSequence(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ActionSequence(global::haxe.root.Array<object> actions, global::haxe.root.Array<object> conditions)
		{
			global::icml.ActionSequence.__hx_ctor_icml_ActionSequence(this, actions, conditions);
		}
		
		
		/// <summary>
		/// Every call takes a fresh id and adds the object to sequences, including when run for an
		/// ExecutingSequence, so each run also gets an id and a map entry. Example: the first call
		/// gives id 0 and leaves nextId at 1.
		/// </summary>
		public static void __hx_ctor_icml_ActionSequence(global::icml.ActionSequence __temp_me122, global::haxe.root.Array<object> actions, global::haxe.root.Array<object> conditions)
		{
			__temp_me122.id = global::icml.ActionSequence.nextId++;
			global::icml.ActionSequence.sequences.set(__temp_me122.id, __temp_me122);
			// An empty array becomes null so that isEmpty holds; a null array stays null. Example:
			// actions [] and conditions [c] leave actions null and conditions [c], and isEmpty is
			// false.
			if ((actions != default(global::haxe.root.Array<object>)) && (actions.length == 0))
			{
				__temp_me122.actions = default(global::haxe.root.Array<object>);
			}
			else
			{
				__temp_me122.actions = actions;
			}
			
			if ((conditions != default(global::haxe.root.Array<object>)) && (conditions.length == 0))
			{
				__temp_me122.conditions = default(global::haxe.root.Array<object>);
			}
			else
			{
				__temp_me122.conditions = conditions;
			}
			
		}
		
		
		/// <summary>
		/// Reads child elements in document order. All actions must come before the first
		/// condition: action, condition, action throws on the third child, and any other element
		/// name throws as well.
		/// </summary>
		public static global::icml.ActionSequence parse(global::haxe.root.Xml node)
		{
			bool legalPosition = true;
			global::haxe.root.Array<object> actions = new global::haxe.root.Array<object>();
			global::haxe.root.Array<object> conditions = new global::haxe.root.Array<object>();
			object it = node.elements();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, default(global::haxe.root.Array))))
			{
				global::haxe.root.Xml child = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(it, "next", 1224901875, default(global::haxe.root.Array))) );
				string nodeName = default(string);
				if (child.nodeType != global::haxe.root.Xml.Element)
				{
					throw global::haxe.lang.HaxeException.wrap("Bad node type, expected Element but found " + global::haxe.lang.Runtime.toString(child.nodeType));
				}
				
				nodeName = child.nodeName;
				if (string.Equals(nodeName, "action"))
				{
					if (legalPosition)
					{
						// Action.parse may yield null, which is skipped without error.
						global::icml.Action action = global::icml.Action.parse(child);
						if (action != default(global::icml.Action))
						{
							actions.push(action);
						}
						
					}
					else
					{
						throw global::haxe.lang.HaxeException.wrap("There must not be an action after a condition");
					}
					
				}
				else
				{
					string nodeName1 = default(string);
					if (child.nodeType != global::haxe.root.Xml.Element)
					{
						throw global::haxe.lang.HaxeException.wrap("Bad node type, expected Element but found " + global::haxe.lang.Runtime.toString(child.nodeType));
					}
					
					nodeName1 = child.nodeName;
					if (string.Equals(nodeName1, "condition"))
					{
						// From here on any action element is rejected.
						legalPosition = false;
						// Each condition parses its own element, including any sequence it
						// carries.
						global::icml.Condition condition = new global::icml.Condition();
						condition.parse(child);
						conditions.push(condition);
					}
					else
					{
						string nodeName2 = default(string);
						if (child.nodeType != global::haxe.root.Xml.Element)
						{
							throw global::haxe.lang.HaxeException.wrap("Bad node type, expected Element but found " + global::haxe.lang.Runtime.toString(child.nodeType));
						}
						
						nodeName2 = child.nodeName;
						throw global::haxe.lang.HaxeException.wrap((("Found unexpected node " + ("" + nodeName2)) + ".") + "");
					}
					
				}
				
			}
			
			// Arrays left empty become null in the constructor, so a node with no children yields
			// an empty sequence that the executor's add will drop.
			return new global::icml.ActionSequence(actions, conditions);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.ActionSequence(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Rebuilds from a positional array, index 0 actions and index 1 conditions; this still
		/// assigns a new id and registers the result.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.ActionSequence(((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[0]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[1]) ))) ));
		}
		
		
		/// <summary>
		/// Next id to hand out; incremented after each use.
		/// </summary>
		public static int nextId;
		
		/// <summary>
		/// Registry of constructed sequences keyed by id.
		/// </summary>
		public static global::haxe.ds.IntMap<object> sequences;
		
		/// <summary>
		/// Null when empty; otherwise Action objects in execution order.
		/// </summary>
		public global::haxe.root.Array<object> actions;
		
		/// <summary>
		/// Null when empty; otherwise Condition objects, checked after the actions have run.
		/// </summary>
		public global::haxe.root.Array<object> conditions;
		
		public int id;
		
		/// <summary>
		/// True only when both lists are null; relies on the constructor turning empty arrays into
		/// null.
		/// </summary>
		public virtual bool isEmpty()
		{
			return (this.actions == default(global::haxe.root.Array<object>)) && (this.conditions == default(global::haxe.root.Array<object>));
		}
		
		
		/// <summary>
		/// Numeric reflective setter; the double is truncated for id, so 2.9 becomes 2.
		/// </summary>
		public override double __hx_setField_f(string @field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 23515:
				{
					this.id = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter for id, conditions and actions; values set here skip the empty-to-null
		/// rule, so an empty array assigned this way makes isEmpty false.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 23515:
				{
					this.id = global::haxe.lang.Runtime.toInt(value);
					return value;
				}
				
				
				case 825785976:
				{
					this.conditions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1731068925:
				{
					this.actions = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns isEmpty as a bound closure and the fields as their values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 207609411:
				{
					return new global::haxe.lang.Closure(this, "isEmpty", 207609411);
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				case 825785976:
				{
					return this.conditions;
				}
				
				
				case 1731068925:
				{
					return this.actions;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric getter returns id widened to double.
		/// </summary>
		public override double __hx_getField_f(string @field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 23515:
				{
					return ((double) (this.id) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(@field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call of isEmpty, boxed as an object.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 207609411:
				{
					return this.isEmpty();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Lists id, conditions and actions for reflection before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("id");
			baseArr.push("conditions");
			baseArr.push("actions");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

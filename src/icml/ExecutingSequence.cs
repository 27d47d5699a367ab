/*
 * Represents one run of an action sequence bound to a scene and the player who set it off.
 * Constructing it shares the source's action and condition arrays, assigns a fresh id, and
 * registers the run in the scene's and each present player's pendingActionSequences. The executor
 * calls executeActions and, when nothing blocks, evaluateConditions, which spawns runs for true
 * conditions; both paths unregister the run through finishedExecution, while cancelExecution also
 * pulls it out of the executor queue.
 */
using System;
namespace icml
{
	public class ExecutingSequence : global::icml.ActionSequence
	{
		
		/// <summary>
		/// Reflection path: no id, no scene and no registration.
		/// </summary>
		public ExecutingSequence(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// The base constructor gets the empty marker so the id logic runs only once, inside the
		/// helper.
		/// </summary>
		public ExecutingSequence(global::icml.Scene scene, global::icml.Player triggeringPlayer, object sequenceOrActions, global::haxe.root.Array<object> conditions) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::icml.ExecutingSequence.__hx_ctor_icml_ExecutingSequence(this, scene, triggeringPlayer, sequenceOrActions, conditions);
		}
		
		
		public static void __hx_ctor_icml_ExecutingSequence(global::icml.ExecutingSequence __temp_me123, global::icml.Scene scene, global::icml.Player triggeringPlayer, object sequenceOrActions, global::haxe.root.Array<object> conditions)
		{
			// A sequence source supplies both arrays and the conditions argument is ignored;
			// otherwise sequenceOrActions must be an action array and conditions is used as given.
			if (sequenceOrActions is global::icml.ActionSequence)
			{
				global::icml.ActionSequence sequence = ((global::icml.ActionSequence) (sequenceOrActions) );
				// The arrays are assigned by reference, so this run shares them with the source
				// sequence.
				global::icml.ActionSequence.__hx_ctor_icml_ActionSequence(__temp_me123, sequence.actions, sequence.conditions);
			}
			else
			{
				global::icml.ActionSequence.__hx_ctor_icml_ActionSequence(__temp_me123, ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (sequenceOrActions) ))) ), conditions);
			}
			
			__temp_me123.scene = scene;
			__temp_me123.triggeringPlayer = triggeringPlayer;
			// Registers with the scene first, then with each player inside it at this moment;
			// players entering later are not added here.
			scene.pendingActionSequences.push(__temp_me123);
			{
				// Walks the list cells directly: slot 0 holds the player, slot 1 the next cell,
				// and null ends the walk.
				global::haxe.root.Array _g_head = scene.playersInside.h;
				object _g_current = default(object);
				while (_g_head != default(global::haxe.root.Array))
				{
					global::icml.Player player = default(global::icml.Player);
					object val = default(object);
					_g_current = ((object) (_g_head[((int) (0) )]) );
					_g_head = ((global::haxe.root.Array) (_g_head[((int) (1) )]) );
					val = _g_current;
					player = ((global::icml.Player) (val) );
					player.pendingActionSequences.push(__temp_me123);
				}
				
			}
			
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.ExecutingSequence(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Positional rebuild: scene, player, sequence or actions, then conditions.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.ExecutingSequence(((global::icml.Scene) (arr[((int) (0) )]) ), ((global::icml.Player) (arr[((int) (1) )]) ), arr[((int) (2) )], ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[((int) (3) )]) ))) ));
		}
		
		
		public global::icml.Scene scene;
		
		public global::icml.Player triggeringPlayer;
		
		/// <summary>
		/// Always drops this run from the leaving player; the whole run is cancelled only while the
		/// scene's playersInside count is above zero.
		/// </summary>
		public virtual void playerLeftScene(global::icml.Player player)
		{
			player.pendingActionSequences.remove(this);
			if (this.scene.playersInside.length > 0)
			{
				this.cancelExecution();
			}
			
		}
		
		
		/// <summary>
		/// Unlike finishedExecution, this also removes the run from the executor queue, so it is
		/// never popped afterwards.
		/// </summary>
		public virtual void cancelExecution()
		{
			{
				global::haxe.root.Array _g_head = this.scene.playersInside.h;
				object _g_current = default(object);
				while (_g_head != default(global::haxe.root.Array))
				{
					global::icml.Player player = default(global::icml.Player);
					object val = default(object);
					_g_current = ((object) (_g_head[((int) (0) )]) );
					_g_head = ((global::haxe.root.Array) (_g_head[((int) (1) )]) );
					val = _g_current;
					player = ((global::icml.Player) (val) );
					player.pendingActionSequences.remove(this);
				}
				
			}
			
			this.scene.pendingActionSequences.remove(this);
			global::icml.ActionExecutor.instance.pendingSequences.remove(this);
		}
		
		
		/// <summary>
		/// Unregisters from the scene and the players inside it; the executor queue is left alone
		/// because, when executeActions or evaluateConditions call this from the executor loop, the
		/// run has already been popped.
		/// </summary>
		public virtual void finishedExecution()
		{
			this.scene.pendingActionSequences.remove(this);
			{
				global::haxe.root.Array _g_head = this.scene.playersInside.h;
				object _g_current = default(object);
				while (_g_head != default(global::haxe.root.Array))
				{
					global::icml.Player player = default(global::icml.Player);
					object val = default(object);
					_g_current = ((object) (_g_head[((int) (0) )]) );
					_g_head = ((global::haxe.root.Array) (_g_head[((int) (1) )]) );
					val = _g_current;
					player = ((global::icml.Player) (val) );
					player.pendingActionSequences.remove(this);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Runs actions in order until one returns true, which marks it as blocking. Example: with
		/// actions a0, a1, a2 and a1 returning true, a0 and a1 run and the result holds a1 plus a
		/// new run with [a2] and the same conditions. If a2 blocks instead, slice yields an empty
		/// array, which becomes null. Returns null when no action blocks or actions is null.
		/// </summary>
		public virtual object executeActions()
		{
			if (this.actions != default(global::haxe.root.Array<object>))
			{
				int i = 0;
				int len = this.actions.length;
				while (i < len)
				{
					int j = i++;
					if (((global::icml.Action) (this.actions[j]) ).execute(this.scene, this.triggeringPlayer))
					{
						// The current run is unregistered and replaced by the rest run, which
						// registers itself anew under a new id.
						this.finishedExecution();
						global::icml.ExecutingSequence rest = new global::icml.ExecutingSequence(((global::icml.Scene) (this.scene) ), ((global::icml.Player) (this.triggeringPlayer) ), ((object) (this.actions.slice(((int) (j + 1) ), default(global::haxe.lang.Null<int>))) ), ((global::haxe.root.Array<object>) (this.conditions) ));
						// The executor reads this object through the names blockedSequence and
						// blockingAction; the cast means a blocking action must be a
						// BlockingAction, or an InvalidCastException is thrown.
						return new global::haxe.lang.DynamicObject(new int[]{942940493, 1231129419}, new object[]{rest, ((global::icml.BlockingAction) (((object) (((global::icml.Action) (this.actions[j]) )) )) )}, new int[]{}, new double[]{});
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Builds a run for each true condition whose sequence is non-empty, in condition order,
		/// with the same scene and triggering player. finishedExecution runs even when conditions
		/// is null, so every run that did not block unregisters here.
		/// </summary>
		public virtual global::haxe.root.List<object> evaluateConditions()
		{
			global::haxe.root.List<object> sequences = new global::haxe.root.List<object>();
			if (this.conditions != default(global::haxe.root.Array<object>))
			{
				int _g = 0;
				global::haxe.root.Array<object> _g1 = this.conditions;
				while (_g < _g1.length)
				{
					global::icml.Condition condition = ((global::icml.Condition) (_g1[_g]) );
					_g = _g + 1;
					if (condition.isTrue(this.scene, this.triggeringPlayer) && ! (( ((global::icml.ActionSequence) (condition.actionSequence) ).isEmpty() )))
					{
						// Built from the condition's own sequence, so that run carries the nested
						// conditions too.
						sequences.push(new global::icml.ExecutingSequence(((global::icml.Scene) (this.scene) ), ((global::icml.Player) (this.triggeringPlayer) ), ((object) (condition.actionSequence) ), default(global::haxe.root.Array<object>)));
					}
					
				}
				
			}
			
			this.finishedExecution();
			return sequences;
		}
		
		
		/// <summary>
		/// Reflective setter for scene and triggeringPlayer; values set this way skip registration.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 813270443:
				{
					this.triggeringPlayer = ((global::icml.Player) (value) );
					return value;
				}
				
				
				case 2027018572:
				{
					this.scene = ((global::icml.Scene) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Methods come back as bound closures; scene and triggeringPlayer come back as their
		/// values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 583347249:
				{
					return new global::haxe.lang.Closure(this, "evaluateConditions", 583347249);
				}
				
				
				case 66650696:
				{
					return new global::haxe.lang.Closure(this, "executeActions", 66650696);
				}
				
				
				case 269646278:
				{
					return new global::haxe.lang.Closure(this, "finishedExecution", 269646278);
				}
				
				
				case 281386686:
				{
					return new global::haxe.lang.Closure(this, "cancelExecution", 281386686);
				}
				
				
				case 2030946340:
				{
					return new global::haxe.lang.Closure(this, "playerLeftScene", 2030946340);
				}
				
				
				case 813270443:
				{
					return this.triggeringPlayer;
				}
				
				
				case 2027018572:
				{
					return this.scene;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// The void methods yield null; executeActions and evaluateConditions return their results.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 583347249:
				{
					return this.evaluateConditions();
				}
				
				
				case 66650696:
				{
					return this.executeActions();
				}
				
				
				case 269646278:
				{
					this.finishedExecution();
					break;
				}
				
				
				case 281386686:
				{
					this.cancelExecution();
					break;
				}
				
				
				case 2030946340:
				{
					this.playerLeftScene(((global::icml.Player) (dynargs[((int) (0) )]) ));
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("triggeringPlayer");
			baseArr.push("scene");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

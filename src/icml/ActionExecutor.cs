/*
 * Queues action sequences and runs them on each update call, halting the whole queue while one
 * action blocks. addSequenceForExecution resolves a sequence id and a player index and hands them
 * to add on the shared instance, which wraps the sequence in an ExecutingSequence at the tail of
 * pendingSequences. updateExcecution pops sequences and runs their actions, then pushes the
 * sequences of their true conditions to the front. A blocking action is kept in blockingAction and
 * the rest of its sequence goes back to the head; nothing runs until that action reports finished,
 * and the loader cursor shows busy meanwhile.
 */
using System;
namespace icml
{
	/// <summary>
	/// The static entry points all go through the single instance created by the static
	/// constructor.
	/// </summary>
	public class ActionExecutor : global::haxe.lang.HxObject, global::kha.network.Sync
	{
		/// <summary>
		/// Builds the nested reflection metadata kept in __meta__ and creates the shared instance,
		/// so update and addSequenceForExecution work before any other code constructs an executor.
		/// </summary>
		static ActionExecutor()
		{
			object syncMeta = new global::haxe.lang.DynamicObject(new int[]{1281342043}, new object[]{default(object)}, new int[]{}, new double[]{});
			object fieldMeta = new global::haxe.lang.DynamicObject(new int[]{134772721}, new object[]{syncMeta}, new int[]{}, new double[]{});
			global::icml.ActionExecutor.__meta__ = new global::haxe.lang.DynamicObject(new int[]{912604165}, new object[]{fieldMeta}, new int[]{}, new double[]{});
			global::icml.ActionExecutor.instance = new global::icml.ActionExecutor();
		}
		
		
		/// <summary>
		/// Reflection path: leaves every field unset, so pendingSequences stays null until
		/// something assigns it.
		/// </summary>
		public ActionExecutor(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public ActionExecutor()
		{
			global::icml.ActionExecutor.__hx_ctor_icml_ActionExecutor(this);
		}
		
		
		/// <summary>
		/// Shared constructor body; pendingSequences must exist before add or updateExcecution
		/// touch it.
		/// </summary>
		public static void __hx_ctor_icml_ActionExecutor(global::icml.ActionExecutor __temp_me124)
		{
			__temp_me124.pendingSequences = new global::haxe.root.List<object>();
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.ActionExecutor(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Ignores arr because an executor takes no constructor arguments.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.ActionExecutor();
		}
		
		
		/// <summary>
		/// Per-frame entry point; it works on the shared instance only.
		/// </summary>
		public static void update()
		{
			global::icml.ActionExecutor.instance.updateExcecution();
		}
		
		
		/// <summary>
		/// With no network session the sequence is queued here; with a session the call goes to
		/// addSequenceForExecution_remotely instead. A negative sequenceId yields a null sequence,
		/// which add then drops without queueing.
		/// </summary>
		public static void addSequenceForExecution(int sequenceId, global::icml.Scene scene, int triggeringPlayerId)
		{
			if (global::kha.network.Session.the() == default(global::kha.network.Session))
			{
				global::icml.ActionSequence sequence = default(global::icml.ActionSequence);
				if (sequenceId >= 0)
				{
					sequence = ((global::icml.ActionSequence) (global::icml.ActionSequence.sequences.get(sequenceId).value) );
				}
				else
				{
					sequence = null;
				}
				
				// Indexes players directly by id. A missing player is only logged, and the null
				// player is still passed to add.
				global::icml.Player triggeringPlayer = global::haxe.root.StoryPublish.instance.players[((int) (triggeringPlayerId) )];
				if (triggeringPlayer == default(global::icml.Player))
				{
					global::haxe.Log.trace.__hx_invoke2_o(0.0, "Player " + global::haxe.lang.Runtime.toString(triggeringPlayerId) + " not found.", 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addSequenceForExecution", "icml.ActionExecutor", "ActionExecutor.hx"}, new int[]{1981972957}, new double[]{105.0}));
				}
				
				global::icml.ActionExecutor.instance.add(((global::icml.ActionSequence) (sequence) ), ((global::icml.Scene) (scene) ), ((global::icml.Player) (triggeringPlayer) ));
			}
			else addSequenceForExecution_remotely(sequenceId, scene, triggeringPlayerId);
			
		}
		
		
		/// <summary>
		/// Performs the same id lookup and queueing as the local branch, on this process's shared
		/// instance.
		/// </summary>
		public static void addSequenceForExecution_remotely(int sequenceId, global::icml.Scene scene, int triggeringPlayerId)
		{
			global::icml.ActionSequence sequence = default(global::icml.ActionSequence);
			if (sequenceId >= 0)
			{
				sequence = ((global::icml.ActionSequence) (global::icml.ActionSequence.sequences.get(sequenceId).value) );
			}
			else
			{
				sequence = null;
			}
			
			global::icml.Player triggeringPlayer = global::haxe.root.StoryPublish.instance.players[((int) (triggeringPlayerId) )];
			if (triggeringPlayer == default(global::icml.Player))
			{
				global::haxe.Log.trace.__hx_invoke2_o(0.0, "Player " + global::haxe.lang.Runtime.toString(triggeringPlayerId) + " not found.", 0.0, new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"addSequenceForExecution_remotely", "icml.ActionExecutor", "ActionExecutor.hx"}, new int[]{1981972957}, new double[]{105.0}));
			}
			
			global::icml.ActionExecutor.instance.add(((global::icml.ActionSequence) (sequence) ), ((global::icml.Scene) (scene) ), ((global::icml.Player) (triggeringPlayer) ));
		}
		
		
		public static object __meta__;
		
		public static global::icml.ActionExecutor instance;
		
		/// <summary>
		/// The action currently holding the queue, or null when nothing blocks; it is set from an
		/// executeActions result and cleared once it reports finished.
		/// </summary>
		public global::icml.BlockingAction blockingAction;
		
		/// <summary>
		/// Queue of ExecutingSequence objects: add appends at the tail, while resumed and follow-up
		/// sequences are pushed at the head, so they run before older entries.
		/// </summary>
		public global::haxe.root.List<object> pendingSequences;
		
		/// <summary>
		/// Null and empty sequences are dropped. Constructing the ExecutingSequence also registers
		/// it with the scene and the players inside it, before it ever runs.
		/// </summary>
		public virtual void add(global::icml.ActionSequence sequence, global::icml.Scene scene, global::icml.Player triggeringPlayer)
		{
			if (( sequence != default(global::icml.ActionSequence) ) && ( ! (sequence.isEmpty()) ))
			{
				global::icml.ExecutingSequence executingSequence = new global::icml.ExecutingSequence(((global::icml.Scene) (scene) ), ((global::icml.Player) (triggeringPlayer) ), ((object) (sequence) ), default(global::haxe.root.Array<object>));
				this.pendingSequences.add(executingSequence);
			}
			
		}
		
		
		public virtual void updateExcecution()
		{
			// While a blocking action is unfinished the call returns at once, so no queued
			// sequence advances; once it finishes it is cleared and the cursor reset before
			// draining continues.
			if (this.blockingAction != default(global::icml.BlockingAction))
			{
				if (this.blockingAction.isFinished())
				{
					this.blockingAction = default(global::icml.BlockingAction);
					global::haxe.root.Loader.the.setCursorBusy(false);
				}
				else
				{
					return ;
				}
				
			}
			
			if (!(((bool) (this.pendingSequences.isEmpty()) )))
			{
				global::icml.ExecutingSequence sequence = default(global::icml.ExecutingSequence);
				// The cursor stays busy if the loop returns early on a new block; it is reset when
				// that block finishes or at the end of a full drain.
				global::haxe.root.Loader.the.setCursorBusy(true);
				// Drains the whole queue in one call; the loop ends when pop yields no sequence.
				while (((global::icml.ExecutingSequence) (sequence = ((global::icml.ExecutingSequence) (this.pendingSequences.pop().value) )) ) != default(global::icml.ExecutingSequence))
				{
					object block = sequence.executeActions();
					if (block != default(object))
					{
						// blockedSequence holds the actions after the blocking one; pushing it to
						// the head makes it resume first once the block clears.
						this.blockingAction = ((global::icml.BlockingAction) (global::haxe.lang.Runtime.getField(block, "blockingAction", 1231129419, true)) );
						this.pendingSequences.push(((global::icml.ExecutingSequence) (global::haxe.lang.Runtime.getField(block, "blockedSequence", 942940493, true)) ));
						return ;
					}
					
					// Reached only when no action blocked; evaluateConditions also unregisters the
					// sequence from its scene and players.
					global::haxe.root.List<object> sequences = sequence.evaluateConditions();
					{
						// Walks the list cells directly: slot 0 holds the value and slot 1 the
						// next cell. Each result is pushed to the head, so with true conditions A
						// then B, B runs first, then A, then the older queue.
						global::haxe.root.Array _g_head = sequences.h;
						object _g_current = default(object);
						while (_g_head != default(global::haxe.root.Array))
						{
							global::icml.ExecutingSequence conditionSequence = default(global::icml.ExecutingSequence);
							object val = default(object);
							_g_current = ((object) (_g_head[((int) (0) )]) );
							_g_head = ((global::haxe.root.Array) (_g_head[((int) (1) )]) );
							val = _g_current;
							conditionSequence = ((global::icml.ExecutingSequence) (val) );
							this.pendingSequences.push(conditionSequence);
						}
						
					}
					
				}
				
				global::haxe.root.Loader.the.setCursorBusy(false);
			}
			
		}
		
		
		/// <summary>
		/// Reflective setter: matches the hashed name of pendingSequences or blockingAction; any
		/// other name goes to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 258957243:
				{
					this.pendingSequences = ((global::haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((global::haxe.root.List) (value) ))) );
					return value;
				}
				
				
				case 1231129419:
				{
					this.blockingAction = ((global::icml.BlockingAction) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective getter: methods come back as closures bound to this instance, fields as their
		/// current values.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1327740036:
				{
					return new global::haxe.lang.Closure(this, "updateExcecution", 1327740036);
				}
				
				
				case 4846113:
				{
					return new global::haxe.lang.Closure(this, "add", 4846113);
				}
				
				
				case 258957243:
				{
					return this.pendingSequences;
				}
				
				
				case 1231129419:
				{
					return this.blockingAction;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflective call for add and updateExcecution; both return nothing, so the call yields
		/// null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 4846113:
				{
					this.add(((global::icml.ActionSequence) (dynargs[((int) (0) )]) ), ((global::icml.Scene) (dynargs[((int) (1) )]) ), ((global::icml.Player) (dynargs[((int) (2) )]) ));
					break;
				}
				
				
				case 1327740036:
				{
					this.updateExcecution();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Lists this class's instance fields for reflection before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("pendingSequences");
			baseArr.push("blockingAction");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

/*
 * Fires a stimulus on a stage element. The action resolves the target element and reads one of its
 * properties, whose name comes from the "Stimulus" parameter. That property's value is the key
 * into the global stimuli table. The stimulus found there is then triggered with the current
 * player and the element.
 */
namespace icml.actions{
	public class ExecuteActionSet : icml.Action
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty; it runs no Action setup, so name, target and
		/// parameters stay unset until fields are assigned reflectively.
		/// </summary>
		public ExecuteActionSet(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public ExecuteActionSet(string name, string target, haxe.ds.StringMap<object> parameters) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.ExecuteActionSet.__hx_ctor_icml_actions_ExecuteActionSet(this, name, target, parameters);
		}
		
		
		public static    void __hx_ctor_icml_actions_ExecuteActionSet(icml.actions.ExecuteActionSet __temp_me154, string name, string target, haxe.ds.StringMap<object> parameters)
		{
			icml.Action.__hx_ctor_icml_Action(__temp_me154, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.ExecuteActionSet(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			// Rebuilds the action from a positional array: index 0 is the name, 1 the target and 2
			// the parameter map.
			return new icml.actions.ExecuteActionSet(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		
		public  telledex.StageElement stageElement;
		
		public  override bool execute(Scene scene, Player player)
		{
			string targetName = global::haxe.lang.Runtime.toString(parameters.get("Target object").toDynamic());
			// Only a null "Target object" falls back to this.target; an empty string is passed to
			// getElement as it is.
			telledex.StageElement target = global::icml.Icml.instance.getElement(( (( !(string.Equals(( targetName ), default(string))) )) ? (targetName) : (this.target) ));
			string stimulus = global::haxe.lang.Runtime.toString(parameters.get("Stimulus").toDynamic());
			// Two-step lookup: the parameter names a property on the element, and that property's
			// value names the stimulus. For example, Stimulus = "onClick" and an element property
			// onClick = "bell" select the stimuli entry "bell".
			string labelName = target.getProperty(( stimulus ));
			global::icml.Stimulus stim = ((global::icml.Stimulus) (((haxe.lang.Null<object>) (global::icml.Icml.instance.stimuli.get(( labelName )) )).@value) );
			stim.trigger(player, target);
			return false;
		}
		
		
		/// <summary>
		/// Reflective setter: the matching hash stores into stageElement, and every other hash goes
		/// to Action.
		/// </summary>
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 229400478:
				{
					this.stageElement = ((telledex.StageElement) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				case 229400478:
				{
					return this.stageElement;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("stageElement");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

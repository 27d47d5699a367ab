/*
 * Action subtype whose animation hooks are placeholders: update does nothing and done always reads
 * false. execute is not overridden here, so running it behaves as Action defines.
 */
using System;
namespace icml.actions
{
	public class Animation : global::icml.Action
	{
		
		public Animation(global::haxe.lang.EmptyObject empty) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
		}
		
		
		/// <summary>
		/// Passes name, target and parameters to the shared Action constructor body; no animation
		/// state is kept.
		/// </summary>
		public Animation(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ))
		{
			global::icml.actions.Animation.__hx_ctor_icml_actions_Animation(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_Animation(global::icml.actions.Animation __temp_me145, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me145, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.Animation(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Positional rebuild: index 0 name, index 1 target, index 2 parameters.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.Animation(global::haxe.lang.Runtime.toString(arr[((int) (0) )]), global::haxe.lang.Runtime.toString(arr[((int) (1) )]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[((int) (2) )]) ))) ));
		}
		
		
		/// <summary>
		/// No per-frame work is done in this class.
		/// </summary>
		public virtual void update()
		{
		}
		
		
		/// <summary>
		/// Constant false, so done never becomes true for this class.
		/// </summary>
		public virtual bool get_done()
		{
			return false;
		}
		
		
		/// <summary>
		/// Reading the done property name calls get_done and returns its value, while the get_done
		/// and update names return bound closures.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1109961739:
				{
					return new global::haxe.lang.Closure(this, "get_done", 1109961739);
				}
				
				
				case 1114501250:
				{
					return this.get_done();
				}
				
				
				case 117802505:
				{
					return new global::haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// update yields null; get_done returns its boolean boxed as an object.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 1109961739:
				{
					return this.get_done();
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Advertises done as a field, though it has no storage and is computed by get_done.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("done");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

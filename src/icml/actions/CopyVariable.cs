/*
 * Combines one variable into another through VariableManager. The "Source Variable" parameter
 * names the source, target names the destination, and the "Operator" parameter picks the
 * operation. set, inc and dec pass the source object itself, min and max pass the source's value
 * converted to a string, and any other operator throws.
 */
using System;
using observer;
using observer.variableObjects;
using haxe.lang;

namespace icml.actions
{
	public class CopyVariable : global::icml.Action
	{
		
		public CopyVariable(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public CopyVariable(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY)
		{
			global::icml.actions.CopyVariable.__hx_ctor_icml_actions_CopyVariable(this, name, target, parameters);
		}
		
		
		public static void __hx_ctor_icml_actions_CopyVariable(global::icml.actions.CopyVariable __temp_me152, string name, string target, global::haxe.ds.StringMap<object> parameters)
		{
			global::icml.Action.__hx_ctor_icml_Action(__temp_me152, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new global::icml.actions.CopyVariable(global::haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.actions.CopyVariable(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]))))));
		}
		
		public override bool execute(global::icml.Scene scene, Player player)
		{
			global::haxe.lang.Null<object> sourceInfo = this.parameters.@get("Source Variable");
			string variableName = global::haxe.lang.Runtime.toString(sourceInfo.toDynamic());
			// The source is fetched as a VariableObject and the destination with GetVariable as a
			// Variable; what an unknown name produces depends on VariableManager.
			global::observer.variableObjects.VariableObject source = global::observer.VariableManager.instance.GetVariableObject(variableName);
			global::haxe.lang.Null<object> operatorInfo = this.parameters.@get("Operator");
			string operatorStr = global::haxe.lang.Runtime.toString(operatorInfo.toDynamic());
			Variable destination = global::observer.VariableManager.instance.GetVariable(this.target);
			// Operator names are compared exactly and case-sensitively, so "Set" or "inc " fall
			// through to the exception.
			if (global::haxe.lang.Runtime.eq(operatorStr, "set"))
			{
				destination.setFromVariable(source);
			}
			else
			{
				if (global::haxe.lang.Runtime.eq(operatorStr, "inc"))
				{
					destination.incrementFromVariable(source);
				}
				else
				{
					if (global::haxe.lang.Runtime.eq(operatorStr, "dec"))
					{
						destination.decrementFromVariable(source);
					}
					else
					{
						if (global::haxe.lang.Runtime.eq(operatorStr, "min"))
						{
							// min and max receive the source value converted to its string form
							// rather than the variable object.
							destination.min(global::haxe.lang.Runtime.toString(source.GetValue()));
						}
						else
						{
							if (global::haxe.lang.Runtime.eq(operatorStr, "max"))
							{
								destination.max(global::haxe.lang.Runtime.toString(source.GetValue()));
							}
							else
							{
								// An unrecognised operator, for example "mul", throws a
								// HaxeException with the message "Unknown operator mul." and
								// leaves the destination unchanged.
								throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Unknown operator ", operatorStr), "."));
							}
							
						}
						
					}
					
				}
				
			}
			
			// Returns false after any of the five operations.
			return false;
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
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
		
	}
}

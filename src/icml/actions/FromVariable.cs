/*
 * Loads an image element from a variable. The element named by this.target is taken as an
 * IcmlImage. The variable named in the "Variable" parameter is read, and the string form of its
 * value is passed to FromString.
 */
namespace icml.actions{
	public class FromVariable : icml.Action
	{
		public FromVariable(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		/// <summary>
		/// Stores name, target and parameters through Action's shared initializer.
		/// </summary>
		public FromVariable(string name, string target, haxe.ds.StringMap<object> parameters) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.FromVariable.__hx_ctor_icml_actions_FromVariable(this, name, target, parameters);
		}
		
		
		public static    void __hx_ctor_icml_actions_FromVariable(icml.actions.FromVariable __temp_me156, string name, string target, haxe.ds.StringMap<object> parameters)
		{
			icml.Action.__hx_ctor_icml_Action(__temp_me156, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.FromVariable(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new icml.actions.FromVariable(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		
		public  override bool execute(Scene scene, Player player)
		{
			telledex.IcmlImage icmlimage = default(telledex.IcmlImage);
			telledex.StageElement elem = global::icml.Icml.instance.getElement(target);
			icmlimage = ((telledex.IcmlImage) (( ((object) (elem) ) as telledex.IcmlImage )) );
			// The parameter holds a variable name, not the image data; the data is that variable's
			// object converted with toString.
			icmlimage.FromString(observer.VariableManager.instance.GetVariableObject(global::haxe.lang.Runtime.toString(parameters.get("Variable").toDynamic())).toString());
			return false;
		}
		
		
		/// <summary>
		/// Reflective getter exposing execute as a bound closure; other hashes go to Action.
		/// </summary>
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
	}
	
	
}

/*
 * Picks one biography entry, favouring the least used. Five variable names come from the
 * parameters. Three of them point to parallel lists of descriptions, images and use counts, and
 * two receive the chosen description and image. execute finds the lowest count and picks at random
 * among the entries that share it. It writes the counts back with that entry raised by one, then
 * copies the description and image at the same index into the output variables.
 */
namespace icml.actions{
	public class MelsaTraGetBiographyImage : icml.Action
	{
		public MelsaTraGetBiographyImage(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public MelsaTraGetBiographyImage(string name, string target, haxe.ds.StringMap<object> parameters) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.MelsaTraGetBiographyImage.__hx_ctor_icml_actions_MelsaTraGetBiographyImage(this, name, target, parameters);
		}
		
		
		public static    void __hx_ctor_icml_actions_MelsaTraGetBiographyImage(icml.actions.MelsaTraGetBiographyImage __temp_me158, string name, string target, haxe.ds.StringMap<object> parameters)
		{
			icml.Action.__hx_ctor_icml_Action(__temp_me158, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.MelsaTraGetBiographyImage(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new icml.actions.MelsaTraGetBiographyImage(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		
		/// <summary>
		/// Lists read by execute; the three lists are indexed together, so entry i of each belongs
		/// to the same biography.
		/// </summary>
		public  icml.Variable biographyDescriptionsVariable;
		
		public  icml.Variable biographyImagesVariable;
		
		public  icml.Variable biographyCountsVariable;
		
		/// <summary>
		/// Outputs: receive the chosen description and image, or empty strings when the count list
		/// is empty.
		/// </summary>
		public  icml.Variable descriptionVariable;
		
		public  icml.Variable imageVariable;
		
		public  override bool execute(Scene scene, Player player)
		{
			// Each variable is looked up only for a non-null, non-empty name. Otherwise its field
			// keeps the value it had before, which may come from an earlier execute.
			string biographyDescriptionsVariableName = global::haxe.lang.Runtime.toString(parameters.get("DescriptionListVariable").toDynamic());
			if (( ( ! (string.Equals(( biographyDescriptionsVariableName ), default(string))) ) && ( ! (string.Equals(( biographyDescriptionsVariableName ), "")) ) ))
			{
				this.biographyDescriptionsVariable = observer.VariableManager.instance.GetVariable(( biographyDescriptionsVariableName ));
			}
			
			string biographyImagesVariableName = global::haxe.lang.Runtime.toString(parameters.get("ImageListVariable").toDynamic());
			if (( ( ! (string.Equals(( biographyImagesVariableName ), default(string))) ) && ( ! (string.Equals(( biographyImagesVariableName ), "")) ) ))
			{
				this.biographyImagesVariable = observer.VariableManager.instance.GetVariable(( biographyImagesVariableName ));
			}
			
			string biographyCountsVariableName = global::haxe.lang.Runtime.toString(parameters.get("CountListVariable").toDynamic());
			if (( ( ! (string.Equals(( biographyCountsVariableName ), default(string))) ) && ( ! (string.Equals(( biographyCountsVariableName ), "")) ) ))
			{
				this.biographyCountsVariable = observer.VariableManager.instance.GetVariable(( biographyCountsVariableName ));
			}
			
			string descriptionVariableName = global::haxe.lang.Runtime.toString(parameters.get("DescriptionVariable").toDynamic());
			if (( ( ! (string.Equals(( descriptionVariableName ), default(string))) ) && ( ! (string.Equals(( descriptionVariableName ), "")) ) ))
			{
				this.descriptionVariable = observer.VariableManager.instance.GetVariable(( descriptionVariableName ));
			}
			
			string imageVariableName = global::haxe.lang.Runtime.toString(parameters.get("ImageVariable").toDynamic());
			if (( ( ! (string.Equals(( imageVariableName ), default(string))) ) && ( ! (string.Equals(( imageVariableName ), "")) ) ))
			{
				this.imageVariable = observer.VariableManager.instance.GetVariable(( imageVariableName ));
			}
			
			// Counts are read as an array whose entries are parsed from their string form with
			// Std.parseInt.
			global::haxe.root.Array<object> biographyCountsList = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.biographyCountsVariable.GetValue()) ))) );
			// With no counts there is nothing to pick: both outputs are cleared and the
			// description and image lists are never read.
			if (( biographyCountsList.length == 0 ))
			{
				this.descriptionVariable.SetValue("");
				this.imageVariable.SetValue("");
				return false;
			}
			
			// Start value for the minimum search; any smaller parsed count replaces it.
			int lowestCount = 999999999;
			{
				int _g1 = 0;
				int _g = biographyCountsList.length;
				while (( _g1 < _g ))
				{
					int i = _g1++;
					// Each count is parsed twice here, once for the test and again to store the
					// new minimum.
					if (( global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(biographyCountsList[i])).@value < lowestCount ))
					{
						lowestCount = global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(biographyCountsList[i])).@value;
					}
					
				}
				
			}
			
			// Collects every index holding the minimum, so all ties are candidates; for example,
			// counts 2, 1, 1 give lowest 1 and indices [1, 2].
			global::haxe.root.Array<int> indicesLowest = new global::haxe.root.Array<int>();
			{
				int _g11 = 0;
				int _g2 = biographyCountsList.length;
				while (( _g11 < _g2 ))
				{
					int i1 = _g11++;
					if (global::haxe.lang.Runtime.eq(global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(biographyCountsList[i1])).toDynamic(), lowestCount))
					{
						indicesLowest.push(i1);
					}
					
				}
				
			}
			
			// Draws a position from getMax(length - 1) and maps it through indicesLowest, so rand
			// is an index into the original lists, not into the candidate list.
			int rand = indicesLowest[(int) global::tools.RandomNumberGenerator.instance.getMax(( indicesLowest.length - 1 ))];
			// The new count list is built as text, with each entry followed by a newline, the last
			// one included. For counts 2, 1, 1 and rand 2 it becomes "2\n1\n2\n".
			string newBiographyCountsVariable = "";
			{
				int _g12 = 0;
				int _g3 = biographyCountsList.length;
				while (( _g12 < _g3 ))
				{
					int i2 = _g12++;
					if (( i2 == rand ))
					{
						// Only the chosen entry is parsed and rewritten one higher; the others are
						// copied back unchanged in their string form.
						newBiographyCountsVariable = global::haxe.lang.Runtime.concat(( newBiographyCountsVariable ), global::haxe.lang.Runtime.concat(global::haxe.root.Std.@string(( global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(biographyCountsList[i2])).@value + 1 )), "\n"));
					}
					else
					{
						newBiographyCountsVariable = global::haxe.lang.Runtime.concat(( newBiographyCountsVariable ), global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.toString(biographyCountsList[i2]), "\n"));
					}
					
				}
				
			}
			
			this.biographyCountsVariable.SetValue(( newBiographyCountsVariable ));
			// Descriptions and images are read only now, after the pick, and both are indexed with
			// the same rand.
			global::haxe.root.Array<object> biographyDescriptionsList = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.biographyDescriptionsVariable.GetValue()) ))) );
			global::haxe.root.Array<object> biographyImagesList = ( (global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (this.biographyImagesVariable.GetValue()) ))) );
			// rand indexes the descriptions and images directly, so those lists must be at least
			// as long as the count list.
			this.descriptionVariable.SetValue(( global::haxe.lang.Runtime.toString(biographyDescriptionsList[rand]) ));
			this.imageVariable.SetValue(( global::haxe.lang.Runtime.toString(biographyImagesList[rand]) ));
			return false;
		}
		
		
		/// <summary>
		/// Always reports true; execute has already done all the work in one call.
		/// </summary>
		public virtual    bool isFinished()
		{
			return true;
		}
		
		
		/// <summary>
		/// Reflective setter covering the five Variable fields; other hashes go to Action.
		/// </summary>
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1219444919:
				{
					this.imageVariable = ((icml.Variable) (value) );
					return value;
				}
				
				
				case 935801688:
				{
					this.descriptionVariable = ((icml.Variable) (value) );
					return value;
				}
				
				
				case 1896505011:
				{
					this.biographyCountsVariable = ((icml.Variable) (value) );
					return value;
				}
				
				
				case 137548455:
				{
					this.biographyImagesVariable = ((icml.Variable) (value) );
					return value;
				}
				
				
				case 2143329574:
				{
					this.biographyDescriptionsVariable = ((icml.Variable) (value) );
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
				case 264086908:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "isFinished", 264086908)) );
				}
				
				
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				case 1219444919:
				{
					return this.imageVariable;
				}
				
				
				case 935801688:
				{
					return this.descriptionVariable;
				}
				
				
				case 1896505011:
				{
					return this.biographyCountsVariable;
				}
				
				
				case 137548455:
				{
					return this.biographyImagesVariable;
				}
				
				
				case 2143329574:
				{
					return this.biographyDescriptionsVariable;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: isFinished is invoked directly, execute goes through
		/// Runtime.slowCallField with the dynamic argument array, and other names go to Action.
		/// </summary>
		public override  object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 264086908:
				{
					return this.isFinished();
				}
				
				
				case 1275922997:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes the five Variable field names, then lets Action add its own.
		/// </summary>
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("imageVariable");
			baseArr.push("descriptionVariable");
			baseArr.push("biographyCountsVariable");
			baseArr.push("biographyImagesVariable");
			baseArr.push("biographyDescriptionsVariable");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

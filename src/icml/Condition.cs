/*
 * Condition parses a condition element of an icml XML tree into a typed test and later evaluates
 * it against a scene and the player that triggered it. parse fills in the name, the type, the two
 * operands and any nested conditions or action sequence, and it recurses for child condition
 * elements. isTrue then resolves the left operand, which is either a constant or a variable looked
 * up by name at call time. It coerces that operand and the right constant to comparable values,
 * then applies the test or combines the nested results. parse must run before isTrue, because
 * isTrue reads the type and operands that parse sets. The remaining members give the haxe runtime
 * reflective access to the fields.
 */
namespace icml {
	public class Condition : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Leaves every field unset, including conditions, so an instance built this way has no
		/// sub-condition list until one is assigned; __hx_createEmpty relies on this constructor.
		/// </summary>
		public Condition(global::haxe.lang.EmptyObject empty) {
		}
		
		public Condition() {
			global::icml.Condition.__hx_ctor_icml_Condition(this);
		}
		
		/// <summary>
		/// Starts each normally constructed condition with an empty sub-condition list, which parse
		/// later appends to.
		/// </summary>
		public static void __hx_ctor_icml_Condition(global::icml.Condition __temp_me126) {
			__temp_me126.conditions = new global::haxe.root.Array<object>();
		}
		
		public static object __hx_createEmpty() {
			return new global::icml.Condition(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		/// <summary>
		/// Ignores the argument array and returns a freshly initialised condition.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.Condition();
		}
		
		public bool result;
		public global::icml.ConditionType type;
		/// <summary>
		/// Only ever set from a Left (constant) parameter, since parse throws on any other
		/// right-hand form.
		/// </summary>
		public global::icml.ConstantValue rightValue;
		/// <summary>
		/// Either.Left holds a ConstantValue, and Either.Right holds a variable name that is
		/// resolved when isTrue runs.
		/// </summary>
		public global::haxe.ds.Either leftValue;
		/// <summary>
		/// Nested Condition objects in document order, read by the combining types.
		/// </summary>
		public global::haxe.root.Array<object> conditions;
		public global::icml.ActionSequence actionSequence;
		public string name;
		/// <summary>
		/// Evaluates in two phases. First, for any type other than triggered, combined-and or
		/// combined-or, it reduces both operands to leftResult and rightResult. Second, it switches
		/// on the type's enum index to compare them or to combine sub-conditions. It throws when
		/// the two operand types cannot be reconciled.
		/// </summary>
		public virtual bool isTrue(global::icml.Scene scene, global::icml.Player triggeringPlayer) {
			{
				object leftResult = default(object);
				object rightResult = default(object);
				// Triggered and combined conditions skip operand resolution, so they need no
				// leftValue or rightValue; every other type reads both operands and fails if
				// either is null.
				if (( (!(global::haxe.lang.Runtime.eq(this.type, global::icml.ConditionType.TRIGGERED)) ) && ( (!(global::haxe.lang.Runtime.eq(this.type, global::icml.ConditionType.COMBINED_AND)) ) && (!(global::haxe.lang.Runtime.eq(this.type, global::icml.ConditionType.COMBINED_OR))) ) )) {
					global::storyPlayAPI.StoryPlayVariable variable = default(global::storyPlayAPI.StoryPlayVariable);
					global::haxe.ds.Either left = this.leftValue;
					// Index 0 is Either.Left (a constant) and index 1 is Either.Right (a variable
					// name). A null leftValue matches neither case, which leaves variable null, so
					// the following GetType call throws.
					switch (((int) (((( (left == null) ? (( int ) (-1) ) : left.index ) ))) )) {
						case 0:
						{
							global::icml.ConstantValue constant = ((global::icml.ConstantValue) (left.@params[0]) );
							variable = constant;
							break;
						}
						
						
						case 1:
						{
							string variableName = global::haxe.lang.Runtime.toString(left.@params[0]);
							// Resolved on every call, so the comparison sees the variable's
							// current value rather than its value at parse time.
							variable = global::observer.VariableManager.instance.GetVariableObject(variableName);
							break;
						}
						
					}
					
					// parse places this marker string as a String constant. The comparison then
					// runs between the triggering player's id and the right constant, so a null
					// triggeringPlayer throws here.
					if (( ( variable.GetType() == global::storyPlayAPI.VariableType.String_ ) && global::haxe.lang.Runtime.eq(variable.GetValue(), "TriggeredByPlayerID") )) {
						leftResult = ((object) (triggeringPlayer.id) );
						rightResult = this.rightValue.GetValue();
					}
					else {
						// The right constant names a player index. If that player is among the
						// scene's players inside, the left side becomes the same value as the
						// right; otherwise it becomes -1. For example, a right value of 2 with
						// player 2 inside gives 2 vs 2, so an equality test succeeds; with player
						// 2 absent it gives -1 vs 2.
						if (( ( variable.GetType() == global::storyPlayAPI.VariableType.String_ ) && global::haxe.lang.Runtime.eq(variable.GetValue(), "PlayerIDInScene") )) {
							global::icml.Player ownerObj = default(global::icml.Player);
							int playerId = global::haxe.lang.Runtime.toInt(this.rightValue.GetValue());
							ownerObj = global::haxe.root.StoryPublish.instance.players[playerId];
							if (global::haxe.root.Lambda.has<object>(scene.playersInside, ownerObj)) {
								leftResult = this.rightValue.GetValue();
							}
							else {
								leftResult = ((object) (-1) );
							}
							
							rightResult = this.rightValue.GetValue();
						}
						else {
							// Operands of matching types are compared as they are; the branches
							// below convert the string side when the other side is numeric or
							// boolean.
							if (( variable.GetType() == this.rightValue.GetType() )) {
								leftResult = variable.GetValue();
								rightResult = this.rightValue.GetValue();
							}
							else {
								if (( ( ( variable.GetType() == global::storyPlayAPI.VariableType.Integer ) || ( variable.GetType() == global::storyPlayAPI.VariableType.Decimal ) ) && ( this.rightValue.GetType() == global::storyPlayAPI.VariableType.String_ ) )) {
									leftResult = variable.GetValue();
									// A string right side is read as a floating-point number
									// before it is compared with an integer or decimal variable;
									// for example, "3.5" becomes 3.5.
									double parsedRight = global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(this.rightValue.GetValue()));
									rightResult = ((object) (parsedRight) );
								}
								else {
									if (( ( variable.GetType() == global::storyPlayAPI.VariableType.String_ ) && ( ( this.rightValue.GetType() == global::storyPlayAPI.VariableType.Integer ) || ( this.rightValue.GetType() == global::storyPlayAPI.VariableType.Decimal ) ) )) {
										leftResult = ((object) (global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(variable.GetValue()))) );
										rightResult = this.rightValue.GetValue();
									}
									else {
										if (( ( variable.GetType() == global::storyPlayAPI.VariableType.Boolean ) && ( this.rightValue.GetType() == global::storyPlayAPI.VariableType.String_ ) )) {
											leftResult = variable.GetValue();
											// Only the exact lowercase text "true" counts as true
											// here; any other text, including "True", becomes
											// false.
											rightResult = ((object) (global::haxe.lang.Runtime.eq(this.rightValue.GetValue(), "true")) );
										}
										else {
											if (( ( variable.GetType() == global::storyPlayAPI.VariableType.String_ ) && ( this.rightValue.GetType() == global::storyPlayAPI.VariableType.Boolean ) )) {
												leftResult = ((object) (global::haxe.lang.Runtime.eq(variable.GetValue(), "true")) );
												rightResult = this.rightValue.GetValue();
											}
											else {
												// Any other pairing, such as a timer against a
												// boolean, ends evaluation with an exception that
												// names both types.
												throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( ( ( "Typemismatch: \"" + global::haxe.root.Std.@string(variable.GetType()) ) + "\" != \"" ) + global::haxe.root.Std.@string(this.rightValue.GetType()) ) + "\"" )) ));
											}
											
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
				{
					global::icml.ConditionType conditionType = this.type;
					// Switches on the enum's index. A null type maps to -1, which falls to the
					// default and returns false.
					switch (((int) (((( conditionType == null )  ? ( ((int) (-1)) ) : conditionType.index))) )) {
						case 0:
						{
							// Index 0 is always true and checks no operands.
							return true;
						}
						
						
						case 3:
						{
							// Index 3 stops at the first false sub-condition and returns false;
							// with an empty list it returns true.
							int index = 0;
							global::haxe.root.Array<object> subConditions = this.conditions;
							while (( index < subConditions.length )) {
								global::icml.Condition condition = ((global::icml.Condition) (subConditions[index]) );
								 ++ index;
								if ( ! ( ( condition.isTrue(scene, triggeringPlayer) ) )) {
									return false;
								}
								
							}
							
							return true;
						}
						
						
						case 4:
						{
							// Index 4 stops at the first true sub-condition and returns true; with
							// an empty list it returns false.
							int index1 = 0;
							global::haxe.root.Array<object> subConditions1 = this.conditions;
							while (( index1 < subConditions1.length )) {
								global::icml.Condition condition1 = ((global::icml.Condition) (subConditions1[index1]) );
								 ++ index1;
								if ( ( condition1.isTrue(scene, triggeringPlayer) )) {
									return true;
								}
								
							}
							
							return false;
						}
						
						
						case 1:
						{
							// Indexes 1 and 2 test equality and inequality of the resolved
							// operands using the runtime's loose equality.
							return global::haxe.lang.Runtime.eq(leftResult, rightResult);
						}
						
						
						case 2:
						{
							return  ! ( ( global::haxe.lang.Runtime.eq(leftResult, rightResult) ) );
						}
						
						
						case 5:
						{
							// Indexes 5 to 8 apply the runtime's three-way compare of left against
							// right, testing greater, greater-or-equal, smaller and
							// smaller-or-equal in that order.
							return (global::haxe.lang.Runtime.compare(leftResult, rightResult)) > 0;
						}
						
						
						case 6:
						{
							return (global::haxe.lang.Runtime.compare(leftResult, rightResult)) >= 0;
						}
						
						
						case 7:
						{
							return (global::haxe.lang.Runtime.compare(leftResult, rightResult)) < 0;
						}
						
						
						case 8:
						{
							return (global::haxe.lang.Runtime.compare(leftResult, rightResult)) <= 0;
						}
						
						
						default:
						{
							return false;
						}
						
					}
					
				}
				
			}
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void parse(global::haxe.root.Xml node) {
			// nameID takes precedence; the name attribute is read only when nameID is absent.
			this.name = node.get("nameID");
			if (string.Equals(this.name, default(string))) {
				this.name = node.get("name");
			}
			
			string typeName = node.get("typeOfCondition");
			if (string.Equals(typeName, "triggered")) {
				this.type = global::icml.ConditionType.TRIGGERED;
			}
			else {
				if (string.Equals(typeName, "combined")) {
					// Any operator value other than "or", including a missing one, gives
					// combined-and.
					if (string.Equals(node.get("operator"), "or")) {
						this.type = global::icml.ConditionType.COMBINED_OR;
					}
					else {
						this.type = global::icml.ConditionType.COMBINED_AND;
					}
					
				}
				else {
					if (string.Equals(typeName, "if_equal")) {
						this.type = global::icml.ConditionType.IF_EQUAL;
					}
					else {
						if (string.Equals(typeName, "if_unequal")) {
							this.type = global::icml.ConditionType.IF_UNEQUAL;
						}
						else {
							if (string.Equals(typeName, "if_greater")) {
								this.type = global::icml.ConditionType.IF_GREATER;
							}
							else {
								if (string.Equals(typeName, "if_greater_equal")) {
									this.type = global::icml.ConditionType.IF_GREATER_EQUAL;
								}
								else {
									if (string.Equals(typeName, "if_smaller")) {
										this.type = global::icml.ConditionType.IF_SMALLER;
									}
									else {
										if (string.Equals(typeName, "if_smaller_equal")) {
											this.type = global::icml.ConditionType.IF_SMALLER_EQUAL;
										}
										else {
											throw ((global::System.Exception) (new global::haxe.lang.HaxeException(((string) (( ( ( "Unknown condition type " + typeName) ) + ".") )) )) );
										}
										
									}
									
								}
								
							}
							
						}
						
					}
					
				}
				
			}
			
			// Walks the child elements through the iterator's dynamic hasNext and next calls.
			object parameters = node.elements();
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(parameters, "hasNext", 407283053, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) )))) {
				global::haxe.root.Xml parameter = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(parameters, "next", 1224901875, ((global::haxe.root.Array<object>) (default(global::haxe.root.Array<object>)) ))) );
				string nodeName = default(string);
				if (( parameter.nodeType != global::haxe.root.Xml.Element )) {
					throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( "Bad node type, expected Element but found " + parameter.nodeType) )) )) ;
				}
				
				nodeName = parameter.nodeName;
				if (string.Equals(nodeName, "param")) {
					global::haxe.ds.Either param = default(global::haxe.ds.Either);
					// The two player markers become String constants that hold the marker text.
					// isTrue recognises them by that value instead of resolving them as variable
					// names.
					if (( ( string.Equals(parameter.get("value"), "TriggeredByPlayerID") || string.Equals(parameter.get("value"), "PlayerIDInScene") ) && string.Equals(parameter.get("type"), "Variable") )) {
						param = global::haxe.ds.Either.Left(new global::icml.ConstantValue(((global::storyPlayAPI.VariableType) (global::storyPlayAPI.VariableType.String_) ), new global::icml.PropertyValue(parameter.get("value"))));
					}
					else {
						if (string.Equals(parameter.get("type"), "Variable")) {
							// Other variables keep only their name, and isTrue looks them up in
							// VariableManager at evaluation time.
							param = global::haxe.ds.Either.Right(parameter.get("value"));
						}
						else {
							global::storyPlayAPI.VariableType paramType = default(global::storyPlayAPI.VariableType);
							string paramTypeName = parameter.get("type");
							// Type names are matched case-sensitively, and anything other than
							// these five throws.
							switch (paramTypeName) {
								case "integer":
								{
									paramType = global::storyPlayAPI.VariableType.Integer;
									break;
								}
								
								
								case "boolean":
								{
									paramType = global::storyPlayAPI.VariableType.Boolean;
									break;
								}
								
								
								case "string":
								{
									paramType = global::storyPlayAPI.VariableType.String_;
									break;
								}
								
								
								case "decimal":
								{
									paramType = global::storyPlayAPI.VariableType.Decimal;
									break;
								}
								
								
								case "timer":
								{
									paramType = global::storyPlayAPI.VariableType.Timer;
									break;
								}
								
								
								default:
								{
									throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( ( "Unknown variable type " + parameter.get("type")) + ".") )) )) ;
								}
								
							}
							
							// The raw value text is wrapped in a PropertyValue and is converted
							// according to its type only when the constant is read.
							param = global::haxe.ds.Either.Left(new global::icml.ConstantValue(((global::storyPlayAPI.VariableType) (paramType) ), new global::icml.PropertyValue(parameter.get("value"))));
						}
						
					}
					
					// A later param with the same name overwrites the earlier one.
					if (string.Equals(parameter.get("name"), "param_left")) {
						this.leftValue = param;
					}
					else {
						if (string.Equals(parameter.get("name"), "param_right")) {
							{
								global::haxe.ds.Either rightParam = param;
								// The right side must be a constant; a variable reference there
								// reaches the default branch and throws.
								switch (((int) (((( rightParam == null )  ? ( ((int) (-1)) ) : rightParam.index))) )) {
									case 0:
									{
										global::icml.ConstantValue constant = ((global::icml.ConstantValue) (rightParam.@params[0]) );
										this.rightValue = constant;
										break;
									}
									
									
									default:
									{
										throw ((global::System.Exception) (new global::haxe.lang.HaxeException("This is never going to happen unless something is wrong (either code or icml)." )) );
									}
									
								}
								
							}
							
						}
						else {
							throw ((global::System.Exception) (new global::haxe.lang.HaxeException("Unknown variable attribute." )) );
						}
						
					}
					
				}
				else {
					string elementName = default(string);
					if (( parameter.nodeType != global::haxe.root.Xml.Element )) {
						throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( "Bad node type, expected Element but found " + parameter.nodeType) )) )) ;
					}
					
					elementName = parameter.nodeName;
					if (string.Equals(elementName, "condition")) {
						global::icml.Condition condition = new global::icml.Condition();
						// The child is added to the list before it is parsed, so it is already in
						// the list if its own parse throws.
						this.conditions.push(condition);
						condition.parse(parameter);
					}
					else {
						string sequenceName = default(string);
						if (( parameter.nodeType != global::haxe.root.Xml.Element )) {
							throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( "Bad node type, expected Element but found " + parameter.nodeType) )) )) ;
						}
						
						sequenceName = parameter.nodeName;
						if (string.Equals(sequenceName, "sequenceElement")) {
							// Only one action sequence is kept; a later sequenceElement replaces
							// an earlier one.
							this.actionSequence = global::icml.ActionSequence.parse(parameter);
						}
						else {
							string unexpectedName = default(string);
							if (( parameter.nodeType != global::haxe.root.Xml.Element )) {
								throw ((global::System.Exception) (new global::haxe.lang.HaxeException(( ( "Bad node type, expected Element but found " + parameter.nodeType) )) )) ;
							}
							
							unexpectedName = parameter.nodeName;
							string message = ( "Unexpected node " + ((string) (unexpectedName) ));
							string fullMessage = ( message + ".");
							throw ((global::System.Exception) (new global::haxe.lang.HaxeException(((string) (fullMessage) )) )) ;
						}
						
					}
					
				}
				
			}
			
		}
		
		/// <summary>
		/// Sets a field by its hash for dynamic access, converting the value to the field's type,
		/// and returns the value passed in. Unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 142895325:
					{
						this.result = ((bool) (global::haxe.lang.Runtime.toBool(((object) (value) ))) );
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::icml.ConditionType) (((object) (value) )) );
						return value;
					}
					
					
					case 880633333:
					{
						this.rightValue = ((global::icml.ConstantValue) (((object) (value) )) );
						return value;
					}
					
					
					case 1184394730:
					{
						this.leftValue = ((global::haxe.ds.Either) (((object) (value) )) );
						return value;
					}
					
					
					case 825785976:
					{
						// The incoming untyped array is cast to an object array before it is
						// stored.
						this.conditions = ((global::haxe.root.Array<object>) (((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (((object) (value) )) ))) )) );
						return value;
					}
					
					
					case 699972631:
					{
						this.actionSequence = ((global::icml.ActionSequence) (((object) (value) )) );
						return value;
					}
					
					
					case 1224700491:
					{
						this.name = global::haxe.lang.Runtime.toString(((object) (value) ));
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns field values, or closures over parse and isTrue, by hash; other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						return new global::haxe.lang.Closure(this, "parse", 1029017651);
					}
					
					
					case 1785359448:
					{
						return new global::haxe.lang.Closure(this, "isTrue", 1785359448);
					}
					
					
					case 142895325:
					{
						return this.result;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					case 880633333:
					{
						return this.rightValue;
					}
					
					
					case 1184394730:
					{
						return this.leftValue;
					}
					
					
					case 825785976:
					{
						return this.conditions;
					}
					
					
					case 699972631:
					{
						return this.actionSequence;
					}
					
					
					case 1224700491:
					{
						return this.name;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Calls parse or isTrue with positional arguments taken from dynargs; the parse call
		/// yields null because parse returns nothing.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						this.parse(((global::haxe.root.Xml) (((object) (dynargs[0]) )) ));
						break;
					}
					
					
					case 1785359448:
					{
						return this.isTrue(((global::icml.Scene) (((object) (dynargs[0]) )) ), ((global::icml.Player) (((object) (dynargs[1]) )) ));
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds this class's field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("result");
			baseArr.push("type");
			baseArr.push("rightValue");
			baseArr.push("leftValue");
			baseArr.push("conditions");
			baseArr.push("actionSequence");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
	}
}

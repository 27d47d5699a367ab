/*
 * ConstantValue is a typed story variable whose text is held in a PropertyValue and converted on
 * each read according to its VariableType. The constructor records the type and value and keeps a
 * snapshot of the starting text. GetValue runs the current text through stringToValue, SetValue
 * writes new text back into the PropertyValue, and GetInitialValue returns the snapshot. Condition
 * uses it for literal operands and reads both its type and its converted value during evaluation.
 */
namespace icml {
	public class ConstantValue : global::haxe.lang.HxObject, global::storyPlayAPI.StoryPlayVariable, global::haxe.lang.IHxObject {
		
		public ConstantValue(global::haxe.lang.EmptyObject empty) {
		}
		
		public ConstantValue(global::storyPlayAPI.VariableType type, global::icml.PropertyValue value) {
			global::icml.ConstantValue.__hx_ctor_icml_ConstantValue(this, type, value);
		}
		
		/// <summary>
		/// initialValue is taken once here, so later SetValue calls do not change it.
		/// </summary>
		public static void __hx_ctor_icml_ConstantValue(global::icml.ConstantValue __temp_me127, global::storyPlayAPI.VariableType type, global::icml.PropertyValue value) {
			__temp_me127.type = type;
			__temp_me127.value = value;
			__temp_me127.initialValue = value.getBasicValue();
		}
		
		/// <summary>
		/// Converts text to a typed value according to the type's enum index; a null or unlisted
		/// type returns null.
		/// </summary>
		public static object stringToValue(string value, global::storyPlayAPI.VariableType type) {
			switch (((int) (((( type == null )  ? ( ((int) (-1)) ) : type.index))) )) {
				case 0:
				{
					// The match ignores case, so "TRUE" and "true" both give true, and any other
					// text gives false.
					return string.Equals(value.ToLowerInvariant(), "true");
				}
				
				
				case 1:
				{
					return global::haxe.root.Std.parseFloat(value);
				}
				
				
				case 2:
				{
					return global::haxe.root.Std.parseInt(value).toDynamic();
				}
				
				
				case 3:
				{
					return value;
				}
				
				
				case 4:
				{
					// Reads hours:minutes:seconds as a total number of seconds; for example,
					// "01:02:03" gives 3 + 60*2 + 3600*1 = 3723.
					global::haxe.root.Array<object> parts = global::haxe.lang.StringExt.split(value, ":");
					return ((global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(parts[2])).value) + (60 * (global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(parts[1])).value))) + (3600 * (global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(parts[0])).value));
				}
				
				
				case 5:
				{
					// Null or empty text yields an empty array; otherwise the array holds one
					// element per newline-separated line.
					if (( ! string.Equals(value, default(string)) && ! string.Equals(value, "") )) {
						return global::haxe.lang.StringExt.split(value, "\n");
					}
					else {
						return new global::haxe.root.Array<object>();
					}
					
				}
				
				
				default:
				{
					return null;
				}
				
			}
			
		}
		
		
		public static object __hx_createEmpty() {
			return new global::icml.ConstantValue(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static object __hx_create(global::haxe.root.Array arr) {
			// Takes the type and the PropertyValue from the first two slots of the array.
			return new global::icml.ConstantValue(((global::storyPlayAPI.VariableType) (arr[0]) ), ((global::icml.PropertyValue) (arr[1]) ));
		}
		
		public global::storyPlayAPI.VariableType type;
		public global::icml.PropertyValue value;
		public string initialValue;
		public virtual string GetName() {
			return "Constant";
		}
		
		
		/// <summary>
		/// Shares its name with object.GetType, so calls through this class or through the
		/// StoryPlayVariable interface return the story variable type rather than a runtime Type.
		/// </summary>
		public virtual global::storyPlayAPI.VariableType GetType() {
			return this.type;
		}
		
		
		public virtual object GetValue() {
			// Converts on every call, so the result reflects any SetValue made since construction.
			return global::icml.ConstantValue.stringToValue(this.value.getValue(), this.type);
		}
		
		
		public virtual void SetValue(string value) {
			this.value.setValue(value);
		}
		
		
		/// <summary>
		/// The interface form returns object and forwards to the string-typed method.
		/// </summary>
		object global::storyPlayAPI.StoryPlayVariable.GetInitialValue() {
			return this.GetInitialValue();
		}
		
		public virtual string GetInitialValue() {
			return this.initialValue;
		}
		
		
		/// <summary>
		/// Returns the raw text without type conversion.
		/// </summary>
		public virtual string toString() {
			return this.value.getValue();
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 834174833:
					{
						this.value = ((global::icml.PropertyValue) (((object) (value) )) );
						return value;
					}
					
					
					case 1292432058:
					{
						this.type = ((global::storyPlayAPI.VariableType) (((object) (value) )) );
						return value;
					}
					
					
					case 1976074317:
					{
						this.initialValue = global::haxe.lang.Runtime.toString(((object) (value) ));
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
		/// Exposes the methods as closures and the fields as values by hash; other hashes fall back
		/// to the base class.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 946786476:
					{
						return new global::haxe.lang.Closure(this, "toString", 946786476);
					}
					
					
					case 2034163171:
					{
						return new global::haxe.lang.Closure(this, "GetInitialValue", 2034163171);
					}
					
					
					case 429827215:
					{
						return new global::haxe.lang.Closure(this, "SetValue", 429827215);
					}
					
					
					case 1799441179:
					{
						return new global::haxe.lang.Closure(this, "GetValue", 1799441179);
					}
					
					
					case 1826409040:
					{
						return new global::haxe.lang.Closure(this, "GetType", 1826409040);
					}
					
					
					case 1758677473:
					{
						return new global::haxe.lang.Closure(this, "GetName", 1758677473);
					}
					
					
					case 1976074317:
					{
						return this.initialValue;
					}
					
					
					case 834174833:
					{
						return this.value;
					}
					
					
					case 1292432058:
					{
						return this.type;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 946786476:
					{
						return this.toString();
					}
					
					
					case 2034163171:
					{
						// The result of GetInitialValue is passed through the runtime's string
						// conversion.
						return global::haxe.lang.Runtime.toString(this.GetInitialValue());
					}
					
					
					case 429827215:
					{
						this.SetValue(global::haxe.lang.Runtime.toString(((object) (dynargs[0]) )));
						break;
					}
					
					
					case 1799441179:
					{
						return this.GetValue();
					}
					
					
					case 1826409040:
					{
						return this.GetType();
					}
					
					
					case 1758677473:
					{
						return this.GetName();
					}
					
					
					default:
					{
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("initialValue");
			baseArr.push("value");
			baseArr.push("type");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// Routes the standard .NET string conversion to the raw text through toString.
		/// </summary>
		public override string ToString() {
			return this.toString();
		}
		
	}
}

/*
 * Defines stage-element prototypes and their helpers. IcmlStageElementPrototype keeps a parsed
 * name, type, property map, translation map and tag list; StageElementPrototypeDummy keeps the
 * same data without a type and refuses to create elements; StoredStageElement wraps another
 * prototype, overlaying changed properties and attaching custom data. StoredStageElement
 * serializes its base either as a name, resolved on read through Icml.instance.elementPrototypes,
 * or as the whole prototype object. PrototypeVariableObject is a read-only variable whose value is
 * the default for its type, and the small Function subclasses are callbacks cached in static
 * __hx_current fields.
 */
using global::System;
using global::System.Collections.Generic;

namespace icml.prototypes
{
	/// <summary>
	/// One-argument callback whose body, whatever it receives, sets storyHasAchievements on the
	/// shared Icml instance to true and returns null.
	/// </summary>
	public class StageElementPrototype_checkParsedIcmlElement_23__Fun : global::haxe.lang.Function
	{
		
		public  StageElementPrototype_checkParsedIcmlElement_23__Fun() : base(1, 0)
		{
		}
		
		
		/// <summary>
		/// Static slot for a shared instance of this callback.
		/// </summary>
		public static StageElementPrototype_checkParsedIcmlElement_23__Fun __hx_current;
		
		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			// Arguments arrive as a number/object pair; the object slot is used unless it holds
			// the undefined marker, in which case the number slot carries the value.
			if (( __fn_dyn1 != global::haxe.lang.Runtime.undefined )) {
				global::haxe.lang.Runtime.toString(__fn_dyn1);
			}
			else {
				global::haxe.lang.Runtime.toString(( (object) (__fn_float1) ));
			}
			
			((global::icml.Icml) (global::icml.Icml.instance) ).@storyHasAchievements = true;
			return default(object);
		}
		
		
	}
}
namespace icml.prototypes
{
	/// <summary>
	/// Prototype built from parsed data; its getters return the stored fields, and both
	/// construction and unserialization end with checkParsedIcmlElement.
	/// </summary>
	public class IcmlStageElementPrototype : global::icml.prototypes.StageElementPrototype
	{
		
		public  string _name;
		
		public  string _type;
		
		/// <summary>
		/// Property values keyed by property name; may be null until setProperty creates it.
		/// </summary>
		public  global::haxe.ds.StringMap<object> _properties;
		
		/// <summary>
		/// Not written by hxSerialize, so unserialization leaves it as it was, which is null for an
		/// instance made by __hx_createEmpty.
		/// </summary>
		public  global::haxe.ds.StringMap<object> _propertyTranslations;
		
		public  global::haxe.root.Array<object> _tags;
		
		/// <summary>
		/// Skips all field setup; __hx_createEmpty uses it before hxUnserialize or __hx_setField
		/// fill the fields.
		/// </summary>
		public IcmlStageElementPrototype(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public IcmlStageElementPrototype(string name, string type, global::haxe.ds.StringMap<object> properties, global::haxe.root.Array<object> tags, global::haxe.ds.StringMap<object> propertyTranslations) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::icml.prototypes.IcmlStageElementPrototype.__hx_ctor_icml_prototypes_IcmlStageElementPrototype(this, name, type, properties, tags, propertyTranslations);
		}
		
		
		/// <summary>
		/// Runs the base setup first, stores all five arguments by reference with no null checks,
		/// and only then calls checkParsedIcmlElement, so that step sees the stored values.
		/// </summary>
		public static void __hx_ctor_icml_prototypes_IcmlStageElementPrototype(global::icml.prototypes.IcmlStageElementPrototype __temp_me190, string name, string type, global::haxe.ds.StringMap<object> properties, global::haxe.root.Array<object> tags, global::haxe.ds.StringMap<object> propertyTranslations){
			global::icml.prototypes.StageElementPrototype.__hx_ctor_icml_prototypes_StageElementPrototype(__temp_me190);
			__temp_me190._name = name;
			__temp_me190._type = type;
			__temp_me190._tags = tags;
			__temp_me190._properties = properties;
			__temp_me190._propertyTranslations = propertyTranslations;
			__temp_me190.checkParsedIcmlElement();
		}
		
		
		public static object __hx_createEmpty(){
			return new global::icml.prototypes.IcmlStageElementPrototype(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			// Positional order is name, type, properties, tags, translations.
			return new global::icml.prototypes.IcmlStageElementPrototype(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[3]) ))) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[4]) ))) ));
		}
		
		
		/// <summary>
		/// These getters hand out the stored references, so callers share the same maps and arrays
		/// rather than copies.
		/// </summary>
		public override string get_name(){
			return this._name;
		}
		
		
		public override string get_type(){
			return this._type;
		}
		
		
		public override global::haxe.ds.StringMap<object> get_properties(){
			return this._properties;
		}
		
		
		public override global::haxe.ds.StringMap<object> get_propertyTranslations(){
			return this._propertyTranslations;
		}
		
		
		public override global::haxe.root.Array<object> get_tags(){
			return this._tags;
		}
		
		
		/// <summary>
		/// Creates the property map on first use, then sets or overwrites the entry;
		/// setProperty("x","1") then setProperty("x","2") leaves x as "2".
		/// </summary>
		public override void setProperty(string name, string value){
			if (( this._properties == default(global::haxe.ds.StringMap<object>) )) {
				this._properties = new global::haxe.ds.StringMap<object>();
			}
			
			this._properties.set(name, value);
		}
		
		
		/// <summary>
		/// Builds a temporary StageElement from this prototype, keeps only its properties whose
		/// isRoot is true, maps each kept one through getBasicValue, then disposes the element.
		/// </summary>
		public virtual void propertiesCheck(){
			global::telledex.StageElement element = global::icml.prototypes.StageElementPrototype.createStageElement(this);
			global::haxe.ds.StringMap<object> elementProperties = element.properties;
			// Reuses the cached filter instance, creating it on the first call through the ??
			// fallback; the mapper below is obtained the same way.
			global::haxe.lang.Function isRootFilter = ((global::haxe.lang.Function) (global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_346__Fun.__hx_current = ((global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_346__Fun) (global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_346__Fun.__hx_current ?? ((global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_346__Fun) (new global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_346__Fun()) )))) );
			global::haxe.ds.StringMap<object> rootProperties = ((global::haxe.ds.StringMap<object>) (global::tools.MapTools.filter_String_icml_Property(((global::haxe.ds.StringMap<object>) (elementProperties) ), ((global::haxe.lang.Function) (isRootFilter) ))) );
			global::haxe.lang.Function basicValueMapper = ((global::haxe.lang.Function) (global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_347__Fun.__hx_current = ((global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_347__Fun) (global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_347__Fun.__hx_current ?? ((global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_347__Fun) (new global::icml.prototypes.IcmlStageElementPrototype_propertiesCheck_347__Fun()) )))) );
			global::tools.MapTools.mapV_String_icml_Property_String(((global::haxe.ds.StringMap<object>) (rootProperties) ), ((global::haxe.lang.Function) (basicValueMapper) ));
			// Disposal runs only after both map passes have read the element's properties.
			element.dispose();
		}
		
		
		/// <summary>
		/// Delegates straight to the element's own init; no custom data is applied here, unlike
		/// StoredStageElement.init.
		/// </summary>
		public override void init(global::telledex.StageElement element){
			element.init();
		}
		
		
		public override void hxSerialize(global::haxe.Serializer s){
			((global::haxe.lang.Function) (global::haxe.Log.trace) ).__hx_invoke2_o(((double) (0.0) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING: Serializing IcmlStageElementPrototype \"", this.get_name()), "\" ("), this.get_type()), ").")) ), ((double) (0.0) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hxSerialize", "icml.prototypes.IcmlStageElementPrototype", "StageElementPrototype.hx"}, new int[]{1981972957}, new double[]{((double) (378) )})) ));
			// After a warning trace naming the prototype, writes name, type, tags and properties
			// in this order, which hxUnserialize must read back in the same order; translations
			// are not written.
			s.serialize(this._name);
			s.serialize(this._type);
			s.serialize(this._tags);
			s.serialize(this._properties);
		}
		
		
		public override void hxUnserialize(global::haxe.Unserializer u){
			((global::haxe.lang.Function) (global::haxe.Log.trace) ).__hx_invoke2_o(((double) (0.0) ), ((object) (global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("WARNING: Unserializing IcmlStageElementPrototype \"", this.get_name()), "\" ("), this.get_type()), ").")) ), ((double) (0.0) ), ((object) (new global::haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"hxUnserialize", "icml.prototypes.IcmlStageElementPrototype", "StageElementPrototype.hx"}, new int[]{1981972957}, new double[]{((double) (387) )})) ));
			// Reads back in the order hxSerialize wrote: name, type, tags, properties.
			this._name = global::haxe.lang.Runtime.toString(u.unserialize());
			this._type = global::haxe.lang.Runtime.toString(u.unserialize());
			this._tags = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (u.unserialize()) ))) );
			this._properties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (u.unserialize()) ))) );
			// Runs the same check as the constructor, so an unserialized prototype goes through
			// that step too.
			this.checkParsedIcmlElement();
		}
		
		
		/// <summary>
		/// Sets one stored field chosen by hash, casting maps and arrays to their typed forms;
		/// unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 512184:
				{
					this._tags = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1717824566:
				{
					this._propertyTranslations = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 865650962:
				{
					this._properties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1707673:
				{
					this._type = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 2081459754:
				{
					this._name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// Method hashes return bound closures, field hashes return the stored values, and
			// anything else falls to the base class.
			switch (hash) {
				case 112843575:
				{
					return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 559930325:
				{
					return new global::haxe.lang.Closure(this, "propertiesCheck", 559930325);
				}
				
				
				case 1553535511:
				{
					return new global::haxe.lang.Closure(this, "setProperty", 1553535511);
				}
				
				
				case 1286697058:
				{
					return new global::haxe.lang.Closure(this, "get_tags", 1286697058);
				}
				
				
				case 979697632:
				{
					return new global::haxe.lang.Closure(this, "get_propertyTranslations", 979697632);
				}
				
				
				case 1459913788:
				{
					return new global::haxe.lang.Closure(this, "get_properties", 1459913788);
				}
				
				
				case 1287892547:
				{
					return new global::haxe.lang.Closure(this, "get_type", 1287892547);
				}
				
				
				case 1220160980:
				{
					return new global::haxe.lang.Closure(this, "get_name", 1220160980);
				}
				
				
				case 512184:
				{
					return this._tags;
				}
				
				
				case 1717824566:
				{
					return this._propertyTranslations;
				}
				
				
				case 865650962:
				{
					return this._properties;
				}
				
				
				case 1707673:
				{
					return this._type;
				}
				
				
				case 2081459754:
				{
					return this._name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			// Nine method hashes are routed through Runtime.slowCallField by field name;
			// propertiesCheck is called directly, after which null is returned.
			switch (hash) {
				case 112843575:
				case 336134320:
				case 979697632:
				case 1169898256:
				case 1220160980:
				case 1286697058:
				case 1287892547:
				case 1459913788:
				case 1553535511:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 559930325:
				{
					this.propertiesCheck();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			// Adds this class's five stored field names ahead of the base class's names.
			baseArr.push("_tags");
			baseArr.push("_propertyTranslations");
			baseArr.push("_properties");
			baseArr.push("_type");
			baseArr.push("_name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
namespace icml.prototypes
{
	/// <summary>
	/// Filter callback for propertiesCheck: takes a key and a Property and returns the property's
	/// isRoot flag.
	/// </summary>
	public class IcmlStageElementPrototype_propertiesCheck_346__Fun : global::haxe.lang.Function
	{
		
		public  IcmlStageElementPrototype_propertiesCheck_346__Fun() : base(2, 0)
		{
		}
		
		
		public static IcmlStageElementPrototype_propertiesCheck_346__Fun __hx_current;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			// The value comes from the object slot unless it holds the undefined marker; otherwise
			// the number slot is boxed and cast to Property.
			global::icml.Property v = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? (( global::icml.Property )(( (object) (__fn_float2) ))) : (( global::icml.Property )(__fn_dyn2)) );
			if (( __fn_dyn1 != global::haxe.lang.Runtime.undefined )) {
				global::haxe.lang.Runtime.toString(__fn_dyn1);
			}
			else {
				global::haxe.lang.Runtime.toString(( (object) (__fn_float1) ));
			}
			
			return v.isRoot;
		}
		
		
	}
}
namespace icml.prototypes
{
	/// <summary>
	/// Mapper callback for propertiesCheck: returns getBasicValue of the Property passed as the
	/// second argument.
	/// </summary>
	public class IcmlStageElementPrototype_propertiesCheck_347__Fun : global::haxe.lang.Function
	{
		
		public  IcmlStageElementPrototype_propertiesCheck_347__Fun() : base(2, 0)
		{
		}
		
		
		public static IcmlStageElementPrototype_propertiesCheck_347__Fun __hx_current;
		
		public override object __hx_invoke2_o(double __fn_float1, object __fn_dyn1, double __fn_float2, object __fn_dyn2)
		{
			global::icml.Property v = ( ( __fn_dyn2 == global::haxe.lang.Runtime.undefined ) ? (( global::icml.Property )(( (object) (__fn_float2) ))) : (( global::icml.Property )(__fn_dyn2)) );
			if (( __fn_dyn1 != global::haxe.lang.Runtime.undefined )) {
				global::haxe.lang.Runtime.toString(__fn_dyn1);
			}
			else {
				global::haxe.lang.Runtime.toString(( (object) (__fn_float1) ));
			}
			
			return v.getBasicValue();
		}
		
		
	}
}
namespace icml.prototypes._StageElementPrototype
{
	/// <summary>
	/// Variable view of a name and a type: it reports the default value for its type, cannot be
	/// written, and formats that value as text.
	/// </summary>
	public class PrototypeVariableObject : global::haxe.lang.HxObject, global::observer.variableObjects.VariableObject, global::storyPlayAPI.StoryPlayVariable, global::haxe.lang.IHxObject
	{
		
		public PrototypeVariableObject(global::haxe.lang.EmptyObject empty){
		}
		
		
		public PrototypeVariableObject(string name, global::storyPlayAPI.VariableType type){
			global::icml.prototypes._StageElementPrototype.PrototypeVariableObject.__hx_ctor_icml_prototypes__StageElementPrototype_PrototypeVariableObject(this, name, type);
		}
		
		
		/// <summary>
		/// Stores name and type as given with no checks; a null type makes the index switches below
		/// fail when they read type.index.
		/// </summary>
		public static void __hx_ctor_icml_prototypes__StageElementPrototype_PrototypeVariableObject(global::icml.prototypes._StageElementPrototype.PrototypeVariableObject __temp_me191, string name, global::storyPlayAPI.VariableType type){
			__temp_me191.name = name;
			__temp_me191.type = type;
		}
		
		
		public static object __hx_createEmpty(){
			return new global::icml.prototypes._StageElementPrototype.PrototypeVariableObject(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::icml.prototypes._StageElementPrototype.PrototypeVariableObject(global::haxe.lang.Runtime.toString(arr[0]), ((global::storyPlayAPI.VariableType) (arr[1]) ));
		}
		
		
		public  string name;
		
		public  global::storyPlayAPI.VariableType type;
		
		public virtual string GetName(){
			return this.name;
		}
		
		
		public virtual global::storyPlayAPI.VariableType GetType(){
			return this.type;
		}
		
		
		/// <summary>
		/// Always the initial value, because no current value is stored; SetValue throws instead of
		/// writing.
		/// </summary>
		public virtual object GetValue(){
			return this.GetInitialValue();
		}
		
		
		public virtual void SetValue(string value){
			throw global::haxe.lang.HaxeException.wrap("Setting PrototypeVariableObject values is not supported.");
		}
		
		
		/// <summary>
		/// Formats by type index: 4 goes through Timer.formatTime on the integer value, 5 joins
		/// array entries with newlines, others use Std.string. Since GetValue returns the initial
		/// value, index 4 formats 0 and index 5 gives "".
		/// </summary>
		public virtual string toString(){
			object value = this.GetValue();
			global::storyPlayAPI.VariableType type = this.type;
			switch (( type.index )) {
				case 4:
				{
					return global::telledex.Timer.formatTime(global::haxe.lang.Runtime.toInt(value));
				}
				
				
				case 5:
				{
					return ((global::haxe.root.Array) (value) ).join("\n");
				}
				
				
				default:
				{
					return global::haxe.root.Std.@string(value);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Default per type index: 0 gives false, 1 gives 0.0, 2 gives integer 0, 3 gives "", 4
		/// gives 0.0, 5 gives a new array on each call; any other index yields null.
		/// </summary>
		public virtual object GetInitialValue(){
			global::storyPlayAPI.VariableType type = this.type;
			switch (( type.index )) {
				case 0:
				{
					return false;
				}
				
				
				case 1:
				{
					return 0.0;
				}
				
				
				case 2:
				{
					return 0;
				}
				
				
				case 3:
				{
					return "";
				}
				
				
				case 5:
				{
					return new global::haxe.root.Array<object>();
				}
				
				
				case 4:
				{
					return 0.0;
				}
				
				
				default:
				{
					return default(object);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sets name (converted to string) or type (cast directly) by hash; other hashes go to the
		/// base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 1292432058:
				{
					this.type = ((global::storyPlayAPI.VariableType) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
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
				
				
				case 1292432058:
				{
					return this.type;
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
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			switch (hash) {
				case 946786476:
				{
					return this.toString();
				}
				
				
				case 2034163171:
				{
					return this.GetInitialValue();
				}
				
				
				case 429827215:
				{
					// The argument is converted to string before SetValue, which then throws.
					this.SetValue(global::haxe.lang.Runtime.toString(dynargs[0]));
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
			
			return default(object);
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			baseArr.push("type");
			baseArr.push("name");
			base.__hx_getFields(baseArr);
		}
		
		
		/// <summary>
		/// The .NET ToString is routed to the lowercase toString, so both give the same type-based
		/// text.
		/// </summary>
		public override string ToString(){
			return this.toString();
		}
		
		
	}
}
namespace icml.prototypes
{
	/// <summary>
	/// Prototype that holds a name, properties and tags but no type, and cannot create elements.
	/// </summary>
	public class StageElementPrototypeDummy : global::icml.prototypes.StageElementPrototype
	{
		
		public  string _name;
		
		public  global::haxe.ds.StringMap<object> _properties;
		
		public  global::haxe.ds.StringMap<object> _propertyTranslations;
		
		public  global::haxe.root.Array<object> _tags;
		
		public StageElementPrototypeDummy(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public StageElementPrototypeDummy(string name, global::haxe.ds.StringMap<object> properties, global::haxe.root.Array<object> tags) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::icml.prototypes.StageElementPrototypeDummy.__hx_ctor_icml_prototypes_StageElementPrototypeDummy(this, name, properties, tags);
		}
		
		
		/// <summary>
		/// Unlike IcmlStageElementPrototype, this does not call checkParsedIcmlElement, and it
		/// always sets translations to a new empty map instead of taking one as an argument.
		/// </summary>
		public static void __hx_ctor_icml_prototypes_StageElementPrototypeDummy(global::icml.prototypes.StageElementPrototypeDummy __temp_me192, string name, global::haxe.ds.StringMap<object> properties, global::haxe.root.Array<object> tags){
			global::icml.prototypes.StageElementPrototype.__hx_ctor_icml_prototypes_StageElementPrototype(__temp_me192);
			__temp_me192._name = name;
			__temp_me192._tags = tags;
			__temp_me192._properties = properties;
			__temp_me192._propertyTranslations = new global::haxe.ds.StringMap<object>();
		}
		
		
		public static object __hx_createEmpty(){
			return new global::icml.prototypes.StageElementPrototypeDummy(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::icml.prototypes.StageElementPrototypeDummy(global::haxe.lang.Runtime.toString(arr[0]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[1]) ))) ), ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (arr[2]) ))) ));
		}
		
		
		public override string get_name(){
			return this._name;
		}
		
		
		/// <summary>
		/// Always null, since the dummy stores no type.
		/// </summary>
		public override string get_type(){
			return default(string);
		}
		
		
		public override global::haxe.ds.StringMap<object> get_properties(){
			return this._properties;
		}
		
		
		public override global::haxe.ds.StringMap<object> get_propertyTranslations(){
			return this._propertyTranslations;
		}
		
		
		public override global::haxe.root.Array<object> get_tags(){
			return this._tags;
		}
		
		
		/// <summary>
		/// Same lazy map creation and overwrite behavior as IcmlStageElementPrototype.setProperty.
		/// </summary>
		public override void setProperty(string name, string value){
			if (( this._properties == default(global::haxe.ds.StringMap<object>) )) {
				this._properties = new global::haxe.ds.StringMap<object>();
			}
			
			this._properties.set(name, value);
		}
		
		
		/// <summary>
		/// Any attempt to build an element from a dummy throws.
		/// </summary>
		public override global::telledex.StageElement createElement(){
			throw global::haxe.lang.HaxeException.wrap("A Dummy Prototype cannot be created.");
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			switch (hash) {
				case 512184:
				{
					this._tags = ((global::haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1717824566:
				{
					this._propertyTranslations = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 865650962:
				{
					this._properties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 2081459754:
				{
					this._name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			switch (hash) {
				case 1855424288:
				{
					return new global::haxe.lang.Closure(this, "createElement", 1855424288);
				}
				
				
				case 1553535511:
				{
					return new global::haxe.lang.Closure(this, "setProperty", 1553535511);
				}
				
				
				case 1286697058:
				{
					return new global::haxe.lang.Closure(this, "get_tags", 1286697058);
				}
				
				
				case 979697632:
				{
					return new global::haxe.lang.Closure(this, "get_propertyTranslations", 979697632);
				}
				
				
				case 1459913788:
				{
					return new global::haxe.lang.Closure(this, "get_properties", 1459913788);
				}
				
				
				case 1287892547:
				{
					return new global::haxe.lang.Closure(this, "get_type", 1287892547);
				}
				
				
				case 1220160980:
				{
					return new global::haxe.lang.Closure(this, "get_name", 1220160980);
				}
				
				
				case 512184:
				{
					return this._tags;
				}
				
				
				case 1717824566:
				{
					return this._propertyTranslations;
				}
				
				
				case 865650962:
				{
					return this._properties;
				}
				
				
				case 2081459754:
				{
					return this._name;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			// Four names, because the dummy stores no type field.
			baseArr.push("_tags");
			baseArr.push("_propertyTranslations");
			baseArr.push("_properties");
			baseArr.push("_name");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}
namespace icml.prototypes
{
	/// <summary>
	/// Prototype layered over another one: name, type, tags and translations come from the base,
	/// properties are the base's merged with changedProperties, and custom data is applied to
	/// elements during init.
	/// </summary>
	public class StoredStageElement : global::icml.prototypes.StageElementPrototype
	{
		
		public StoredStageElement(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY){
		}
		
		
		public StoredStageElement(global::icml.prototypes.StageElementPrototype prototype, global::haxe.ds.StringMap<object> changedProperties, global::haxe.root.Array customData) : base(global::haxe.lang.EmptyObject.EMPTY){
			global::icml.prototypes.StoredStageElement.__hx_ctor_icml_prototypes_StoredStageElement(this, prototype, changedProperties, customData);
		}
		
		
		public static void __hx_ctor_icml_prototypes_StoredStageElement(global::icml.prototypes.StoredStageElement __temp_me193, global::icml.prototypes.StageElementPrototype prototype, global::haxe.ds.StringMap<object> changedProperties, global::haxe.root.Array customData){
			global::icml.prototypes.StageElementPrototype.__hx_ctor_icml_prototypes_StageElementPrototype(__temp_me193);
			// Throws when the base prototype is null; changedProperties and customData may be null
			// and are kept by reference.
			if (( prototype == default(global::icml.prototypes.StageElementPrototype) )) {
				throw global::haxe.lang.HaxeException.wrap("ERROR: Base protoype must not be null.");
			}
			
			__temp_me193.@base = prototype;
			__temp_me193.changedProperties = changedProperties;
			__temp_me193._customData = customData;
		}
		
		
		/// <summary>
		/// Reads the same three values as hxUnserialize, in the same order, but returns a new
		/// instance through the constructor, so a base that resolves to null throws there instead
		/// of being stored.
		/// </summary>
		public static global::icml.prototypes.StoredStageElement unserializeRAW(global::haxe.Unserializer u){
			object elementName = u.unserialize();
			global::icml.prototypes.StageElementPrototype basePrototype = default(global::icml.prototypes.StageElementPrototype);
			// A string is treated as a prototype name and looked up in
			// Icml.instance.elementPrototypes; any other value is taken as the serialized
			// prototype object itself.
			if (( elementName is string )) {
				basePrototype = ((global::icml.prototypes.StageElementPrototype) (((global::haxe.lang.Null<object>) (((global::icml.Icml) (global::icml.Icml.instance) ).elementPrototypes.get((string) elementName)) ).@value) );
			}
			else {
				basePrototype = ((global::icml.prototypes.StageElementPrototype) (((object) (elementName) )) );
			}
			
			global::haxe.ds.StringMap<object> changedProperties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (u.unserialize()) ))) );
			global::haxe.root.Array customData = ((global::haxe.root.Array) (u.unserialize()) );
			return new global::icml.prototypes.StoredStageElement(((global::icml.prototypes.StageElementPrototype) (basePrototype) ), ((global::haxe.ds.StringMap<object>) (changedProperties) ), ((global::haxe.root.Array) (customData) ));
		}
		
		
		public static object __hx_createEmpty(){
			return new global::icml.prototypes.StoredStageElement(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr){
			return new global::icml.prototypes.StoredStageElement(((global::icml.prototypes.StageElementPrototype) (arr[0]) ), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[1]) ))) ), ((global::haxe.root.Array) (arr[2]) ));
		}
		
		
		/// <summary>
		/// The wrapped prototype; most getters forward to it, and setProperty writes into it rather
		/// than into changedProperties.
		/// </summary>
		public  global::icml.prototypes.StageElementPrototype @base;
		
		/// <summary>
		/// Overrides keyed by property name; a null value removes that property from the merged
		/// result in get_properties.
		/// </summary>
		public  global::haxe.ds.StringMap<object> changedProperties;
		
		/// <summary>
		/// Raw array form, turned into CustomData each time get_customData is called.
		/// </summary>
		public  global::haxe.root.Array _customData;
		
		/// <summary>
		/// Name, type and tags are read from the base on every call, so a change in the base shows
		/// up here.
		/// </summary>
		public override string get_name(){
			return this.@base.get_name();
		}
		
		
		public override string get_type(){
			return this.@base.get_type();
		}
		
		
		public override global::haxe.root.Array<object> get_tags(){
			return this.@base.get_tags();
		}
		
		
		public override global::haxe.ds.StringMap<object> get_properties(){
			// With no overrides, the base's map is returned as is, not a copy.
			if (( this.changedProperties == default(global::haxe.ds.StringMap<object>) )) {
				return this.@base.get_properties();
			}
			
			global::haxe.ds.StringMap<object> baseproperties = this.@base.get_properties();
			// With no base properties, changedProperties is returned as is, including any keys
			// whose value is null.
			if (( baseproperties == default(global::haxe.ds.StringMap<object>) )) {
				return this.changedProperties;
			}
			
			// A new map: base {a:"1", b:"2"} with changed {b:null, c:"3"} gives {a:"1", c:"3"},
			// because base entries are copied first and each changed key then overwrites or, when
			// null, removes.
			global::haxe.ds.StringMap<object> properties = new global::haxe.ds.StringMap<object>();
			object _g = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (baseproperties) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
				string key = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g, "next", 1224901875, ((global::haxe.root.Array) (null) )));
				// Values are converted to strings as they are copied.
				string baseValue = global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (baseproperties) ).get(key).toDynamic());
				properties.set(key, baseValue);
			}
			
			object _g1 = new global::haxe.ds._StringMap.StringMapKeyIterator<object>(((global::haxe.ds.StringMap<object>) (this.changedProperties) ));
			while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(_g1, "hasNext", 407283053, ((global::haxe.root.Array) (null) )))) {
				string key1 = global::haxe.lang.Runtime.toString(global::haxe.lang.Runtime.callField(_g1, "next", 1224901875, ((global::haxe.root.Array) (null) )));
				string changed = global::haxe.lang.Runtime.toString(((global::haxe.ds.StringMap<object>) (this.changedProperties) ).get(key1).toDynamic());
				// A key mapped to null removes the property even when the base defines it.
				if (global::System.String.Equals(changed, default(string))) {
					properties.remove(key1);
				}
				else {
					properties.set(key1, changed);
				}
				
			}
			
			return properties;
		}
		
		
		public override global::haxe.ds.StringMap<object> get_propertyTranslations(){
			return this.@base.get_propertyTranslations();
		}
		
		
		/// <summary>
		/// Builds a new CustomData from the raw array on every call.
		/// </summary>
		public virtual global::telledex.CustomData get_customData(){
			return global::telledex.CustomData.fromArray(this._customData);
		}
		
		
		/// <summary>
		/// Forwards to the base prototype; changedProperties is left untouched.
		/// </summary>
		public override void setProperty(string name, string value){
			this.@base.setProperty(name, value);
		}
		
		
		/// <summary>
		/// Custom data, when present, is applied before element.init, so initialization runs with
		/// it in place.
		/// </summary>
		public override void init(global::telledex.StageElement element){
			if (( this._customData != default(global::haxe.root.Array) )) {
				element.applyCustomData(this.get_customData());
			}
			
			element.init();
		}
		
		
		public override void hxSerialize(global::haxe.Serializer s){
			// A prototype with a name is written as that name, to be looked up again on read; a
			// nameless one is written as the full base object. changedProperties and custom data
			// follow, in the order hxUnserialize and unserializeRAW read them.
			if (global::System.String.Equals(this.get_name(), default(string))) {
				s.serialize(this.@base);
			}
			else {
				s.serialize(this.get_name());
			}
			
			s.serialize(this.changedProperties);
			s.serialize(this._customData);
		}
		
		
		/// <summary>
		/// Mirrors hxSerialize; unlike the constructor it does not check that the resolved base is
		/// non-null.
		/// </summary>
		public override void hxUnserialize(global::haxe.Unserializer u){
			object elementName = u.unserialize();
			if (( elementName is string )) {
				this.@base = ((global::icml.prototypes.StageElementPrototype) (((global::haxe.lang.Null<object>) (((global::icml.Icml) (global::icml.Icml.instance) ).elementPrototypes.get((string) elementName)) ).@value) );
			}
			else {
				this.@base = ((global::icml.prototypes.StageElementPrototype) (((object) (elementName) )) );
			}
			
			this.changedProperties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (u.unserialize()) ))) );
			this._customData = ((global::haxe.root.Array) (u.unserialize()) );
		}
		
		
		public override object __hx_setField(string field, int hash, object value, bool handleProperties){
			// Sets changedProperties, base or _customData by hash; other hashes go to the base
			// class.
			switch (hash) {
				case 1497819655:
				{
					this.changedProperties = ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (value) ))) );
					return value;
				}
				
				
				case 1091627025:
				{
					this.@base = ((global::icml.prototypes.StageElementPrototype) (value) );
					return value;
				}
				
				
				case 1922368410:
				{
					this._customData = ((global::haxe.root.Array) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties){
			// The customData hash calls get_customData, so reading that field dynamically builds a
			// new CustomData each time.
			switch (hash) {
				case 112843575:
				{
					return new global::haxe.lang.Closure(this, "hxUnserialize", 112843575);
				}
				
				
				case 336134320:
				{
					return new global::haxe.lang.Closure(this, "hxSerialize", 336134320);
				}
				
				
				case 1169898256:
				{
					return new global::haxe.lang.Closure(this, "init", 1169898256);
				}
				
				
				case 1553535511:
				{
					return new global::haxe.lang.Closure(this, "setProperty", 1553535511);
				}
				
				
				case 369147588:
				{
					return new global::haxe.lang.Closure(this, "get_customData", 369147588);
				}
				
				
				case 979697632:
				{
					return new global::haxe.lang.Closure(this, "get_propertyTranslations", 979697632);
				}
				
				
				case 1459913788:
				{
					return new global::haxe.lang.Closure(this, "get_properties", 1459913788);
				}
				
				
				case 1286697058:
				{
					return new global::haxe.lang.Closure(this, "get_tags", 1286697058);
				}
				
				
				case 1287892547:
				{
					return new global::haxe.lang.Closure(this, "get_type", 1287892547);
				}
				
				
				case 1220160980:
				{
					return new global::haxe.lang.Closure(this, "get_name", 1220160980);
				}
				
				
				case 537605755:
				{
					return this.get_customData();
				}
				
				
				case 1922368410:
				{
					return this._customData;
				}
				
				
				case 1497819655:
				{
					return this.changedProperties;
				}
				
				
				case 1091627025:
				{
					return this.@base;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs){
			// Nine method hashes are called through slowCallField by name; get_customData is
			// called directly.
			switch (hash) {
				case 112843575:
				case 336134320:
				case 979697632:
				case 1169898256:
				case 1220160980:
				case 1286697058:
				case 1287892547:
				case 1459913788:
				case 1553535511:
				{
					return global::haxe.lang.Runtime.slowCallField(this, field, dynargs);
				}
				
				
				case 369147588:
				{
					return this.get_customData();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
		}
		
		
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr){
			// customData is listed as well as _customData; __hx_getField answers it through
			// get_customData.
			baseArr.push("customData");
			baseArr.push("_customData");
			baseArr.push("changedProperties");
			baseArr.push("base");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

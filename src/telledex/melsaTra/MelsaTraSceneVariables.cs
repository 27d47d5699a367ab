/*
 * Holds nine string fields and exposes them both as plain public fields and through the
 * haxe.lang.HxObject dynamic field protocol. Normal construction goes through the static __hx_ctor
 * helper, so the parameterless constructor and __hx_create give the same all-empty-string state.
 * The EmptyObject constructor skips that helper and leaves every field null. __hx_setField and
 * __hx_getField choose a field by its integer hash and pass unmatched hashes to the base class.
 * __hx_getFields lists the same names for enumeration.
 */
using System;
using haxe.root;

namespace telledex.melsaTra {
	public class MelsaTraSceneVariables : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Bypass constructor used by __hx_createEmpty: it runs no initialiser, so all nine fields
		/// stay null until something assigns them.
		/// </summary>
		public MelsaTraSceneVariables(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public MelsaTraSceneVariables() {
			global::telledex.melsaTra.MelsaTraSceneVariables.__hx_ctor_telledex_melsaTra_MelsaTraSceneVariables(this);
		}
		
		
		/// <summary>
		/// Shared initialiser for the public constructor. Setting each field to "" means code
		/// reading a normally built instance gets an empty string rather than null. The assignments
		/// are independent, so their order has no effect.
		/// </summary>
		public static void __hx_ctor_telledex_melsaTra_MelsaTraSceneVariables(global::telledex.melsaTra.MelsaTraSceneVariables __temp_me469) {
			__temp_me469.SuggestionVariableName = "";
			__temp_me469.TheoryVariableName = "";
			__temp_me469.DifficultyVariableName = "";
			__temp_me469.LongStepVariableName = "";
			__temp_me469.StepVariableName = "";
			__temp_me469.SessionVariableName = "";
			__temp_me469.SecondDomainVariableName = "";
			__temp_me469.FirstDomainVariableName = "";
			__temp_me469.GroupVariableName = "";
		}
		
		
		public static object __hx_createEmpty() {
			return new global::telledex.melsaTra.MelsaTraSceneVariables(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// The argument array is never read, because the only public constructor takes no
		/// parameters.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			return new global::telledex.melsaTra.MelsaTraSceneVariables();
		}
		
		
		public string GroupVariableName;
		
		public string FirstDomainVariableName;
		
		public string SecondDomainVariableName;
		
		public string SessionVariableName;
		
		public string StepVariableName;
		
		public string LongStepVariableName;
		
		public string DifficultyVariableName;
		
		public string TheoryVariableName;
		
		public string SuggestionVariableName;
		
		/// <summary>
		/// Selects the target by hash alone; the field name is only passed on to the base class on
		/// a miss. A matching branch stores Runtime.toString(value) but returns the original value
		/// object, not the converted string.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			{
				switch (hash) {
					case 1301127270:
					{
						this.GroupVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1783865915:
					{
						this.FirstDomainVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1217801919:
					{
						this.SecondDomainVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1641677565:
					{
						this.SessionVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 456020019:
					{
						this.StepVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1220876751:
					{
						this.LongStepVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1179826594:
					{
						this.DifficultyVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1175481484:
					{
						this.TheoryVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 424014571:
					{
						this.SuggestionVariableName = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					// Hashes not handled here go to HxObject's own setField handling, so a new
					// field must be added to this switch to be writable dynamically.
					default:
					{
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Each case must mirror a case in __hx_setField with the same hash, or a field written
		/// dynamically could not be read back the same way.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			{
				switch (hash) {
					case 1301127270:
					{
						return this.GroupVariableName;
					}
					
					
					case 1783865915:
					{
						return this.FirstDomainVariableName;
					}
					
					
					case 1217801919:
					{
						return this.SecondDomainVariableName;
					}
					
					
					case 1641677565:
					{
						return this.SessionVariableName;
					}
					
					
					case 456020019:
					{
						return this.StepVariableName;
					}
					
					
					case 1220876751:
					{
						return this.LongStepVariableName;
					}
					
					
					case 1179826594:
					{
						return this.DifficultyVariableName;
					}
					
					
					case 1175481484:
					{
						return this.TheoryVariableName;
					}
					
					
					case 424014571:
					{
						return this.SuggestionVariableName;
					}
					
					
					default:
					{
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Pushes this class's names, in reverse declaration order, before the base class adds its
		/// own, so callers see these nine first. The list must stay in step with the switch cases,
		/// or enumeration and dynamic access would disagree.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			baseArr.push("SuggestionVariableName");
			baseArr.push("TheoryVariableName");
			baseArr.push("DifficultyVariableName");
			baseArr.push("LongStepVariableName");
			baseArr.push("StepVariableName");
			baseArr.push("SessionVariableName");
			baseArr.push("SecondDomainVariableName");
			baseArr.push("FirstDomainVariableName");
			baseArr.push("GroupVariableName");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

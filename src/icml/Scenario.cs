/*
 * Reads one scenario from an XML element: parse fills an identifier and a start-scene reference
 * from the element's attributes, and getName returns that identifier. The __hx_ methods let the
 * runtime read, write, call and list these members by field-name hash instead of through static
 * types.
 */
using global::System;
using global::System.Collections.Generic;

namespace icml
{
	public class Scenario : global::haxe.lang.HxObject
	{
		
		public Scenario(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		public Scenario() 
		{
			global::icml.Scenario.__hx_ctor_icml_Scenario(this);
		}
		
		
		public static void __hx_ctor_icml_Scenario(global::icml.Scenario __temp_me137)
		{
		}
		
		
		public static object __hx_createEmpty()
		{
			return new global::icml.Scenario(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr)
		{
			// The argument array is ignored, and the instance stays unset until parse runs.
			return new global::icml.Scenario();
		}
		
		
		/// <summary>
		/// Null until parse runs; then holds the nameID attribute, or the name attribute when
		/// nameID yields null.
		/// </summary>
		public  string nameId;
		
		public  string startScene;
		
		public virtual  string getName()
		{
			return this.nameId;
		}
		
		
		public virtual  void parse(global::haxe.root.Xml node)
		{
			this.nameId = node.@get("nameID");
			// Fallback only on null: an element with name="a" and no nameID gives nameId "a".
			if (( this.nameId == default(string) )) {
				this.nameId = node.@get("name");
			}
			
			// No fallback here, so startScene stays null when the attribute yields null.
			this.startScene = node.@get("startScene");
		}
		
		
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 350794122:
				{
					this.startScene = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 494476038:
				{
					this.nameId = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 1029017651:
				{
					return new global::haxe.lang.Closure(this, "parse", 1029017651);
				}
				
				
				case 461513217:
				{
					return new global::haxe.lang.Closure(this, "getName", 461513217);
				}
				
				
				case 350794122:
				{
					return this.startScene;
				}
				
				
				case 494476038:
				{
					return this.nameId;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 1029017651:
				{
					// The first dynamic argument is cast to Xml; parse returns nothing, so the
					// switch breaks and the method returns null below.
					this.parse(( (global::haxe.root.Xml) (dynargs[0]) ));
					break;
				}
				
				
				case 461513217:
				{
					return this.getName();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("startScene");
			baseArr.push("nameId");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

/*
 * Enumerates three shape kinds as haxe.lang.Enum values. Their indices 0, 1 and 2 match positions
 * in __hx_constructs, and getTag looks the name up by index, so reordering the array without the
 * fields would mislabel values.
 */
namespace telledex.melsaTra.querdenken {
  using System;
  using haxe.lang;


  public class FormType : global::haxe.lang.Enum {
    
    public FormType(int index) : base(index) {
    }
    
    public static readonly global::telledex.melsaTra.querdenken.FormType Triangle = new global::telledex.melsaTra.querdenken.FormType(0);
    
    public static readonly global::telledex.melsaTra.querdenken.FormType Circle = new global::telledex.melsaTra.querdenken.FormType(1);
    
    public static readonly global::telledex.melsaTra.querdenken.FormType Rectangle = new global::telledex.melsaTra.querdenken.FormType(2);
    
    public static readonly string[] __hx_constructs = new string[] {"Triangle", "Circle", "Rectangle"};
    
    public override string getTag() {
      return global::telledex.melsaTra.querdenken.FormType.__hx_constructs[this.index];
    }
    
  }
}

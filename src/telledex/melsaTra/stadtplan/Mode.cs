/*
 * Enumerates four modes as haxe.lang.Enum values indexed 0 to 3 in the order of __hx_constructs,
 * which getTag reads by index. Each value is one static instance, which is why MissingCard can
 * compare its static mode against Puzzle by reference.
 */
namespace telledex.melsaTra.stadtplan {
  using System;
  using haxe.lang;


  public class Mode : global::haxe.lang.Enum {
    
    public Mode(int index) : base(index) {
    }
    
    public static readonly global::telledex.melsaTra.stadtplan.Mode Memorization = new global::telledex.melsaTra.stadtplan.Mode(0);
    
    public static readonly global::telledex.melsaTra.stadtplan.Mode Puzzle = new global::telledex.melsaTra.stadtplan.Mode(1);
    
    public static readonly global::telledex.melsaTra.stadtplan.Mode Targets = new global::telledex.melsaTra.stadtplan.Mode(2);
    
    public static readonly global::telledex.melsaTra.stadtplan.Mode Path = new global::telledex.melsaTra.stadtplan.Mode(3);
    
    public static readonly string[] __hx_constructs = new string[] {"Memorization", "Puzzle", "Targets", "Path"};
    
    public override string getTag() {
      return global::telledex.melsaTra.stadtplan.Mode.__hx_constructs[this.index];
    }
    
  }
}

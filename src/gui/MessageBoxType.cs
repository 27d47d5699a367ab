/*
 * Defines the two message box kinds, OK and YES_NO, as enum values with indices 0 and 1; getTag
 * returns the name at that index.
 */
using System;
using haxe.lang;
namespace gui{
	public class MessageBoxType : global::haxe.lang.Enum {
		public MessageBoxType(int index) : base(index) {
		}
		public override string getTag() {
			return global::gui.MessageBoxType.__hx_constructs[this.index];
		}
		public readonly static string[] __hx_constructs = new string[]{"OK", "YES_NO"};
		public readonly static global::gui.MessageBoxType OK = new global::gui.MessageBoxType(((int) (0) ));
		public readonly static global::gui.MessageBoxType YES_NO = new global::gui.MessageBoxType(((int) (1) ));
	}
}

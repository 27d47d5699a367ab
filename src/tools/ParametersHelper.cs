/*
 * Converts named entries of a string-keyed parameter map into typed values and loaded assets. Each
 * getter reads the entry as a string, then either parses it or passes it to a lookup: the global
 * stimuli map, the Direction enum, kha's color parser, or the Loader singleton for fonts, images,
 * sounds and videos. The path-based getters first turn backslashes into forward slashes. The
 * sound, music and video getters also drop the file extension before asking the loader.
 */
#pragma warning disable 109
using System;
using Type = haxe.lang.Type;
namespace tools {
	public class ParametersHelper : global::haxe.lang.HxObject {
		
		static ParametersHelper() {
		}
		
		public ParametersHelper(global::haxe.lang.EmptyObject empty) {
		}
		
		
		public ParametersHelper() {
			unchecked {
				global::tools.ParametersHelper.__hx_ctor_tools_ParametersHelper(this);
			}
		}
		
		
		public static void __hx_ctor_tools_ParametersHelper(global::tools.ParametersHelper __temp_me527) {
		}
		
		
		public static string getString(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				return global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
			}
		}
		
		
		public static global::icml.Stimulus getStimulus(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				// The entry holds an id, which is resolved through the stimuli map of the shared
				// Icml instance.
				string ref_id = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				return ((global::icml.Stimulus) (global::icml.Icml.instance.stimuli.@get(ref_id).value) );
			}
		}
		
		
		public static bool getBool(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				// The match is case-insensitive, so "TRUE" and "True" both give true, and any
				// other text gives false.
				return ((bool) (string.Equals(global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic()).ToLowerInvariant(), "true")) );
			}
		}
		
		
		public static double getFloat(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				return global::haxe.root.Std.parseFloat(global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic()));
			}
		}
		
		
		public static int getInt(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				// Reads the value of parseInt's nullable result directly.
				return global::haxe.root.Std.parseInt(global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic())).@value;
			}
		}
		
		
		public static global::tools.Direction getDirection(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				// The text must match the name of a Direction constructor that takes no arguments.
				return ((global::tools.Direction) (global::haxe.root.Type.createEnum<object>(typeof(global::tools.Direction), global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic()), default(global::haxe.root.Array))) );
			}
		}
		
		
		public static global::haxe.root.Font getFont(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				// Expects parts separated by '#': the first part is not used, the second is the
				// family, the third is the size, and any further parts are style words. Example:
				// "f#Serif#12,5#BOLD" gives family Serif, size 12.5 and bold, so a non-null string
				// needs at least three parts. A null entry keeps the defaults below: size 14 and
				// no styles.
				string font_string = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				string family = "Liberation Sans";
				double size = 14.0;
				bool bold = false;
				bool italic = false;
				bool underline = false;
				if (( !( string.Equals(font_string, null) ) )) {
					global::haxe.root.Array<object> parts = global::haxe.lang.StringExt.split(font_string, "#");
					family = global::haxe.lang.Runtime.toString(parts[1]);
					// A decimal comma is turned into a point before parsing, so "12,5" and "12.5"
					// both read as 12.5.
					size = global::haxe.root.Std.parseFloat(global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(parts[2]), ",", "."));
					if (( parts.length > 3 )) {
						int _g1 = 3;
						int _g = parts.length;
						// Style words after the size are matched case-insensitively. Unrecognised
						// words are skipped, and repeated words change nothing.
						while (( _g1 < _g )) {
							int i = _g1++;
							if (string.Equals(global::haxe.lang.Runtime.toString(parts[i]).ToLowerInvariant(), "bold")) {
								bold = true;
							}
							else if (string.Equals(global::haxe.lang.Runtime.toString(parts[i]).ToLowerInvariant(), "italic")) {
								italic = true;
							}
							else if (string.Equals(global::haxe.lang.Runtime.toString(parts[i]).ToLowerInvariant(), "underline")) {
								underline = true;
							}
							
						}
						
					}
					
				}
				
				return global::haxe.root.Loader.the.loadFont(family, new global::kha.FontStyle(bold, italic, underline), size);
			}
		}
		
		
		public static int getColor(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				string color_string = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				// Parsing the color text, including how bad input is handled, is left to kha's
				// Color.fromString.
				return global::kha._Color.Color_Impl_.fromString(color_string);
			}
		}
		
		
		public static string getFilename(global::haxe.ds.StringMap<object> parameters, string name) {
			string filename = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
			// Only the separators change; the rest of the path is returned as given.
			return global::haxe.root.StringTools.replace(filename, "\\", "/");
		}
		
		
		public static global::kha.Image getImage(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				string url = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				url = global::haxe.root.StringTools.replace(url, "\\", "/");
				return ((global::kha.Image) (global::haxe.root.Loader.the.getImage(url)) );
			}
		}
		
		
		public static global::kha.Sound getSound(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				string url = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				url = global::haxe.root.StringTools.replace(url, "\\", "/");
				string tmp;
				// When the name contains a dot, everything from the last dot onward is removed, so
				// "sfx\hit.wav" becomes "sfx/hit". A name with no dot passes through unchanged.
				if (( global::haxe.lang.StringExt.indexOf(url, ".", default(global::haxe.lang.Null<int>)) < 0 )) {
					tmp = url;
				}
				else {
					global::haxe.lang.Null<int> endIndex = new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(url, ".", default(global::haxe.lang.Null<int>)), true);
					tmp = global::haxe.lang.StringExt.substr(url, 0, endIndex);
				}
				
				return ((global::kha.Sound) (global::haxe.root.Loader.the.getSound(tmp)) );
			}
		}
		
		
		/// <summary>
		/// Same steps as getSound, and it also loads through the loader's getSound.
		/// </summary>
		public static global::kha.Sound getMusic(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				string url = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				url = global::haxe.root.StringTools.replace(url, "\\", "/");
				string tmp;
				if (( global::haxe.lang.StringExt.indexOf(url, ".", default(global::haxe.lang.Null<int>)) < 0 )) {
					tmp = url;
				}
				else {
					global::haxe.lang.Null<int> endIndex = new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(url, ".", default(global::haxe.lang.Null<int>)), true);
					tmp = global::haxe.lang.StringExt.substr(url, 0, endIndex);
				}
				
				return ((global::kha.Sound) (global::haxe.root.Loader.the.getSound(tmp)) );
			}
		}
		
		
		public static global::kha.Video getVideo(global::haxe.ds.StringMap<object> parameters, string name) {
			unchecked {
				string url = global::haxe.lang.Runtime.toString(parameters.@get(name).toDynamic());
				url = global::haxe.root.StringTools.replace(url, "\\", "/");
				string tmp;
				// The extension is cut the same way as for sounds before the loader's getVideo
				// lookup.
				if (( global::haxe.lang.StringExt.indexOf(url, ".", default(global::haxe.lang.Null<int>)) < 0 )) {
					tmp = url;
				}
				else {
					global::haxe.lang.Null<int> endIndex = new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(url, ".", default(global::haxe.lang.Null<int>)), true);
					tmp = global::haxe.lang.StringExt.substr(url, 0, endIndex);
				}
				
				return ((global::kha.Video) (global::haxe.root.Loader.the.getVideo(tmp)) );
			}
		}
		
		
		public static object __hx_createEmpty() {
			unchecked {
				return new global::tools.ParametersHelper(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
			}
		}
		
		
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				return new global::tools.ParametersHelper();
			}
		}
		
		
	}
}


#pragma warning restore 109

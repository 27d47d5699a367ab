/*
 * Reads typed settings out of a string-keyed map of icml.Property entries and turns each entry's
 * text into a bool, number, interval, enum value, colour, stimulus, font or media asset. Fonts,
 * images, sounds and videos are fetched through the shared Loader.the. Font text is a
 * '#'-separated list of family, size and style words, with Liberation Sans at size 14 in a plain
 * style as the fallback. Only getFont and getTextAndFont check that the key exists; every other
 * getter reads the entry directly, so callers can use hasProperty first.
 */
using System;
namespace tools {
	public class PropertyHelper : global::haxe.lang.HxObject {
		
		/// <summary>
		/// Builds an instance without running the constructor body; __hx_createEmpty uses it.
		/// </summary>
		public PropertyHelper(global::haxe.lang.EmptyObject empty) {
		}
		
		/// <summary>
		/// Routes through the static __hx_ctor helper, which has nothing to set because the class
		/// holds no instance fields.
		/// </summary>
		public PropertyHelper() {
			unchecked {
				#line 3 "src/tools/PropertyHelper.hx"
				global::tools.PropertyHelper.__hx_ctor_tools_PropertyHelper(this);
			}
		}
		
		
		public static void __hx_ctor_tools_PropertyHelper(global::tools.PropertyHelper __temp_me530) {
			unchecked {
			}
		}
		
		
		/// <summary>
		/// Checks only that the key exists; the stored property's value is not inspected, so a
		/// present entry with a null value still counts.
		/// </summary>
		public static bool hasProperty(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 5 "src/tools/PropertyHelper.hx"
				return properties.exists(name);
			}
		}
		
		
		/// <summary>
		/// Returns the property's raw text unchanged, with no trimming or conversion.
		/// </summary>
		public static string getString(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 9 "src/tools/PropertyHelper.hx"
				return ((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue();
			}
		}
		
		
		/// <summary>
		/// The property holds a stimulus identifier, not the stimulus itself; it is resolved
		/// against the stimuli map of the global Icml.instance.
		/// </summary>
		public static global::icml.Stimulus getStimulus(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 13 "src/tools/PropertyHelper.hx"
				string identifier = ((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue();
				#line 14 "src/tools/PropertyHelper.hx"
				return ((global::icml.Stimulus) (((object) (global::icml.Icml.instance.stimuli.@get(identifier).value) )) );
			}
		}
		
		
		/// <summary>
		/// The text is lower-cased before the comparison, so "TRUE" or "True" yields true, while
		/// any other text, including "1" or "yes", yields false.
		/// </summary>
		public static bool getBool(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 18 "src/tools/PropertyHelper.hx"
				return string.Equals(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue().ToLowerInvariant(), "true");
			}
		}
		
		
		/// <summary>
		/// Passes the text straight to Std.parseFloat; unlike the font sizes below, commas are not
		/// turned into dots first.
		/// </summary>
		public static double getFloat(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 22 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Std.parseFloat(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue());
			}
		}
		
		
		/// <summary>
		/// Std.parseInt returns a nullable int, and its value is taken without checking whether
		/// parsing succeeded.
		/// </summary>
		public static int getInt(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 26 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Std.parseInt(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue()).value;
			}
		}
		
		
		/// <summary>
		/// The Interval constructor does all the parsing of the raw text.
		/// </summary>
		public static global::icml.Interval getInterval(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 30 "src/tools/PropertyHelper.hx"
				return new global::icml.Interval(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue());
			}
		}
		
		
		/// <summary>
		/// Treats the text as the name of a Direction constructor and builds it by reflection with
		/// no arguments, so the text must match a constructor name exactly.
		/// </summary>
		public static global::tools.Direction getDirection(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 34 "src/tools/PropertyHelper.hx"
				return ((global::tools.Direction) (global::haxe.root.Type.createEnum<object>(typeof(global::tools.Direction), ((string) (((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue()) ), null)) );
			}
		}
		
		
		/// <summary>
		/// Parses a '#'-separated font spec, reading the family from part 1, the size from part 2
		/// and style words from part 3 onward; part 0 is skipped. A missing key or a null value
		/// gives the default font.
		/// </summary>
		public static global::haxe.root.Font getFont(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 38 "src/tools/PropertyHelper.hx"
				if (properties.exists(name)) {
					#line 40 "src/tools/PropertyHelper.hx"
					string value = ((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue();
					#line 43 "src/tools/PropertyHelper.hx"
					string family = "Liberation Sans";
					#line 44 "src/tools/PropertyHelper.hx"
					double size = ((double) (14) );
					#line 45 "src/tools/PropertyHelper.hx"
					bool isBold = false;
					#line 46 "src/tools/PropertyHelper.hx"
					bool isItalic = false;
					#line 47 "src/tools/PropertyHelper.hx"
					bool isUnderlined = false;
					#line 49 "src/tools/PropertyHelper.hx"
					// A present key with a null value keeps all the defaults set above.
					if ( ! (string.Equals(value, null)) ) {
						#line 51 "src/tools/PropertyHelper.hx"
						// Example: "x#Arial#12,5#Bold#italic" splits into [x, Arial, 12,5, Bold,
						// italic].
						global::haxe.root.Array<object> propertyArray = global::haxe.lang.StringExt.split(value, "#");
						#line 53 "src/tools/PropertyHelper.hx"
						// Part 0 is not used for the font.
						family = global::haxe.lang.Runtime.toString(propertyArray[1]);
						#line 54 "src/tools/PropertyHelper.hx"
						// A comma is accepted as the decimal separator, so "12,5" becomes 12.5.
						size = ((double) (global::haxe.root.Std.parseFloat(global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(propertyArray[2]), ",", "."))) );
						#line 57 "src/tools/PropertyHelper.hx"
						if ((propertyArray.length > 3)) {
							#line 57 "src/tools/PropertyHelper.hx"
							int _g1 = 3;
							#line 57 "src/tools/PropertyHelper.hx"
							int _g = ((int) (propertyArray.length) );
							#line 57 "src/tools/PropertyHelper.hx"
							// Style words are matched case-insensitively; unknown words are
							// ignored and repeats have no further effect. In the example above,
							// bold and italic are set and underline is not.
							while ((_g1 < _g)) {
								#line 57 "src/tools/PropertyHelper.hx"
								int i = _g1++;
								#line 59 "src/tools/PropertyHelper.hx"
								if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "bold")) {
									#line 59 "src/tools/PropertyHelper.hx"
									isBold = true;
								}
								else {
									#line 61 "src/tools/PropertyHelper.hx"
									if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "italic")) {
										#line 61 "src/tools/PropertyHelper.hx"
										isItalic = true;
									}
									else {
										#line 63 "src/tools/PropertyHelper.hx"
										if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "underline")) {
											#line 63 "src/tools/PropertyHelper.hx"
											isUnderlined = true;
										}
									}
								}
								
							}
							
						}
						
					}
					
					#line 66 "src/tools/PropertyHelper.hx"
					// Every branch of this method ends in Loader.the.loadFont, so a font is
					// requested even when the defaults are used.
					return global::haxe.root.Loader.the.loadFont(family, new global::kha.FontStyle(isBold, isItalic, isUnderlined), size);
				}
				
				#line 70 "src/tools/PropertyHelper.hx"
				// Reached only when the key is absent: Liberation Sans, size 14, plain style.
				string family1 = "Liberation Sans";
				#line 71 "src/tools/PropertyHelper.hx"
				double size1 = ((double) (14) );
				#line 72 "src/tools/PropertyHelper.hx"
				bool isBold1 = false;
				#line 73 "src/tools/PropertyHelper.hx"
				bool isItalic1 = false;
				#line 74 "src/tools/PropertyHelper.hx"
				bool isUnderlined1 = false;
				#line 76 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Loader.the.loadFont(family1, new global::kha.FontStyle(isBold1, isItalic1, isUnderlined1), size1);
			}
		}
		
		
		/// <summary>
		/// Applies the same spec parsing as getFont to a string passed in directly, with a null
		/// string giving Liberation Sans 14 plain.
		/// </summary>
		public static global::haxe.root.Font getFontInternal(string value) {
			unchecked {
				#line 80 "src/tools/PropertyHelper.hx"
				string family = "Liberation Sans";
				#line 81 "src/tools/PropertyHelper.hx"
				double size = ((double) (14) );
				#line 82 "src/tools/PropertyHelper.hx"
				bool isBold = false;
				#line 83 "src/tools/PropertyHelper.hx"
				bool isItalic = false;
				#line 84 "src/tools/PropertyHelper.hx"
				bool isUnderlined = false;
				#line 86 "src/tools/PropertyHelper.hx"
				if ( ! (string.Equals(value, null)) ) {
					#line 88 "src/tools/PropertyHelper.hx"
					global::haxe.root.Array<object> propertyArray = global::haxe.lang.StringExt.split(value, "#");
					#line 90 "src/tools/PropertyHelper.hx"
					family = global::haxe.lang.Runtime.toString(propertyArray[1]);
					#line 91 "src/tools/PropertyHelper.hx"
					size = ((double) (global::haxe.root.Std.parseFloat(global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(propertyArray[2]), ",", "."))) );
					#line 94 "src/tools/PropertyHelper.hx"
					if ((propertyArray.length > 3)) {
						#line 94 "src/tools/PropertyHelper.hx"
						int _g1 = 3;
						#line 94 "src/tools/PropertyHelper.hx"
						int _g = ((int) (propertyArray.length) );
						#line 94 "src/tools/PropertyHelper.hx"
						while ((_g1 < _g)) {
							#line 94 "src/tools/PropertyHelper.hx"
							int i = _g1++;
							#line 96 "src/tools/PropertyHelper.hx"
							if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "bold")) {
								#line 96 "src/tools/PropertyHelper.hx"
								isBold = true;
							}
							else {
								#line 98 "src/tools/PropertyHelper.hx"
								if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "italic")) {
									#line 98 "src/tools/PropertyHelper.hx"
									isItalic = true;
								}
								else {
									#line 100 "src/tools/PropertyHelper.hx"
									if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i]).ToLowerInvariant(), "underline")) {
										#line 100 "src/tools/PropertyHelper.hx"
										isUnderlined = true;
									}
								}
							}
							
						}
						
					}
					
				}
				
				#line 103 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Loader.the.loadFont(family, new global::kha.FontStyle(isBold, isItalic, isUnderlined), size);
			}
		}
		
		
		/// <summary>
		/// Splits a property into display text and a font, returning a dynamic object whose "text"
		/// and "font" fields are filled by the setField calls below. A font section is recognised
		/// as a family part, then a positive size, then optional style words, at the end of the
		/// '#'-separated value; everything before the family is the text.
		/// </summary>
		public static object getTextAndFont(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 107 "src/tools/PropertyHelper.hx"
				// The two field slots start as font = null and text = ""; the null font is what
				// the fallback at the end tests for, and a missing key leaves the text empty.
				object textAndFont = new global::haxe.lang.DynamicObject(new int[]{1136680399, 1291439277}, new object[]{null, ""}, new int[]{}, new double[]{});
				#line 109 "src/tools/PropertyHelper.hx"
				if (properties.exists(name)) {
					#line 111 "src/tools/PropertyHelper.hx"
					string translation = ((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue();
					#line 113 "src/tools/PropertyHelper.hx"
					// A value with no '#' cannot carry a font section and is kept whole as the
					// text.
					if ((global::haxe.lang.StringExt.indexOf(translation, "#", default(global::haxe.lang.Null<int>)) != -1)) {
						#line 118 "src/tools/PropertyHelper.hx"
						double size = 0.0;
						#line 119 "src/tools/PropertyHelper.hx"
						global::haxe.root.Array<object> propertyArray = global::haxe.lang.StringExt.split(translation, "#");
						#line 121 "src/tools/PropertyHelper.hx"
						int fontSectionEnd = -1;
						#line 122 "src/tools/PropertyHelper.hx"
						{
							#line 122 "src/tools/PropertyHelper.hx"
							int _g1 = 0;
							#line 122 "src/tools/PropertyHelper.hx"
							int _g = ((int) (propertyArray.length) );
							#line 122 "src/tools/PropertyHelper.hx"
							// Scans the parts from last to first and stops at the first one that
							// reads as a positive number, with commas counting as decimal points.
							// Example: "Hello#World#Arial#12#bold" gives parts [Hello, World,
							// Arial, 12, bold]; "bold" is not accepted, "12" is, so fontSectionEnd
							// = 3.
							while ((_g1 < _g)) {
								#line 122 "src/tools/PropertyHelper.hx"
								int i = _g1++;
								#line 124 "src/tools/PropertyHelper.hx"
								size = global::haxe.root.Std.parseFloat(global::haxe.root.StringTools.replace(global::haxe.lang.Runtime.toString(propertyArray[(propertyArray.length - 1) - i]), ",", "."));
								#line 126 "src/tools/PropertyHelper.hx"
								// Zero, negative and non-numeric parts are passed over, so a
								// trailing style word never counts as the size.
								if ((size > 0)) {
									#line 126 "src/tools/PropertyHelper.hx"
									fontSectionEnd = (propertyArray.length - 1) - i;
									#line 126 "src/tools/PropertyHelper.hx"
									break;
								}
								
							}
							
						}
						
						#line 129 "src/tools/PropertyHelper.hx"
						// The size must sit at index 2 or later, leaving room for at least one
						// text part and one family part before it; otherwise the whole value, '#'
						// characters included, stays the text and the default font is used.
						if ((fontSectionEnd >= 2)) {
							#line 131 "src/tools/PropertyHelper.hx"
							string family = global::haxe.lang.Runtime.toString(propertyArray[fontSectionEnd - 1]);
							#line 132 "src/tools/PropertyHelper.hx"
							double size1 = size;
							#line 133 "src/tools/PropertyHelper.hx"
							bool isBold = false;
							#line 134 "src/tools/PropertyHelper.hx"
							bool isItalic = false;
							#line 135 "src/tools/PropertyHelper.hx"
							bool isUnderlined = false;
							#line 136 "src/tools/PropertyHelper.hx"
							{
								#line 136 "src/tools/PropertyHelper.hx"
								// The style words are the parts after the size; in the example,
								// "bold" at index 4 sets isBold.
								int _g11 = fontSectionEnd + 1;
								#line 136 "src/tools/PropertyHelper.hx"
								int _g2 = ((int) (propertyArray.length) );
								#line 136 "src/tools/PropertyHelper.hx"
								while ((_g11 < _g2)) {
									#line 136 "src/tools/PropertyHelper.hx"
									int i1 = _g11++;
									#line 138 "src/tools/PropertyHelper.hx"
									if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i1]).ToLowerInvariant(), "bold")) {
										#line 138 "src/tools/PropertyHelper.hx"
										isBold = true;
									}
									else {
										#line 140 "src/tools/PropertyHelper.hx"
										if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i1]).ToLowerInvariant(), "italic")) {
											#line 140 "src/tools/PropertyHelper.hx"
											isItalic = true;
										}
										else {
											#line 142 "src/tools/PropertyHelper.hx"
											if (string.Equals(global::haxe.lang.Runtime.toString(propertyArray[i1]).ToLowerInvariant(), "underline")) {
												#line 142 "src/tools/PropertyHelper.hx"
												isUnderlined = true;
											}
										}
									}
									
								}
								
							}
							
							#line 145 "src/tools/PropertyHelper.hx"
							// The parsed font takes the "font" slot, so the default-font fallback
							// below is skipped.
							global::haxe.lang.Runtime.setField(textAndFont, "font", 1136680399, global::haxe.root.Loader.the.loadFont(family, new global::kha.FontStyle(isBold, isItalic, isUnderlined), size1));
							#line 148 "src/tools/PropertyHelper.hx"
							// Rebuilds the text from parts 0 to fontSectionEnd - 2 joined with
							// '#'. In the example, that is "Hello" plus "#World", giving
							// "Hello#World".
							translation = global::haxe.lang.Runtime.toString(propertyArray[0]);
							#line 149 "src/tools/PropertyHelper.hx"
							{
								#line 149 "src/tools/PropertyHelper.hx"
								int _g12 = 1;
								#line 149 "src/tools/PropertyHelper.hx"
								int _g3 = fontSectionEnd - 1;
								#line 149 "src/tools/PropertyHelper.hx"
								while ((_g12 < _g3)) {
									#line 149 "src/tools/PropertyHelper.hx"
									int i2 = _g12++;
									#line 151 "src/tools/PropertyHelper.hx"
									translation = global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat(translation, "#"), global::haxe.lang.Runtime.toString(propertyArray[i2]));
								}
								
							}
							
						}
						
					}
					
					#line 156 "src/tools/PropertyHelper.hx"
					// Decoding runs after the split, so the '#' inside an "&#xD;&#xA;" entity is
					// split and then rejoined like any other text '#'. The entity becomes CR LF
					// and "&quot;" becomes a double quote, and the regex then turns every CR LF or
					// lone CR into LF.
					translation = new global::haxe.root.EReg("\r\n?|\n", "g").replace(global::haxe.root.StringTools.replace(global::haxe.root.StringTools.replace(translation, "&#xD;&#xA;", "\r\n"), "&quot;", "\""), "\n");
					#line 157 "src/tools/PropertyHelper.hx"
					global::haxe.lang.Runtime.setField(textAndFont, "text", 1291439277, translation);
				}
				
				#line 162 "src/tools/PropertyHelper.hx"
				// Covers three cases: a missing key, a value with no '#', and a value with no
				// usable font section. All three get Liberation Sans 14 plain.
				if (( global::haxe.lang.Runtime.getField(textAndFont, "font", 1136680399, true) == default(global::haxe.root.Font) )) {
					#line 163 "src/tools/PropertyHelper.hx"
					global::kha.FontStyle style = default(global::kha.FontStyle);
					#line 164 "src/tools/PropertyHelper.hx"
					bool isBold1 = false;
					#line 164 "src/tools/PropertyHelper.hx"
					bool isItalic1 = false;
					#line 164 "src/tools/PropertyHelper.hx"
					bool isUnderlined1 = false;
					#line 164 "src/tools/PropertyHelper.hx"
					global::kha.FontStyle f = new global::kha.FontStyle(isBold1, isItalic1, isUnderlined1);
					#line 164 "src/tools/PropertyHelper.hx"
					style = f;
					#line 165 "src/tools/PropertyHelper.hx"
					global::haxe.root.Font defaultFont = global::haxe.root.Loader.the.loadFont("Liberation Sans", style, 14.0);
					#line 166 "src/tools/PropertyHelper.hx"
					global::haxe.lang.Runtime.setField(textAndFont, "font", 1136680399, defaultFont);
				}
				
				#line 169 "src/tools/PropertyHelper.hx"
				return textAndFont;
			}
		}
		
		
		/// <summary>
		/// Colour parsing is handed off entirely to kha's Color fromString.
		/// </summary>
		public static int getColor(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 173 "src/tools/PropertyHelper.hx"
				string colorString = ((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue();
				#line 174 "src/tools/PropertyHelper.hx"
				return global::kha._Color.Color_Impl_.fromString(colorString);
			}
		}
		
		
		/// <summary>
		/// Cuts from the last '.' to the end: "a.b.png" becomes "a.b", ".png" becomes "", and a
		/// name with no dot is returned unchanged.
		/// </summary>
		public static string removeFileextension(string file) {
			unchecked {
				#line 179 "src/tools/PropertyHelper.hx"
				if ((global::haxe.lang.StringExt.indexOf(file, ".", default(global::haxe.lang.Null<int>)) < 0)) {
					#line 180 "src/tools/PropertyHelper.hx"
					return file;
				}
				
				#line 182 "src/tools/PropertyHelper.hx"
				return global::haxe.lang.StringExt.substr(file, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(file, ".", default(global::haxe.lang.Null<int>)), true));
			}
		}
		
		
		/// <summary>
		/// Turns backslashes into forward slashes, so Windows-style paths in the data match the
		/// loader's path form.
		/// </summary>
		public static string getFilename(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 186 "src/tools/PropertyHelper.hx"
				return global::haxe.root.StringTools.replace(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue(), "\\", "/");
			}
		}
		
		
		/// <summary>
		/// Loads the image by its slash-normalised path with the extension left on, unlike getSound
		/// and getVideo.
		/// </summary>
		public static global::kha.Image getImage(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 191 "src/tools/PropertyHelper.hx"
				string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue(), "\\", "/");
				#line 193 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Loader.the.getImage(filename);
			}
		}
		
		
		/// <summary>
		/// Wraps the loaded image in a NineZoneImage and returns null when the loader has no image
		/// for that path. Names marked ".9" before the extension take a different constructor path
		/// from plain images.
		/// </summary>
		public static global::tools.NineZoneImage getNineZoneImage(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 198 "src/tools/PropertyHelper.hx"
				string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue(), "\\", "/");
				#line 199 "src/tools/PropertyHelper.hx"
				global::kha.Image image = global::haxe.root.Loader.the.getImage(filename);
				#line 201 "src/tools/PropertyHelper.hx"
				if ( ! ((image == default(global::kha.Image))) ) {
					#line 203 "src/tools/PropertyHelper.hx"
					bool is9Zone = false;
					#line 205 "src/tools/PropertyHelper.hx"
					string imagename = global::haxe.io.Path.withoutExtension(filename);
					#line 209 "src/tools/PropertyHelper.hx"
					// Example: "ui/button.9.png" loses ".png" to give "ui/button.9", which ends
					// with ".9"; "ui/button.png" gives "ui/button", which does not.
					is9Zone = imagename.EndsWith(".9");
					#line 212 "src/tools/PropertyHelper.hx"
					if (is9Zone) {
						#line 214 "src/tools/PropertyHelper.hx"
						// For ".9" images, all four optional arguments are left null.
						return new global::tools.NineZoneImage(image, default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					}
					else {
						#line 218 "src/tools/PropertyHelper.hx"
						// For plain images, the first optional argument is set to 0 and the other
						// three are left null.
						return new global::tools.NineZoneImage(image, new global::haxe.lang.Null<int>(0, true), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>), default(global::haxe.lang.Null<int>));
					}
					
				}
				
				#line 220 "src/tools/PropertyHelper.hx"
				// Also reached when Loader.the.getImage returned null for the path.
				return null;
			}
		}
		
		
		/// <summary>
		/// After slash normalisation, the extension is stripped the same way removeFileextension
		/// does it, so the sound is looked up by its base name: "sfx\\click.ogg" becomes
		/// "sfx/click".
		/// </summary>
		public static global::kha.Sound getSound(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 224 "src/tools/PropertyHelper.hx"
				string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue(), "\\", "/");
				#line 228 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Loader.the.getSound((global::haxe.lang.StringExt.indexOf(filename, ".", default(global::haxe.lang.Null<int>)) < 0) ? (filename) : (global::haxe.lang.StringExt.substr(filename, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(filename, ".", default(global::haxe.lang.Null<int>)), true))));
			}
		}
		
		
		/// <summary>
		/// Uses the same normalise-then-strip steps as getSound, so "clips\\intro.mp4" is requested
		/// as "clips/intro".
		/// </summary>
		public static global::kha.Video getVideo(global::haxe.ds.StringMap<object> properties, string name) {
			unchecked {
				#line 233 "src/tools/PropertyHelper.hx"
				string filename = global::haxe.root.StringTools.replace(((global::icml.Property) (((object) (properties.@get(name).value) )) ).getValue(), "\\", "/");
				#line 236 "src/tools/PropertyHelper.hx"
				return global::haxe.root.Loader.the.getVideo((global::haxe.lang.StringExt.indexOf(filename, ".", default(global::haxe.lang.Null<int>)) < 0) ? (filename) : (global::haxe.lang.StringExt.substr(filename, 0, new global::haxe.lang.Null<int>(global::haxe.lang.StringExt.lastIndexOf(filename, ".", default(global::haxe.lang.Null<int>)), true))));
			}
		}
		
		
		/// <summary>
		/// Reflection factory that skips the constructor body by way of the EmptyObject overload.
		/// </summary>
		public static object __hx_createEmpty() {
			unchecked {
				#line 3 "src/tools/PropertyHelper.hx"
				return new global::tools.PropertyHelper(global::haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Reflection factory; the argument array is ignored because the constructor takes no
		/// parameters.
		/// </summary>
		public static object __hx_create(global::haxe.root.Array arr) {
			unchecked {
				#line 3 "src/tools/PropertyHelper.hx"
				return new global::tools.PropertyHelper();
			}
		}
		
	}
}

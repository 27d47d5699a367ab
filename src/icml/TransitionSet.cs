/*
 * Parses a transition set from XML. It reads the scenarioID attribute, then creates one Transition
 * per child element named transition, appends it and lets it parse that child against the given
 * scene. Any non-element child, or an element with another name, stops parsing with an exception.
 * getScenarioId returns the stored attribute, and the __hx_ members expose both fields and both
 * methods by name hash.
 */
namespace icml {
	public class TransitionSet : haxe.lang.HxObject {
		/// <summary>
		/// Skips the initialiser, so transitions stays null until it is set.
		/// </summary>
		public TransitionSet(haxe.lang.EmptyObject empty) {
		}
		
		public TransitionSet() {
			unchecked {
				global::icml.TransitionSet.__hx_ctor_icml_TransitionSet(this);
			}
		}
		
		
		/// <summary>
		/// Every normally built set starts with an empty transitions array.
		/// </summary>
		public static void __hx_ctor_icml_TransitionSet(global::icml.TransitionSet __temp_me129) {
			unchecked {
				__temp_me129.transitions = new haxe.root.Array<object>();
			}
		}
		
		
		public new static object __hx_createEmpty() {
			unchecked {
				return new global::icml.TransitionSet(haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// The argument array is ignored.
		/// </summary>
		public new static object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new global::icml.TransitionSet();
			}
		}
		
		
		public virtual string getScenarioId() {
			unchecked {
				return this.scenarioId;
			}
		}
		
		
		/// <summary>
		/// Calling parse twice appends to the same array. Transitions added before an invalid child
		/// remain in the array when the exception is thrown.
		/// </summary>
		public virtual void parse(haxe.root.Xml node, Scene scene) {
			unchecked {
				// Xml.get yields null when the attribute is absent, and getScenarioId then returns
				// null.
				this.scenarioId = node.@get("scenarioID");
				object __temp_iterator130 = node.elements();
				while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator130, "hasNext", 407283053, default(haxe.root.Array)))) {
					haxe.root.Xml __temp_n131 = ((haxe.root.Xml) (global::haxe.lang.Runtime.callField(__temp_iterator130, "next", 1224901875, default(haxe.root.Array))) );
					haxe.root.Xml n = __temp_n131;
					string nodeName = default(string);
					// Checks each child's node type before its nodeName is read.
					if ((global::haxe.lang.Runtime.eq(n.nodeType, global::haxe.root.Xml.Element) != true)) {
						throw haxe.lang.HaxeException.wrap(( "Bad node type, expected Element but found " + global::haxe.lang.Runtime.toString(n.nodeType)));
					}
					
					nodeName = n.nodeName;
					if (global::System.String.Equals(nodeName, "transition")) {
						icml.Transition t = new global::icml.Transition();
						// The transition is appended before its own parse runs, so it stays in the
						// list even if that parse throws.
						this.transitions.push(((object) (t) ));
						t.parse(n, scene);
					}
					else {
						throw haxe.lang.HaxeException.wrap("Unknown TransitionSet child.");
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// scenarioId is converted with Runtime.toString; unknown hashes go to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 368542859:
					{
						this.scenarioId = global::haxe.lang.Runtime.toString(value);
						return value;
					}
					
					
					case 1089230142:
					{
						this.transitions = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "parse", 1029017651)) );
					}
					
					
					case 1919541441:
					{
						return ((haxe.lang.Function) (new haxe.lang.Closure(this, "getScenarioId", 1919541441)) );
					}
					
					
					case 1089230142:
					{
						return this.transitions;
					}
					
					
					case 368542859:
					{
						return this.scenarioId;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// parse returns null after running, getScenarioId returns the attribute, and other hashes
		/// go to the base class.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1029017651:
					{
						this.parse(((haxe.root.Xml) (dynargs[0]) ), ((icml.Scene) (dynargs[1]) ));
						break;
					}
					
					
					case 1919541441:
					{
						return this.getScenarioId();
					}
					
					
					default:
					{
						return base.__hx_invokeField(@field, hash, dynargs);
					}
					
				}
				
				return default(object);
			}
		}
		
		
		/// <summary>
		/// Adds this class's two field names before the base class adds its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("transitions");
				baseArr.push("scenarioId");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public string scenarioId;
		
		public haxe.root.Array<object> transitions;
		
	}
}

/*
 * Blocking action that asks the story storage client to create a user account and can report the
 * outcome into a story variable. execute reads the login name, an optional password and an
 * optional success variable from variables named by its parameters. It then clears the sent flag
 * and makes a first attempt through isFinished. isFinished is polled after that: it sends the
 * request once the client is idle, waits while the client is busy, and at the end writes the
 * outcome. The sent flag is the state the two methods share, so execute must run before isFinished
 * is polled.
 */
namespace icml.actions {
	public class UserCreate : global::icml.Action, global::icml.BlockingAction {
		public UserCreate(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public UserCreate(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::icml.actions.UserCreate.__hx_ctor_icml_actions_UserCreate(this, name, target, parameters);
			}
			#line 13 "src/icml/actions/UserCreate.hx"
			
			#line default
		}
		
		public static void __hx_ctor_icml_actions_UserCreate(global::icml.actions.UserCreate __temp_me184, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			unchecked {
				global::icml.Action.__hx_ctor_icml_Action(((global::icml.Action) (__temp_me184) ), name, target, parameters);
			}
		}
		
		public static new object __hx_createEmpty() {
			#line 10 "src/icml/actions/UserCreate.hx"
			return new global::icml.actions.UserCreate(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.UserCreate(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		/// <summary>
		/// Receives "true" or "false" when the request completes. It is set only when a non-empty
		/// Success parameter names a variable.
		/// </summary>
		public global::icml.Variable successVariable;
		
		public string loginName;
		
		public string password;
		
		/// <summary>
		/// Stays false from execute until the create request has been passed to the storage client.
		/// It keeps the request from being sent more than once per execute.
		/// </summary>
		public bool sent;
		
		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			#line 17 "src/icml/actions/UserCreate.hx"
			global::observer.VariableManager _g = global::observer.VariableManager.instance;
			#line 17 "src/icml/actions/UserCreate.hx"
			object _g1 = ((object) (this.parameters.@get("Username").toDynamic()) );
			#line 17 "src/icml/actions/UserCreate.hx"
			// The Username parameter holds a variable name, not the login itself. The login is
			// that variable's current value converted to text.
			this.loginName = _g.GetVariableObject(((string) (global::haxe.lang.Runtime.toString(_g1)) )).toString();
			#line 19 "src/icml/actions/UserCreate.hx"
			// Cleared on each run, so a password from an earlier execute is not reused when the
			// Password parameter is missing or empty.
			this.password = null;
			#line 22 "src/icml/actions/UserCreate.hx"
			global::haxe.lang.Null<object> value = this.parameters.@get("Password");
			#line 22 "src/icml/actions/UserCreate.hx"
			string pwVariableName = global::haxe.lang.Runtime.toString(((object) (value.toDynamic()) ));
			#line 24 "src/icml/actions/UserCreate.hx"
			// The password is optional. A null or empty variable name leaves it null, and
			// createUser then receives null.
			if (!(((string.Equals(pwVariableName, ((string) (null) ))))) && !(((string.Equals(pwVariableName, ""))))) {
				#line 26 "src/icml/actions/UserCreate.hx"
				global::observer.VariableManager _g2 = global::observer.VariableManager.instance;
				#line 26 "src/icml/actions/UserCreate.hx"
				this.password = _g2.GetVariableObject(pwVariableName).toString();
			}
			
			#line 31 "src/icml/actions/UserCreate.hx"
			global::haxe.lang.Null<object> value1 = this.parameters.@get("Success");
			#line 31 "src/icml/actions/UserCreate.hx"
			string successVariableName = global::haxe.lang.Runtime.toString(((object) (value1.toDynamic()) ));
			#line 33 "src/icml/actions/UserCreate.hx"
			// The same rule applies to the success variable. With no name given, no variable is
			// fetched here.
			if (!(((string.Equals(successVariableName, ((string) (null) ))))) && !(((string.Equals(successVariableName, ""))))) {
				#line 35 "src/icml/actions/UserCreate.hx"
				global::observer.VariableManager _g3 = global::observer.VariableManager.instance;
				#line 35 "src/icml/actions/UserCreate.hx"
				this.successVariable = _g3.GetVariable(successVariableName);
			}
			
			#line 38 "src/icml/actions/UserCreate.hx"
			// Cleared before the first poll so that a reused action sends a fresh request.
			this.sent = false;
			#line 40 "src/icml/actions/UserCreate.hx"
			// Tries to finish at once. It returns true, meaning still pending, unless the request
			// was both sent and completed within this same call.
			return ! (this.isFinished());
		}
		
		
		/// <summary>
		/// Polling step. Trace: on the first call the client is busy with other work, so nothing is
		/// sent and the call returns false. A later call finds the client idle, sends createUser
		/// and sets sent, then returns false if the client is now busy. A call after the client is
		/// idle again writes the result and returns true.
		/// </summary>
		public virtual bool isFinished() {
			#line 44 "src/icml/actions/UserCreate.hx"
			global::storyStorage.client.StoryStorageClient storyStorage = global::icml.Icml.instance.storyStorage;
			#line 46 "src/icml/actions/UserCreate.hx"
			// Sends only while the client is idle, so this request does not overlap another one on
			// the shared client.
			if (( ! (this.sent) && ! (storyStorage.isBusy) )) {
				#line 48 "src/icml/actions/UserCreate.hx"
				storyStorage.createUser(this.loginName, this.password);
				#line 49 "src/icml/actions/UserCreate.hx"
				this.sent = true;
			}
			
			#line 51 "src/icml/actions/UserCreate.hx"
			// Keeps waiting if nothing has been sent yet or the client has not finished the
			// request.
			if (( ! (this.sent) || storyStorage.isBusy )) {
				#line 51 "src/icml/actions/UserCreate.hx"
				return false;
			}
			
			#line 53 "src/icml/actions/UserCreate.hx"
			if (( this.successVariable != default(global::icml.Variable) )) {
				#line 55 "src/icml/actions/UserCreate.hx"
				// Stores the text "true" or "false" from lastCallSuccessfull. This runs again on
				// any later poll that reaches this point.
				this.successVariable.SetValue(( storyStorage.lastCallSuccessfull ? (((string) ("true")) ) : (((string) ("false")) ) ));
			}
			
			#line 58 "src/icml/actions/UserCreate.hx"
			return true;
		}
		
		
		/// <summary>
		/// Writes the four fields by hash, converting dynamic values to bool or string where
		/// needed.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/UserCreate.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/UserCreate.hx"
				switch (field_hash) {
					case 1280347480:
					{
						#line 18 "src/icml/actions/UserCreate.hx"
						this.sent = global::haxe.lang.Runtime.toBool(value);
						#line 18 "src/icml/actions/UserCreate.hx"
						return value;
					}
					
					
					case 1221600027:
					{
						#line 19 "src/icml/actions/UserCreate.hx"
						this.password = global::haxe.lang.Runtime.toString(value);
						#line 19 "src/icml/actions/UserCreate.hx"
						return value;
					}
					
					
					case 188735572:
					{
						#line 17 "src/icml/actions/UserCreate.hx"
						this.loginName = global::haxe.lang.Runtime.toString(value);
						#line 17 "src/icml/actions/UserCreate.hx"
						return value;
					}
					
					
					case 186445599:
					{
						#line 6 "src/icml/actions/UserCreate.hx"
						this.successVariable = ((global::icml.Variable) (value) );
						#line 6 "src/icml/actions/UserCreate.hx"
						return value;
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/UserCreate.hx"
			}
		}
		
		
		/// <summary>
		/// Returns the two methods as Closures and the four fields directly; anything else goes to
		/// Action.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/UserCreate.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/UserCreate.hx"
				switch (field_hash) {
					case 264086908:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "isFinished", ((int) (264086908) ))) );
					}
					
					
					case 1275922997:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "execute", ((int) (1275922997) ))) );
					}
					
					
					case 1280347480:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return this.sent;
					}
					
					
					case 1221600027:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return this.password;
					}
					
					
					case 188735572:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return this.loginName;
					}
					
					
					case 186445599:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return this.successVariable;
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/UserCreate.hx"
			}
		}
		
		
		/// <summary>
		/// isFinished is called directly. execute, which takes two arguments, goes through
		/// Runtime.slowCallField with the raw argument array.
		/// </summary>
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 8 "src/icml/actions/UserCreate.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/UserCreate.hx"
				switch (field_hash) {
					case 264086908:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return ((object) (this.isFinished()) );
					}
					
					
					case 1275922997:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return global::haxe.lang.Runtime.slowCallField(((object) (this) ), field, dynargs);
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/UserCreate.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 8 "src/icml/actions/UserCreate.hx"
			}
		}
		
		
		/// <summary>
		/// Lists this class's four fields before those of the base class.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 8 "src/icml/actions/UserCreate.hx"
				baseArr.push("sent");
				#line 8 "src/icml/actions/UserCreate.hx"
				baseArr.push("password");
				#line 8 "src/icml/actions/UserCreate.hx"
				baseArr.push("loginName");
				#line 8 "src/icml/actions/UserCreate.hx"
				baseArr.push("successVariable");
				#line 8 "src/icml/actions/UserCreate.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

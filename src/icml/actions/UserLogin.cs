/*
 * Blocking login against the story storage client. execute resolves the username, the optional
 * password and the optional success variable from variables named in the parameters. It then
 * clears the sent flag and returns true while the login is still pending. On each call isFinished
 * advances a small state machine. It sends the login once the client is idle and waits while the
 * client is busy. After a successful login it loads each scene that passes the notLoaded filter,
 * one per call. Finally it writes "true" or "false" into the success variable and reports
 * finished.
 */
namespace icml.actions{
	public class UserLogin : icml.Action, icml.BlockingAction, haxe.lang.IHxObject
	{
		public UserLogin(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY)
		{
		}
		
		
		public UserLogin(string name, string target, haxe.ds.StringMap<object> parameters) : base(haxe.lang.EmptyObject.EMPTY)
		{
			icml.actions.UserLogin.__hx_ctor_icml_actions_UserLogin(this, name, target, parameters);
		}
		
		
		public static    void __hx_ctor_icml_actions_UserLogin(icml.actions.UserLogin __temp_me159, string name, string target, haxe.ds.StringMap<object> parameters)
		{
			icml.Action.__hx_ctor_icml_Action(__temp_me159, name, target, parameters);
		}
		
		
		public static new object __hx_createEmpty()
		{
			return new icml.actions.UserLogin(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new icml.actions.UserLogin(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		
		/// <summary>
		/// When null, isFinished writes no result.
		/// </summary>
		public  icml.Variable successVariable;
		
		public  string loginName;
		
		public  string password;
		
		/// <summary>
		/// Set once the login request has been handed to the client; execute resets it.
		/// </summary>
		public  bool sent;
		
		/// <summary>
		/// Scenes still to load after login; filled once while null and drained from its end by
		/// pop.
		/// </summary>
		public  haxe.root.Array<object> scenesToLoad;
		
		public  override bool execute(Scene scene, Player player)
		{
			// The "Username" parameter names a variable; the login name is that variable's object
			// as a string.
			this.loginName = observer.VariableManager.instance.GetVariableObject(global::haxe.lang.Runtime.toString(parameters.get("Username").toDynamic())).toString();
			// Password is null unless a non-empty "Password" variable name is given.
			this.password = default(string);
			{
				string passwordVariableName = global::haxe.lang.Runtime.toString(parameters.get("Password").toDynamic());
				if (( ( ! (string.Equals(( passwordVariableName ), default(string))) ) && ( ! (string.Equals(( passwordVariableName ), "")) ) ))
				{
					this.password = observer.VariableManager.instance.GetVariableObject(( passwordVariableName )).toString();
				}
				
				string successVariableName = global::haxe.lang.Runtime.toString(parameters.get("Success").toDynamic());
				if (( ( ! (string.Equals(( successVariableName ), default(string))) ) && ( ! (string.Equals(( successVariableName ), "")) ) ))
				{
					this.successVariable = observer.VariableManager.instance.GetVariable(( successVariableName ));
				}
				
				this.sent = false;
				// Calls isFinished once right away, which may already send the request. The result
				// is inverted, so true means the login is still in progress.
				return ! (this.isFinished());
			}
			
		}
		
		
		public virtual    bool isFinished()
		{
			global::storyStorage.client.StoryStorageClient storyStorage = global::icml.Icml.instance.storyStorage;
			// Sends only once per execute, and only while the client is not busy.
			if (( ! (this.sent) && ! (storyStorage.isBusy) ))
			{
				storyStorage.login(this.loginName, this.password);
				this.sent = true;
			}
			
			// Waits until a request has gone out and the client has finished it. Since sent stays
			// true, this also holds back each scene load until the previous one is done.
			if (( ! (this.sent) || storyStorage.isBusy ))
			{
				return false;
			}
			
			if (storyStorage.isLogedIn)
			{
				// The filter runs only on the first call after login; later calls reuse the
				// shrinking list.
				if (( this.scenesToLoad == default(global::haxe.root.Array<object>) ))
				{
					global::icml.actions.UserLogin_isFinished_55__Fun notLoaded = default(global::icml.actions.UserLogin_isFinished_55__Fun);
					if (( global::icml.actions.UserLogin_isFinished_55__Fun.__hx_current == default(global::icml.actions.UserLogin_isFinished_55__Fun) ))
					{
						notLoaded = new global::icml.actions.UserLogin_isFinished_55__Fun();
						global::icml.actions.UserLogin_isFinished_55__Fun.__hx_current = notLoaded;
					}
					else
					{
						notLoaded = global::icml.actions.UserLogin_isFinished_55__Fun.__hx_current;
					}
					
					this.scenesToLoad = global::icml.Icml.instance.getAllScenes().filter(notLoaded);
				}
				
				if (( this.scenesToLoad.length > 0 ))
				{
					// One scene per call: the last entry is popped and loaded, and the action
					// stays unfinished until the list is empty.
					storyStorage.loadScene(((global::icml.Scene) (this.scenesToLoad.pop().value) ));
					return false;
				}
				
			}
			
			// Reached at once after a failed login, or after a successful one once every scene is
			// loaded.
			if (( this.successVariable != default(icml.Variable) ))
			{
				// Stored as the string "true" or "false", not as a boolean.
				this.successVariable.SetValue((storyStorage.isLogedIn ? "true" : "false"));
			}
			
			return true;
		}
		
		
		public override  object __hx_setField(string @field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1362033224:
				{
					this.scenesToLoad = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((global::haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 1280347480:
				{
					this.sent = ((bool) (global::haxe.lang.Runtime.toBool(value)) );
					return value;
				}
				
				
				case 1221600027:
				{
					this.password = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 188735572:
				{
					this.loginName = ((string) (global::haxe.lang.Runtime.toString(value)) );
					return value;
				}
				
				
				case 186445599:
				{
					this.successVariable = ((icml.Variable) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(@field, hash, value, handleProperties);
				}
				
			}
		}
		
		
		public override  object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 264086908:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "isFinished", 264086908)) );
				}
				
				
				case 1275922997:
				{
					return ((haxe.lang.Closure) (new haxe.lang.Closure(this, "execute", 1275922997)) );
				}
				
				
				case 1362033224:
				{
					return this.scenesToLoad;
				}
				
				
				case 1280347480:
				{
					return this.sent;
				}
				
				
				case 1221600027:
				{
					return this.password;
				}
				
				
				case 188735572:
				{
					return this.loginName;
				}
				
				
				case 186445599:
				{
					return this.successVariable;
				}
				
				
				default:
				{
					return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
		}
		
		
		/// <summary>
		/// Reflective call: isFinished is invoked directly, execute goes through slowCallField, and
		/// other names go to Action.
		/// </summary>
		public override  object __hx_invokeField(string @field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 264086908:
				{
					return this.isFinished();
				}
				
				
				case 1275922997:
				{
					return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
				}
				
				
				default:
				{
					return base.__hx_invokeField(@field, hash, dynargs);
				}
				
			}
		}
		
		
		public override  void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("scenesToLoad");
			baseArr.push("sent");
			baseArr.push("password");
			baseArr.push("loginName");
			baseArr.push("successVariable");
			{
				base.__hx_getFields(baseArr);
			}
			
		}
		
		
	}
}

/*
 * Provides a local, storage-backed service for the running story: user accounts, per-user scene
 * saves, a session log file, and the client side of a multiplayer lobby. Files are keyed under the
 * story's fileHash: "<hash>/<fileName>.users" holds the accounts, "<hash>/<user>/scenelist" lists
 * the saved scenes, and "<hash>/<user>/<scene>" holds one scene each. Most operations record
 * lastCall, refuse to start while isBusy, and finish in defaultResponse or errorHandler, which set
 * lastResponse and lastCallSuccessfull and clear isBusy. Log text collects in logBuffer and drains
 * in chunks of up to 2000 characters through logCommit, logDoCommit and logResponse. The
 * reflection overrides at the end map field-name hashes to the same fields and methods, so dynamic
 * callers reach them by name.
 */
using System;
using haxe.lang;
namespace storyStorage.client
{
	/// <summary>
	/// Base storage client that works on the local machine; create returns either this class or
	/// RemoteStoryStorageClient, and the virtual methods are the points a subclass can replace.
	/// </summary>
	public class StoryStorageClient : haxe.lang.HxObject
	{
		/// <summary>
		/// Builds an instance without running the field setup in
		/// __hx_ctor_storyStorage_client_StoryStorageClient, so the flags, loginName and
		/// multiplayerApi keep their type defaults; __hx_createEmpty uses this path.
		/// </summary>
		public StoryStorageClient(haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Normal construction: all field setup is delegated to the static initializer so the
		/// empty-object path above can skip it.
		/// </summary>
		public StoryStorageClient()
		{
			storyStorage.client.StoryStorageClient.__hx_ctor_storyStorage_client_StoryStorageClient(this);
		}
		
		
		/// <summary>
		/// Sets the starting state: not waiting for a game, no game running, scenelist null so
		/// loadSceneList reads it lazily, an empty loginName, and a fresh MultiplayerApi for the
		/// lobby calls.
		/// </summary>
		public static   void __hx_ctor_storyStorage_client_StoryStorageClient(storyStorage.client.StoryStorageClient __temp_me519)
		{
			__temp_me519.skipUpdate = false;
			__temp_me519.isMpGameRunning = false;
			__temp_me519.scenelist = default(haxe.root.Array<object>);
			__temp_me519.loginName = "";
			__temp_me519.waitingForMultiplayerGame = false;
			__temp_me519.multiplayerApi = new storyStorage.client.MultiplayerApi();
		}
		
		
		/// <summary>
		/// Factory that chooses local or remote storage from its arguments; a url only selects a
		/// remote client when usedFor is also nonzero.
		/// </summary>
		public static   storyStorage.client.StoryStorageClient create(string url, int usedFor)
		{
			// Example: create("host", 1) returns a RemoteStoryStorageClient, while create("host",
			// 0), create("", 1) or create(null, 1) fall through to a local client.
			if (( ! (string.Equals(url, default(string))) && ! (string.Equals(url, "")) && ! (( usedFor == 0 )) ))
			{
				return new storyStorage.client.RemoteStoryStorageClient(url, usedFor);
			}
			else
			{
				storyStorage.client.StoryStorageClient _local = new storyStorage.client.StoryStorageClient();
				// For a local client the url only picks the login mode: exactly "userLogin" gives
				// LoginMode.USER, and any other value, including null or empty, gives NONE.
				if (string.Equals(url, "userLogin"))
				{
					_local.loginMode = storyStorage.client.LoginMode.USER;
				}
				else
				{
					_local.loginMode = storyStorage.client.LoginMode.NONE;
				}
				
				return _local;
			}
		}
		
		
		/// <summary>
		/// Reads the stored scene-name list for any user, not just the logged-in one, and returns
		/// an empty array when the file is missing or holds no array, so callers can iterate
		/// without a null check.
		/// </summary>
		public static   haxe.root.Array<object> loadSceneListFor(string user)
		{
			haxe.root.Array<object> scenelist = default(haxe.root.Array<object>);
			// Path is "<fileHash>/<user>/scenelist", the same file that saveSceneList writes for
			// the logged-in user.
			kha.StorageFile logfile = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(icml.Icml.instance.fileHash, "/"), user), "/scenelist"));
			if (! (Runtime.refEq(logfile, default(kha.StorageFile))))
			{
				scenelist = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (logfile.readObject()) ))) );
			}
			
			// Covers both a null storage file and a file whose readObject gives null.
			if (scenelist == null)
			{
				scenelist = new haxe.root.Array<object>();
			}
			
			return scenelist;
		}
		
		
		/// <summary>
		/// Collects every known user's scene list and scene contents into one map keyed by user
		/// name, adds the system id under "__system", and passes the map to a haxe.Serializer.
		/// </summary>
		public static   void uploadAllScenes()
		{
			icml.Icml story = icml.Icml.instance;
			haxe.ds.StringMap<object> scenelists = new haxe.ds.StringMap<object>();
			// Users are taken from the keys of the accounts map in "<fileHash>/<fileName>.users";
			// a missing map is replaced by an empty one, so no users means only "__system" is
			// added.
			haxe.ds.StringMap<object> users = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(story.fileHash, "/"), story.fileName), ".users")).readObject()) ))) );
			if (users == null) users = new haxe.ds.StringMap<object>();
			object user_iterator_ = users.keys();
			
			while (Runtime.toBool(Runtime.callField(user_iterator_, "hasNext", 407283053, null)))
			{
				string user = Runtime.toString(Runtime.callField(user_iterator_, "next", 1224901875, null));
				haxe.root.Array<object> scenelist = storyStorage.client.StoryStorageClient.loadSceneListFor(user);
				haxe.ds.StringMap<object> scenes = new haxe.ds.StringMap<object>();
				// Each user's entry maps "scenelist" to the name list and every listed scene name
				// to that scene's stored string.
				scenes.@set("scenelist", scenelist);
				{
					int _g1 = 0;
					int _g = scenelist.length;
					
					while (( _g1 < _g ))
					{
						int i = _g1++;
						string sceneName = Runtime.toString(scenelist[i]);
						// Path matches the one saveScene writes: "<fileHash>/<user>/<sceneName>";
						// the scene is read as its raw serialized string, not decoded.
						kha.StorageFile logfile = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(story.fileHash, "/"), user), "/"), sceneName));
						object scene = logfile.readString();
						scenes.@set(sceneName, scene);
					}
					
				}
				
				scenelists.@set(user, scenes);
			}
			
			// Stored under a name starting with "__" so it sits apart from the user-name keys in
			// the same map.
			object system = kha.System.get_systemId();
			scenelists.@set("__system", system);
			haxe.Serializer serializer = new haxe.Serializer();
			serializer.serialize(scenelists);
		}
		
		
		/// <summary>
		/// Reflection hook that creates an instance without field setup (see the EmptyObject
		/// constructor).
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new storyStorage.client.StoryStorageClient(haxe.lang.EmptyObject.EMPTY);
		}
		
		
		/// <summary>
		/// Reflection hook for construction; the argument array is ignored because the constructor
		/// takes none.
		/// </summary>
		public static new object __hx_create(haxe.root.Array arr)
		{
			return new storyStorage.client.StoryStorageClient();
		}
		
		
		/// <summary>
		/// Active logger, created by startLogging when logging is on; startLogging unregisters and
		/// drops the old one before it decides whether to make a new one.
		/// </summary>
		public logging.Logger logger;
		
		/// <summary>
		/// Lobby interface used by createGame and waitingForGameStart; its responses come back
		/// through the closures those methods pass in.
		/// </summary>
		public storyStorage.client.MultiplayerApi multiplayerApi;
		
		/// <summary>
		/// Set once waitingForGameStart has registered its wait request, so a second call does not
		/// register another.
		/// </summary>
		public   bool waitingForMultiplayerGame;
		
		/// <summary>
		/// Name of the logged-in user and the folder name inside every scene path; empty after
		/// logout or a failed login.
		/// </summary>
		public   string loginName;
		
		/// <summary>
		/// Set only by create, from the url argument, for local clients.
		/// </summary>
		public   storyStorage.client.LoginMode loginMode;
		
		/// <summary>
		/// Outcome of the most recent operation, written by defaultResponse, errorHandler and
		/// logResponse.
		/// </summary>
		public   bool lastCallSuccessfull;
		
		/// <summary>
		/// Label of the current or most recent operation, such as "login" or "saveScene ( name )",
		/// used to build lastResponse and error events.
		/// </summary>
		public   string lastCall;
		
		/// <summary>
		/// Text result of the last operation, such as "&lt;lastCall&gt; successful",
		/// "&lt;lastCall&gt; failed" or "&lt;lastCall&gt; failed: &lt;error&gt;".
		/// </summary>
		public   string lastResponse;
		
		/// <summary>
		/// True while an operation is in progress; guarded methods throw when it is set, and
		/// defaultResponse, errorHandler or logResponse clear it.
		/// </summary>
		public   bool isBusy;
		
		/// <summary>
		/// Set by connect and cleared by disconnect; createUser and login throw without it.
		/// </summary>
		public   bool isConnected;
		
		public   bool isLogedIn;
		
		/// <summary>
		/// Count of failed log writes; once it reaches 3, log and logCommit stop writing and raise
		/// a "Too many errors." event instead.
		/// </summary>
		public   int logErrorCount;
		
		/// <summary>
		/// Length of the chunk of logBuffer being written; logResponse drops that many characters
		/// on success and then resets it to 0.
		/// </summary>
		public   int logBufferSend;
		
		/// <summary>
		/// Log text not yet written to the log file; only successful writes remove text from its
		/// front.
		/// </summary>
		public   string logBuffer;
		
		/// <summary>
		/// Log file for this session, opened by startLogging; logDoCommit reports failure while it
		/// is null.
		/// </summary>
		public   kha.StorageFile logfile;
		
		/// <summary>
		/// Cached scene names of the logged-in user; null means not yet loaded, and login resets it
		/// so the next user's list is read.
		/// </summary>
		public   haxe.root.Array<object> scenelist;
		
		/// <summary>
		/// Local connect does no I/O: it marks the client connected and sends
		/// "connecting"/"connected" events, without setting isBusy.
		/// </summary>
		public  virtual   void connect()
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("can\'t connect while busy");
			}
			
			this.lastCall = "connect";
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{"connecting", "local"}));
			this.isConnected = true;
			this.lastResponse = "connected";
			this.lastCallSuccessfull = true;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{"connected"}));
		}
		
		
		/// <summary>
		/// Adds an account to the story's accounts map, storing an Md5 hash of login name and
		/// password joined together instead of the password itself.
		/// </summary>
		public  virtual   void createUser(string loginName, string password)
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			if (! (this.isConnected))
			{
				throw haxe.lang.HaxeException.wrap("not connected");
			}
			
			this.lastCall = "createUser";
			icml.Icml story = icml.Icml.instance;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{this.lastCall, loginName, story.storyName, story.fileHash}));
			try
			{
				// Example: loginName "a" and password "b" store Md5 of "ab"; login rebuilds the
				// same string to compare.
				password = global::haxe.crypto.Md5.encode(Runtime.concat(loginName, password));
				kha.StorageFile users = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(story.fileHash, "/"), story.fileName), ".users"));
				haxe.ds.StringMap<object> userinfo = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (users.readObject()) ))) );
				if (userinfo == null)
				{
					userinfo = new haxe.ds.StringMap<object>();
				}
				
				// Duplicate names are refused and the file is not rewritten; only a new name
				// causes writeObject.
				if (userinfo.exists(loginName))
				{
					this.errorHandler("User already exists.");
				}
				else
				{
					userinfo.@set(loginName, password);
					users.writeObject(userinfo);
					this.defaultResponse(true);
				}
				
			}
			catch (global::System.Exception caught)
			{
				// Any failure, including a failed read or write, is unwrapped to the thrown Haxe
				// value where there is one and reported through errorHandler, so the method does
				// not throw after the guards.
				haxe.lang.Exceptions.exception = caught;
				object error = caught;
				if (error is haxe.lang.HaxeException)
				{
					error = ((haxe.lang.HaxeException) (caught) ).obj;
				}
				
				this.errorHandler(error);
			}
			
			// A closing event with the call name and its result is always sent, after either
			// success or error.
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{this.lastCall, this.lastResponse}));
		}
		
		
		/// <summary>
		/// Checks the given credentials against the accounts file; on a match it stores loginName
		/// and sets isLogedIn.
		/// </summary>
		public  virtual   void login(string loginName, string password)
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("can\'t login while busy");
			}
			
			if (! (this.isConnected))
			{
				throw haxe.lang.HaxeException.wrap("not connected");
			}
			
			this.lastCall = "login";
			icml.Icml story = icml.Icml.instance;
			// Clears the cached scene list before anything else, so a list loaded for the previous
			// user is never reused.
			this.scenelist = default(haxe.root.Array<object>);
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{this.lastCall, loginName, story.storyName, story.fileHash}));
			try
			{
				kha.StorageFile users = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(story.fileHash, "/"), story.fileName), ".users"));
				haxe.ds.StringMap<object> userinfo = ((haxe.ds.StringMap<object>) (haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap) (users.readObject()) ))) );
				// Succeeds only when the map exists, holds the name, and the stored hash equals
				// Md5(loginName + password); a missing file and a wrong password give the same
				// message.
				if ((( userinfo != null && userinfo.exists(loginName) ) && string.Equals(Runtime.toString(userinfo.@get(loginName).toDynamic()), global::haxe.crypto.Md5.encode(Runtime.concat(loginName, password)))))
				{
					this.loginName = loginName;
					this.isLogedIn = true;
					this.defaultResponse(true);
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{"loged in"}));
				}
				else
				{
					// A failed attempt also clears loginName, so scene paths no longer point at
					// the earlier user's folder.
					this.loginName = "";
					this.errorHandler("Wrong username or password.");
				}
				
			}
			catch (global::System.Exception caught)
			{
				haxe.lang.Exceptions.exception = caught;
				object error1 = caught;
				if (error1 is haxe.lang.HaxeException)
				{
					error1 = ((haxe.lang.HaxeException) (caught) ).obj;
				}
				
				object error = error1;
				this.loginName = "";
				this.errorHandler(error);
			}
			
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{this.lastCall, this.lastResponse}));
		}
		
		
		/// <summary>
		/// Clears the session locally; isConnected and the cached scenelist are left as they are.
		/// </summary>
		public  virtual   void logout()
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			this.isLogedIn = false;
			this.lastCall = "logout";
			this.loginName = "";
			this.defaultResponse(true);
		}
		
		
		/// <summary>
		/// Marks the client disconnected so createUser and login throw until connect is called
		/// again; the login state is left as it is.
		/// </summary>
		public  virtual   void disconnect()
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			this.isConnected = false;
			this.lastCall = "disconnect";
			this.defaultResponse(true);
		}
		
		
		/// <summary>
		/// Starts or restarts session logging: any existing logger is dropped first, then a new log
		/// file and logger are made only when the story's log level is not Nothing and
		/// StoryPublish.suppressLogging is false.
		/// </summary>
		public  virtual   void startLogging()
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			if (! (Runtime.refEq(this.logger, default(logging.Logger))))
			{
				
				this.logger.unregister();
				this.logger = default(logging.Logger);
			}
			
			this.lastCall = "startLogging";
			// When logging is off, the method still reports success at the end but leaves logger
			// null.
			if (( ! (Runtime.refEq(icml.Icml.instance.logLevel, storyPlayAPI.StoryPlayLogLevel.Nothing)) && ! (global::haxe.root.StoryPublish.suppressLogging) ))
			{
				this.logErrorCount = 0;
				this.logBufferSend = 0;
				this.logBuffer = "";
				// File name is "log_" plus the current time formatted as
				// year-month-day_hour-minute-second plus ".log", so each restart opens a new file.
				this.logfile = kha.Storage.namedFile(Runtime.concat(Runtime.concat("log_", global::haxe.root.DateTools.format(global::haxe.root.Date.now(), "%Y-%m-%d_%H-%M-%S")), ".log"));
				// A null file from namedFile counts as failure: the response is false and no
				// logger is made.
				if (! (Runtime.refEq(this.logfile, default(kha.StorageFile))))
				{
					this.defaultResponse(true);
					this.logger = new logging.Logger(icml.Icml.instance.logLevel);
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{"init local logger"}));
				}
				else
				{
					this.defaultResponse(false);
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorage, new haxe.root.Array<object>(new object[]{"init local logger failed!"}));
				}
				
				return ;
			}
			
			// Reached only when logging is disabled.
			this.defaultResponse(true);
		}
		
		
		/// <summary>
		/// Appends an entry to logBuffer and, when no other operation is running, starts writing it
		/// out; while busy the text just waits in the buffer.
		/// </summary>
		public  virtual   void log(string entry)
		{
			this.logBuffer = Runtime.concat(this.logBuffer, entry);
			// The write-out below has the same steps as logCommit; both start the chunk loop that
			// logResponse continues.
			if ((! (this.isBusy) && this.logBuffer != null ))
			{
				if (( this.logErrorCount < 3 ))
				{
					if (( this.logBuffer.Length > 0 ))
					{
						if (this.isBusy)
						{
							throw haxe.lang.HaxeException.wrap("busy");
						}
						
						this.isBusy = true;
						this.lastCall = "logCommit";
						// Chunks are capped at 2000 characters; example: a 4500-character buffer
						// is written as 2000, 2000 and 500 across the repeated logResponse and
						// logCommit calls.
						if (( this.logBuffer.Length > 2000 ))
						{
							haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat("logCommit 2000/", Runtime.toString(this.logBuffer.Length)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{215}));
							this.logBufferSend = 2000;
						}
						else
						{
							this.logBufferSend = this.logBuffer.Length;
							haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat(Runtime.concat(Runtime.concat("logCommit ", Runtime.toString(this.logBufferSend)), "/"), Runtime.toString(this.logBufferSend)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{219}));
						}
						
						this.lastCall = "logCommit";
						// Only the first logBufferSend characters are handed over; logResponse
						// later removes exactly that prefix on success.
						this.logDoCommit(this.logBuffer.Substring(0, ((int) (this.logBufferSend) )));
					}
					
				}
				else
				{
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorageError, new haxe.root.Array<object>(new object[]{this.lastCall, "Too many errors."}));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Writes the entire buffer at once, with no chunking, no isBusy check, no error counting
		/// and no response call, and then empties the buffer.
		/// </summary>
		public  virtual   void logCommitAllNoResponse()
		{
			if ((! (Runtime.refEq(this.logfile, default(kha.StorageFile))) && ! (Runtime.refEq(this.logBuffer, default(string))) && ( this.logBuffer.Length > 0 )))
			{
				this.logfile.appendString(this.logBuffer);
				this.logBuffer = "";
			}
			
		}
		
		
		/// <summary>
		/// Writes the next chunk of logBuffer, if there is one and fewer than 3 errors have
		/// occurred; logResponse calls it again after every chunk, so the buffer drains until it is
		/// empty or the error limit is hit.
		/// </summary>
		public   void logCommit()
		{
			if ( ! (Runtime.refEq(this.logBuffer, default(string))) )
			{
				// At 3 or more errors no write is tried and a StoryStorageError event is sent
				// instead, which also happens on each later call while text remains.
				if (( this.logErrorCount < 3 ))
				{
					if (( this.logBuffer.Length > 0 ))
					{
						if (this.isBusy)
						{
							throw haxe.lang.HaxeException.wrap("busy");
						}
						
						this.isBusy = true;
						this.lastCall = "logCommit";
						// Same 2000-character cap as in log; a buffer of exactly 2000 takes the
						// else branch and is sent whole.
						if (( this.logBuffer.Length > 2000 ))
						{
							haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat("logCommit 2000/", Runtime.toString(this.logBuffer.Length)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{215}));
							this.logBufferSend = 2000;
						}
						else
						{
							this.logBufferSend = this.logBuffer.Length;
							haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat(Runtime.concat(Runtime.concat("logCommit ", Runtime.toString(this.logBufferSend)), "/"), Runtime.toString(this.logBufferSend)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{219}));
						}
						
						this.lastCall = "logCommit";
						// Substring from 0 needs logBufferSend to be no more than the buffer
						// length, which the branches above ensure.
						this.logDoCommit(this.logBuffer.Substring(0, ((int) (this.logBufferSend) )));
					}
					
				}
				else
				{
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorageError, new haxe.root.Array<object>(new object[]{this.lastCall, "Too many errors."}));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Appends the chunk to the log file and reports the outcome through logResponse, which
		/// continues with the next chunk.
		/// </summary>
		public  virtual   void logDoCommit(string msg)
		{
			if (! (Runtime.refEq(this.logfile, default(kha.StorageFile))))
			{
				
				this.logfile.appendString(msg);
				this.logResponse(true);
			}
			else
			{
				
				this.logResponse(false);
			}
			
		}
		
		
		/// <summary>
		/// Finishes one chunk write and starts the next one: it sets the result, clears isBusy, and
		/// calls logCommit again.
		/// </summary>
		public  virtual   void logResponse(bool response)
		{
			this.lastCallSuccessfull = response;
			if (((bool) (response) ))
			{
				this.lastResponse = Runtime.concat(this.lastCall, " successful");
				// Removes the written prefix; example: a buffer of 4500 with logBufferSend 2000
				// leaves the last 2500 characters.
				this.logBuffer = this.logBuffer.Substring(((int) (this.logBufferSend) ));
			}
			else
			{
				this.lastResponse = Runtime.concat(this.lastCall, " failed");
				this.logErrorCount++;
			}
			
			this.logBufferSend = 0;
			this.isBusy = false;
			// Must come after isBusy is cleared, or logCommit would throw "busy"; on failure the
			// same chunk is tried again until logErrorCount reaches 3.
			this.logCommit();
		}
		
		
		/// <summary>
		/// Loads a saved scene for the logged-in user into the given Scene object, if a save
		/// exists.
		/// </summary>
		public  virtual   void loadScene(icml.Scene scene)
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			this.isBusy = true;
			string scenename = scene.GetName();
			this.lastCall = Runtime.concat(Runtime.concat("loadScene ( ", scenename), " )");
			try
			{
				haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat(Runtime.concat("loading \'", scenename), "\' ..."), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{261}));
				// Path "<fileHash>/<loginName>/<scene name>", the same one saveScene writes.
				kha.StorageFile data = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(icml.Icml.instance.fileHash, "/"), this.loginName), "/"), scenename));
				object serialized = data.readString();
				// A null read means no save exists; that case is treated as success and the scene
				// is left unchanged.
				if (! (Runtime.refEq(serialized, default(string))))
				{
					storyStorage.client.SceneStorage scenedata = new storyStorage.client.SceneStorage(((string) (serialized) ));
					// Data that is present but does not pass SceneStorage.isValid is reported as a
					// plain failure, without errorHandler or an error event.
					if (scenedata.isValid())
					{
						scene.load(scenedata);
						haxe.Log.trace.__hx_invoke2_o(0.0, "done.", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{268}));
						this.defaultResponse(true);
					}
					else
					{
						haxe.Log.trace.__hx_invoke2_o(0.0, "failed: invalid SceneStorage.", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{271}));
						this.defaultResponse(false);
					}
					
				}
				else
				{
					haxe.Log.trace.__hx_invoke2_o(0.0, "not found.", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{275}));
					// A missing save counts as success, so callers cannot tell "nothing saved"
					// from a successful load by lastCallSuccessfull alone.
					this.defaultResponse(true);
				}
				
			}
			catch (global::System.Exception caught)
			{
				haxe.lang.Exceptions.exception = caught;
				object error1 = caught;
				if (error1 is haxe.lang.HaxeException)
				{
					error1 = ((haxe.lang.HaxeException) (caught) ).obj;
				}
				
				haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat("failed: ", global::haxe.root.Std.@string(error1)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"loadScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{279}));
				this.errorHandler(error1);
			}
			
		}
		
		
		/// <summary>
		/// Writes the cached scenelist to the logged-in user's "scenelist" file; it does not touch
		/// isBusy or lastResponse.
		/// </summary>
		public  virtual   void saveSceneList()
		{
			kha.StorageFile sceneListFile = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(icml.Icml.instance.fileHash, "/"), this.loginName), "/scenelist"));
			sceneListFile.writeObject(this.scenelist);
		}
		
		
		/// <summary>
		/// Loads the scene-name list only when it is not cached, and always leaves scenelist
		/// non-null, using an empty array when no file or array is found.
		/// </summary>
		public  virtual   void loadSceneList()
		{
			if (this.scenelist == null)
			{
				kha.StorageFile sceneListFile = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(icml.Icml.instance.fileHash, "/"), this.loginName), "/scenelist"));
				if (! (Runtime.refEq(sceneListFile, default(kha.StorageFile))))
				{
					this.scenelist = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (sceneListFile.readObject()) ))) );
				}
				
				if (this.scenelist == null)
				{
					this.scenelist = new haxe.root.Array<object>();
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Saves a scene for the logged-in user, first adding its name to the user's scene list
		/// when it is not there yet.
		/// </summary>
		public  virtual   void saveScene(icml.Scene scene)
		{
			if (this.isBusy)
			{
				throw haxe.lang.HaxeException.wrap("busy");
			}
			
			this.isBusy = true;
			string scenename = scene.GetName();
			this.lastCall = Runtime.concat(Runtime.concat("saveScene ( ", scenename), " )");
			haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat(Runtime.concat("saving \'", scenename), "\' ..."), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{350}));
			try
			{
				// Makes sure scenelist is loaded before indexOf, so a name is not added twice and
				// existing entries are not lost when the list is written back.
				this.loadSceneList();
				// The list file is only rewritten for a name not yet listed; saving the same scene
				// again just overwrites its data file.
				if (( this.scenelist.indexOf(scenename, default(haxe.lang.Null<int>)) < 0 ))
				{
					this.scenelist.push(scenename);
					this.saveSceneList();
				}
				
				// The scene's data is serialized to a string and written over any earlier save at
				// "<fileHash>/<loginName>/<scene name>".
				storyStorage.client.SceneStorage sceneData = scene.save();
				kha.StorageFile sceneFile = kha.Storage.namedFile(Runtime.concat(Runtime.concat(Runtime.concat(Runtime.concat(icml.Icml.instance.fileHash, "/"), this.loginName), "/"), scenename));
				sceneFile.writeString(sceneData.serializeData());
				haxe.Log.trace.__hx_invoke2_o(0.0, "done.", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{361}));
				this.defaultResponse(true);
			}
			catch (global::System.Exception caught)
			{
				haxe.lang.Exceptions.exception = caught;
				object error1 = caught;
				if (error1 is haxe.lang.HaxeException)
				{
					error1 = ((haxe.lang.HaxeException) (caught) ).obj;
				}
				
				haxe.Log.trace.__hx_invoke2_o(0.0, Runtime.concat("failed: ", global::haxe.root.Std.@string(error1)), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveScene", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{364}));
				this.errorHandler(error1);
			}
			
		}
		
		
		/// <summary>
		/// Shared end point for a normal result: builds lastResponse, such as "saveScene ( intro )
		/// successful", sets the flag, and clears isBusy.
		/// </summary>
		public  virtual   void defaultResponse(bool response)
		{
			this.lastResponse = Runtime.concat(Runtime.concat(this.lastCall, " "), (response) ? ("successful") : ("failed"));
			this.lastCallSuccessfull = response;
			this.isBusy = false;
		}
		
		
		/// <summary>
		/// Shared end point for failures: builds lastResponse as "&lt;lastCall&gt; failed:
		/// &lt;error text&gt;", clears isBusy, sends a StoryStorageError event with the call and
		/// error text, and traces the message.
		/// </summary>
		public  virtual   void errorHandler(object error)
		{
			this.lastCallSuccessfull = false;
			this.lastResponse = Runtime.concat(Runtime.concat(this.lastCall, " failed: "), global::haxe.root.Std.@string(error));
			this.isBusy = false;
			observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.StoryStorageError, new haxe.root.Array<object>(new object[]{this.lastCall, global::haxe.root.Std.@string(error)}));
			haxe.Log.trace.__hx_invoke2_o(0.0, this.lastResponse, 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"errorHandler", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{381}));
		}
		
		
		/// <summary>
		/// Set false by the field initializer; none of the other code here reads it.
		/// </summary>
		public  bool skipUpdate;
		
		/// <summary>
		/// Does nothing in this class; virtual, so a subclass can supply a lobby query.
		/// </summary>
		public  virtual   void queryOpenGames()
		{
		}
		
		
		/// <summary>
		/// Does nothing in this class; virtual for subclasses.
		/// </summary>
		public  virtual   void joinGame(int gameId, string userName)
		{
		}
		
		
		/// <summary>
		/// Set only through reflection in this class; none of the other code here fills it.
		/// </summary>
		public  haxe.ds.IntMap<object> openGames;
		
		/// <summary>
		/// Set false by the field initializer and otherwise reachable only through reflection here.
		/// </summary>
		public   bool isMpGameRunning;
		
		/// <summary>
		/// Set to "unknown" when creating or joining a game succeeds and back to null when it
		/// fails.
		/// </summary>
		public   string mpGameName;
		
		/// <summary>
		/// Asks the lobby to create a game for this story, with the story's name, hash and player
		/// count; the answer arrives in createOrJoinGameResponse.
		/// </summary>
		public  virtual   void createGame(string gameName, string userName)
		{
			haxe.Log.trace.__hx_invoke2_o(0.0, "Creating multiplayer game", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createGame", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{398}));
			// A null userName falls back to the logged-in loginName.
			this.multiplayerApi.createGame("", (( ! (Runtime.refEq(userName, default(string))) )) ? (userName) : (this.loginName), gameName, icml.Icml.instance.storyName, icml.Icml.instance.fileHash, icml.Icml.instance.numberOfPlayers, new haxe.lang.Closure(this, "createOrJoinGameResponse", 2081309948));
		}
		
		
		/// <summary>
		/// Handles the lobby answer to create or join: a missing "error" field means success, and
		/// then the prepare screen is shown.
		/// </summary>
		public  virtual   void createOrJoinGameResponse(object response)
		{
			haxe.Log.trace.__hx_invoke2_o(0.0, "Create or join game response", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"createOrJoinGameResponse", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{406}));
			// Only the "error" field is checked; any other content of the response is ignored
			// here.
			if (Runtime.refEq(Runtime.toString(Runtime.getField(response, "error", 1932118984, true) ), default(string)))
			{
				this.mpGameName = "unknown";
				// Removes all of the current player's show-only sprites, one at a time, so the
				// prepare screen is the only one shown.
				while (( icml.Player.get_current() != null && icml.Player.get_current().showOnlySprite != null ))
				{
					icml.Player.get_current().removeShowOnlySprite(icml.Player.get_current().showOnlySprite, null);
				}
				
				// The screen starts with an empty player list and gets this client so it can call
				// back into it.
				gui.multiplayer.PrepareGameScreen prepareGameScreen = new gui.multiplayer.PrepareGameScreen(new icml.Player[]{}, this);
				// Without a current player there is no place to show the screen, so waiting for
				// the start is entered directly.
				if (! (Runtime.refEq(icml.Player.get_current(), default(icml.Player))))
				{
					icml.Player.get_current().setShowOnlySprite(prepareGameScreen, true);
				}
				else
				{
					this.waitingForGameStart();
				}
				
				this.defaultResponse(true);
			}
			else
			{
				this.mpGameName = default(string);
				this.errorHandler(Runtime.toString(Runtime.getField(response, "error", 1932118984, true) ));
			}
			
		}
		
		
		/// <summary>
		/// Registers one wait request with the lobby; the flag keeps later calls from registering a
		/// second one.
		/// </summary>
		public  virtual   void waitingForGameStart()
		{
			haxe.Log.trace.__hx_invoke2_o(0.0, "Waiting for game start", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"waitingForGameStart", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{431}));
			if (( ! (this.waitingForMultiplayerGame) ))
			{
				this.waitingForMultiplayerGame = true;
				this.multiplayerApi.waitingForStart(new haxe.lang.Closure(this, "waitingForGameStartResponse", 807872149));
			}
			
		}
		
		
		/// <summary>
		/// Handles lobby messages while waiting: a null response means the game starts, and
		/// otherwise the message is either an error or a lobby status update.
		/// </summary>
		public  virtual   void waitingForGameStartResponse(object response)
		{
			haxe.Log.trace.__hx_invoke2_o(0.0, "waiting for game start response", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"waitingForGameStartResponse", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{440}));
			// Start case: builds the players array, moves each player off any overlays, and sends
			// all of them to the scenario's start scene.
			if (Runtime.refEq(response, default(object)))
			{
				// The array size comes from the story's numberOfPlayers, so player ids run from 0
				// to numberOfPlayers-1.
				haxe.root.StoryPublish.instance.players = new icml.Player[icml.Icml.instance.numberOfPlayers];
				{
					int _g1 = 0;
					int _g = ((int) (((icml.Player[]) (haxe.root.StoryPublish.instance.players) ).Length) );
					
					while (( _g1 < _g ))
					{
						int player_id = _g1++;
						// The slot matching the network session's own id reuses
						// Player.localPlayer; every other slot gets a new Player built and
						// initialised for that id.
						if (( kha.network.Session.the().get_me() != null && ( kha.network.Session.the().get_me().get_id() == player_id ) ))
						{
							haxe.root.StoryPublish.instance.players[player_id] = icml.Player.localPlayer;
							haxe.root.StoryPublish.instance.players[player_id].id = player_id;
						}
						else
						{
							icml.Player player = new icml.Player(player_id);
							haxe.root.StoryPublish.instance.players[player_id] = player;
							haxe.root.StoryPublish.instance.players[player_id].init();
						}
						
						// Every player starts in the local player's current scene before the
						// transition below.
						haxe.root.StoryPublish.instance.players[player_id].set_scene(icml.Player.localPlayer.scene);
					}
					
				}
				
				haxe.Log.trace.__hx_invoke2_o(0.0, "Game starts.", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"waitingForGameStartResponse", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{460}));
				// The start scene is looked up once by name and shared by all players.
				string startScene = icml.Icml.instance.scenario.startScene;
				icml.Scene scene = icml.Icml.instance.getScene(startScene);
				{
					int _g11 = 0;
					icml.Player[] _g2 = ((icml.Player[]) (haxe.root.StoryPublish.instance.players) );
					
					while (( _g11 < ((int) (((icml.Player[]) (_g2) ).Length) ) ))
					{
						icml.Player player1 = _g2[_g11];
						_g11++;
						// Removes every show-only sprite, including the prepare screen, before the
						// transition.
						while (( player1.showOnlySprite != null ))
						{
							player1.removeShowOnlySprite(player1.showOnlySprite, null);
						}
						
						player1.fixedTransitionTo(scene, null);
					}
					
				}
				
				this.defaultResponse(true);
			}
			else
			{
				// Non-null response: an "error" field goes to errorHandler, and otherwise any
				// "update" object is applied to the existing players array.
				if (Runtime.refEq(Runtime.toString(Runtime.getField(response, "error", 1932118984, true) ), default(string)))
				{
					// Without an "update" field the message is just taken as success.
					if (( Runtime.getField(response, "update", 117802505, true) != default(object) ))
					{
						icml.Player[] _g3 = ((icml.Player[]) (haxe.root.StoryPublish.instance.players) );
						{
							int _g4 = 0;
							int _g5 = ((int) (((global::System.Array) (_g3) ).Length) );
							
							while (( _g4 < _g5 ))
							{
								int p = _g4++;
								// Pings are read by array position, so pings[p] belongs to player
								// p; the array needs at least as many entries as players.
								_g3[p].ping = ((haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (Runtime.getField(Runtime.getField(response, "update", 117802505, true), "pings", 1117532609, true)) ))))[p];
							}
							
						}
						
						// "joined" maps player id to display name, and each listed id gets its
						// name set.
						object joined_iterator_ = new haxe.ds._IntMap.IntMapKeyIterator<object>(((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (Runtime.getField(Runtime.getField(response, "update", 117802505, true), "joined", 285858505, true)) ))) ));
						while (Runtime.toBool(Runtime.callField(joined_iterator_, "hasNext", 407283053, null)))
						{
							int key = haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.callField(joined_iterator_, "next", 1224901875, null));
							_g3[key].name = Runtime.toString(((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (Runtime.getField(Runtime.getField(response, "update", 117802505, true), "joined", 285858505, true)) ))) ).@get(key).toDynamic());
						}
						
						{
							int _g6 = 0;
							haxe.root.Array<int> _g7 = ((haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (Runtime.getField(Runtime.getField(response, "update", 117802505, true), "readyChanged", 75061969, true)) ))) );
							
							// Each id in "readyChanged" flips that player's ready flag; the
							// current player's own entry is skipped.
							while (( _g6 < ((int) (_g7.length) ) ))
							{
								int p1 = _g7[_g6];
								_g6++;
								// Example: with the current player id 0 and readyChanged [0, 2],
								// only player 2's isReady is toggled.
								if (( p1 != icml.Player.get_current().id ))
								{
									haxe.root.StoryPublish.instance.players[p1].isReady = ! (haxe.root.StoryPublish.instance.players[p1].isReady);
								}
								
							}
							
						}
						
						{
							// Each id in "left" becomes not ready and loses its name, which frees
							// the slot in the lobby view.
							int _g8 = 0;
							haxe.root.Array<int> _g9 = ((haxe.root.Array<int>) (global::haxe.root.Array<object>.__hx_cast<int>(((haxe.root.Array) (Runtime.getField(Runtime.getField(response, "update", 117802505, true), "left", 1202718727, true)) ))) );
							
							while (( _g8 < ((int) (_g9.length) ) ))
							{
								int p2 = _g9[_g8];
								_g8++;
								haxe.root.StoryPublish.instance.players[p2].isReady = false;
								haxe.root.StoryPublish.instance.players[p2].name = default(string);
							}
							
						}
						
					}
					
					this.defaultResponse(true);
				}
				else
				{
					this.errorHandler(Runtime.toString(Runtime.getField(response, "error", 1932118984, true) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Does nothing in this class; virtual for subclasses.
		/// </summary>
		public  virtual   void update(storyStorage.client.InputInfo input)
		{
		}
		
		
		/// <summary>
		/// Reflection setter for numeric values: only the two int fields, logBufferSend and
		/// logErrorCount, are handled here, truncating the double; other names go to the base
		/// class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash)
			{
				case 1556388876:
				{
					this.logBufferSend = ((int) (value) );
					return value;
				}
				
				
				case 2127223179:
				{
					this.logErrorCount = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection setter: matches the field-name hash, converts the value to the field's type,
		/// stores it, and returns the value it was given; unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash)
			{
				case 1862892008:
				{
					this.skipUpdate = Runtime.toBool(value);
					return value;
				}
				
				
				case 31191063:
				{
					this.openGames = ((haxe.ds.IntMap<object>) (haxe.ds.IntMap<object>.__hx_cast<object>(((haxe.ds.IntMap) (value) ))) );
					return value;
				}
				
				
				case 34155328:
				{
					this.isMpGameRunning = Runtime.toBool(value);
					return value;
				}
				
				
				case 942287328:
				{
					this.mpGameName = Runtime.toString(value);
					return value;
				}
				
				
				case 861506474:
				{
					this.scenelist = ((haxe.root.Array<object>) (global::haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array) (value) ))) );
					return value;
				}
				
				
				case 2125247744:
				{
					this.logfile = ((kha.StorageFile) (value) );
					return value;
				}
				
				
				case 184795300:
				{
					this.logBuffer = Runtime.toString(value);
					return value;
				}
				
				
				case 1556388876:
				{
					this.logBufferSend = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 2127223179:
				{
					this.logErrorCount = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 33427934:
				{
					this.isLogedIn = Runtime.toBool(value);
					return value;
				}
				
				
				case 24615295:
				{
					this.isConnected = Runtime.toBool(value);
					return value;
				}
				
				
				case 1585896003:
				{
					this.isBusy = Runtime.toBool(value);
					return value;
				}
				
				
				case 60734199:
				{
					this.lastResponse = Runtime.toString(value);
					return value;
				}
				
				
				case 1426272788:
				{
					this.lastCall = Runtime.toString(value);
					return value;
				}
				
				
				case 1410982686:
				{
					this.lastCallSuccessfull = Runtime.toBool(value);
					return value;
				}
				
				
				case 178340204:
				{
					this.loginMode = ((storyStorage.client.LoginMode) (value) );
					return value;
				}
				
				
				case 188735572:
				{
					this.loginName = Runtime.toString(value);
					return value;
				}
				
				
				case 1782289296:
				{
					this.waitingForMultiplayerGame = Runtime.toBool(value);
					return value;
				}
				
				
				case 1167538720:
				{
					this.multiplayerApi = ((storyStorage.client.MultiplayerApi) (value) );
					return value;
				}
				
				
				case 1550374544:
				{
					this.logger = ((logging.Logger) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection getter: a method name gives a Closure bound to this instance, a field name
		/// gives its current value, and anything else goes to the base class.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash)
			{
				case 117802505:
				{
					return new haxe.lang.Closure(this, "update", 117802505);
				}
				
				
				case 1862892008:
				{
					return this.skipUpdate;
				}
				
				
				case 807872149:
				{
					return new haxe.lang.Closure(this, "waitingForGameStartResponse", 807872149);
				}
				
				
				case 1909565428:
				{
					return new haxe.lang.Closure(this, "waitingForGameStart", 1909565428);
				}
				
				
				case 2081309948:
				{
					return new haxe.lang.Closure(this, "createOrJoinGameResponse", 2081309948);
				}
				
				
				case 1458353422:
				{
					return new haxe.lang.Closure(this, "createGame", 1458353422);
				}
				
				
				case 930517244:
				{
					return new haxe.lang.Closure(this, "joinGame", 930517244);
				}
				
				
				case 703505391:
				{
					return new haxe.lang.Closure(this, "queryOpenGames", 703505391);
				}
				
				
				case 31191063:
				{
					return this.openGames;
				}
				
				
				case 34155328:
				{
					return this.isMpGameRunning;
				}
				
				
				case 942287328:
				{
					return this.mpGameName;
				}
				
				
				case 1996854498:
				{
					return new haxe.lang.Closure(this, "errorHandler", 1996854498);
				}
				
				
				case 1260022882:
				{
					return new haxe.lang.Closure(this, "defaultResponse", 1260022882);
				}
				
				
				case 125755599:
				{
					return new haxe.lang.Closure(this, "saveScene", 125755599);
				}
				
				
				case 546867396:
				{
					return new haxe.lang.Closure(this, "loadSceneList", 546867396);
				}
				
				
				case 1122843853:
				{
					return new haxe.lang.Closure(this, "saveSceneList", 1122843853);
				}
				
				
				case 861506474:
				{
					return this.scenelist;
				}
				
				
				case 336143686:
				{
					return new haxe.lang.Closure(this, "loadScene", 336143686);
				}
				
				
				case 419357477:
				{
					return new haxe.lang.Closure(this, "logResponse", 419357477);
				}
				
				
				case 1379412614:
				{
					return new haxe.lang.Closure(this, "logDoCommit", 1379412614);
				}
				
				
				case 27095963:
				{
					return new haxe.lang.Closure(this, "logCommit", 27095963);
				}
				
				
				case 356187080:
				{
					return new haxe.lang.Closure(this, "logCommitAllNoResponse", 356187080);
				}
				
				
				case 5395588:
				{
					return new haxe.lang.Closure(this, "log", 5395588);
				}
				
				
				case 1895944477:
				{
					return new haxe.lang.Closure(this, "startLogging", 1895944477);
				}
				
				
				case 2125247744:
				{
					return this.logfile;
				}
				
				
				case 184795300:
				{
					return this.logBuffer;
				}
				
				
				case 1556388876:
				{
					return this.logBufferSend;
				}
				
				
				case 2127223179:
				{
					return this.logErrorCount;
				}
				
				
				case 1766089820:
				{
					return new haxe.lang.Closure(this, "disconnect", 1766089820);
				}
				
				
				case 1550775946:
				{
					return new haxe.lang.Closure(this, "logout", 1550775946);
				}
				
				
				case 2029246825:
				{
					return new haxe.lang.Closure(this, "login", 2029246825);
				}
				
				
				case 1614500711:
				{
					return new haxe.lang.Closure(this, "createUser", 1614500711);
				}
				
				
				case 360725482:
				{
					return new haxe.lang.Closure(this, "connect", 360725482);
				}
				
				
				case 33427934:
				{
					return this.isLogedIn;
				}
				
				
				case 24615295:
				{
					return this.isConnected;
				}
				
				
				case 1585896003:
				{
					return this.isBusy;
				}
				
				
				case 60734199:
				{
					return this.lastResponse;
				}
				
				
				case 1426272788:
				{
					return this.lastCall;
				}
				
				
				case 1410982686:
				{
					return this.lastCallSuccessfull;
				}
				
				
				case 178340204:
				{
					return this.loginMode;
				}
				
				
				case 188735572:
				{
					return this.loginName;
				}
				
				
				case 1782289296:
				{
					return this.waitingForMultiplayerGame;
				}
				
				
				case 1167538720:
				{
					return this.multiplayerApi;
				}
				
				
				case 1550374544:
				{
					return this.logger;
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Numeric reflection getter for the two int fields, widened to double.
		/// </summary>
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash)
			{
				case 1556388876:
				{
					return ((double) (this.logBufferSend) );
				}
				
				
				case 2127223179:
				{
					return ((double) (this.logErrorCount) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Reflection call: converts each entry of dynargs to the parameter type and calls the
		/// matching method; unknown names go to the base class.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, haxe.root.Array dynargs)
		{
			switch (hash)
			{
				case 117802505:
				{
					this.update(((storyStorage.client.InputInfo) (dynargs[0]) ));
					break;
				}
				
				
				case 807872149:
				{
					this.waitingForGameStartResponse(dynargs[0]);
					break;
				}
				
				
				case 1909565428:
				{
					this.waitingForGameStart();
					break;
				}
				
				
				case 2081309948:
				{
					this.createOrJoinGameResponse(dynargs[0]);
					break;
				}
				
				
				case 1458353422:
				{
					this.createGame(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 930517244:
				{
					this.joinGame(((int) (global::haxe.lang.Runtime.toInt(dynargs[0])) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 703505391:
				{
					this.queryOpenGames();
					break;
				}
				
				
				case 1996854498:
				{
					this.errorHandler(dynargs[0]);
					break;
				}
				
				
				case 1260022882:
				{
					this.defaultResponse(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 125755599:
				{
					this.saveScene(((icml.Scene) (dynargs[0]) ));
					break;
				}
				
				
				case 546867396:
				{
					this.loadSceneList();
					break;
				}
				
				
				case 1122843853:
				{
					this.saveSceneList();
					break;
				}
				
				
				case 336143686:
				{
					this.loadScene(((icml.Scene) (dynargs[0]) ));
					break;
				}
				
				
				case 419357477:
				{
					this.logResponse(global::haxe.lang.Runtime.toBool(dynargs[0]));
					break;
				}
				
				
				case 1379412614:
				{
					this.logDoCommit(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 27095963:
				{
					this.logCommit();
					break;
				}
				
				
				case 356187080:
				{
					this.logCommitAllNoResponse();
					break;
				}
				
				
				case 5395588:
				{
					this.log(global::haxe.lang.Runtime.toString(dynargs[0]));
					break;
				}
				
				
				case 1895944477:
				{
					this.startLogging();
					break;
				}
				
				
				case 1766089820:
				{
					this.disconnect();
					break;
				}
				
				
				case 1550775946:
				{
					this.logout();
					break;
				}
				
				
				case 2029246825:
				{
					this.login(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1614500711:
				{
					this.createUser(global::haxe.lang.Runtime.toString(dynargs[0]), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 360725482:
				{
					this.connect();
					break;
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			// Every method handled here returns void, so a dynamic call always gets null back.
			return null;
		}
		
		
		/// <summary>
		/// Lists the instance field names for reflection, then adds the base class's names; methods
		/// are not included.
		/// </summary>
		public override   void __hx_getFields(haxe.root.Array<object> baseArr)
		{
			baseArr.push("skipUpdate");
			baseArr.push("openGames");
			baseArr.push("isMpGameRunning");
			baseArr.push("mpGameName");
			baseArr.push("scenelist");
			baseArr.push("logfile");
			baseArr.push("logBuffer");
			baseArr.push("logBufferSend");
			baseArr.push("logErrorCount");
			baseArr.push("isLogedIn");
			baseArr.push("isConnected");
			baseArr.push("isBusy");
			baseArr.push("lastResponse");
			baseArr.push("lastCall");
			baseArr.push("lastCallSuccessfull");
			baseArr.push("loginMode");
			baseArr.push("loginName");
			baseArr.push("waitingForMultiplayerGame");
			baseArr.push("multiplayerApi");
			baseArr.push("logger");
			base.__hx_getFields(baseArr);
		}
		
		
	}
}

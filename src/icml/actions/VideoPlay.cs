/*
 * Blocking action that plays a video stage element, can show it alone, and can hold execution
 * until the video ends. execute looks up the element named by the target, stores it and the
 * player, applies exclusive display and starts playback. isFinished is polled after that, and once
 * the video reports finished it undoes the exclusive display. Both switches are text parameters
 * that count only as "true" in any letter case, and they are read afresh on each check.
 */
namespace icml.actions {
	public class VideoPlay : global::icml.Action, global::icml.BlockingAction {
		public VideoPlay(global::haxe.lang.EmptyObject empty) : base(global::haxe.lang.EmptyObject.EMPTY) {
		}
		
		public VideoPlay(string name, string target, global::haxe.ds.StringMap<object> parameters) : base(global::haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				global::icml.actions.VideoPlay.__hx_ctor_icml_actions_VideoPlay(this, name, target, parameters);
			}
			#line 13 "src/icml/actions/VideoPlay.hx"
			
			#line default
		}
		
		public static void __hx_ctor_icml_actions_VideoPlay(global::icml.actions.VideoPlay __temp_me185, string name, string target, global::haxe.ds.StringMap<object> parameters) {
			unchecked {
				global::icml.Action.__hx_ctor_icml_Action(((global::icml.Action) (__temp_me185) ), name, target, parameters);
			}
		}
		
		public static new object __hx_createEmpty() {
			#line 10 "src/icml/actions/VideoPlay.hx"
			return new global::icml.actions.VideoPlay(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		public static new object __hx_create(global::haxe.root.Array arr) {
			return new global::icml.actions.VideoPlay(global::haxe.lang.Runtime.toString(arr[0]), global::haxe.lang.Runtime.toString(arr[1]), ((global::haxe.ds.StringMap<object>) (global::haxe.ds.StringMap<object>.__hx_cast<object>(((global::haxe.ds.StringMap) (arr[2]) ))) ));
		}
		
		/// <summary>
		/// Set by execute from the target id. isFinished reads it, so execute must run first.
		/// </summary>
		public global::telledex.Video video;
		
		/// <summary>
		/// Kept from execute so that isFinished can undo exclusive display on the same player.
		/// </summary>
		public global::icml.Player player;
		
		public override bool execute(global::icml.Scene scene, global::icml.Player player) {
			#line 23 "src/icml/actions/VideoPlay.hx"
			this.player = player;
			#line 25 "src/icml/actions/VideoPlay.hx"
			// The target is the stage element id of the video.
			string videoId = this.target;
			#line 27 "src/icml/actions/VideoPlay.hx"
			bool _hx_tmp = this.parameters.exists("Wait while playing");
			#line 27 "src/icml/actions/VideoPlay.hx"
			// Blocks only if the "Wait while playing" key exists and its value lowercases to
			// "true". "True" blocks; "yes" or a missing key does not.
			bool block = ( ( ( _hx_tmp && ((global::haxe.lang.Runtime.toString(((object) (this.parameters.@get("Wait while playing").toDynamic()) )).ToLowerInvariant() == "true")) ) ) );
			#line 29 "src/icml/actions/VideoPlay.hx"
			global::telledex.StageElement result = global::icml.Icml.instance.getElement(videoId);
			#line 30 "src/icml/actions/VideoPlay.hx"
			// The element must be a Video. The as-cast gives null for any other element type, and
			// the lines below use video directly.
			this.video = ((object) (result) ) as global::telledex.Video;
			#line 32 "src/icml/actions/VideoPlay.hx"
			bool _hx_tmp1 = this.showExclusive();
			#line 32 "src/icml/actions/VideoPlay.hx"
			if (_hx_tmp1) {
				#line 34 "src/icml/actions/VideoPlay.hx"
				// Done before play is called. isFinished later calls removeShowOnlySprite when the
				// same parameter is still set.
				player.setShowOnlySprite(this.video, false);
			}
			
			#line 38 "src/icml/actions/VideoPlay.hx"
			this.video.play();
			#line 41 "src/icml/actions/VideoPlay.hx"
			// Returns the wait flag. true leaves the action pending, as UserCreate does while its
			// request is outstanding, and false lets it complete at once.
			return block;
		}
		
		
		/// <summary>
		/// Reads the "Show exclusive" parameter on every call; a missing key means false. execute
		/// and isFinished both call this, so it must give the same answer both times or the
		/// show-only sprite is not removed.
		/// </summary>
		public virtual bool showExclusive() {
			#line 45 "src/icml/actions/VideoPlay.hx"
			bool _hx_tmp = this.parameters.exists("Show exclusive");
			#line 45 "src/icml/actions/VideoPlay.hx"
			if (_hx_tmp) {
				#line 47 "src/icml/actions/VideoPlay.hx"
				return (global::haxe.lang.Runtime.toString(((object) (this.parameters.@get("Show exclusive").toDynamic()) )).ToLowerInvariant() == "true");
			}
			
			#line 50 "src/icml/actions/VideoPlay.hx"
			return false;
		}
		
		
		public virtual bool isFinished() {
			#line 54 "src/icml/actions/VideoPlay.hx"
			// Asks the video itself; this action keeps no finished state of its own.
			bool finished = this.video.isFinished();
			#line 56 "src/icml/actions/VideoPlay.hx"
			// Restores normal display only when exclusive mode is on. If polled again after the
			// end, removeShowOnlySprite is called again.
			if (( finished && this.showExclusive() )) {
				#line 58 "src/icml/actions/VideoPlay.hx"
				// The second argument is passed as null.
				this.player.removeShowOnlySprite(this.video, default(global::telledex.StageElement));
			}
			
			#line 61 "src/icml/actions/VideoPlay.hx"
			return finished;
		}
		
		
		/// <summary>
		/// Sets video or player by hash and sends other fields to the base class.
		/// </summary>
		public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/VideoPlay.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/VideoPlay.hx"
				switch (field_hash) {
					case 922489979:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						this.video = ((global::telledex.Video) (value) );
						#line 8 "src/icml/actions/VideoPlay.hx"
						return value;
					}
					
					
					case 934865761:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						this.player = ((global::icml.Player) (value) );
						#line 8 "src/icml/actions/VideoPlay.hx"
						return value;
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return base.__hx_setField(field, hash, value, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/VideoPlay.hx"
			}
		}
		
		
		/// <summary>
		/// Exposes the three methods as Closures and the two fields by value; other hashes go to
		/// Action.
		/// </summary>
		public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				#line 8 "src/icml/actions/VideoPlay.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/VideoPlay.hx"
				switch (field_hash) {
					case 264086908:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "isFinished", ((int) (264086908) ))) );
					}
					
					
					case 1720668193:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "showExclusive", ((int) (1720668193) ))) );
					}
					
					
					case 1275922997:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return ((object) (new global::haxe.lang.Closure(((object) (this) ), "execute", ((int) (1275922997) ))) );
					}
					
					
					case 934865761:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return this.player;
					}
					
					
					case 922489979:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return this.video;
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				#line 8 "src/icml/actions/VideoPlay.hx"
			}
		}
		
		
		public override object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs) {
			unchecked {
				#line 8 "src/icml/actions/VideoPlay.hx"
				int field_hash = ((int) (hash) );
				#line 8 "src/icml/actions/VideoPlay.hx"
				switch (field_hash) {
					// execute goes through Runtime.slowCallField with the argument array. The two
					// query methods are called directly and their bool results are boxed.
					case 1275922997:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return global::haxe.lang.Runtime.slowCallField(((object) (this) ), field, dynargs);
					}
					
					
					case 264086908:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return ((object) (this.isFinished()) );
					}
					
					
					case 1720668193:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return ((object) (this.showExclusive()) );
					}
					
					
					default:
					{
						#line 8 "src/icml/actions/VideoPlay.hx"
						return base.__hx_invokeField(field, hash, dynargs);
					}
					
				}
				#line 8 "src/icml/actions/VideoPlay.hx"
			}
		}
		
		
		/// <summary>
		/// Adds player and video ahead of the names the base class lists.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				#line 8 "src/icml/actions/VideoPlay.hx"
				baseArr.push("player");
				#line 8 "src/icml/actions/VideoPlay.hx"
				baseArr.push("video");
				#line 8 "src/icml/actions/VideoPlay.hx"
				base.__hx_getFields(baseArr);
			}
		}
		
		
	}
}

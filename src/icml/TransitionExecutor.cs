/*
 * Moves one player from its current scene to another scene, one step per frame. The constructor
 * records the source and target scenes and registers itself on the player as the transition in
 * progress. It then calls prepareTransition, which uses buildTransitionList to find the shared
 * ancestor scene (base) and fill the lists of scenes to exit, store and enter. It also pauses
 * timers and may start a fade timer. Each update call exits scenes, requests room loading, commits
 * buffered storage logs, saves stored scenes and waits for loading before finishTransition enters
 * the new scenes, resumes timers and announces the change. Meanwhile render draws a fade or a
 * progress bar, and the __hx_ members expose fields and methods by name hash.
 */
namespace icml {
	public class TransitionExecutor : telledex.StageElement {
		/// <summary>
		/// Builds an instance without running the static initialiser, so every field keeps its
		/// default; __hx_createEmpty uses this.
		/// </summary>
		public TransitionExecutor(haxe.lang.EmptyObject empty) : base(haxe.lang.EmptyObject.EMPTY) {
		}
		
		public TransitionExecutor(Player player, Scene nextScene, TransitionEffect transitionEffect) : base(haxe.lang.EmptyObject.EMPTY) {
			unchecked {
				icml.TransitionExecutor.__hx_ctor_icml_TransitionExecutor(this, player, nextScene, transitionEffect);
			}
		}
		
		/// <summary>
		/// Reads player.scene before anything else. The executor is registered on the player and
		/// passed to setShowOnlySprite before prepareTransition pauses timers and builds the scene
		/// lists.
		/// </summary>
		public static void __hx_ctor_icml_TransitionExecutor(icml.TransitionExecutor __temp_me141, Player player, Scene nextScene, TransitionEffect transitionEffect) {
			unchecked {
				__temp_me141.isLoadingFinished = false;
				telledex.StageElement.__hx_ctor_telledex_StageElement(((telledex.StageElement) (__temp_me141) ), default(icml.prototypes.StageElementPrototype));
				__temp_me141.player = player;
				__temp_me141.from = player.scene;
				// A null effect is replaced with a default TransitionEffect, so later getType and
				// getDuration calls always have an object.
				if (((icml.TransitionEffect) (transitionEffect) == null )) {
					__temp_me141.transitionEffect = new icml.TransitionEffect();
				}
				else {
					__temp_me141.transitionEffect = transitionEffect;
				}
				
				// The placeholder dummy scene counts as no source, so buildTransitionList then
				// enters the whole chain from the target up to the root.
				if (object.ReferenceEquals(__temp_me141.from, Scene.dummyScene)) {
					__temp_me141.from = default(Scene);
				}
				
				__temp_me141.to = nextScene;
				__temp_me141.state = TransitionState.INIT;
				// One flag per player, indexed by player id as syncFromPlayer does; all flags
				// start false.
				__temp_me141.syncTransition = new bool[((global::icml.Icml) (global::icml.Icml.instance) ).numberOfPlayers];
				// transitionTo assigns the same object to this property again after construction
				// returns.
				player.transitionInProgress = __temp_me141;
				// finishTransition reverses this call with removeShowOnlySprite.
				player.setShowOnlySprite(__temp_me141, true);
				__temp_me141.prepareTransition();
			}
		}
		
		
		/// <summary>
		/// A FreeTransitionsContainer target is never entered itself; the player does a free
		/// transition to the scene the free scene manager picks from it. Any other target starts a
		/// new executor unless it is already the player's scene, in which case only a warning is
		/// traced.
		/// </summary>
		static public void transitionTo(Player player, Scene nextScene, TransitionEffect effect) {
			unchecked {
				if (object.ReferenceEquals(nextScene.sceneType, SceneType.FreeTransitionsContainer)) {
					player.freeTransition(player.freeSceneManager.getNextSceneInContainer(nextScene), default(haxe.root.List<object>));
					return;
				}
				
				if (!(object.ReferenceEquals(player.scene, nextScene))) {
					player.transitionInProgress = new global::icml.TransitionExecutor(player, nextScene, effect);
				}
				else {
					haxe.Log.trace.__hx_invoke2_o(((double) (0) ), "WARNING: self transition.", ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"transitionTo", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (37) )}));
				}
				
			}
		}
		
		
		public new static object __hx_createEmpty() {
			unchecked {
				return new global::icml.TransitionExecutor(haxe.lang.EmptyObject.EMPTY);
			}
		}
		
		
		/// <summary>
		/// Expects the player, the next scene and the effect at array indices 0, 1 and 2.
		/// </summary>
		public new static object __hx_create(haxe.root.Array arr) {
			unchecked {
				return new global::icml.TransitionExecutor(((global::icml.Player) (arr[0]) ), ((global::icml.Scene) (arr[1]) ), ((global::icml.TransitionEffect) (arr[2]) ));
			}
		}
		
		
		/// <summary>
		/// Resets the state to INIT, rebuilds the exit, store and enter lists, and pauses the
		/// player timers plus the timers of the remaining ancestor scenes. For a fade away from a
		/// real scene it also starts the fade timer. update consumes the lists later.
		/// </summary>
		public virtual void prepareTransition() {
			unchecked {
				haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "Preparing transition to " + ((string) (this.to.GetName()) ) + " for player " + global::haxe.lang.Runtime.toString(this.player.id) + "."), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"prepareTransition", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (82) )}));
				this.state = TransitionState.INIT;
				this.isLoadingFinished = false;
				if (((icml.Scene) (this.to) == null )) {
					throw haxe.lang.HaxeException.wrap("Scene not found.");
				}
				
				this.player.prepareTransition();
				// New lists are made on each call, so calling this again drops any earlier plan.
				this.scenesToStore = new haxe.root.List<object>();
				this.scenesToExit = new haxe.root.List<object>();
				this.scenesToEnter = new haxe.root.List<object>();
				// Example: from A/B/C to A/D/E gives base A and scenesToEnter [D, E]; the walk
				// below then puts C and B into scenesToExit, child first.
				this.@base = this.buildTransitionList(this.from, this.to);
				// The pointer is parked at (-999, -999) while the scenes are walked and then
				// restored from prevMousePos.
				object prevMousePos = this.player.mousePos;
				this.player.mouseMove(-999, -999);
				this.player.playTimer.pauseTimer();
				this.player.sceneTimer.pauseTimer();
				Scene scene = this.from;
				// Collects every scene from the source up to base, excluding base. Scenes with
				// Stored persistency are also queued for saving.
				while ((scene != this.@base)) {
					if (object.ReferenceEquals(scene.persistency, Persistency.Stored)) {
						this.scenesToStore.@add(((object) (scene) ));
					}
					
					this.scenesToExit.@add(((object) (scene) ));
					scene = scene.parent;
				}
				
				// Continues from base up to the root. These scenes stay entered, but stored ones
				// are still saved. Their timers are paused only when playersInside has exactly one
				// entry.
				while (((icml.Scene) (scene) != null )) {
					if (object.ReferenceEquals(scene.persistency, Persistency.Stored)) {
						this.scenesToStore.@add(((object) (scene) ));
					}
					
					if (( scene.playersInside.length == 1 )) {
						object __temp_iterator150 = new global::haxe.ds._StringMap.StringMapValueIterator<object>(scene.timers);
						while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator150, "hasNext", 407283053, default(haxe.root.Array)))) {
							telledex.Timer timer = ((telledex.Timer) (global::haxe.lang.Runtime.callField(__temp_iterator150, "next", 1224901875, default(haxe.root.Array))) );
							timer.pauseTimer();
						}
						
					}
					
					scene = scene.parent;
				}
				
				this.player.mouseMove(((int) (global::haxe.lang.Runtime.getField_f(prevMousePos, "x", 120, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(prevMousePos, "y", 121, true)) ));
				// A fade happens only when leaving a real scene. render uses the timer's elapsed
				// time for alpha, and in singleplayer update waits for the timer before finishing.
				if ((((icml.Scene) (this.from) != null ) && object.ReferenceEquals(this.transitionEffect.getType(), TransitionEffectType.FADE))) {
					haxe.lang.Function setter = default(haxe.lang.Function);
					// Creates the shared do-nothing callback on first use and reuses that one
					// instance afterwards.
					if (( global::icml.TransitionExecutor_prepareTransition_132__Fun.__hx_current == null )) {
						icml.TransitionExecutor_prepareTransition_132__Fun __temp_switch_handler153;
						__temp_switch_handler153 = new global::icml.TransitionExecutor_prepareTransition_132__Fun();
						global::icml.TransitionExecutor_prepareTransition_132__Fun.__hx_current = __temp_switch_handler153;
					}
					else {
						global::icml.TransitionExecutor_prepareTransition_132__Fun.__hx_current = global::icml.TransitionExecutor_prepareTransition_132__Fun.__hx_current;
					}
					
					setter = global::icml.TransitionExecutor_prepareTransition_132__Fun.__hx_current;
					this.fadeTimer = new PausableTimer(this.transitionEffect.getDuration(), false, setter);
					this.fadeTimer.start();
				}
				
			}
		}
		
		
		/// <summary>
		/// Returns the base scene and appends to scenesToEnter the scenes between base and the
		/// target, parent first. If no ancestor of the source leads to the target, it ends in the
		/// null-source case, which enters the target's whole chain and returns null.
		/// </summary>
		public virtual Scene buildTransitionList(Scene from, Scene to) {
			unchecked {
				// With no source, push puts each scene at the front of the list. Walking up from
				// the target therefore leaves the root first and the target last.
				if (((icml.Scene) (from) == null )) {
					while (((icml.Scene) (to) != null )) {
						this.scenesToEnter.push(((object) (to) ));
						to = to.parent;
					}
					
					return default(Scene);
				}
				
				int _g = 0;
				haxe.root.Array<object> _g1 = from.scenes;
				// Children are matched by name, not by reference. A direct child named like the
				// target is entered and from becomes base. A child whose subtree findScene locates
				// is entered, and the recursion descends into it to append the deeper scenes.
				while ((_g < _g1.length)) {
					Scene next = ((Scene) (_g1[_g]) );
					 ++ _g;
					if (global::System.String.Equals(next.GetName(), to.GetName())) {
						this.scenesToEnter.@add(((object) (to) ));
						return from;
					}
					else if (((next.findScene(to.GetName()) != null ))) {
						this.scenesToEnter.@add(((object) (next) ));
						this.buildTransitionList(next, to);
						return from;
					}
					
				}
				
				// Nothing under from leads to the target, so the search climbs one level. When
				// parent is null, the null-source case applies.
				return this.buildTransitionList(from.parent, to);
			}
		}
		
		
		/// <summary>
		/// Must run only after the exit, save and load steps are done, because it enters scenes and
		/// switches the player's scene directly.
		/// </summary>
		public virtual void finishTransition() {
			unchecked {
				this.state = TransitionState.FINISHED;
				haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "Finished transition to \'" + ((string) (this.to.GetName()) ) + "\'"), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"finishTransition", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (180) )}));
				this.player.playTimer.continueTimer();
				// The scene timer is reset before it resumes, so it counts from the end of the
				// transition.
				this.player.sceneTimer.timer.reset();
				this.player.sceneTimer.continueTimer();
				haxe.Log.trace.__hx_invoke2_o(((double) (0) ), "Started player timers", ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"finishTransition", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (187) )}));
				// Resumes every timer of base and of each of its ancestors.
				Scene scene = this.@base;
				while (((icml.Scene) (scene) != null )) {
					object __temp_iterator154 = new global::haxe.ds._StringMap.StringMapValueIterator<object>(scene.timers);
					while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(__temp_iterator154, "hasNext", 407283053, default(haxe.root.Array)))) {
						telledex.Timer timer = ((telledex.Timer) (global::haxe.lang.Runtime.callField(__temp_iterator154, "next", 1224901875, default(haxe.root.Array))) );
						timer.continueTimer();
					}
					
					scene = scene.parent;
				}
				
				global::haxe.root.Loader.the.setCursorBusy(false);
				this.player.removeShowOnlySprite(this, default(Player));
				// The reference is cleared before the scenes are entered, so enterScene runs with
				// no transition in progress on the player.
				this.player.transitionInProgress = null;
				gui.DialogueOverlay.instance.reset();
				// Drains scenesToEnter from the front, so parents are entered before their
				// children.
				while ((this.scenesToEnter.isEmpty() != true)) {
					((icml.Scene) (this.scenesToEnter.pop().value) ).enterScene(this.player);
				}
				
				this.player.set_scene(this.to);
				// Climbs from the target to its topmost ancestor, which becomes StoryPublish's
				// root scene.
				Scene root = this.to;
				while (((icml.Scene) (root.parent) != null )) {
					root = root.parent;
				}
				
				global::haxe.root.StoryPublish.instance.rootScene = root;
				// Same condition as in prepareTransition. A TransitionFade made from the same
				// effect is added to the player's overlay.
				if ((((icml.Scene) (this.from) != null ) && object.ReferenceEquals(this.transitionEffect.getType(), TransitionEffectType.FADE))) {
					this.player.overlay.addElement(((telledex.StageElement) (new telledex.TransitionFade(this.transitionEffect)) ), true);
				}
				
				// Re-sends the player's current pointer position once the new scene is set.
				this.player.mouseMove(((int) (global::haxe.lang.Runtime.getField_f(this.player.mousePos, "x", 120, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(this.player.mousePos, "y", 121, true)) ));
				global::observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.SceneChanged, ((object) (this.to) ));
			}
		}
		
		
		/// <summary>
		/// playerId must lie in 0 to numberOfPlayers minus 1, or the array index throws.
		/// </summary>
		public virtual void syncFromPlayer(int playerId) {
			unchecked {
				this.syncTransition[((int) (playerId) )] = true;
			}
		}
		
		
		/// <summary>
		/// Does one step per call, selected by state.index. Most cases set the state that a later
		/// call handles, and finishTransition's FINISHED state falls through to the default, which
		/// does nothing.
		/// </summary>
		public override void update() {
			unchecked {
				switch (((int) (this.state.index) )) {
					case 0:
					{
						// The storage client is fetched at the first update, not in the
						// constructor.
						this.storyStorage = ((icml.Icml) (global::icml.Icml.instance) ).storyStorage;
						haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( global::haxe.lang.Runtime.toString(this.scenesToExit.length) + " scenes left to exit"), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"update", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (236) )}));
						{
							int _g = 0;
							// Exits at most two scenes per call, child before parent. Example:
							// with three scenes queued, the first call exits two and returns, and
							// the second call exits the last one and goes on to loading in the
							// same call.
							while ((_g < 2)) {
								 ++ _g;
								Scene next = ((Scene) (this.scenesToExit.pop().value) );
								if (((icml.Scene) (next) == null )) {
									break;
								}
								
								next.exitScene(this.player);
							}
							
						}
						
						// While scenes remain, the state stays the same so the next call keeps
						// exiting.
						if (!(this.scenesToExit.isEmpty())) {
							return;
						}
						
						haxe.Log.trace.__hx_invoke2_o(((double) (0) ), "left scenes.", ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"update", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (243) )}));
						haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "Maybe loading room " + ((string) (this.to.GetName()) ) + " for player " + global::haxe.lang.Runtime.toString(this.player.id)), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"update", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (245) )}));
						// Lobby scenes load nothing: every sync flag is set and loading counts as
						// finished at once. Otherwise, with preload on, all rooms load and the
						// callback marks loading finished; with preload off, only the target room
						// is requested for this player.
						if (!(((icml.Icml) (global::icml.Icml.instance) ).isLobbyScene(this.to))) {
							haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "Loading room " + ((string) (this.to.GetName()) ) + " for player " + global::haxe.lang.Runtime.toString(this.player.id)), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"update", "icml.TransitionExecutor", "TransitionExecutor.hx"}, new int[]{1981972957}, new double[]{((double) (247) )}));
							if (global::icml.parser.IcmlParser.instance.preload) {
								global::haxe.root.Loader.the.loadAllRooms(new global::icml.TransitionExecutor_update_249__Fun(this));
							}
							else {
								global::haxe.root.Loader.the.loadRoom(this.player.id, this.to.GetName(), new global::icml.TransitionExecutor_update_254__Fun(this));
							}
							
						}
						else {
							int _g1 = 0;
							int _g2 = this.syncTransition.Length;
							while ((_g1 < _g2)) {
								int i = _g1++;
								this.syncTransition[i] = true;
							}
							
							this.isLoadingFinished = true;
						}
						
						// Advances without waiting for loading; the wait case checks
						// isLoadingFinished later.
						this.state = TransitionState.COMMIT_REMOTE_LOGS;
						break;
					}
					
					
					case 1:
					{
						// When storage is idle and a log buffer exists, up to the first 2000
						// characters are sent. After three errors a StoryStorageError event is
						// sent instead. The state advances either way, and a busy client is told
						// to skip its update while the step retries on the next call.
						if (!(this.storyStorage.isBusy)) {
							global::storyStorage.client.StoryStorageClient this1 = this.storyStorage;
							if (!(global::System.String.Equals(this1.logBuffer, default(string)))) {
								if ((this1.logErrorCount < 3)) {
									if ((this1.logBuffer.Length > 0)) {
										if (this1.isBusy) {
											throw haxe.lang.HaxeException.wrap("busy");
										}
										
										this1.isBusy = true;
										this1.lastCall = "logCommit";
										// Example: a 3500-character buffer sends characters 0 to
										// 1999; a 500-character buffer sends all 500.
										if ((this1.logBuffer.Length > 2000)) {
											haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "logCommit 2000/" + global::haxe.lang.Runtime.toString(this1.logBuffer.Length)), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{((double) (215) )}));
											this1.logBufferSend = 2000;
										}
										else {
											this1.logBufferSend = this1.logBuffer.Length;
											haxe.Log.trace.__hx_invoke2_o(((double) (0) ), ( "logCommit " + global::haxe.lang.Runtime.toString(this1.logBufferSend) + "/" + global::haxe.lang.Runtime.toString(this1.logBufferSend)), ((double) (0) ), new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"logCommit", "storyStorage.client.StoryStorageClient", "StoryStorageClient.hx"}, new int[]{1981972957}, new double[]{((double) (219) )}));
										}
										
										this1.lastCall = "logCommit";
										this1.logDoCommit(global::haxe.lang.StringExt.substr(this1.logBuffer, 0, new haxe.lang.Null<int>(this1.logBufferSend, true)));
									}
									
								}
								else {
									((observer.EventManager) (global::observer.EventManager.instance) ).notify(storyPlayAPI.StoryPlayEvent.StoryStorageError, ((object) (new haxe.root.Array<object>(new object[]{((string) (this1.lastCall) ), "Too many errors."})) ));
								}
								
							}
							
							this.state = TransitionState.WAIT_FOR_REMOTE_LOGS;
						}
						else {
							this.storyStorage.skipUpdate = true;
						}
						
						break;
					}
					
					
					case 2:
					{
						// Waits for the log commit to finish, then clears skipUpdate before the
						// scenes are saved.
						if (!(this.storyStorage.isBusy)) {
							this.storyStorage.skipUpdate = false;
							this.state = TransitionState.STORAGE;
						}
						
						break;
					}
					
					
					case 3:
					{
						// Saves one stored scene per idle call, in the order collected by
						// prepareTransition. An empty list moves the transition on to waiting for
						// assets.
						if (!(this.storyStorage.isBusy)) {
							Scene scene = default(Scene);
							if (((icml.Scene) (scene = ((Scene) (this.scenesToStore.pop().value) )) != null )) {
								this.storyStorage.saveScene(scene);
							}
							else {
								this.storyStorage.skipUpdate = false;
								this.state = TransitionState.WAIT_FOR_ASSETS;
							}
							
						}
						else {
							this.storyStorage.skipUpdate = true;
						}
						
						break;
					}
					
					
					case 4:
					{
						// In singleplayer, finishing also waits for any active fade timer.
						// Otherwise the next state is SYNC_TRANSITION, which finishes on the
						// following call.
						if (this.isLoadingFinished) {
							if (object.ReferenceEquals(((icml.Icml) (global::icml.Icml.instance) ).mode, GameMode.Singleplayer)) {
								if ((((this.fadeTimer != null ) && this.fadeTimer.getActive()))) {
									return;
								}
								
								this.finishTransition();
							}
							else {
								this.state = TransitionState.SYNC_TRANSITION;
							}
							
						}
						
						break;
					}
					
					
					case 5:
					{
						this.finishTransition();
						break;
					}
					
					
					default:
					{
						break;
					}
				}
				
			}
		}
		
		
		/// <summary>
		/// Draws nothing once Loader reports preloaded. For effect type index 1 it draws the fade
		/// fill, and for index 0 it draws a loading bar.
		/// </summary>
		public override void render(kha.graphics2.Graphics g) {
			unchecked {
				if (global::haxe.root.Loader.the.preloaded) {
					return;
				}
				
				{
					{
						icml.TransitionEffectType _g = this.transitionEffect.getType();
						switch (((int) (_g.index) )) {
							case 1:
							{
								if (((this.fadeTimer != null ))) {
									// Example: duration 2 and elapsed 0.5 give alpha 0.25, so the
									// fill becomes more opaque as the timer runs.
									double alpha = this.fadeTimer.getElapsed() / this.transitionEffect.getDuration();
									int tex = this.transitionEffect.getColor();
									// Each byte channel is scaled into 0 to 1 by multiplying with
									// 1/255.
									int color = kha._Color.Color_Impl_.fromFloats(global::kha._Color.Color_Impl_.get_Rb(tex) * 0.00392156862745098, global::kha._Color.Color_Impl_.get_Gb(tex) * 0.00392156862745098, global::kha._Color.Color_Impl_.get_Bb(tex) * 0.00392156862745098, new haxe.lang.Null<double>(alpha, true));
									g.set_color(color);
									g.fillRect(((double) (0) ), ((double) (0) ), global::haxe.root.Loader.the.width, global::haxe.root.Loader.the.height);
								}
								
								break;
							}
							
							
							case 0:
							{
								// Example for an 800x600 screen: 80-pixel side margins, a bar 640
								// wide and 30 high with its top at 465, and a 4.5 inner margin;
								// the inner fill is 631 times the load progress wide.
								double w = ((double) (global::haxe.root.Loader.the.width * 0.1) );
								double width = ((double) (global::haxe.root.Loader.the.width - 2 * w) );
								double hProgressbar = ((double) (global::haxe.root.Loader.the.height * 0.05) );
								double hProgressbarMargin = ((double) (0.15 * hProgressbar) );
								double hProgress = ((double) (0.8 * global::haxe.root.Loader.the.height - 0.5 * hProgressbar) );
								double progress = ((double) (global::haxe.root.Loader.the.getProgress()) );
								int barBg = kha._Color.Color_Impl_.fromBytes(150, 150, 150, default(haxe.lang.Null<int>));
								g.set_color(((int) (barBg) ));
								g.fillRect(((double) (w) ), ((double) (hProgress) ), ((double) (width) ), ((double) (hProgressbar) ));
								g.set_color(((int) (global::icml.Icml.instance.colorTheme) ));
								g.fillRect(((double) (w + hProgressbarMargin) ), ((double) (hProgress + hProgressbarMargin) ), ((double) ((width - 2 * hProgressbarMargin) * progress) ), ((double) (hProgressbar - 2 * hProgressbarMargin) ));
								break;
							}
							
							default:
							{
								break;
							}
						}
						
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// The hash selects the field to set and the value is returned unchanged; unknown hashes go
		/// to the base class.
		/// </summary>
		public override object __hx_setField(string @field, int hash, object value, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 2082347177:
					{
						this.fadeTimer = ((icml.PausableTimer) (value) );
						return value;
					}
					
					
					case 1367141328:
					{
						this.syncTransition = ((bool[]) (value) );
						return value;
					}
					
					
					case 797125302:
					{
						this.scenesToEnter = ((haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((haxe.root.List) (value) ))) );
						return value;
					}
					
					
					case 1284855616:
					{
						this.scenesToExit = ((haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((haxe.root.List) (value) ))) );
						return value;
					}
					
					
					case 1125306751:
					{
						this.scenesToStore = ((haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((haxe.root.List) (value) ))) );
						return value;
					}
					
					
					case 978296132:
					{
						this.isLoadingFinished = global::haxe.lang.Runtime.toBool(value);
						return value;
					}
					
					
					case 1482918854:
					{
						this.storyStorage = ((global::storyStorage.client.StoryStorageClient) (value) );
						return value;
					}
					
					
					case 1091627025:
					{
						this.@base = ((icml.Scene) (value) );
						return value;
					}
					
					
					case 25979:
					{
						this.to = ((icml.Scene) (value) );
						return value;
					}
					
					
					case 1136829802:
					{
						this.from = ((icml.Scene) (value) );
						return value;
					}
					
					
					case 67859985:
					{
						this.state = ((icml.TransitionState) (value) );
						return value;
					}
					
					
					case 934865761:
					{
						this.player = ((icml.Player) (value) );
						return value;
					}
					
					
					case 562903558:
					{
						this.transitionEffect = ((icml.TransitionEffect) (value) );
						return value;
					}
					
					
					default:
					{
						return base.__hx_setField(@field, hash, value, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// Method hashes return a new closure bound to this object, field hashes return the current
		/// value, and unknown hashes go to the base class.
		/// </summary>
		public override object __hx_getField(string @field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
			unchecked {
				switch (hash) {
					case 86600534:
					{
						return new haxe.lang.Closure(this, "render", 86600534);
					}
					
					
					case 2082347177:
					{
						return this.fadeTimer;
					}
					
					
					case 117802505:
					{
						return new haxe.lang.Closure(this, "update", 117802505);
					}
					
					
					case 1942638246:
					{
						return new haxe.lang.Closure(this, "syncFromPlayer", 1942638246);
					}
					
					
					case 1367141328:
					{
						return this.syncTransition;
					}
					
					
					case 1837930440:
					{
						return new haxe.lang.Closure(this, "finishTransition", 1837930440);
					}
					
					
					case 1255876705:
					{
						return new haxe.lang.Closure(this, "buildTransitionList", 1255876705);
					}
					
					
					case 1300754940:
					{
						return new haxe.lang.Closure(this, "prepareTransition", 1300754940);
					}
					
					
					case 797125302:
					{
						return this.scenesToEnter;
					}
					
					
					case 1284855616:
					{
						return this.scenesToExit;
					}
					
					
					case 1125306751:
					{
						return this.scenesToStore;
					}
					
					
					case 978296132:
					{
						return this.isLoadingFinished;
					}
					
					
					case 1482918854:
					{
						return this.storyStorage;
					}
					
					
					case 1091627025:
					{
						return this.@base;
					}
					
					
					case 25979:
					{
						return this.to;
					}
					
					
					case 1136829802:
					{
						return this.from;
					}
					
					
					case 67859985:
					{
						return this.state;
					}
					
					
					case 934865761:
					{
						return this.player;
					}
					
					
					case 562903558:
					{
						return this.transitionEffect;
					}
					
					
					default:
					{
						return base.__hx_getField(@field, hash, throwErrors, isCheck, handleProperties);
					}
					
				}
				
			}
		}
		
		
		/// <summary>
		/// update and render go through slowCallField, and the void methods return null.
		/// </summary>
		public override object __hx_invokeField(string @field, int hash, haxe.root.Array dynargs) {
			unchecked {
				switch (hash) {
					case 1942638246:
					{
						this.syncFromPlayer(global::haxe.lang.Runtime.toInt(dynargs[0]));
						break;
					}
					
					
					case 1837930440:
					{
						this.finishTransition();
						break;
					}
					
					
					case 1255876705:
					{
						return this.buildTransitionList(((icml.Scene) (dynargs[0]) ), ((icml.Scene) (dynargs[1]) ));
					}
					
					
					case 1300754940:
					{
						this.prepareTransition();
						break;
					}
					
					
					case 117802505:
					case 86600534:
					{
						return global::haxe.lang.Runtime.slowCallField(this, @field, dynargs);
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
		/// Appends this class's field names, then lets the base class add its own.
		/// </summary>
		public override void __hx_getFields(global::haxe.root.Array<object> baseArr) {
			unchecked {
				baseArr.push("fadeTimer");
				baseArr.push("syncTransition");
				baseArr.push("scenesToEnter");
				baseArr.push("scenesToExit");
				baseArr.push("scenesToStore");
				baseArr.push("isLoadingFinished");
				baseArr.push("storyStorage");
				baseArr.push("base");
				baseArr.push("to");
				baseArr.push("from");
				baseArr.push("state");
				baseArr.push("player");
				baseArr.push("transitionEffect");
				base.__hx_getFields(baseArr);
			}
		}
		
		
		public global::icml.TransitionEffect transitionEffect;
		
		public global::icml.Player player;
		
		public global::icml.TransitionState state;
		
		/// <summary>
		/// Null when the player had no scene or was on the dummy scene.
		/// </summary>
		public global::icml.Scene from;
		
		public global::icml.Scene to;
		
		/// <summary>
		/// Deepest ancestor of the source that leads to the target. Exiting stops before it and
		/// timer resumption starts at it; it is null when the source is null.
		/// </summary>
		public global::icml.Scene @base;
		
		public global::storyStorage.client.StoryStorageClient storyStorage;
		
		/// <summary>
		/// Set right away for lobby targets or later by the loading callback; the wait case polls
		/// it.
		/// </summary>
		public bool isLoadingFinished;
		
		/// <summary>
		/// Stored-persistency scenes, saved one per update call.
		/// </summary>
		public global::haxe.root.List<object> scenesToStore;
		
		/// <summary>
		/// Scenes from the source up to base, excluding base, child first.
		/// </summary>
		public global::haxe.root.List<object> scenesToExit;
		
		/// <summary>
		/// Scenes to enter, parent first, drained by finishTransition.
		/// </summary>
		public global::haxe.root.List<object> scenesToEnter;
		
		public bool[] syncTransition;
		
		/// <summary>
		/// Set only for fade transitions away from a real scene; otherwise it stays null.
		/// </summary>
		public global::icml.PausableTimer fadeTimer;
		
	}
}

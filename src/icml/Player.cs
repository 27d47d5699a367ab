/*
 * Represents one participant in a story run and holds that participant's timers, models, current
 * and previous scene, and input routing. The constructor only sets id and clears
 * transitionInProgress, so init must run before update or any input handler, because those read
 * the timers, overlay, queue and mousePos that init creates. Transitions find a named transition
 * up the scene's parent chain, pick the affected players, and pass each one to
 * TransitionExecutor.transitionTo. Input goes to a single show-only sprite when one is set, and
 * otherwise to the overlay, then the dialogue overlay, then the scene, with clicked and hovered
 * tracking the element being used. The __hx_ methods expose the fields and methods to the Haxe
 * runtime by name hash.
 */
using System;
using haxe.lang;
namespace icml
{
	public class Player : global::haxe.lang.HxObject
	{
		/// <summary>
		/// Bare constructor used by __hx_createEmpty. Every field keeps its default, so the id and
		/// init must be supplied afterwards.
		/// </summary>
		public Player(global::haxe.lang.EmptyObject empty)
		{
		}
		
		
		/// <summary>
		/// Sets only id and transitionInProgress through the static helper. Call init before update
		/// or any input handler.
		/// </summary>
		public Player(int id)
		{
			global::icml.Player.__hx_ctor_icml_Player(this, id);
		}
		
		
		/// <summary>
		/// Clears transitionInProgress so get_isTransitionInProgress starts false. Then it stores
		/// the id that get_isCurrent compares and that init appends to the timer names; for
		/// example, id 3 gives SceneTimer3 and PlayTimer3.
		/// </summary>
		public static   void __hx_ctor_icml_Player(global::icml.Player player, int id)
		{
			player.transitionInProgress = default(global::icml.TransitionExecutor);
			player.id = id;
		}
		
		
		/// <summary>
		/// Stores the player as the static local player and registers its two timer variable
		/// objects under the names PlayTimer and SceneTimer, so those names follow whichever player
		/// was set last. It reads playTimer and sceneTimer, so init must already have run on that
		/// player. It returns the player now stored.
		/// </summary>
		public static   global::icml.Player set_current(global::icml.Player player)
		{
			global::icml.Player.localPlayer = player;
			global::observer.VariableManager.instance.RegisterVariableObject(new global::observer.variableObjects.HookedVariableObject("PlayTimer", ((global::observer.variableObjects.VariableObject) (player.playTimer.timerVariableObject) )));
			global::observer.VariableManager.instance.RegisterVariableObject(new global::observer.variableObjects.HookedVariableObject("SceneTimer", ((global::observer.variableObjects.VariableObject) (player.sceneTimer.timerVariableObject) )));
			return global::icml.Player.get_current();
		}
		
		
		/// <summary>
		/// Returns the static localPlayer that set_current stores, or null if set_current has not
		/// been called.
		/// </summary>
		public static   global::icml.Player get_current()
		{
			return global::icml.Player.localPlayer;
		}
		
		
		/// <summary>
		/// Creates an uninitialised Player through the empty-object constructor, for the runtime's
		/// reflective creation.
		/// </summary>
		public static new object __hx_createEmpty()
		{
			return new global::icml.Player(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
		}
		
		
		/// <summary>
		/// Builds a Player from a runtime argument array. The first element is converted with
		/// Runtime.toInt and used as the id.
		/// </summary>
		public static new object __hx_create(global::haxe.root.Array arr)
		{
			return new global::icml.Player(((int) (global::haxe.lang.Runtime.toInt(arr[0])) ));
		}
		
		
		/// <summary>
		/// True when this player's id equals the local player's id, so two Player objects that
		/// share an id both count as current.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public virtual   bool get_isCurrent()
		{
			return this.id == global::icml.Player.get_current().id;
		}
		
		
		/// <summary>
		/// Moves the outgoing scene into lastScene before storing the new one, and
		/// backTransitionFromScene depends on this. Assigning scene directly skips that step.
		/// Setting the scene that is already current makes lastScene equal to scene.
		/// </summary>
		public virtual   global::icml.Scene set_scene(global::icml.Scene s)
		{
			this.lastScene = this.scene;
			this.scene = s;
			return s;
		}
		
		
		/// <summary>
		/// True while a TransitionExecutor is stored. isExecutingActions uses the same field to
		/// block input.
		/// </summary>
		public   bool get_isTransitionInProgress()
		{
			return !(this.transitionInProgress == default(global::icml.TransitionExecutor));
		}
		
		
		/// <summary>
		/// Builds all per-player runtime state. A timer is reused when an element with its name
		/// already exists in Icml.instance; otherwise a new HardCodedTimer is created and
		/// initialised. Both timers end up paused, and the models, scene manager, action list and
		/// mouse position are created fresh.
		/// </summary>
		public virtual   void init()
		{
			this.queuedShowOnlySprites = new global::haxe.root.List<object>();
			this.overlay = ((global::gui.Overlay) (new global::gui.OverlayImplementation()) );
			// Looks the timer up by name, so id 2 searches for SceneTimer2. A null result means no
			// element with that name exists yet, and a new timer is created.
			if (global::icml.Icml.instance.getElement(global::haxe.lang.Runtime.concat("SceneTimer", global::haxe.lang.Runtime.toString(((object) (this.id) )))) == default(object)) {
				this.sceneTimer = new global::telledex.HardCodedTimer(global::haxe.lang.Runtime.concat("SceneTimer", global::haxe.lang.Runtime.toString(((object) (this.id) ))), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
				this.sceneTimer.init();
			}
			else {
				// On the reuse path the found element is cast to HardCodedTimer. Its
				// oldTimerValueInSecs is zeroed and its timer reset, so it counts from zero again
				// instead of a second timer being made under the same name.
				this.sceneTimer = ((global::telledex.HardCodedTimer) (((object) (global::icml.Icml.instance.getElement(global::haxe.lang.Runtime.concat("SceneTimer", global::haxe.lang.Runtime.toString(((object) (this.id) )))))) ));
				this.sceneTimer.oldTimerValueInSecs = ((double) (0) );
				this.sceneTimer.timer.reset();
			}
			
			// Paused here, so the scene timer does not run until something resumes it. The play
			// timer is handled the same way below.
			this.sceneTimer.pauseTimer();
			if (global::icml.Icml.instance.getElement(global::haxe.lang.Runtime.concat("PlayTimer", global::haxe.lang.Runtime.toString(((object) (this.id) )))) == default(object)) {
				this.playTimer = new global::telledex.HardCodedTimer(global::haxe.lang.Runtime.concat("PlayTimer", global::haxe.lang.Runtime.toString(((object) (this.id) ))), default(global::haxe.lang.Null<double>), default(global::haxe.lang.Null<bool>), default(global::haxe.lang.Null<bool>));
				this.playTimer.init();
			}
			else {
				this.playTimer = ((global::telledex.HardCodedTimer) (((object) (global::icml.Icml.instance.getElement(global::haxe.lang.Runtime.concat("PlayTimer", global::haxe.lang.Runtime.toString(((object) (this.id) )))))) ));
				this.playTimer.oldTimerValueInSecs = ((double) (0) );
				this.playTimer.timer.reset();
			}
			
			this.playTimer.pauseTimer();
			// Stores the result of clone on the initial learning model, not the instance held by
			// Icml.instance.
			this.learningModel = global::icml.Icml.instance.initialLearningModel.clone();
			this.playerModel = new global::runtimeModels.playerModel.PlayerModel(default(global::haxe.lang.Null<bool>));
			this.narrativeModel = new global::runtimeModels.narrativeModel.NarrativeModel(default(global::haxe.lang.Null<bool>));
			// The manager receives this player. freeTransitionFromScene later asks it for the next
			// scene and reads its lastTransition.
			this.freeSceneManager = new global::runtimeModels.FreeSceneManager(this);
			// Goes through set_scene, so lastScene takes whatever scene was set before (null on a
			// fresh player). Then the dummy scene is entered with this player.
			this.set_scene(global::icml.Scene.dummyScene);
			this.scene.enterScene(this);
			// Must be non-null before isExecutingActions runs, because that method reads the
			// list's length.
			this.pendingActionSequences = new global::haxe.root.List<object>();
			// Creates a dynamic object with x and y fields, both 0. The mouse handlers overwrite
			// them, and setShowOnlySprite and removeShowOnlySprite read them for hover tests.
			this.mousePos = new global::haxe.lang.DynamicObject(new int[]{}, new object[]{}, new int[]{120, 121}, new double[]{0, 0});
		}
		
		
		/// <summary>
		/// Plain accessors for the three models built in init. They return null until init has run.
		/// </summary>
		public virtual   global::runtimeModels.playerModel.PlayerModel getPlayerModel()
		{
			return this.playerModel;
		}
		
		
		public virtual   global::runtimeModels.learningModel.LearningModel getLearningModel()
		{
			return this.learningModel;
		}
		
		
		public virtual   global::runtimeModels.narrativeModel.NarrativeModel getNarrativeModel()
		{
			return this.narrativeModel;
		}
		
		
		/// <summary>
		/// Drops interaction state before a scene change. The clicked element is forgotten without
		/// any callback, while the hovered element receives mouseLeave before it is cleared.
		/// </summary>
		public virtual   void prepareTransition()
		{
			if (this.clicked != default(global::telledex.StageElement)) {
				this.clicked = default(global::telledex.StageElement);
			}
			
			if (this.hovered != default(global::telledex.StageElement)) {
				this.hovered.mouseLeave(((global::icml.Player) (this) ));
				this.hovered = default(global::telledex.StageElement);
			}
			
		}
		
		
		/// <summary>
		/// Searches the current scene, then each parent in turn, and returns the first transition
		/// whose getName equals transitionName exactly. A transition in a child scene therefore
		/// shadows one with the same name in an ancestor. If no scene in the chain has the name, a
		/// HaxeException with the message "Transition &lt;name&gt; not found." is thrown.
		/// </summary>
		public virtual   global::icml.Transition getTransition(string transitionName)
		{
			{
				global::icml.Scene _g = this.scene;
				while (!(_g == default(global::icml.Scene))){
					global::icml.Scene currScene = _g;
					// Moves to the parent before scanning the current scene, so the loop stops
					// once the scene with a null parent has been scanned.
					_g = _g.parent;
					{
						int _g1 = 0;
						global::haxe.root.Array<object> _g2 = currScene.transitionSet.transitions;
						while (_g1 < _g2.length){
							global::icml.Transition t = ((global::icml.Transition) (_g2[_g1]) );
							 ++ _g1;
							if (global::System.String.Equals(t.getName(), transitionName)) {
								return t;
							}
							
						}
						
					}
					
				}
				
			}
			
			throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat(global::haxe.lang.Runtime.concat("Transition ", transitionName), " not found."));
		}
		
		
		/// <summary>
		/// Picks recipients by the index of the transition target. Index 2 gives a list holding
		/// only this player. Index 1 gives each player in StoryPublish.instance.players that is in
		/// the current scene's playersInside. Index 0 gives all of those players, and any other
		/// index returns null. For example, with players A, B and C where only A and C are inside
		/// the scene, index 1 yields A and then C.
		/// </summary>
		public virtual   global::haxe.root.List<object> getPlayersAffectedByTransition(global::icml.Transition transition)
		{
			{
				global::icml.TransitionTarget _g = transition.getTransitionTarget();
				switch (((int) (_g.index) )) {
					case 2:
					{
						global::haxe.root.List<object> l = new global::haxe.root.List<object>();
						l.add(((object) (this) ));
						return l;
					}
					
					
					case 1:
					{
						global::haxe.root.List<object> l1 = new global::haxe.root.List<object>();
						{
							int _g1 = 0;
							global::icml.Player[] _g2 = global::haxe.root.StoryPublish.instance.players;
							while (_g1 < _g2.Length){
								global::icml.Player p = ((global::icml.Player) (_g2[_g1]) );
								 ++ _g1;
								// Membership is tested against this player's scene, not each other
								// player's own scene.
								if (global::haxe.root.Lambda.has<object>(this.scene.playersInside, p)) {
									l1.add(((object) (p) ));
								}
								
							}
							
						}
						
						return l1;
					}
					
					
					case 0:
					{
						global::haxe.root.List<object> l2 = new global::haxe.root.List<object>();
						{
							int _g3 = 0;
							global::icml.Player[] _g4 = global::haxe.root.StoryPublish.instance.players;
							while (_g3 < _g4.Length){
								global::icml.Player p1 = ((global::icml.Player) (_g4[_g3]) );
								 ++ _g3;
								l2.add(((object) (p1) ));
							}
							
						}
						
						return l2;
					}
					
					
					default:
					{
						break;
					}
					
				}
				
			}
			
			// A null result here makes freeTransition move only this player.
			return default(global::haxe.root.List<object>);
		}
		
		
		/// <summary>
		/// Finds the named transition, throwing if it is absent. It runs the transition only when
		/// its condition holds for the current scene and this player; when the condition is false,
		/// nothing moves and no event is sent. The target scene is resolved by name through
		/// Icml.instance.getScene, and the players and effect come from the transition.
		/// </summary>
		public virtual   void fixedTransition(string transitionName)
		{
			global::icml.Transition transition = this.getTransition(transitionName);
			if (transition.condition.isTrue(this.scene, this)) {
				this.fixedTranstionTo(global::icml.Icml.instance.getScene(transition.getToScene()), this.getPlayersAffectedByTransition(transition), transition.getEffect());
			}
			
		}
		
		
		/// <summary>
		/// Sends TransitionFixedTriggered with the next scene and the current scene. Then it moves
		/// only this player, using the given effect.
		/// </summary>
		public virtual   void fixedTransitionTo(global::icml.Scene nextScene, global::icml.TransitionEffect effect)
		{
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.TransitionFixedTriggered, new global::haxe.lang.DynamicObject(new int[]{25979, 1136829802}, new object[]{nextScene, this.scene}, new int[]{}, new double[]{}));
			global::icml.TransitionExecutor.transitionTo(this, nextScene, effect);
		}
		
		
		/// <summary>
		/// Sends the same event as fixedTransitionTo but moves every player in the list with the
		/// effect. The current scene in the event is this player's scene, read before any move. The
		/// list must be non-null here, because players.h is read without a check.
		/// </summary>
		public virtual   void fixedTranstionTo(global::icml.Scene nextScene, global::haxe.root.List<object> players, global::icml.TransitionEffect effect)
		{
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.TransitionFixedTriggered, new global::haxe.lang.DynamicObject(new int[]{25979, 1136829802}, new object[]{nextScene, this.scene}, new int[]{}, new double[]{}));
			global::haxe.root.Array _g_arr;
			object _g_current;
			global::icml.Player player;
			{
				_g_arr = players.h;
				_g_current = default(object);
				// Each list cell holds the element at index 0 and the next cell at index 1, and
				// the walk ends when the next cell is null. An empty list moves nobody, but the
				// event has already been sent.
				while (_g_arr != default(object)){
					player = default(global::icml.Player);
					object _g_obj;
					_g_current = _g_arr[((int) (0) )];
					_g_arr = ((global::haxe.root.Array) (_g_arr[((int) (1) )]) );
					_g_obj = _g_current;
					player = ((global::icml.Player) (_g_obj) );
					global::icml.TransitionExecutor.transitionTo(player, nextScene, effect);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls getNextSceneFromCurrent first and reads lastTransition only afterwards, then
		/// derives the affected players from that transition. A null player list from the lookup
		/// moves only this player.
		/// </summary>
		public virtual   void freeTransitionFromScene()
		{
			global::icml.Scene nextScene = this.freeSceneManager.getNextSceneFromCurrent();
			this.freeTransition(nextScene, this.getPlayersAffectedByTransition(this.freeSceneManager.lastTransition));
		}
		
		
		/// <summary>
		/// Returns to lastScene with no effect, moving only this player. Before that it sends
		/// TransitionBackTriggered with lastScene and the current scene.
		/// </summary>
		public virtual   void backTransitionFromScene()
		{
			global::icml.Scene nextScene = this.lastScene;
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.TransitionBackTriggered, new global::haxe.lang.DynamicObject(new int[]{25979, 1136829802}, new object[]{nextScene, this.scene}, new int[]{}, new double[]{}));
			global::icml.TransitionExecutor.transitionTo(this, nextScene, default(global::icml.TransitionEffect));
		}
		
		
		/// <summary>
		/// Sends TransitionFreeTriggered, then moves players without an effect. A null list moves
		/// only this player, which is the case when getPlayersAffectedByTransition meets an unknown
		/// target index.
		/// </summary>
		public virtual   void freeTransition(global::icml.Scene nextScene, global::haxe.root.List<object> players)
		{
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.TransitionFreeTriggered, new global::haxe.lang.DynamicObject(new int[]{25979, 1136829802}, new object[]{nextScene, this.scene}, new int[]{}, new double[]{}));
			if (players == default(global::haxe.root.List<object>)) {
				global::icml.TransitionExecutor.transitionTo(this, nextScene, default(global::icml.TransitionEffect));
				return;
			}
			
			{
				global::haxe.root.Array _g_arr = players.h;
				object _g_current = default(object);
				while (_g_arr != default(object)){
					global::icml.Player p = default(global::icml.Player);
					object _g_obj = default(object);
					_g_current = _g_arr[((int) (0) )];
					_g_arr = ((global::haxe.root.Array) (_g_arr[((int) (1) )]) );
					_g_obj = _g_current;
					p = ((global::icml.Player) (_g_obj) );
					global::icml.TransitionExecutor.transitionTo(p, nextScene, default(global::icml.TransitionEffect));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Busy when a transition is running, when any memory card is rotating, or when at least
		/// one action sequence is pending. The rotation flag is static and shared by all players.
		/// The input handlers use this result to ignore input, except for a showing FullScreenMenu
		/// or MessageBox.
		/// </summary>
		public virtual   bool isExecutingActions()
		{
			return (((this.transitionInProgress != default(global::icml.TransitionExecutor)) || telledex.Memory.isAnyCardRotating) || ((int) (((global::haxe.root.List<object>) (this.pendingActionSequences) ).length) ) > 0);
		}
		
		
		/// <summary>
		/// Runs once per frame. The showing sprite is updated first, then every queued one; each is
		/// updated only if it has no owner or this player owns it, so sprites owned by something
		/// else are skipped. Both timers and the overlay are updated last.
		/// </summary>
		public virtual   void update()
		{
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				if (((this.showOnlySprite.owner == default(object)) || global::haxe.lang.Runtime.eq(this.showOnlySprite.owner, this))) {
					this.showOnlySprite.update();
				}
				
			}
			
			{
				global::haxe.root.Array _g_arr = this.queuedShowOnlySprites.h;
				object _g_current = default(object);
				while (_g_arr != default(object)){
					global::telledex.StageElement stageElement = default(global::telledex.StageElement);
					object _g_obj = default(object);
					_g_current = _g_arr[((int) (0) )];
					_g_arr = ((global::haxe.root.Array) (_g_arr[((int) (1) )]) );
					_g_obj = _g_current;
					stageElement = ((global::telledex.StageElement) (_g_obj) );
					if (((stageElement.owner == default(object)) || global::haxe.lang.Runtime.eq(stageElement.owner, this))) {
						stageElement.update();
					}
					
				}
				
			}
			
			this.playTimer.update();
			this.sceneTimer.update();
			this.overlay.toClass().update();
		}
		
		
		/// <summary>
		/// Makes sprite the one element that takes this player's input and stacks the previous one.
		/// Setting the sprite that is already showing does nothing. For example, with A showing and
		/// a queue of [B], setting C shows C with a queue of [A, B], and removing C later brings A
		/// back.
		/// </summary>
		public virtual   void setShowOnlySprite(global::telledex.StageElement sprite, bool asOwner)
		{
			if (this.showOnlySprite == sprite) {
				return;
			}
			
			// remove returns true while it finds an occurrence, so the empty loop drops every copy
			// and the sprite ends up at most once in the stack.
			while (this.queuedShowOnlySprites.remove(sprite)){
				;
			}
			
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				// push puts the displaced sprite at the head of the Haxe List, so the most
				// recently displaced sprite comes first.
				this.queuedShowOnlySprites.push(((object) (this.showOnlySprite) ));
			}
			
			this.showOnlySprite = ((global::telledex.StageElement) (sprite) );
			// With asOwner set, the sprite is removed from the StageElementContainer that owns it,
			// passing this player. Other kinds of owner are left untouched.
			if (((asOwner && (sprite.owner != default(object))) && (sprite.owner is global::telledex.StageElementContainer))) {
				((global::telledex.StageElementContainer) (sprite.owner) ).removeElement(sprite, ((global::icml.Player) (this) ));
			}
			
			// A press in progress is abandoned without any mouseUp. The old hovered element
			// receives mouseLeave unless it is the new sprite itself.
			this.clicked = default(global::telledex.StageElement);
			if (((this.hovered != default(global::telledex.StageElement)) && (this.hovered != this.showOnlySprite))) {
				this.hovered.mouseLeave(((global::icml.Player) (this) ));
			}
			
			// Hover is re-evaluated at the last stored mouse position, so a sprite that appears
			// under a resting pointer receives mouseEnter at once.
			if (this.showOnlySprite.isBelowPoint(((int) (global::haxe.lang.Runtime.getField_f(this.mousePos, "x", 120, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(this.mousePos, "y", 121, true)) ))) {
				this.hovered = ((global::telledex.StageElement) (this.showOnlySprite) );
				this.showOnlySprite.mouseEnter(((global::icml.Player) (this) ));
			}
			
		}
		
		
		/// <summary>
		/// Takes element out of the show-only stack, whether it is queued or showing. A non-null
		/// newOwner replaces the element's owner first. The element is disposed only if its owner
		/// is then this player, so handing it to another owner keeps it alive.
		/// </summary>
		public virtual   void removeShowOnlySprite(global::telledex.StageElement element, object newOwner)
		{
			if (this.queuedShowOnlySprites.remove(element)) {
				if (newOwner != default(object)) {
					element.owner = ((object) (newOwner) );
				}
				
				if (global::haxe.lang.Runtime.eq(element.owner, this)) {
					element.dispose();
				}
				
			}
			
			// Clicked and hovered are reset on every call, even when element was neither showing
			// nor queued.
			this.clicked = default(global::telledex.StageElement);
			if (this.hovered != default(global::telledex.StageElement)) {
				this.hovered.mouseLeave(((global::icml.Player) (this) ));
				this.hovered = default(global::telledex.StageElement);
			}
			
			if (this.showOnlySprite == element) {
				if (newOwner != default(object)) {
					element.owner = ((object) (newOwner) );
				}
				
				if (global::haxe.lang.Runtime.eq(element.owner, this)) {
					element.dispose();
				}
				
				// The head of the queue, which is the sprite displaced most recently, becomes the
				// showing sprite again.
				this.showOnlySprite = ((global::telledex.StageElement) (this.queuedShowOnlySprites.pop().value) );
				// The restored sprite gets hover at the stored mouse position, the same way as in
				// setShowOnlySprite.
				if (((this.showOnlySprite != default(global::telledex.StageElement)) && this.showOnlySprite.isBelowPoint(((int) (global::haxe.lang.Runtime.getField_f(this.mousePos, "x", 120, true)) ), ((int) (global::haxe.lang.Runtime.getField_f(this.mousePos, "y", 121, true)) )))) {
					this.hovered = ((global::telledex.StageElement) (this.showOnlySprite) );
					this.showOnlySprite.mouseEnter(((global::icml.Player) (this) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Checks the showing sprite first, then scans the queue, so a sprite that is waiting also
		/// counts.
		/// </summary>
		public virtual   bool hasShowOnlySprite(global::telledex.StageElement element)
		{
			if (((this.showOnlySprite != default(global::telledex.StageElement)) && (this.showOnlySprite == element))) {
				return true;
			}
			
			return global::haxe.root.Lambda.has<object>(this.queuedShowOnlySprites, ((object) (element) ));
		}
		
		
		/// <summary>
		/// Stores the position and sends MouseDown before any routing, so listeners see every press
		/// even when input is blocked. With a show-only sprite, only that sprite gets the press:
		/// mouseDown when it is under the point and mouseDownOther otherwise. This happens only
		/// while idle, or when the sprite is a FullScreenMenu or MessageBox; when blocked, the
		/// method falls through and does nothing more.
		/// </summary>
		public virtual   void mouseDown(int x, int y)
		{
			global::haxe.lang.Runtime.setField_f(this.mousePos, "x", 120, ((double) (x) ));
			global::haxe.lang.Runtime.setField_f(this.mousePos, "y", 121, ((double) (y) ));
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.MouseDown, this.mousePos);
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				if (( ! (this.isExecutingActions()) || ((this.showOnlySprite is global::gui.FullScreenMenu) || (this.showOnlySprite is global::gui.MessageBox)) )) {
					if (this.showOnlySprite.isBelowPoint(x, y)) {
						this.clicked = ((global::telledex.StageElement) (this.showOnlySprite) );
						this.showOnlySprite.mouseDown(((global::icml.Player) (this) ), x, y);
					}
					else {
						this.showOnlySprite.mouseDownOther(((global::icml.Player) (this) ), x, y);
					}
					
					return;
				}
				
			}
			else {
				if ( ! (this.isExecutingActions())) {
					this.overlay.toClass().mouseDown(((global::icml.Player) (this) ), x, y);
					// The overlay records the element it hit in its own clicked field. That
					// element is copied here so that mouseUp and mouseMove reach it.
					this.clicked = ((global::telledex.StageElement) (((global::gui.Overlay) (this.overlay) ).toClass().clicked) );
					if (this.clicked == default(global::telledex.StageElement)) {
						// The scene is tried only when the dialogue overlay returns false. Both
						// calls receive this player, and this.clicked is checked again afterwards
						// because it is non-null only if one of them set it.
						if ( ! (global::gui.DialogueOverlay.instance.mouseDown(((global::icml.Player) (this) ), x, y))) {
							this.scene.mouseDown(((global::icml.Player) (this) ), x, y);
						}
						
						if (this.clicked != default(global::telledex.StageElement)) {
							this.clicked.mouseDown(((global::icml.Player) (this) ), x, y);
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Stores the position, sends MouseUp, then decides whether the pending press completes.
		/// While busy, clicked is dropped so no mouseUp is delivered, unless the showing sprite is
		/// a FullScreenMenu or MessageBox. With nothing showing and the player idle, a true result
		/// from the dialogue overlay's mouseUp also cancels the press.
		/// </summary>
		public virtual   void mouseUp(int x, int y)
		{
			global::haxe.lang.Runtime.setField_f(this.mousePos, "x", 120, ((double) (x) ));
			global::haxe.lang.Runtime.setField_f(this.mousePos, "y", 121, ((double) (y) ));
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.MouseUp, this.mousePos);
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				if (((this.isExecutingActions() && ! ((this.showOnlySprite is global::gui.FullScreenMenu))) && ! ((this.showOnlySprite is global::gui.MessageBox))) ){
					this.clicked = default(global::telledex.StageElement);
				}
				
			}
			else {
				if (this.isExecutingActions()) {
					this.clicked = default(global::telledex.StageElement);
				}
				else {
					if (global::gui.DialogueOverlay.instance.mouseUp(((global::icml.Player) (this) ), x, y)) {
						this.clicked = default(global::telledex.StageElement);
					}
					
				}
				
			}
			
			// Whatever remains in clicked receives mouseUp and is then cleared, so each press is
			// completed at most once.
			if (this.clicked != default(global::telledex.StageElement)) {
				this.clicked.mouseUp(((global::icml.Player) (this) ), x, y);
				this.clicked = default(global::telledex.StageElement);
			}
			
		}
		
		
		/// <summary>
		/// Stores the position and sends MouseMove. While a press is held, moves go only to
		/// clicked. A showing sprite alone drives hover, provided the player is idle or the sprite
		/// is a FullScreenMenu or MessageBox. With nothing showing and the player idle, the element
		/// under the pointer is looked for in the overlay first, then the dialogue overlay, then
		/// the scene.
		/// </summary>
		public virtual   void mouseMove(int x, int y)
		{
			global::haxe.lang.Runtime.setField_f(this.mousePos, "x", 120, ((double) (x) ));
			global::haxe.lang.Runtime.setField_f(this.mousePos, "y", 121, ((double) (y) ));
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.MouseMove, this.mousePos);
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				if (( ! (this.isExecutingActions()) || ((this.showOnlySprite is global::gui.FullScreenMenu) || (this.showOnlySprite is global::gui.MessageBox)) )) {
					if (this.clicked != default(global::telledex.StageElement)) {
						this.clicked.mouseMove(((global::icml.Player) (this) ), x, y);
					}
					else {
						if (this.showOnlySprite.isBelowPoint(x, y)) {
							if (this.hovered != default(global::telledex.StageElement)) {
								// On first entry the sprite receives only mouseEnter. Later moves
								// over it receive mouseMove.
								this.showOnlySprite.mouseMove(((global::icml.Player) (this) ), x, y);
							}
							else {
								this.hovered = ((global::telledex.StageElement) (this.showOnlySprite) );
								this.showOnlySprite.mouseEnter(((global::icml.Player) (this) ));
							}
							
						}
						else {
							if (this.hovered != default(global::telledex.StageElement)) {
								this.hovered.mouseLeave(((global::icml.Player) (this) ));
								this.hovered = default(global::telledex.StageElement);
							}
							
						}
						
					}
					
					return;
				}
				
			}
			else {
				if ( ! (this.isExecutingActions())) {
					if (this.clicked != default(global::telledex.StageElement)) {
						this.clicked.mouseMove(((global::icml.Player) (this) ), x, y);
						return;
					}
					
					global::telledex.StageElement focused = default(global::telledex.StageElement);
					// When the dialogue overlay's mouseMove returns true, focused stays null, so
					// any hovered element gets mouseLeave below.
					if (this.overlay.hasElementBelowPoint(x, y)) {
						focused = this.overlay.toClass().getSpriteBelowPoint(x, y);
					}
					else {
						if ( ! (global::gui.DialogueOverlay.instance.mouseMove(((global::icml.Player) (this) ), x, y))) {
							focused = ((global::telledex.StageElement) (this.scene.getObjectBelowPoint(x, y)) );
						}
						
					}
					
					// For example, with A hovered and the pointer moving onto B, A receives
					// mouseLeave, hovered becomes B, and B receives mouseEnter and then mouseMove.
					// Moving onto empty space leaves hovered null.
					if (this.hovered != default(global::telledex.StageElement)) {
						if (this.hovered == focused) {
							this.hovered.mouseMove(((global::icml.Player) (this) ), x, y);
							return;
						}
						else {
							this.hovered.mouseLeave(((global::icml.Player) (this) ));
							this.hovered = ((global::telledex.StageElement) (focused) );
							if (focused != default(global::telledex.StageElement)) {
								focused.mouseEnter(((global::icml.Player) (this) ));
								focused.mouseMove(((global::icml.Player) (this) ), x, y);
							}
							
						}
						
					}
					else {
						if (focused != default(global::telledex.StageElement)) {
							this.hovered = ((global::telledex.StageElement) (focused) );
							focused.mouseEnter(((global::icml.Player) (this) ));
							focused.mouseMove(((global::icml.Player) (this) ), x, y);
						}
						
					}
					
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Sends KeyDown with the key and the character, then routes the key. ESC while the main
		/// menu instance is showing closes the menu and stops. Otherwise the showing sprite gets
		/// the key under the same busy rule as mouse input. With nothing showing, the scene gets
		/// the key only while idle, and ESC opens the main menu even while busy.
		/// </summary>
		public virtual   void keyDown(global::kha.Key key, string @char)
		{
			global::observer.EventManager.instance.notify(global::storyPlayAPI.StoryPlayEvent.KeyDown, new global::haxe.lang.DynamicObject(new int[]{5343647, 1103060694}, new object[]{key, @char}, new int[]{}, new double[]{}));
			if (this.showOnlySprite != default(global::telledex.StageElement)) {
				if ((key == global::kha.Key.ESC && this.showOnlySprite == global::gui.MainMenu.instance)) {
					global::gui.MainMenu.closeMenu(((global::icml.Player) (this) ));
					return;
				}
				
				if (( ! (this.isExecutingActions()) || ((this.showOnlySprite is global::gui.FullScreenMenu) || (this.showOnlySprite is global::gui.MessageBox)) )) {
					this.showOnlySprite.keyDown(((global::icml.Player) (this) ), key, @char);
				}
				
				// Runs after the sprite's own keyDown, even when that call was skipped because
				// actions were running. ESC closes the menu unless the showing sprite is also in
				// the queue.
				if ((key == global::kha.Key.ESC && ! (global::haxe.root.Lambda.has<object>(this.queuedShowOnlySprites, ((object) (this.showOnlySprite) ))))) {
					global::gui.MainMenu.closeMenu(((global::icml.Player) (this) ));
				}
				
			}
			else {
				if ( ! (this.isExecutingActions())) {
					this.scene.keyDown(((global::icml.Player) (this) ), key, @char);
				}
				
				if (key == global::kha.Key.ESC) {
					global::gui.MainMenu.openMenu(((global::icml.Player) (this) ));
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Shared by every Player. set_current writes it; get_current and get_isCurrent read it.
		/// </summary>
		public static  global::icml.Player localPlayer;
		
		public global::icml.Scene scene;
		
		/// <summary>
		/// The previous scene, kept by set_scene and used as the target of backTransitionFromScene.
		/// </summary>
		public global::icml.Scene lastScene;
		
		/// <summary>
		/// Non-null while a transition runs. The constructor clears it, and while it is non-null
		/// most input is blocked.
		/// </summary>
		public global::icml.TransitionExecutor transitionInProgress;
		
		/// <summary>
		/// Its length is counted in isExecutingActions, and a non-empty list blocks most input.
		/// </summary>
		public global::haxe.root.List<object> pendingActionSequences;
		
		public global::runtimeModels.playerModel.PlayerModel playerModel;
		
		public global::runtimeModels.learningModel.LearningModel learningModel;
		
		public global::runtimeModels.narrativeModel.NarrativeModel narrativeModel;
		
		public global::runtimeModels.FreeSceneManager freeSceneManager;
		
		/// <summary>
		/// Declared as Timer, but init stores HardCodedTimer instances, and set_current reads
		/// timerVariableObject from them.
		/// </summary>
		public global::telledex.Timer playTimer;
		
		public global::telledex.Timer sceneTimer;
		
		/// <summary>
		/// Compared by get_isCurrent and appended to the timer element names in init.
		/// </summary>
		public int id;
		
		/// <summary>
		/// Among the methods of this class, name, isReady, ping and isMenuOpen are set and read
		/// only through the reflection methods below.
		/// </summary>
		public string name;
		
		public bool isReady;
		
		public int ping;
		
		public bool isMenuOpen;
		
		/// <summary>
		/// The single element that takes this player's input. Null means input goes to the overlay,
		/// the dialogue overlay and the scene.
		/// </summary>
		public global::telledex.StageElement showOnlySprite;
		
		/// <summary>
		/// Stack of displaced show-only sprites, with the head first. Each one is still updated
		/// every frame.
		/// </summary>
		public global::haxe.root.List<object> queuedShowOnlySprites;
		
		public global::gui.Overlay overlay;
		
		/// <summary>
		/// Dynamic object holding x and y, the last pointer position from any of the mouse
		/// handlers.
		/// </summary>
		public object mousePos;
		
		/// <summary>
		/// The element that received the current press. It gets the moves until mouseUp clears it.
		/// </summary>
		public global::telledex.StageElement clicked;
		
		/// <summary>
		/// The element under the pointer that was last sent mouseEnter. It receives mouseLeave
		/// before it is replaced or cleared.
		/// </summary>
		public global::telledex.StageElement hovered;
		
		/// <summary>
		/// Float-valued reflective setter for the numeric fields, matched by name hash. The int
		/// fields are truncated by the cast, so 2.9 stores 2. Unmatched hashes go to the base
		/// class.
		/// </summary>
		public override   double __hx_setField_f(string field, int hash, double value, bool handleProperties)
		{
			switch (hash) {
				case 605987951:
				{
					this.mousePos = ((object) (value) );
					return value;
				}
				
				
				case 1247277682:
				{
					this.ping = ((int) (value) );
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((int) (value) );
					return value;
				}
				
				
				default:
				{
					return base.__hx_setField_f(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Object-valued reflective setter matched by name hash. List fields are cast through
		/// List.__hx_cast, and ints, bools and strings go through Runtime conversions. Only the
		/// scene case honours handleProperties: when true it calls set_scene so lastScene is
		/// updated, and when false it stores the scene directly and leaves lastScene unchanged.
		/// </summary>
		public override   object __hx_setField(string field, int hash, object value, bool handleProperties)
		{
			switch (hash) {
				case 2058822939:
				{
					this.hovered = ((global::telledex.StageElement) (value) );
					return value;
				}
				
				
				case 2049734311:
				{
					this.clicked = ((global::telledex.StageElement) (value) );
					return value;
				}
				
				
				case 605987951:
				{
					this.mousePos = value;
					return value;
				}
				
				
				case 688931728:
				{
					this.overlay = ((global::gui.Overlay) (value) );
					return value;
				}
				
				
				case 1646150226:
				{
					this.queuedShowOnlySprites = ((global::haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((global::haxe.root.List) (value) ))) );
					return value;
				}
				
				
				case 1866565102:
				{
					this.showOnlySprite = ((global::telledex.StageElement) (value) );
					return value;
				}
				
				
				case 1255293715:
				{
					this.isMenuOpen = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1247277682:
				{
					this.ping = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 54543385:
				{
					this.isReady = global::haxe.lang.Runtime.toBool(value);
					return value;
				}
				
				
				case 1224700491:
				{
					this.name = global::haxe.lang.Runtime.toString(value);
					return value;
				}
				
				
				case 23515:
				{
					this.id = ((int) (global::haxe.lang.Runtime.toInt(value)) );
					return value;
				}
				
				
				case 1767776985:
				{
					this.sceneTimer = ((global::telledex.Timer) (value) );
					return value;
				}
				
				
				case 823782705:
				{
					this.playTimer = ((global::telledex.Timer) (value) );
					return value;
				}
				
				
				case 582688077:
				{
					this.freeSceneManager = ((global::runtimeModels.FreeSceneManager) (value) );
					return value;
				}
				
				
				case 1383433495:
				{
					this.narrativeModel = ((global::runtimeModels.narrativeModel.NarrativeModel) (value) );
					return value;
				}
				
				
				case 420997355:
				{
					this.learningModel = ((global::runtimeModels.learningModel.LearningModel) (value) );
					return value;
				}
				
				
				case 322357384:
				{
					this.playerModel = ((global::runtimeModels.playerModel.PlayerModel) (value) );
					return value;
				}
				
				
				case 534004197:
				{
					this.pendingActionSequences = ((global::haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((global::haxe.root.List) (value) ))) );
					return value;
				}
				
				
				case 80362151:
				{
					this.transitionInProgress = ((global::icml.TransitionExecutor) (value) );
					return value;
				}
				
				
				case 1165952790:
				{
					this.lastScene = ((global::icml.Scene) (value) );
					return value;
				}
				
				
				case 2027018572:
				{
					if (handleProperties) {
						this.set_scene(((global::icml.Scene) (value) ));
						return value;
					}
					else {
						this.scene = ((global::icml.Scene) (value) );
						return value;
					}
					
				}
				
				
				default:
				{
					return base.__hx_setField(field, hash, value, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Returns field values directly, and for method names returns a Closure bound to this
		/// player that can be invoked later. The hashes for the isCurrent and
		/// isTransitionInProgress properties call their getters, while the hashes for the get_
		/// methods return closures. Unknown hashes go to the base class along with throwErrors and
		/// isCheck.
		/// </summary>
		public override   object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties)
		{
			switch (hash) {
				case 474442145:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("keyDown"), 474442145)) );
				}
				
				
				case 1958058966:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("mouseMove"), 1958058966)) );
				}
				
				
				case 1081275360:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("mouseUp"), 1081275360)) );
				}
				
				
				case 1858253095:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("mouseDown"), 1858253095)) );
				}
				
				
				case 2058822939:
				{
					return this.hovered;
				}
				
				
				case 2049734311:
				{
					return this.clicked;
				}
				
				
				case 605987951:
				{
					return this.mousePos;
				}
				
				
				case 854377192:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("hasShowOnlySprite"), 854377192)) );
				}
				
				
				case 1682908498:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("removeShowOnlySprite"), 1682908498)) );
				}
				
				
				case 86183216:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("setShowOnlySprite"), 86183216)) );
				}
				
				
				case 688931728:
				{
					return this.overlay;
				}
				
				
				case 1646150226:
				{
					return this.queuedShowOnlySprites;
				}
				
				
				case 1866565102:
				{
					return this.showOnlySprite;
				}
				
				
				case 1255293715:
				{
					return this.isMenuOpen;
				}
				
				
				case 117802505:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("update"), 117802505)) );
				}
				
				
				case 1469826933:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("isExecutingActions"), 1469826933)) );
				}
				
				
				case 946748769:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("freeTransition"), 946748769)) );
				}
				
				
				case 751709510:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("backTransitionFromScene"), 751709510)) );
				}
				
				
				case 868692449:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("freeTransitionFromScene"), 868692449)) );
				}
				
				
				case 653673859:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("fixedTranstionTo"), 653673859)) );
				}
				
				
				case 425511428:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("fixedTransitionTo"), 425511428)) );
				}
				
				
				case 2119984169:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("fixedTransition"), 2119984169)) );
				}
				
				
				case 2135594812:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getPlayersAffectedByTransition"), 2135594812)) );
				}
				
				
				case 891414987:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getTransition"), 891414987)) );
				}
				
				
				case 1300754940:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("prepareTransition"), 1300754940)) );
				}
				
				
				case 1156133965:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getNarrativeModel"), 1156133965)) );
				}
				
				
				case 54039157:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getLearningModel"), 54039157)) );
				}
				
				
				case 450173842:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("getPlayerModel"), 450173842)) );
				}
				
				
				case 1169898256:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("init"), 1169898256)) );
				}
				
				
				case 1247277682:
				{
					return this.ping;
				}
				
				
				case 54543385:
				{
					return this.isReady;
				}
				
				
				case 1224700491:
				{
					return this.name;
				}
				
				
				case 23515:
				{
					return this.id;
				}
				
				
				case 1767776985:
				{
					return this.sceneTimer;
				}
				
				
				case 823782705:
				{
					return this.playTimer;
				}
				
				
				case 582688077:
				{
					return this.freeSceneManager;
				}
				
				
				case 1383433495:
				{
					return this.narrativeModel;
				}
				
				
				case 420997355:
				{
					return this.learningModel;
				}
				
				
				case 322357384:
				{
					return this.playerModel;
				}
				
				
				case 534004197:
				{
					return this.pendingActionSequences;
				}
				
				
				case 1146520954:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_isTransitionInProgress"), 1146520954)) );
				}
				
				
				case 206648241:
				{
					return this.get_isTransitionInProgress();
				}
				
				
				case 80362151:
				{
					return this.transitionInProgress;
				}
				
				
				case 1165952790:
				{
					return this.lastScene;
				}
				
				
				case 533471663:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("set_scene"), 533471663)) );
				}
				
				
				case 2027018572:
				{
					return this.scene;
				}
				
				
				case 289795398:
				{
					return ((global::haxe.lang.Function) (new global::haxe.lang.Closure(((object) (this) ), global::haxe.lang.Runtime.toString("get_isCurrent"), 289795398)) );
				}
				
				
				case 1340217711:
				{
					return this.get_isCurrent();
				}
				
				
				default:
				{
					return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
				}
				
			}
			
		}
		
		
		public override   double __hx_getField_f(string field, int hash, bool throwErrors, bool handleProperties)
		{
			switch (hash) {
				case 605987951:
				{
					return global::haxe.lang.Runtime.toDouble(this.mousePos);
				}
				
				
				case 1247277682:
				{
					return ((double) (this.ping) );
				}
				
				
				case 23515:
				{
					return ((double) (this.id) );
				}
				
				
				default:
				{
					return base.__hx_getField_f(field, hash, throwErrors, handleProperties);
				}
				
			}
			
		}
		
		
		/// <summary>
		/// Calls a method by hash, taking arguments from dynargs by position and converting them to
		/// the parameter types. Void methods break out and reach the null return at the end, while
		/// the others return their result directly. Unknown hashes go to the base class.
		/// </summary>
		public override   object __hx_invokeField(string field, int hash, global::haxe.root.Array dynargs)
		{
			switch (hash) {
				case 474442145:
				{
					this.keyDown(((global::kha.Key) (dynargs[((int) (0) )]) ), global::haxe.lang.Runtime.toString(dynargs[1]));
					break;
				}
				
				
				case 1958058966:
				{
					this.mouseMove(((int) (global::haxe.lang.Runtime.toInt(dynargs[((int) (0) )])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1081275360:
				{
					this.mouseUp(((int) (global::haxe.lang.Runtime.toInt(dynargs[((int) (0) )])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 1858253095:
				{
					this.mouseDown(((int) (global::haxe.lang.Runtime.toInt(dynargs[((int) (0) )])) ), ((int) (global::haxe.lang.Runtime.toInt(dynargs[1])) ));
					break;
				}
				
				
				case 854377192:
				{
					return this.hasShowOnlySprite(((global::telledex.StageElement) (dynargs[((int) (0) )]) ));
				}
				
				
				case 1682908498:
				{
					this.removeShowOnlySprite(((global::telledex.StageElement) (dynargs[((int) (0) )]) ), dynargs[((int) (1) )]);
					break;
				}
				
				
				case 86183216:
				{
					this.setShowOnlySprite(((global::telledex.StageElement) (dynargs[((int) (0) )]) ), global::haxe.lang.Runtime.toBool(dynargs[1]));
					break;
				}
				
				
				case 117802505:
				{
					this.update();
					break;
				}
				
				
				case 1469826933:
				{
					return this.isExecutingActions();
				}
				
				
				case 946748769:
				{
					this.freeTransition(((global::icml.Scene) (dynargs[((int) (0) )]) ), ((global::haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((global::haxe.root.List) (dynargs[((int) (1) )]) ))) ));
					break;
				}
				
				
				case 751709510:
				{
					this.backTransitionFromScene();
					break;
				}
				
				
				case 868692449:
				{
					this.freeTransitionFromScene();
					break;
				}
				
				
				case 653673859:
				{
					this.fixedTranstionTo(((global::icml.Scene) (dynargs[((int) (0) )]) ), ((global::haxe.root.List<object>) (global::haxe.root.List<object>.__hx_cast<object>(((global::haxe.root.List) (dynargs[((int) (1) )]) ))) ), ((global::icml.TransitionEffect) (dynargs[((int) (2) )]) ));
					break;
				}
				
				
				case 425511428:
				{
					this.fixedTransitionTo(((global::icml.Scene) (dynargs[((int) (0) )]) ), ((global::icml.TransitionEffect) (dynargs[((int) (1) )]) ));
					break;
				}
				
				
				case 2119984169:
				{
					this.fixedTransition(global::haxe.lang.Runtime.toString(dynargs[((int) (0) )]));
					break;
				}
				
				
				case 2135594812:
				{
					return this.getPlayersAffectedByTransition(((global::icml.Transition) (dynargs[((int) (0) )]) ));
				}
				
				
				case 891414987:
				{
					return this.getTransition(global::haxe.lang.Runtime.toString(dynargs[((int) (0) )]));
				}
				
				
				case 1300754940:
				{
					this.prepareTransition();
					break;
				}
				
				
				case 1156133965:
				{
					return this.getNarrativeModel();
				}
				
				
				case 54039157:
				{
					return this.getLearningModel();
				}
				
				
				case 450173842:
				{
					return this.getPlayerModel();
				}
				
				
				case 1169898256:
				{
					this.init();
					break;
				}
				
				
				case 1146520954:
				{
					return this.get_isTransitionInProgress();
				}
				
				
				case 533471663:
				{
					return this.set_scene(((global::icml.Scene) (dynargs[((int) (0) )]) ));
				}
				
				
				case 289795398:
				{
					return this.get_isCurrent();
				}
				
				
				default:
				{
					return base.__hx_invokeField(field, hash, dynargs);
				}
				
			}
			
			return default(object);
		}
		
		
		/// <summary>
		/// Adds the field names of this class, including the isCurrent and isTransitionInProgress
		/// properties, and then lets the base class add its own.
		/// </summary>
		public override   void __hx_getFields(global::haxe.root.Array<object> baseArr)
		{
			baseArr.push("hovered");
			baseArr.push("clicked");
			baseArr.push("mousePos");
			baseArr.push("overlay");
			baseArr.push("queuedShowOnlySprites");
			baseArr.push("showOnlySprite");
			baseArr.push("isMenuOpen");
			baseArr.push("ping");
			baseArr.push("isReady");
			baseArr.push("name");
			baseArr.push("id");
			baseArr.push("sceneTimer");
			baseArr.push("playTimer");
			baseArr.push("freeSceneManager");
			baseArr.push("narrativeModel");
			baseArr.push("learningModel");
			baseArr.push("playerModel");
			baseArr.push("pendingActionSequences");
			baseArr.push("isTransitionInProgress");
			baseArr.push("transitionInProgress");
			baseArr.push("lastScene");
			baseArr.push("scene");
			baseArr.push("isCurrent");
			base.__hx_getFields(baseArr);
		}
		
	}
}

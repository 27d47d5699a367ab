/*
 * Models one node of a scene tree. Each node keeps a parent link, child scenes, variables, a
 * prototype list (stageSet) and, while players are inside, the live elements built from that list.
 * The first player through enterScene activates the scene. The last player through exitScene may
 * snapshot the elements into stageSet, disposes them and nulls activeElements, which save, load
 * and update read as inactive. Input, drawing and point queries visit the parent chain first;
 * timer and text-input lookups go outward from this scene. save and load move changed variables
 * and element snapshots to and from a SceneStorage.
 */
namespace icml {
    public class Scene : haxe.lang.HxObject, telledex.StageElementContainer, storyPlayAPI.StoryPlayScene, haxe.lang.IHxObject {
        public static Scene dummyScene;
        /// <summary>
        /// Scene name returned by GetName. findScene matches against it, and getHierarchicalName
        /// joins it with the names of all ancestors using dots.
        /// </summary>
        public string nameId;
        public string description;
        /// <summary>
        /// Enclosing scene, or null for a root. The input, render and point-query methods handle
        /// the parent chain before this scene's own elements, while timer and text-input lookups
        /// fall back to it only when a name is missing here.
        /// </summary>
        public Scene parent;
        /// <summary>
        /// Element descriptions by index. enterScene builds live elements from it, and
        /// saveActiveElements and load may replace an entry with a StoredStageElement snapshot at
        /// the same index. Entry i therefore describes activeElements[i], and later activations
        /// rebuild from whatever snapshots were written here.
        /// </summary>
        public haxe.root.Array<object> stageSet;
        /// <summary>
        /// Live elements. They are created on the first player's entry and the field is set to null
        /// after the last player leaves; save, load and update treat null as inactive. mouseDown,
        /// keyDown, render, the point queries and addElement iterate or use it directly, so they
        /// need an active scene.
        /// </summary>
        public haxe.root.Array<object> activeElements;
        public TransitionSet transitionSet;
        public haxe.ds.StringMap<object> stimuli;
        /// <summary>
        /// Its id is passed to ActionExecutor.addSequenceForExecution on every player entry; when
        /// this is null, enterScene passes -1 instead.
        /// </summary>
        public ActionSequence actionSequence;
        /// <summary>
        /// Child scenes. A child appends itself here in its constructor, so the order is creation
        /// order; listScenes, listSceneNames, findScene and update recurse through it in that
        /// order.
        /// </summary>
        public haxe.root.Array<object> scenes;
        /// <summary>
        /// Variables by name. save writes only those whose value differs from the initial value,
        /// load restores them from stored strings, and exitScene resets them on the last exit when
        /// persistency is None.
        /// </summary>
        public haxe.ds.StringMap<object> variables;
        /// <summary>
        /// Text inputs here and timers in the next field are keyed by element name.
        /// OnStageElementLifecycle keeps both maps current as elements are created and destroyed;
        /// getTextInput and getTimer fall back to the parent when a name is missing here.
        /// </summary>
        public haxe.ds.StringMap<object> textInputs;
        public haxe.ds.StringMap<object> timers;
        public runtimeModels.narrativeModel.NarrativeContext narrativeContext;
        public runtimeModels.learningModel.LearningContext learningContext;
        public runtimeModels.playerModel.PlayerContext playerContext;
        /// <summary>
        /// Decides what the last exit does with element state. exitScene takes a snapshot for index
        /// 1 and 2 of this enum. saveActiveElements writes snapshots back into stageSet only when
        /// this is not None, and exitScene resets variables only when it is None.
        /// </summary>
        public Persistency persistency;
        public SceneType sceneType;
        public SceneTypeAlgorithm sceneTypeAlgorithm;
        public telledex.melsaTra.MelsaTraSceneVariables melsaTra;
        public haxe.root.List<object> tags;
        /// <summary>
        /// Built in the constructor with this scene, and advanced at the end of every update call
        /// that is not skipped.
        /// </summary>
        public Animator animator;
        /// <summary>
        /// Executing sequences that exitScene notifies with playerLeftScene whenever any player
        /// leaves.
        /// </summary>
        public haxe.root.List<object> pendingActionSequences;
        /// <summary>
        /// Players currently inside. Whether it is empty decides if enterScene activates the scene,
        /// if exitScene tears it down and if update runs for a non-lobby scene.
        /// </summary>
        public haxe.root.List<object> playersInside;
        /// <summary>
        /// Overlay built fresh on each activation; entering players copy its sprites into their own
        /// overlay. It is null while the scene is inactive.
        /// </summary>
        public gui.Overlay overlay;
        /// <summary>
        /// Background slots, here and in the next two fields. OnStageElementLifecycle sets and
        /// clears them, and renderBackground draws them; each slot holds at most one element.
        /// </summary>
        public telledex.Background background;
        public telledex.BackgroundColor backgroundColor;
        public telledex.BackgroundVideo backgroundVideo;
        public haxe.root.Array<object> childScenes;
        /// <summary>
        /// Leaves every field null, including the collections, so nothing in this class works on
        /// the result until its fields are filled, for example through __hx_setField.
        /// __hx_createEmpty uses this.
        /// </summary>
        public Scene(haxe.lang.EmptyObject empty) {
        }
        /// <summary>
        /// Passing null creates a root scene; otherwise the new scene becomes the last child of
        /// parent.
        /// </summary>
        public Scene(Scene parent) {
            Scene.__hx_ctor_icml_Scene(this, parent);
        }
        /// <summary>
        /// Initializes a scene and links it under parent. The parent's scenes array must already
        /// exist, which holds for any parent built through this path, because registration happens
        /// before this scene's own collections are created. activeElements, overlay and the
        /// background slots stay null until enterScene. The contexts, persistency, name and action
        /// sequence are left for later assignment.
        /// </summary>
        public static void __hx_ctor_icml_Scene(Scene __temp_me128, Scene parent) {
            __temp_me128.tags = new haxe.root.List<object>();
            __temp_me128.melsaTra = null;
            __temp_me128.parent = parent;
            // The new scene goes to the end of the parent's child list, so siblings keep creation
            // order, which the recursive walks and findScene follow.
            if (parent != ((object)default(Scene))) {
                parent.scenes.push(__temp_me128);
            }
            __temp_me128.playersInside = new haxe.root.List<object>();
            __temp_me128.scenes = new haxe.root.Array<object>();
            __temp_me128.variables = new haxe.ds.StringMap<object>();
            __temp_me128.textInputs = new haxe.ds.StringMap<object>();
            __temp_me128.timers = new haxe.ds.StringMap<object>();
            __temp_me128.stageSet = new haxe.root.Array<object>();
            __temp_me128.transitionSet = new TransitionSet();
            __temp_me128.stimuli = new haxe.ds.StringMap<object>();
            __temp_me128.pendingActionSequences = new haxe.root.List<object>();
            // The animator receives the scene after all collections exist, which is why it is
            // created last.
            __temp_me128.animator = new Animator(__temp_me128);
        }
        public static object __hx_createEmpty() {
            return new Scene(haxe.lang.EmptyObject.EMPTY);
        }
        /// <summary>
        /// Dynamic construction: arr[0] is taken as the parent and may be null for a root.
        /// </summary>
        public static object __hx_create(haxe.root.Array arr) {
            return new Scene(((Scene)(arr[0])));
        }
        /// <summary>
        /// Linear search of playersInside by equality; a player added twice still counts as inside
        /// after one exit removes one copy.
        /// </summary>
        public bool isPlayerInside(Player player) {
            return haxe.root.Lambda.has<object>(playersInside, player);
        }
        public virtual string GetName() {
            return nameId;
        }
        public virtual string GetDescription() {
            return description;
        }
        /// <summary>
        /// This getter and the next two delegate to context objects that the constructor does not
        /// create, so each must be assigned before its getter is called.
        /// </summary>
        public virtual haxe.root.Array<object> GetPlayerContext() {
            return playerContext.getAppropriateness();
        }
        public virtual haxe.root.Array<object> GetPrequisiteSkills() {
            return learningContext.getPrerequisiteSkills();
        }
        public virtual haxe.root.Array<object> GetNarrativeContext() {
            return narrativeContext.getAppropriateness();
        }
        /// <summary>
        /// Depth-first pre-order walk that appends this scene and then each child subtree to the
        /// caller's list, and returns that same list. For a root A with children B (which has child
        /// C) and D, the list gains A, B, C, D in that order.
        /// </summary>
        public virtual haxe.root.Array<object> listScenes(haxe.root.Array<object> list) {
            list.push(this);
            {
                int _g = 0;
                int _g1 = this.scenes.length;
                while (_g < _g1) {
                    int i = _g++;
                    ((Scene)(scenes[i])).listScenes(list);
                }
            }
            return list;
        }
        /// <summary>
        /// Same pre-order walk as listScenes but collects nameId values, so the tree A, B (C), D
        /// yields A, B, C, D. Duplicate names are kept, and the list passed in is extended and
        /// returned.
        /// </summary>
        public virtual haxe.root.Array<object> listSceneNames(haxe.root.Array<object> list) {
            list.push(nameId);
            {
                int _g = 0;
                int _g1 = this.scenes.length;
                while (_g < _g1) {
                    int i = _g++;
                    ((Scene)(scenes[i])).listSceneNames(list);
                }
            }
            return list;
        }
        /// <summary>
        /// Searches descendants only, never this scene itself. Each child's name is compared before
        /// that child's subtree is searched, then the loop moves on to the next child. With
        /// children B (whose child is X) and X, the result is B's child X, the first hit in
        /// depth-first order. Returns null when nothing matches.
        /// </summary>
        public virtual Scene findScene(string scene_name) {
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.scenes;
                while (_g < ((int)(_g1.length))) {
                    Scene scene = ((Scene)(_g1[_g]));
                    _g++;
                    if (string.Equals(scene.GetName(), scene_name)) {
                        return scene;
                    }
                    Scene found_scene = scene.findScene(scene_name);
                    if (found_scene != ((object)default(Scene))) {
                        return found_scene;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Keeps lookup slots in step with element creation (create true) and destruction (create
        /// false). Types are tested in a fixed order and the first match wins; elements of any
        /// other type are ignored.
        /// </summary>
        public virtual void OnStageElementLifecycle(telledex.StageElement element, bool create) {
            // Background, color and video each have one slot. A newer element replaces the stored
            // one, and destroying any element of that type clears the slot whichever element of
            // that type it holds.
            if (element is telledex.Background) {
                if (create) {
                    background = ((telledex.Background)(element));
                }
                else {
                    background = null;
                }
            }
            else {
                if (element is telledex.BackgroundColor) {
                    if (create) {
                        backgroundColor = ((telledex.BackgroundColor)(element));
                    }
                    else {
                        backgroundColor = null;
                    }
                }
                else {
                    if (element is telledex.BackgroundVideo) {
                        if (create) {
                            backgroundVideo = ((telledex.BackgroundVideo)(element));
                        }
                        else {
                            backgroundVideo = null;
                        }
                    }
                    else {
                        // Text inputs and timers are keyed by element name. A second element with
                        // the same name overwrites the first, and destroying either one removes
                        // the entry.
                        if (element is telledex.TextInput) {
                            if (create) {
                                textInputs.@set(element.name, ((telledex.TextInput)(element)));
                            }
                            else {
                                textInputs.remove(element.name);
                            }
                        }
                        else {
                            if (element is telledex.Timer) {
                                if (create) {
                                    timers.@set(element.name, ((telledex.Timer)(element)));
                                }
                                else {
                                    timers.remove(element.name);
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Adds a player. Only the first player (playersInside empty) activates the scene: a new
        /// overlay, an empty activeElements array and queued creation of elements from stageSet.
        /// Later players share that state. The overlay has to exist before the player's overlay
        /// copies its sprites, which is why activation comes first.
        /// </summary>
        public virtual void enterScene(Player player) {
            {
                // Logs the entry together with the calling method, class and file.
                haxe.Log.trace.__hx_invoke2_o(0.0, (("Player " + player.id) + " enters scene ") + nameId + ".", 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"enterScene", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{207}));
            }
            if (playersInside.isEmpty()) {
                overlay = new gui.OverlayImplementation();
                activeElements = new haxe.root.Array<object>();
                // Elements are rebuilt from stageSet, so snapshots written there on an earlier
                // exit are what the new live elements start from.
                icml.prototypes.StageElementPrototype.queuedElementCreation(stageSet, ((haxe.lang.Function)(new icml.Scene_enterScene_215__Fun(this))));
            }
            playersInside.push(player);
            player.overlay.addElements(overlay.toClass().sprites, false);
            // Every entering player, not only the first, gets the scene's action sequence queued
            // under its own player id; -1 is passed when the scene has none.
            ActionExecutor.addSequenceForExecution((((((actionSequence == default(ActionSequence))) ? (((int)(-1))) : (actionSequence.id)))), this, player.id);
        }
        /// <summary>
        /// Removes a player and, when it was the last one, deactivates the scene. The player's copy
        /// of the overlay sprites is removed while the overlay still exists. Pending sequences hear
        /// about the exit before any teardown, and element state is snapshotted before the elements
        /// are disposed.
        /// </summary>
        public virtual void exitScene(Player player) {
            if (overlay != ((object)default(gui.Overlay))) {
                // The check lets exitScene run on a scene whose overlay was never created or is
                // already gone.
                player.overlay.removeElements(this.overlay.toClass().sprites, null);
            }
            // Removal comes before the emptiness check below, so that check already counts the
            // scene without this player.
            playersInside.remove(player);
            {
                // Walks the list cells directly. Each cell is an array holding the value at index
                // 0 and the next cell at index 1, and the walk ends at null. Every pending
                // sequence is notified, not only those started for this player.
                haxe.root.Array _g_head = pendingActionSequences.h;
                object _g_val = default(object);
                while (_g_head != ((object)default(haxe.root.Array))) {
                    ExecutingSequence pendingActionSequence = default(ExecutingSequence);
                    object _g1_this1 = default(object);
                    _g_val = _g_head[((int)(0))];
                    _g_head = ((haxe.root.Array)(_g_head[((int)(1))]));
                    _g1_this1 = _g_val;
                    pendingActionSequence = ((ExecutingSequence)(_g1_this1));
                    pendingActionSequence.playerLeftScene(player);
                }
            }
            // Teardown runs only when nobody is left, so a scene shared by two players stays live
            // until both have exited.
            if (playersInside.isEmpty()) {
                // Index 1 or 2 snapshots live elements before disposal. The returned map is
                // discarded, but saveActiveElements itself writes the snapshots into stageSet when
                // persistency is not None, and the next enterScene rebuilds from them. Index 0
                // takes no snapshot.
                switch ((persistency).index) {
                    case (int)(1):
                    case (int)(2):{
                        saveActiveElements();
                    }break;
                    case (int)(0):{
                    }break;
                }
                // Each element first goes through OnStageElementLifecycle with create false, so
                // the background slots, text inputs and timers drop it, and is then disposed.
                if (activeElements != ((object)default(haxe.root.Array))) {
                    {
                        int _g = 0;
                        haxe.root.Array<object> elements = this.activeElements;
                        while (_g < ((int)(elements.length))) {
                            telledex.StageElement element = ((telledex.StageElement)(elements[_g]));
                            _g++;
                            this.OnStageElementLifecycle(element, false);
                            element.dispose();
                        }
                    }
                }
                // Null marks the scene inactive for save, load and update until the next first
                // entry.
                activeElements = null;
                // Every player's copy of the overlay sprites has been removed by now, because the
                // last player's removal happened at the start of this call.
                if (overlay != ((object)default(gui.Overlay))) {
                    overlay.toClass().dispose();
                    overlay = null;
                }
                {
                    // With persistency None every variable returns to its initial value on the
                    // last exit; with other settings values carry over to the next visit.
                    haxe.ds._StringMap.StringMapValueIterator<object> __hx_local_3 = new haxe.ds._StringMap.StringMapValueIterator<object>(variables);
                    while (__hx_local_3.hasNext()) {
                        Variable variable = ((Variable)(__hx_local_3.next()));
                        if (persistency == Persistency.None) {
                            variable.reset();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Restores a SceneStorage into this scene. Null or invalid storage only logs a warning and
        /// changes nothing. Stored stage elements replace the stageSet entry at the same index. If
        /// the scene is active, the live element at that index is also disposed and rebuilt from
        /// the stored data.
        /// </summary>
        public virtual void load(storyStorage.client.SceneStorage storage) {
            if (((storage == ((object)default(storyStorage.client.SceneStorage))) || (!(storage.isValid())))) {
                haxe.Log.trace.__hx_invoke2_o(0.0, ((string)("WARNING: Storage invalid!")), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{274}));
                return;
            }
            {
                // Only keys present in the storage are visited; scene variables absent from it
                // keep their current values.
                haxe.ds._StringMap.StringMapKeyIterator<object> __hx_local_0 = new haxe.ds._StringMap.StringMapKeyIterator<object>(((haxe.ds.StringMap<object>)(storage.variables)));
                while (__hx_local_0.hasNext()) {
                    string key = ((string)(__hx_local_0.next()));
                    Variable var = ((Variable)(variables.@get(key).value));
                    if (((var != ((object)default(Variable))) && (!(haxe.lang.Runtime.eq(haxe.lang.Runtime.toString(storage.variables.@get(key).toDynamic()), var.GetInitialValue()))))) {
                        var.SetValue(haxe.lang.Runtime.toString(storage.variables.@get(key).toDynamic()));
                    }
                    else {
                        haxe.Log.trace.__hx_invoke2_o(0.0, ((string)((("WARNING: Unknown stored variable '" + key) + "'."))), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{284}));
                    }
                }
            }
            // A non-null activeElements means players are inside, so loaded elements must also
            // replace live ones; this is allowed but logged.
            bool active = activeElements != ((object)default(haxe.root.Array));
            if (active) {
                haxe.Log.trace.__hx_invoke2_o(0.0, ((string)(((("WARNING: loading into the actice scene \"" + nameId) + "\".")))), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{289}));
            }
            {
                haxe.ds._IntMap.IntMapKeyIterator<object> __hx_local_1 = new haxe.ds._IntMap.IntMapKeyIterator<object>(((haxe.ds.IntMap<object>)(storage.stageSet)));
                while (__hx_local_1.hasNext()) {
                    int key = ((int)(__hx_local_1.next()));
                    // Keys are element indexes, the same keys saveActiveElements produces, so
                    // stored entry k lands at stageSet[k] and, when active, at activeElements[k].
                    icml.prototypes.StoredStageElement proto = ((icml.prototypes.StoredStageElement)(storage.stageSet.@get(key).value));
                    if (proto != ((object)default(icml.prototypes.StoredStageElement))) {
                        stageSet[key] = proto;
                        // The old live element is disposed before its replacement is created,
                        // keeping exactly one live element per index.
                        if (active) {
                            ((telledex.StageElement)(activeElements[key])).dispose();
                            activeElements[key] = proto.createElement();
                        }
                    }
                    else {
                        // A null entry leaves both the stageSet entry and the live element at that
                        // index unchanged.
                        haxe.Log.trace.__hx_invoke2_o(0.0, (("WARNING: corrupted element at " + key) + "."), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"load", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{299}));
                    }
                }
            }
        }
        /// <summary>
        /// Snapshots live elements into a map keyed by index. activeElements must be non-null and
        /// line up with stageSet index by index, which the name comparison checks. When persistency
        /// is not None each snapshot also replaces the stageSet entry, so the next enterScene
        /// rebuilds that element from its saved state.
        /// </summary>
        public virtual haxe.ds.IntMap<object> saveActiveElements() {
            haxe.ds.IntMap<object> map = new haxe.ds.IntMap<object>();
            // Computed once before the loop. With None the returned map is still filled but
            // stageSet keeps its current entries.
            bool updateStageSet = !((persistency == Persistency.None));
            {
                int _g = 0;
                int _g1 = this.stageSet.length;
                while (_g < _g1) {
                    int i = _g++;
                    icml.prototypes.StageElementPrototype proto = ((icml.prototypes.StageElementPrototype)(stageSet[i]));
                    // Read at the prototype's index, so activeElements must be at least as long as
                    // stageSet.
                    telledex.StageElement element = ((telledex.StageElement)(activeElements[i]));
                    // A name mismatch means the live element at i does not belong to prototype i.
                    // That index is logged and left out of both the map and stageSet.
                    if ((!(string.Equals(element.name, proto.get_name())))) {
                        haxe.Log.trace.__hx_invoke2_o(0.0, ((string)((((("WARNING: prototype \"" + proto.get_name()) + "\" does not match stagelement \"") + element.name) + "\""))), 0.0, new haxe.lang.DynamicObject(new int[]{302979532, 1547539107, 1648581351}, new object[]{"saveActiveElements", "icml.Scene", "Scene.hx"}, new int[]{1981972957}, new double[]{313}));
                    }
                    else {
                        // store may return null, and then the element is neither in the map nor
                        // written back. With three elements where only index 1 returns data, the
                        // map holds only key 1.
                        icml.prototypes.StoredStageElement stored = element.store();
                        if (stored != ((object)default(icml.prototypes.StoredStageElement))) {
                            map.set(i, stored);
                            if (updateStageSet) {
                                stageSet[i] = stored;
                            }
                        }
                    }
                }
            }
            return map;
        }
        /// <summary>
        /// Builds a SceneStorage for this scene from changed variables, stored as strings, and
        /// stage element snapshots. When active, the snapshots come from the live elements, which
        /// as a side effect may overwrite stageSet entries. When inactive, only stageSet entries
        /// that already are StoredStageElement snapshots are copied, keyed by index.
        /// </summary>
        public virtual storyStorage.client.SceneStorage save() {
            storyStorage.client.SceneStorage map = new storyStorage.client.SceneStorage(((string)(default(string))));
            {
                haxe.ds._StringMap.StringMapValueIterator<object> __hx_local_0 = new haxe.ds._StringMap.StringMapValueIterator<object>(variables);
                while (__hx_local_0.hasNext()) {
                    Variable variable = ((Variable)(__hx_local_0.next()));
                    // Variables still at their initial value are skipped, so a scene that was just
                    // reset saves no variables.
                    if (!(haxe.lang.Runtime.eq(variable.GetInitialValue(), variable.GetValue()))) {
                        map.variables.set(variable.GetName(), ((string)(variable.toString())));
                    }
                }
            }
            // Active scene: the map from saveActiveElements replaces the storage's own stageSet
            // map.
            if (activeElements != ((object)default(haxe.root.Array))) {
                map.stageSet = saveActiveElements();
            }
            else {
                {
                    int _g = 0;
                    int _g1 = this.stageSet.length;
                    while (_g < _g1) {
                        int i = _g++;
                        object __temp_expr184 = ((stageSet[i]));
                        // Plain prototypes are skipped, and only entries replaced by earlier
                        // snapshots are saved. If stageSet holds a prototype at 0 and snapshots at
                        // 1 and 2, the stored map has keys 1 and 2.
                        if (__temp_expr184 is icml.prototypes.StoredStageElement) {
                            map.stageSet.set(i, ((icml.prototypes.StoredStageElement)(__temp_expr184)));
                        }
                    }
                }
            }
            return map;
        }
        /// <summary>
        /// Prefixes each ancestor's name in turn, nearest first, so every step adds to the front.
        /// Scene cave under forest under root main yields main.forest.cave; a root returns its own
        /// nameId unchanged.
        /// </summary>
        public virtual string getHierarchicalName() {
            string name = nameId;
            {
                Scene scene = parent;
                while (scene != ((object)default(Scene))) {
                    name = (((scene.nameId + ".") + name));
                    scene = scene.parent;
                }
            }
            return name;
        }
        /// <summary>
        /// Resolves a click for one player. The parent's elements are handled first, so
        /// player.clicked may already hold an ancestor element when this loop starts. Each hit
        /// element that is not a DialogueOption competes by z: the higher z wins, with ties going
        /// to the later element, and becomes player.clicked, while the loser gets mouseDownOther.
        /// Every element not hit also gets mouseDownOther.
        /// </summary>
        public virtual void mouseDown(Player player, int x, int y) {
            if (parent != ((object)default(Scene))) {
                parent.mouseDown(player, x, y);
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.activeElements;
                while (_g < ((int)(_g1.length))) {
                    telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                    _g++;
                    // A DialogueOption under the point never becomes player.clicked here; it only
                    // gets mouseDownOther, like an element that was missed.
                    if (element.isBelowPoint(x, y) && (!((element is telledex.DialogueOption)))) {
                        // If player.clicked is already set when the call starts, that element also
                        // takes part in the comparison.
                        if (player.clicked == ((object)default(telledex.StageElement))) {
                            player.clicked = element;
                        }
                        else {
                            // Example: with clicked at z 2, a new hit at z 2 or 3 takes over and
                            // the old element gets mouseDownOther. A new hit at z 1 gets
                            // mouseDownOther itself and clicked stays the same.
                            if (player.clicked.get_z() <= element.get_z()) {
                                player.clicked.mouseDownOther(player, x, y);
                                player.clicked = element;
                            }
                            else {
                                element.mouseDownOther(player, x, y);
                            }
                        }
                    }
                    else {
                        element.mouseDownOther(player, x, y);
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same z selection as mouseDown but with no side effects. It returns the topmost
        /// non-DialogueOption element under the point across this scene and its ancestors, or null.
        /// </summary>
        public virtual telledex.StageElement getObjectBelowPoint(int x, int y) {
            telledex.StageElement result = null;
            if (parent != ((object)default(Scene))) {
                result = parent.getObjectBelowPoint(x, y);
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.activeElements;
                while (_g < ((int)(_g1.length))) {
                    telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                    _g++;
                    if (element.isBelowPoint(x, y) && (!((element is telledex.DialogueOption)))) {
                        if (result == ((object)default(telledex.StageElement))) {
                            result = element;
                        }
                        else {
                            // The parent's result is the starting value and ties use <=, so an
                            // element of this scene at the same z beats it. For example, parent
                            // result at z 2 and own element at z 2 gives the own element.
                            if (result.get_z() <= element.get_z()) {
                                result = element;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Forwards a key to every live element of each ancestor, outermost first, and then to this
        /// scene's elements. There is no hit test or focus filter at this level.
        /// </summary>
        public virtual void keyDown(Player player, kha.Key key, string @char) {
            if (parent != ((object)default(Scene))) {
                parent.keyDown(player, key, @char);
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.activeElements;
                while (_g < ((int)(_g1.length))) {
                    telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                    _g++;
                    element.keyDown(player, key, @char);
                }
            }
        }
        /// <summary>
        /// Draws background layers for the ancestor chain first, then this scene's color fill,
        /// image and video, each over the one before. A layer is drawn only when its slot is set
        /// and the element reports itself active.
        /// </summary>
        public virtual void renderBackground(kha.graphics2.Graphics g) {
            if (parent != ((object)default(Scene))) {
                parent.renderBackground(g);
            }
            if ((backgroundColor != ((object)default(telledex.BackgroundColor))) && (backgroundColor.isActive())) {
                // Width and height come from the global StoryPublish instance, so the fill covers
                // the whole output area rather than the image size.
                int width = haxe.root.StoryPublish.instance.width;
                int height = haxe.root.StoryPublish.instance.height;
                int color = backgroundColor.getColor();
                g.set_color(color);
                g.fillRect(0, 0, width, height);
            }
            if ((background != ((object)default(telledex.Background))) && (background.isActive())) {
                int width = haxe.root.StoryPublish.instance.width;
                int height = haxe.root.StoryPublish.instance.height;
                // A missing image skips drawing without error, while the color and video layers
                // are still handled.
                kha.Image image = background.getImage();
                if (image != ((object)default(kha.Image))) {
                    g.set_color(kha._Color.Color_Impl_.White);
                    if (background.isStretched()) {
                        g.drawScaledImage(image, 0, 0, width, height);
                    }
                    else {
                        // Without stretching, the image keeps its aspect ratio and is centered on
                        // the short axis. A 1024x768 screen (ratio 1.333) with a 1920x1080 image
                        // (ratio 1.778) takes the second branch: drawn at x 0, y 384 - 288 = 96,
                        // size 1024x576.
                        double screen_ratio = (((double)(width))) / (((double)(height)));
                        double image_ratio = (((double)(image.get_width()))) / (((double)(image.get_height())));
                        // Screen wider than the image: full height, narrower width, centered
                        // horizontally. A 1920x1080 screen with an 800x600 image (ratio 1.333)
                        // gives width 1440 and x = 960 - 720 = 240.
                        if (screen_ratio > image_ratio) {
                            g.drawScaledImage(image, (width / 2.0) - ((height * image_ratio) / 2), 0, height * image_ratio, height);
                        }
                        else {
                            if (screen_ratio < image_ratio) {
                                g.drawScaledImage(image, 0, (height / 2.0) - ((width / image_ratio) / 2), width, width / image_ratio);
                            }
                            else {
                                // Equal ratios fill the screen exactly, the same as stretching.
                                g.drawScaledImage(image, 0, 0, width, height);
                            }
                        }
                    }
                }
            }
            // The video layer is drawn last, always stretched to the full output size regardless
            // of its aspect ratio.
            if ((backgroundVideo != ((object)default(telledex.BackgroundVideo))) && (backgroundVideo.isActive())) {
                int width = haxe.root.StoryPublish.instance.width;
                int height = haxe.root.StoryPublish.instance.height;
                kha.Video v = backgroundVideo.getVideo();
                // Playback starts on the first drawn frame that finds the video stopped, and any
                // later frame that finds it stopped calls play again.
                if ((!(backgroundVideo.isPlaying()))) {
                    backgroundVideo.play();
                }
                g.set_color(kha._Color.Color_Impl_.White);
                g.drawVideo(v, 0, 0, width, height);
            }
        }
        /// <summary>
        /// Draws one z layer: only elements whose z equals the given value. Ancestors draw first,
        /// so this scene's elements at the same z appear over theirs. DialogueOption elements are
        /// never drawn here.
        /// </summary>
        public virtual void render(kha.graphics2.Graphics g, int z) {
            if (parent != ((object)default(Scene))) {
                parent.render(g, z);
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.activeElements;
                while (_g < ((int)(_g1.length))) {
                    telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                    _g++;
                    if ((element.get_z() == z) && (!((element is telledex.DialogueOption)))) {
                        // Opacity is pushed before and popped after each element, so one element's
                        // opacity does not carry over to the next.
                        g.pushOpacity(element.opacity);
                        element.render(g);
                        g.popOpacity();
                    }
                }
            }
        }
        /// <summary>
        /// Per-frame tick. A scene with no players is skipped unless it is the lobby scene, and
        /// skipping also stops its child scenes from updating. Otherwise the scene updates its own
        /// live elements, then each child recursively, then the animator.
        /// </summary>
        public virtual void update() {
            if (playersInside.isEmpty() && (!(Icml.instance.isLobbyScene(this)))) {
                return;
            }
            // activeElements is null while inactive, and the lobby scene can reach this point
            // without any player, hence the check.
            if (activeElements != ((object)default(haxe.root.Array))) {
                {
                    int _g = 0;
                    haxe.root.Array<object> _g1 = this.activeElements;
                    while (_g < ((int)(_g1.length))) {
                        telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                        _g++;
                        // Only elements whose owner is this scene are ticked, so an element held
                        // here without ownership is not updated by this scene.
                        if (object.ReferenceEquals(element.owner, (this))) {
                            element.update();
                        }
                    }
                }
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.scenes;
                while (_g < ((int)(_g1.length))) {
                    Scene scene = ((Scene)(_g1[_g]));
                    _g++;
                    scene.update();
                }
            }
            // The animator runs after elements and children, and also when activeElements is null,
            // as for an empty lobby scene.
            animator.update();
        }
        /// <summary>
        /// Three reserved names resolve to the global timer or the current player's timers before
        /// any lookup, so a scene timer with one of those names is never returned. Other names
        /// search this scene, then each ancestor outward, and give null when none has one.
        /// </summary>
        public virtual telledex.Timer getTimer(string name) {
            if (string.Equals(name, "GameTimer")) {
                return haxe.root.StoryPublish.instance.gameTimer;
            }
            if (string.Equals(name, "PlayTimer")) {
                return Player.get_current().playTimer;
            }
            if (string.Equals(name, "SceneTimer")) {
                return Player.get_current().sceneTimer;
            }
            // exists is checked rather than a null result, so a name present here stops the search
            // even if its stored value is null.
            if (timers.exists(name)) {
                return ((telledex.Timer)(timers.@get(name).value));
            }
            if (parent != ((object)default(Scene))) {
                return parent.getTimer(name);
            }
            return null;
        }
        /// <summary>
        /// Looks up by name in this scene, then in each ancestor in turn; the nearest definition
        /// wins, and the result is null when none exists.
        /// </summary>
        public virtual telledex.TextInput getTextInput(string name) {
            if (textInputs.exists(name)) {
                return ((telledex.TextInput)(textInputs.@get(name).value));
            }
            if (parent != ((object)default(Scene))) {
                return parent.getTextInput(name);
            }
            return null;
        }
        /// <summary>
        /// Like getObjectBelowPoint, but filters with Std.is against the given type instead of
        /// excluding DialogueOption, so it can return dialogue options when asked for that type.
        /// Ties at equal z again go to the later element.
        /// </summary>
        public virtual telledex.StageElement getSpecificObjectBelowPoint(int x, int y, object type) {
            telledex.StageElement result = null;
            if (parent != ((object)default(Scene))) {
                result = parent.getSpecificObjectBelowPoint(x, y, type);
            }
            {
                int _g = 0;
                haxe.root.Array<object> _g1 = this.activeElements;
                while (_g < ((int)(_g1.length))) {
                    telledex.StageElement element = ((telledex.StageElement)(_g1[_g]));
                    _g++;
                    if (element.isBelowPoint(x, y) && haxe.root.Std.@is(element, type)) {
                        if (result == ((object)default(telledex.StageElement))) {
                            result = element;
                        }
                        else {
                            if (result.get_z() <= element.get_z()) {
                                result = element;
                            }
                        }
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// Adding here and removing in the next method go through the shared helper with
        /// activeElements and this scene as container, so both need an active scene.
        /// </summary>
        public virtual void addElement(telledex.StageElement element, bool asOwner) {
            telledex.StageElementContainerHelper.addElement(this.activeElements, element, asOwner, this);
        }
        public virtual void removeElement(telledex.StageElement element, object newOwner) {
            telledex.StageElementContainerHelper.removeElement(this.activeElements, element, newOwner, this);
        }
        /// <summary>
        /// Always throws, so element order in activeElements cannot be changed through this call.
        /// saveActiveElements and load depend on index i matching stageSet[i].
        /// </summary>
        public virtual void moveTop(telledex.StageElement element) {
            throw haxe.lang.HaxeException.wrap("position of stagelements in scenes cannot be altered");
        }
        /// <summary>
        /// Adds the element to the scene overlay as owner, and to the overlay of each player
        /// currently inside without ownership.
        /// </summary>
        public virtual void addToOverlay(telledex.StageElement element) {
            overlay.addElement(element, true);
            {
                haxe.root.Array _g_head = playersInside.h;
                object _g_val = default(object);
                while (_g_head != ((object)default(haxe.root.Array))) {
                    Player player = default(Player);
                    object _g1_this1 = default(object);
                    _g_val = _g_head[((int)(0))];
                    _g_head = ((haxe.root.Array)(_g_head[((int)(1))]));
                    _g1_this1 = _g_val;
                    player = ((Player)(_g1_this1));
                    player.overlay.addElement(element, false);
                }
            }
        }
        /// <summary>
        /// Mirror of addToOverlay: newOwner is passed to the scene overlay only, and each player's
        /// overlay gets a null owner.
        /// </summary>
        public virtual void removeFromOverlay(telledex.StageElement element, object newOwner) {
            overlay.removeElement(element, newOwner);
            {
                haxe.root.Array _g_head = playersInside.h;
                object _g_val = default(object);
                while (_g_head != ((object)default(haxe.root.Array))) {
                    Player player = default(Player);
                    object _g1_this1 = default(object);
                    _g_val = _g_head[((int)(0))];
                    _g_head = ((haxe.root.Array)(_g_head[((int)(1))]));
                    _g1_this1 = _g_val;
                    player = ((Player)(_g1_this1));
                    player.overlay.removeElement(element, default(object));
                }
            }
        }
        /// <summary>
        /// Dynamic field write by hash for the Haxe runtime. Each branch compares hash with one
        /// field's constant, stores the converted value and returns it; unmatched hashes go to the
        /// base class. The field name is only forwarded, never compared here.
        /// </summary>
        public override object __hx_setField(string field, int hash, object value, bool handleProperties) {
            {
                int __temp_hash445 = ((int)(hash));
                if (((int)(__temp_hash445)) == ((int)(1280541795))) {
                    // Collection fields go through __hx_cast to turn an untyped Array, List or
                    // StringMap into the typed form; other fields are cast directly.
                    this.childScenes = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(value)))));
                    return value;
                }
                else {
                    if (((int)(__temp_hash445)) == ((int)(2045178285))) {
                        // Writing a background slot here replaces whatever OnStageElementLifecycle
                        // stored, and renderBackground draws the new value on the next frame.
                        return this.backgroundVideo = ((telledex.BackgroundVideo)(value));
                    }
                    else {
                        if (((int)(__temp_hash445)) == ((int)(222776981))) {
                            return this.backgroundColor = ((telledex.BackgroundColor)(value));
                        }
                        else {
                            if (((int)(__temp_hash445)) == ((int)(639472622))) {
                                return this.background = ((telledex.Background)(value));
                            }
                            else {
                                if (((int)(__temp_hash445)) == ((int)(688931728))) {
                                    return this.overlay = ((gui.Overlay)(value));
                                }
                                else {
                                    if (((int)(__temp_hash445)) == ((int)(717275022))) {
                                        this.playersInside = ((haxe.root.List<object>)(haxe.root.List<object>.__hx_cast<object>(((haxe.root.List)(value)))));
                                        return value;
                                    }
                                    else {
                                        if (((int)(__temp_hash445)) == ((int)(534004197))) {
                                            this.pendingActionSequences = ((haxe.root.List<object>)(haxe.root.List<object>.__hx_cast<object>(((haxe.root.List)(value)))));
                                            return value;
                                        }
                                        else {
                                            if (((int)(__temp_hash445)) == ((int)(150109031))) {
                                                return this.animator = ((Animator)(value));
                                            }
                                            else {
                                                if (((int)(__temp_hash445)) == ((int)(1291236569))) {
                                                    this.tags = ((haxe.root.List<object>)(haxe.root.List<object>.__hx_cast<object>(((haxe.root.List)(value)))));
                                                    return value;
                                                }
                                                else {
                                                    if (((int)(__temp_hash445)) == ((int)(1622031116))) {
                                                        return this.melsaTra = ((telledex.melsaTra.MelsaTraSceneVariables)(value));
                                                    }
                                                    else {
                                                        if (((int)(__temp_hash445)) == ((int)(1002768745))) {
                                                            return this.sceneTypeAlgorithm = ((SceneTypeAlgorithm)(value));
                                                        }
                                                        else {
                                                            if (((int)(__temp_hash445)) == ((int)(596151846))) {
                                                                return this.sceneType = ((SceneType)(value));
                                                            }
                                                            else {
                                                                if (((int)(__temp_hash445)) == ((int)(1992562547))) {
                                                                    return this.persistency = ((Persistency)(value));
                                                                }
                                                                else {
                                                                    if (((int)(__temp_hash445)) == ((int)(284192910))) {
                                                                        return this.playerContext = ((runtimeModels.playerModel.PlayerContext)(value));
                                                                    }
                                                                    else {
                                                                        if (((int)(__temp_hash445)) == ((int)(698658737))) {
                                                                            return this.learningContext = ((runtimeModels.learningModel.LearningContext)(value));
                                                                        }
                                                                        else {
                                                                            if (((int)(__temp_hash445)) == ((int)(717401821))) {
                                                                                return this.narrativeContext = ((runtimeModels.narrativeModel.NarrativeContext)(value));
                                                                            }
                                                                            else {
                                                                                if (((int)(__temp_hash445)) == ((int)(517082382))) {
                                                                                    this.timers = ((haxe.ds.StringMap<object>)(haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap)(value)))));
                                                                                    return value;
                                                                                }
                                                                                else {
                                                                                    if (((int)(__temp_hash445)) == ((int)(1390298550))) {
                                                                                        this.textInputs = ((haxe.ds.StringMap<object>)(haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap)(value)))));
                                                                                        return value;
                                                                                    }
                                                                                    else {
                                                                                        if (((int)(__temp_hash445)) == ((int)(40034999))) {
                                                                                            this.variables = ((haxe.ds.StringMap<object>)(haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap)(value)))));
                                                                                            return value;
                                                                                        }
                                                                                        else {
                                                                                            if (((int)(__temp_hash445)) == ((int)(1053575591))) {
                                                                                                this.scenes = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(value)))));
                                                                                                return value;
                                                                                            }
                                                                                            else {
                                                                                                if (((int)(__temp_hash445)) == ((int)(699972631))) {
                                                                                                    return this.actionSequence = ((ActionSequence)(value));
                                                                                                }
                                                                                                else {
                                                                                                    if (((int)(__temp_hash445)) == ((int)(1292010637))) {
                                                                                                        this.stimuli = ((haxe.ds.StringMap<object>)(haxe.ds.StringMap<object>.__hx_cast<object>(((haxe.ds.StringMap)(value)))));
                                                                                                        return value;
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((int)(__temp_hash445)) == ((int)(344109325))) {
                                                                                                            return this.transitionSet = ((TransitionSet)(value));
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((int)(__temp_hash445)) == ((int)(471624221))) {
                                                                                                                // Assigning activeElements directly changes whether
                                                                                                                // save, load and update treat the scene as active.
                                                                                                                this.activeElements = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(value)))));
                                                                                                                return value;
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((int)(__temp_hash445)) == ((int)(1665708932))) {
                                                                                                                    this.stageSet = ((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(value)))));
                                                                                                                    return value;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((int)(__temp_hash445)) == ((int)(1836975402))) {
                                                                                                                        // Setting parent this way does not add the scene to
                                                                                                                        // the new parent's scenes, unlike the constructor.
                                                                                                                        return this.parent = ((Scene)(value));
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((int)(__temp_hash445)) == ((int)(1595738364))) {
                                                                                                                            // String fields are converted through
                                                                                                                            // Runtime.toString instead of being cast.
                                                                                                                            this.description = global::haxe.lang.Runtime.toString(value);
                                                                                                                            return value;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((int)(__temp_hash445)) == ((int)(494476038))) {
                                                                                                                                this.nameId = global::haxe.lang.Runtime.toString(value);
                                                                                                                                return value;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                // Hashes not declared by this class are handled by
                                                                                                                                // HxObject.
                                                                                                                                return base.__hx_setField(field, hash, value, handleProperties);
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Dynamic read by hash. Method hashes return a Closure bound to this scene with the
        /// method's name and hash, field hashes return the current value, and unknown hashes go to
        /// the base class with the error and check flags.
        /// </summary>
        public override object __hx_getField(string field, int hash, bool throwErrors, bool isCheck, bool handleProperties) {
            {
                int __temp_hash446 = ((int)(hash));
                if (((int)(__temp_hash446)) == ((int)(2074165602))) {
                    // A new Closure is created on every read, so two reads of the same method
                    // return different objects.
                    return new haxe.lang.Closure(this, "removeFromOverlay", 2074165602);
                }
                else {
                    if (((int)(__temp_hash446)) == ((int)(1475910900))) {
                        return new haxe.lang.Closure(this, "addToOverlay", 1475910900);
                    }
                    else {
                        if (((int)(__temp_hash446)) == ((int)(1250671620))) {
                            return new haxe.lang.Closure(this, "moveTop", 1250671620);
                        }
                        else {
                            if (((int)(__temp_hash446)) == ((int)(1594821336))) {
                                return new haxe.lang.Closure(this, "removeElement", 1594821336);
                            }
                            else {
                                if (((int)(__temp_hash446)) == ((int)(1843321499))) {
                                    return new haxe.lang.Closure(this, "addElement", 1843321499);
                                }
                                else {
                                    if (((int)(__temp_hash446)) == ((int)(6504198))) {
                                        return new haxe.lang.Closure(this, "getSpecificObjectBelowPoint", 6504198);
                                    }
                                    else {
                                        if (((int)(__temp_hash446)) == ((int)(1717694631))) {
                                            return new haxe.lang.Closure(this, "getTextInput", 1717694631);
                                        }
                                        else {
                                            if (((int)(__temp_hash446)) == ((int)(1879887695))) {
                                                return new haxe.lang.Closure(this, "getTimer", 1879887695);
                                            }
                                            else {
                                                if (((int)(__temp_hash446)) == ((int)(117802505))) {
                                                    return new haxe.lang.Closure(this, "update", 117802505);
                                                }
                                                else {
                                                    if (((int)(__temp_hash446)) == ((int)(86600534))) {
                                                        return new haxe.lang.Closure(this, "render", 86600534);
                                                    }
                                                    else {
                                                        if (((int)(__temp_hash446)) == ((int)(1355008740))) {
                                                            return new haxe.lang.Closure(this, "renderBackground", 1355008740);
                                                        }
                                                        else {
                                                            if (((int)(__temp_hash446)) == ((int)(474442145))) {
                                                                return new haxe.lang.Closure(this, "keyDown", 474442145);
                                                            }
                                                            else {
                                                                if (((int)(__temp_hash446)) == ((int)(1990096948))) {
                                                                    return new haxe.lang.Closure(this, "getObjectBelowPoint", 1990096948);
                                                                }
                                                                else {
                                                                    if (((int)(__temp_hash446)) == ((int)(1858253095))) {
                                                                        return new haxe.lang.Closure(this, "mouseDown", 1858253095);
                                                                    }
                                                                    else {
                                                                        if (((int)(__temp_hash446)) == ((int)(817085290))) {
                                                                            return new haxe.lang.Closure(this, "getHierarchicalName", 817085290);
                                                                        }
                                                                        else {
                                                                            if (((int)(__temp_hash446)) == ((int)(1280150333))) {
                                                                                return new haxe.lang.Closure(this, "save", 1280150333);
                                                                            }
                                                                            else {
                                                                                if (((int)(__temp_hash446)) == ((int)(1060231738))) {
                                                                                    return new haxe.lang.Closure(this, "saveActiveElements", 1060231738);
                                                                                }
                                                                                else {
                                                                                    if (((int)(__temp_hash446)) == ((int)(1203214886))) {
                                                                                        return new haxe.lang.Closure(this, "load", 1203214886);
                                                                                    }
                                                                                    else {
                                                                                        if (((int)(__temp_hash446)) == ((int)(76989774))) {
                                                                                            return new haxe.lang.Closure(this, "exitScene", 76989774);
                                                                                        }
                                                                                        else {
                                                                                            if (((int)(__temp_hash446)) == ((int)(1956537620))) {
                                                                                                return new haxe.lang.Closure(this, "enterScene", 1956537620);
                                                                                            }
                                                                                            else {
                                                                                                if (((int)(__temp_hash446)) == ((int)(990858989))) {
                                                                                                    return new haxe.lang.Closure(this, "OnStageElementLifecycle", 990858989);
                                                                                                }
                                                                                                else {
                                                                                                    if (((int)(__temp_hash446)) == ((int)(1741228627))) {
                                                                                                        return new haxe.lang.Closure(this, "findScene", 1741228627);
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((int)(__temp_hash446)) == ((int)(1280541795))) {
                                                                                                            // childScenes sits among the method entries but
                                                                                                            // returns the field value, not a closure.
                                                                                                            return this.childScenes;
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((int)(__temp_hash446)) == ((int)(288847066))) {
                                                                                                                return new haxe.lang.Closure(this, "listSceneNames", 288847066);
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((int)(__temp_hash446)) == ((int)(556954789))) {
                                                                                                                    return new haxe.lang.Closure(this, "listScenes", 556954789);
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((int)(__temp_hash446)) == ((int)(1128697715))) {
                                                                                                                        return new haxe.lang.Closure(this, "GetNarrativeContext", 1128697715);
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((int)(__temp_hash446)) == ((int)(1614257281))) {
                                                                                                                            return new haxe.lang.Closure(this, "GetPrequisiteSkills", 1614257281);
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((int)(__temp_hash446)) == ((int)(353105464))) {
                                                                                                                                return new haxe.lang.Closure(this, "GetPlayerContext", 353105464);
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (((int)(__temp_hash446)) == ((int)(286322726))) {
                                                                                                                                    return new haxe.lang.Closure(this, "GetDescription", 286322726);
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(1758677473))) {
                                                                                                                                        return new haxe.lang.Closure(this, "GetName", 1758677473);
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(2045178285))) {
                                                                                                                                            return this.backgroundVideo;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(222776981))) {
                                                                                                                                                return this.backgroundColor;
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(639472622))) {
                                                                                                                                                    return this.background;
                                                                                                                                                }
                                                                                                                                                else {
                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(688931728))) {
                                                                                                                                                        return this.overlay;
                                                                                                                                                    }
                                                                                                                                                    else {
                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(276020551))) {
                                                                                                                                                            return new haxe.lang.Closure(this, "isPlayerInside", 276020551);
                                                                                                                                                        }
                                                                                                                                                        else {
                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(717275022))) {
                                                                                                                                                                return this.playersInside;
                                                                                                                                                            }
                                                                                                                                                            else {
                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(534004197))) {
                                                                                                                                                                    return this.pendingActionSequences;
                                                                                                                                                                }
                                                                                                                                                                else {
                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(150109031))) {
                                                                                                                                                                        return this.animator;
                                                                                                                                                                    }
                                                                                                                                                                    else {
                                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(1291236569))) {
                                                                                                                                                                            return this.tags;
                                                                                                                                                                        }
                                                                                                                                                                        else {
                                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(1622031116))) {
                                                                                                                                                                                return this.melsaTra;
                                                                                                                                                                            }
                                                                                                                                                                            else {
                                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(1002768745))) {
                                                                                                                                                                                    return this.sceneTypeAlgorithm;
                                                                                                                                                                                }
                                                                                                                                                                                else {
                                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(596151846))) {
                                                                                                                                                                                        return this.sceneType;
                                                                                                                                                                                    }
                                                                                                                                                                                    else {
                                                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(1992562547))) {
                                                                                                                                                                                            return this.persistency;
                                                                                                                                                                                        }
                                                                                                                                                                                        else {
                                                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(284192910))) {
                                                                                                                                                                                                return this.playerContext;
                                                                                                                                                                                            }
                                                                                                                                                                                            else {
                                                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(698658737))) {
                                                                                                                                                                                                    return this.learningContext;
                                                                                                                                                                                                }
                                                                                                                                                                                                else {
                                                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(717401821))) {
                                                                                                                                                                                                        return this.narrativeContext;
                                                                                                                                                                                                    }
                                                                                                                                                                                                    else {
                                                                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(517082382))) {
                                                                                                                                                                                                            return this.timers;
                                                                                                                                                                                                        }
                                                                                                                                                                                                        else {
                                                                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(1390298550))) {
                                                                                                                                                                                                                return this.textInputs;
                                                                                                                                                                                                            }
                                                                                                                                                                                                            else {
                                                                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(40034999))) {
                                                                                                                                                                                                                    return this.variables;
                                                                                                                                                                                                                }
                                                                                                                                                                                                                else {
                                                                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(1053575591))) {
                                                                                                                                                                                                                        return this.scenes;
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(699972631))) {
                                                                                                                                                                                                                            return this.actionSequence;
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(1292010637))) {
                                                                                                                                                                                                                                return this.stimuli;
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(344109325))) {
                                                                                                                                                                                                                                    return this.transitionSet;
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(471624221))) {
                                                                                                                                                                                                                                        return this.activeElements;
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                        if (((int)(__temp_hash446)) == ((int)(1665708932))) {
                                                                                                                                                                                                                                            return this.stageSet;
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                        else {
                                                                                                                                                                                                                                            if (((int)(__temp_hash446)) == ((int)(1836975402))) {
                                                                                                                                                                                                                                                return this.parent;
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                            else {
                                                                                                                                                                                                                                                if (((int)(__temp_hash446)) == ((int)(1595738364))) {
                                                                                                                                                                                                                                                    return this.description;
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                                else {
                                                                                                                                                                                                                                                    if (((int)(__temp_hash446)) == ((int)(494476038))) {
                                                                                                                                                                                                                                                        return this.nameId;
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                    else {
                                                                                                                                                                                                                                                        // Unknown hashes fall through to the base class,
                                                                                                                                                                                                                                                        // which applies throwErrors and isCheck.
                                                                                                                                                                                                                                                        return base.__hx_getField(field, hash, throwErrors, isCheck, handleProperties);
                                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                                }
                                                                                                                                                                                                                                            }
                                                                                                                                                                                                                                        }
                                                                                                                                                                                                                                    }
                                                                                                                                                                                                                                }
                                                                                                                                                                                                                            }
                                                                                                                                                                                                                        }
                                                                                                                                                                                                                    }
                                                                                                                                                                                                                }
                                                                                                                                                                                                            }
                                                                                                                                                                                                        }
                                                                                                                                                                                                    }
                                                                                                                                                                                                }
                                                                                                                                                                                            }
                                                                                                                                                                                        }
                                                                                                                                                                                    }
                                                                                                                                                                                }
                                                                                                                                                                            }
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Dynamic call by hash. Arguments are taken from dynargs by position, with Runtime
        /// conversions for ints, bools and strings and plain casts for object types. Methods with
        /// results return them directly, and void methods fall out of the chain to the final null
        /// return.
        /// </summary>
        public override object __hx_invokeField(string field, int hash, haxe.root.Array dynargs) {
            {
                int __temp_hash447 = ((int)(hash));
                if (((int)(__temp_hash447)) == ((int)(2074165602))) {
                    this.removeFromOverlay(((telledex.StageElement)(dynargs[0])), dynargs[1]);
                }
                else {
                    if (((int)(__temp_hash447)) == ((int)(1475910900))) {
                        this.addToOverlay(((telledex.StageElement)(dynargs[0])));
                    }
                    else {
                        if (((int)(__temp_hash447)) == ((int)(1250671620))) {
                            this.moveTop(((telledex.StageElement)(dynargs[0])));
                        }
                        else {
                            if (((int)(__temp_hash447)) == ((int)(1594821336))) {
                                this.removeElement(((telledex.StageElement)(dynargs[0])), dynargs[1]);
                            }
                            else {
                                if (((int)(__temp_hash447)) == ((int)(1843321499))) {
                                    // toBool and toInt accept boxed dynamic values, so callers may
                                    // pass numbers and flags as objects.
                                    this.addElement(((telledex.StageElement)(dynargs[0])), haxe.lang.Runtime.toBool(dynargs[1]));
                                }
                                else {
                                    if (((int)(__temp_hash447)) == ((int)(6504198))) {
                                        return this.getSpecificObjectBelowPoint(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]), dynargs[2]);
                                    }
                                    else {
                                        if (((int)(__temp_hash447)) == ((int)(1717694631))) {
                                            return this.getTextInput(global::haxe.lang.Runtime.toString(dynargs[0]));
                                        }
                                        else {
                                            if (((int)(__temp_hash447)) == ((int)(1879887695))) {
                                                return this.getTimer(global::haxe.lang.Runtime.toString(dynargs[0]));
                                            }
                                            else {
                                                if (((int)(__temp_hash447)) == ((int)(117802505))) {
                                                    // update and the other void methods run and then
                                                    // reach the null return at the end.
                                                    this.update();
                                                }
                                                else {
                                                    if (((int)(__temp_hash447)) == ((int)(86600534))) {
                                                        this.render(((kha.graphics2.Graphics)(dynargs[0])), haxe.lang.Runtime.toInt(dynargs[1]));
                                                    }
                                                    else {
                                                        if (((int)(__temp_hash447)) == ((int)(1355008740))) {
                                                            this.renderBackground(((kha.graphics2.Graphics)(dynargs[0])));
                                                        }
                                                        else {
                                                            if (((int)(__temp_hash447)) == ((int)(474442145))) {
                                                                this.keyDown(((Player)(dynargs[0])), ((kha.Key)(dynargs[1])), global::haxe.lang.Runtime.toString(dynargs[2]));
                                                            }
                                                            else {
                                                                if (((int)(__temp_hash447)) == ((int)(1990096948))) {
                                                                    return this.getObjectBelowPoint(haxe.lang.Runtime.toInt(dynargs[0]), haxe.lang.Runtime.toInt(dynargs[1]));
                                                                }
                                                                else {
                                                                    if (((int)(__temp_hash447)) == ((int)(1858253095))) {
                                                                        this.mouseDown(((Player)(dynargs[0])), haxe.lang.Runtime.toInt(dynargs[1]), haxe.lang.Runtime.toInt(dynargs[2]));
                                                                    }
                                                                    else {
                                                                        if (((int)(__temp_hash447)) == ((int)(817085290))) {
                                                                            return this.getHierarchicalName();
                                                                        }
                                                                        else {
                                                                            if (((int)(__temp_hash447)) == ((int)(1280150333))) {
                                                                                return this.save();
                                                                            }
                                                                            else {
                                                                                if (((int)(__temp_hash447)) == ((int)(1060231738))) {
                                                                                    return this.saveActiveElements();
                                                                                }
                                                                                else {
                                                                                    if (((int)(__temp_hash447)) == ((int)(1203214886))) {
                                                                                        this.load(((storyStorage.client.SceneStorage)(dynargs[0])));
                                                                                    }
                                                                                    else {
                                                                                        if (((int)(__temp_hash447)) == ((int)(76989774))) {
                                                                                            this.exitScene(((Player)(dynargs[0])));
                                                                                        }
                                                                                        else {
                                                                                            if (((int)(__temp_hash447)) == ((int)(1956537620))) {
                                                                                                this.enterScene(((Player)(dynargs[0])));
                                                                                            }
                                                                                            else {
                                                                                                if (((int)(__temp_hash447)) == ((int)(990858989))) {
                                                                                                    this.OnStageElementLifecycle(((telledex.StageElement)(dynargs[0])), haxe.lang.Runtime.toBool(dynargs[1]));
                                                                                                }
                                                                                                else {
                                                                                                    if (((int)(__temp_hash447)) == ((int)(1741228627))) {
                                                                                                        return this.findScene(global::haxe.lang.Runtime.toString(dynargs[0]));
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((int)(__temp_hash447)) == ((int)(288847066))) {
                                                                                                            // Array arguments are converted with __hx_cast
                                                                                                            // because the typed methods expect Array<object>.
                                                                                                            return this.listSceneNames(((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(dynargs[0]))))));
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((int)(__temp_hash447)) == ((int)(556954789))) {
                                                                                                                return this.listScenes(((haxe.root.Array<object>)(haxe.root.Array<object>.__hx_cast<object>(((haxe.root.Array)(dynargs[0]))))));
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((int)(__temp_hash447)) == ((int)(1128697715))) {
                                                                                                                    return this.GetNarrativeContext();
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((int)(__temp_hash447)) == ((int)(1614257281))) {
                                                                                                                        return this.GetPrequisiteSkills();
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((int)(__temp_hash447)) == ((int)(353105464))) {
                                                                                                                            return this.GetPlayerContext();
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((int)(__temp_hash447)) == ((int)(286322726))) {
                                                                                                                                return this.GetDescription();
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (((int)(__temp_hash447)) == ((int)(1758677473))) {
                                                                                                                                    return this.GetName();
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (((int)(__temp_hash447)) == ((int)(276020551))) {
                                                                                                                                        return this.isPlayerInside(((Player)(dynargs[0])));
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        // Hashes not handled here go to the base class,
                                                                                                                                        // whose result is returned unchanged.
                                                                                                                                        return base.__hx_invokeField(field, hash, dynargs);
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Reached only after a void method ran, so those calls report null.
            return default(object);
        }
        /// <summary>
        /// Appends the names of the instance fields this class declares, leaving out the static
        /// dummyScene, then lets the base class add its own. The names come in reverse declaration
        /// order, starting with childScenes and ending with nameId.
        /// </summary>
        public override void __hx_getFields(haxe.root.Array<object> baseArr) {
            baseArr.push("childScenes");
            baseArr.push("backgroundVideo");
            baseArr.push("backgroundColor");
            baseArr.push("background");
            baseArr.push("overlay");
            baseArr.push("playersInside");
            baseArr.push("pendingActionSequences");
            baseArr.push("animator");
            baseArr.push("tags");
            baseArr.push("melsaTra");
            baseArr.push("sceneTypeAlgorithm");
            baseArr.push("sceneType");
            baseArr.push("persistency");
            baseArr.push("playerContext");
            baseArr.push("learningContext");
            baseArr.push("narrativeContext");
            baseArr.push("timers");
            baseArr.push("textInputs");
            baseArr.push("variables");
            baseArr.push("scenes");
            baseArr.push("actionSequence");
            baseArr.push("stimuli");
            baseArr.push("transitionSet");
            baseArr.push("activeElements");
            baseArr.push("stageSet");
            baseArr.push("parent");
            baseArr.push("description");
            baseArr.push("nameId");
            // Base class names are appended after this class's names in the same array.
            base.__hx_getFields(baseArr);
        }
    }
}

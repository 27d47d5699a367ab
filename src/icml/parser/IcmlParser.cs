/*
 * Loads a story: first the JSON descriptor, then the ICML XML file it names. Each scene element
 * becomes a scene object plus a loader room holding the media it needs, and then play starts. The
 * IcmlParser constructor publishes itself as IcmlParser.instance and asks the loader for
 * stories.json. The _134 closure reads size and language settings, queues a container room with
 * the story file and two fonts, and on load either shows the language menu or calls initStories
 * directly. initStories parses the XML, walks scenes recursively through parseScene, findAssets
 * and SceneParser, registers the rooms, sets up storage, random numbers and players, and calls
 * startGame.
 */
using System;


#pragma warning disable 109
namespace icml.parser {
/// <summary>
/// Deferred call used by startGame that applies the saved story state held in storyStatus.
/// </summary>
public class IcmlParser_startGame_198__Fun : global::haxe.lang.Function {
	
	public  IcmlParser_startGame_198__Fun(global::icml.parser.IcmlParser _g) : base(0, 0) {
		this._g = _g;
	}
	
	
	public override object __hx_invoke0_o() {
		global::icml.parser.IcmlParser __temp_g172 = ((global::icml.parser.IcmlParser) (this._g) );
		__temp_g172.storyStatus.apply();
		return null;
	}
	
	
	public global::icml.parser.IcmlParser _g;
	
}


}


#pragma warning disable 109
namespace icml.parser {
/// <summary>
/// Deferred call used by startGame that moves the current player to the start scene with the
/// default transition effect.
/// </summary>
public class IcmlParser_startGame_201__Fun : global::haxe.lang.Function {
	
	public  IcmlParser_startGame_201__Fun(global::icml.Scene startScene) : base(0, 0) {
		this.startScene = startScene;
	}
	
	
	public override object __hx_invoke0_o() {
		global::icml.Player.get_current().fixedTransitionTo(((global::icml.Scene) (this.startScene) ), default(global::icml.TransitionEffect));
		return null;
	}
	
	
	public global::icml.Scene startScene;
	
}


}


#pragma warning disable 109
namespace icml.parser {
/// <summary>
/// Binds one string argument to a one-argument function so it can run with no arguments, as a
/// loader callback or a menu item action.
/// </summary>
public class IcmlParser___hx_ctor_icml_parser_IcmlParser_154__Fun : global::haxe.lang.Function {
	
	public  IcmlParser___hx_ctor_icml_parser_IcmlParser_154__Fun(global::haxe.lang.Function f, string a1) : base(0, 0) {
		this.f = f;
		this.a1 = a1;
	}
	
	
	public override object __hx_invoke0_o() {
		// The string travels in the object slot with 0 in the numeric slot; the numeric slot
		// matters only when the object slot is undefined, as the _134 closure shows.
		this.f.__hx_invoke1_o(((double) (0) ), ((object) (this.a1) ));
		return null;
	}
	
	
	public global::haxe.lang.Function f;
	
	public string a1;
	
}


}


#pragma warning disable 109
namespace icml.parser {
/// <summary>
/// Loader callback for stories.json and the only step between the constructor and initStories, so
/// every field it sets is in place before the story is parsed.
/// </summary>
public class IcmlParser___hx_ctor_icml_parser_IcmlParser_134__Fun : global::haxe.lang.Function {
	
	public  IcmlParser___hx_ctor_icml_parser_IcmlParser_134__Fun(global::icml.parser.IcmlParser _g) : base(1, 0) {
		this._g = _g;
	}
	
	
	public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1) {
		// An argument arrives as a double plus an object. The object slot holds the blob unless it
		// is undefined, in which case the boxed number is cast instead.
		global::kha.@internal.BytesBlob blob = (( __fn_dyn1 == global::haxe.lang.Runtime.undefined ) ? ((global::kha.@internal.BytesBlob) (((object) (__fn_float1) )) ) : ((global::kha.@internal.BytesBlob) (__fn_dyn1) ));
		string json = blob.toString();
		global::icml.parser.IcmlParser __temp_g178 = ((global::icml.parser.IcmlParser) (this._g) );
		// Keeps the parsed descriptor on the parser, where initStories and letUserSelectLanguage
		// read stories and languages later.
		__temp_g178.stories = new global::haxe.format.JsonParser(json).parseRec();
		global::icml.parser.IcmlParser __temp_g179 = ((global::icml.parser.IcmlParser) (this._g) );
		__temp_g179.width = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this._g.stories, "width", 1247983110, true))) );
		global::icml.parser.IcmlParser __temp_g180 = ((global::icml.parser.IcmlParser) (this._g) );
		__temp_g180.height = ((int) (global::haxe.lang.Runtime.toInt(global::haxe.lang.Runtime.getField(this._g.stories, "height", 38537191, true))) );
		global::icml.parser.IcmlParser __temp_g181 = ((global::icml.parser.IcmlParser) (this._g) );
		__temp_g181.preload = ((bool) (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this._g.stories, "preload", 893601737, true))) );
		// multilingual decides only which callback runs once the container room has loaded.
		bool multilingual = global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.getField(this._g.stories, "multilingual", 800098577, true));
		global::haxe.ds.StringMap<object> rooms = new global::haxe.ds.StringMap<object>();
		// The container room gathers what every scene shares: the story file and the two default
		// fonts. initStories looks it up by this same name to use it as parent room of each top
		// scene, so the string must match there.
		global::haxe.root.Room container = new global::haxe.root.Room("StoryTec Story-Container");
		object asset = null;
		object storiesField = global::haxe.lang.Runtime.getField(this._g.stories, "stories", 1152315283, true);
		string getMethodName = "__get";
		int getMethodHash = 1915412854;
		object firstStory;
		global::haxe.root.Array files;
		// stories[0] is read twice, as the asset name and as the only entry of its file list. This
		// gives the same record addAsset(container, "blob", stories[0]) would build, and only the
		// first entry of stories is used.
		firstStory = global::haxe.lang.Runtime.callField(storiesField, getMethodName, getMethodHash, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{0})) ));
		object[] __temp_arr181 = new object[1];
		object[] fileArray = __temp_arr181;
		int fileIndex = 0;
		object storiesList = global::haxe.lang.Runtime.getField(this._g.stories, "stories", 1152315283, true);
		string getMethodName2 = "__get";
		int getMethodHash2 = 1915412854;
		fileArray[fileIndex] = global::haxe.lang.Runtime.callField(storiesList, getMethodName2, getMethodHash2, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{0})) ));
		files = new global::haxe.root.Array<object>(__temp_arr181);
		asset = new global::haxe.lang.DynamicObject(new int[]{10018423, 1224700491, 1292432058}, new object[]{files, firstStory, "blob"}, new int[]{}, new double[]{});
		global::haxe.root.Array assets = container.assets;
		string pushMethodName = "push";
		int pushMethodHash = 1247875546;
		global::haxe.lang.Runtime.callField(assets, pushMethodName, pushMethodHash, ((global::haxe.root.Array) (new global::haxe.root.Array<object>(new object[]{asset})) ));
		// Both default fonts go into the container; addFont turns them into Fonts/Liberation
		// Mono-Regular.ttf and Fonts/Liberation Sans-Regular.ttf.
		this._g.addFont("Liberation Mono", 20, false, false, container);
		this._g.addFont("Liberation Sans", 20, false, false, container);
		rooms.@set("StoryTec Story-Container", container);
		// The loader and the Kha window both take the story's pixel size before any room loads.
		global::haxe.root.Loader.the.setSize(this._g.width, this._g.height);
		global::kha.System.changeResolution(this._g.width, this._g.height);
		global::haxe.root.Loader.the.addRooms(rooms);
		global::haxe.lang.Function onLoaded = default(global::haxe.lang.Function);
		// A multilingual story asks the player for a language first. Otherwise initStories runs
		// with selectableLanguages[0], which is still the field's initial "default" because
		// nothing has replaced the list yet.
		if (multilingual) {
			onLoaded = ((global::haxe.lang.Function) (new global::haxe.lang.Closure(this._g, "letUserSelectLanguage", 2119018970)) );
		}
		else {
			global::haxe.lang.Function initStories = new global::haxe.lang.Closure(this._g, "initStories", 2098814563);
			string language = ((string) (global::haxe.lang.Runtime.toString(this._g.selectableLanguages[0])) );
			onLoaded = ((global::haxe.lang.Function) (new global::icml.parser.IcmlParser___hx_ctor_icml_parser_IcmlParser_154__Fun(((global::haxe.lang.Function) (initStories) ), ((string) (language) ))) );
		}
		// The container was registered by addRooms just above; onLoaded is the callback passed
		// with it.
		global::haxe.root.Loader.the.loadRoom(0, "StoryTec Story-Container", onLoaded);
		return null;
	}
	
	
	public global::icml.parser.IcmlParser _g;
	
}


}

#pragma warning disable 109
namespace icml.parser {
/// <summary>
/// Fills a Scene from its XML element: name, description, persistency, variables, tags, type
/// settings and each child set. Any element it does not know makes it throw.
/// </summary>
public class SceneParser : global::haxe.lang.HxObject {
	
	public  SceneParser(global::haxe.lang.EmptyObject empty) {
	}
	
	
	public  SceneParser() {
		global::icml.parser.SceneParser.__hx_ctor_icml_parser_SceneParser(this);
	}
	
	
	public static   void __hx_ctor_icml_parser_SceneParser(global::icml.parser.SceneParser __temp_me188) {
	}
	
	
	/// <summary>
	/// Keeps a nameId set earlier, else takes name, then nameID, and throws when all are missing.
	/// The scene is registered in Icml.instance.scenes under that name, so a later scene with the
	/// same name replaces it in that map.
	/// </summary>
	public static   void parse(global::icml.Scene scene, global::haxe.root.Xml node) {
		if (string.Equals(scene.nameId, default(string))) {
			scene.nameId = ((string) (node.@get("name")) );
			if (string.Equals(scene.nameId, default(string))) {
				scene.nameId = ((string) (node.@get("nameID")) );
			}
			
			if (string.Equals(scene.nameId, default(string))) {
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Icml parse error: A scene must have a name:\n", scene.getHierarchicalName()));
			}
			
		}
		
		scene.description = ((string) (node.@get("comment")) );
		global::icml.Icml.instance.scenes.@set(scene.nameId, scene);
		try {
			// Any failure of createEnum, such as a value that names no Persistency case, is caught
			// and leaves None. Only Stored scenes join persistentScenes.
			scene.persistency = ((global::icml.Persistency) (global::haxe.root.Type.createEnum<object>(typeof(global::icml.Persistency), node.@get("persistency"), default(global::haxe.root.Array))) );
			if (object.ReferenceEquals(scene.persistency, global::icml.Persistency.Stored)) {
				global::icml.parser.IcmlParser.instance.persistentScenes.push(((global::icml.Scene) (scene) ));
			}
			
		}
		catch (System.Exception __temp_catchallException14){
			global::haxe.lang.Exceptions.exception = __temp_catchallException14;
			object __temp_catchall14 = __temp_catchallException14;
			if (__temp_catchall14 is global::haxe.lang.HaxeException) {
				__temp_catchall14 = ((global::haxe.lang.HaxeException) (__temp_catchallException14) ).obj;
			}
			
			scene.persistency = global::icml.Persistency.None;
		}
		
		// Each variable element becomes a Variable keyed by its name, with a repeated name keeping
		// the last. It is then removed from node, so the general loop below never meets it; there
		// a variable element would count as an unexpected node.
		object variableElements = node.elementsNamed("variable");
		while (((bool) (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(variableElements, "hasNext", 407283053, default(global::haxe.root.Array)))) )) {
			global::haxe.root.Xml variableNode = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(variableElements, "next", 1224901875, default(global::haxe.root.Array))) );
			global::icml.Variable variable = new global::icml.Variable(variableNode);
			string variableName = ((string) (variable.GetName()) );
			scene.variables.@set(variableName, variable);
			node.removeChild(variableNode);
		}
		
		if (node.exists("sceneTags")) {
			// Tags are split on commas, trimmed, and blank ones dropped: "a, ,b " adds a and b.
			global::haxe.root.Array<object> tags = ((global::haxe.root.Array<object>) (global::haxe.lang.StringExt.split(((string) (node.@get("sceneTags")) ), ",")) );
			{
				int _g = 0;
				while (( _g < tags.length )) {
					string tag = ((string) (global::haxe.lang.Runtime.toString(tags[_g])) );
					++ _g;
					if (! (string.Equals(tag.Trim(), ""))) {
						scene.tags.@add(tag.Trim());
					}
					
				}
				
			}
			
		}
		
		// Reset to None so a scene without a sceneType element still gets a defined type.
		scene.sceneType = global::icml.SceneType.None;
		object elementIt = node.elements();
		while (((bool) (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(elementIt, "hasNext", 407283053, default(global::haxe.root.Array)))) )) {
			global::haxe.root.Xml child = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(elementIt, "next", 1224901875, default(global::haxe.root.Array))) );
			string __temp_switch_val71 = default(string);
			string tmp116 = default(string);
			if (( child.nodeType != global::haxe.root.Xml.Element )) {
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
			}
			
			tmp116 = ((string) (child.nodeName) );
			__temp_switch_val71 = ((string) (tmp116) );
			// Child scenes are parsed by IcmlParser.parseScene, so this loop skips them. Elements
			// with a gui: prefix are accepted without effect, and any other unknown name throws.
			if (string.Equals(__temp_switch_val71, "stageSet")) {
				global::icml.parser.SceneParser.parseStageSet(scene, child);
			}
			else if (string.Equals(__temp_switch_val71, "scene")) {
				// Child scenes are ignored.
			}
			else if (string.Equals(__temp_switch_val71, "actionSet")) {
				global::icml.parser.SceneParser.parseActionSet(scene, child);
			}
			else if (string.Equals(__temp_switch_val71, "transitionSet")) {
				// Each set or context child creates a fresh object that parses itself, so a
				// repeated child replaces the earlier one.
				scene.transitionSet = ((global::icml.TransitionSet) (new global::icml.TransitionSet()) );
				scene.transitionSet.parse(((global::haxe.root.Xml) (child) ), scene);
			}
			else if (string.Equals(__temp_switch_val71, "narrativeContext")) {
				scene.narrativeContext = ((global::runtimeModels.narrativeModel.NarrativeContext) (new global::runtimeModels.narrativeModel.NarrativeContext()) );
				scene.narrativeContext.parse(((global::haxe.root.Xml) (child) ));
			}
			else if (string.Equals(__temp_switch_val71, "learningContext")) {
				scene.learningContext = ((global::runtimeModels.learningModel.LearningContext) (new global::runtimeModels.learningModel.LearningContext()) );
				scene.learningContext.parse(((global::haxe.root.Xml) (child) ));
			}
			else if (string.Equals(__temp_switch_val71, "gamingContext")) {
				scene.playerContext = ((global::runtimeModels.playerModel.PlayerContext) (new global::runtimeModels.playerModel.PlayerContext()) );
				scene.playerContext.parse(((global::haxe.root.Xml) (child) ));
			}
			else if (string.Equals(__temp_switch_val71, "sceneType")) {
				scene.sceneType = ((global::icml.SceneType) (global::haxe.root.Type.createEnum<object>(typeof(global::icml.SceneType), child.@get("type"), default(global::haxe.root.Array))) );
				// Only a FreeTransitionsContainer reads an algorithm and the melsaTra variable
				// names. melsaTra is created on the first such attribute, so a scene with none
				// keeps it null.
				if (object.ReferenceEquals(scene.sceneType, global::icml.SceneType.FreeTransitionsContainer)) {
					scene.sceneTypeAlgorithm = ((global::icml.SceneTypeAlgorithm) (global::haxe.root.Type.createEnum<object>(typeof(global::icml.SceneTypeAlgorithm), child.@get("sceneTypeAlgorithm"), default(global::haxe.root.Array))) );
					if (child.exists("melsaTraGroupVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.GroupVariableName = ((string) (child.@get("melsaTraGroupVariable")) );
					}
					
					if (child.exists("melsaTraFirstDomainVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.FirstDomainVariableName = ((string) (child.@get("melsaTraFirstDomainVariable")) );
					}
					
					if (child.exists("melsaTraSecondDomainVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.SecondDomainVariableName = ((string) (child.@get("melsaTraSecondDomainVariable")) );
					}
					
					if (child.exists("melsaTraSessionVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.SessionVariableName = ((string) (child.@get("melsaTraSessionVariable")) );
					}
					
					if (child.exists("melsaTraStepVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.StepVariableName = ((string) (child.@get("melsaTraStepVariable")) );
					}
					
					if (child.exists("melsaTraLongStepVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.LongStepVariableName = ((string) (child.@get("melsaTraLongStepVariable")) );
					}
					
					if (child.exists("melsaTraDifficultyVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.DifficultyVariableName = ((string) (child.@get("melsaTraDifficultyVariable")) );
					}
					
					if (child.exists("melsaTraTheoryVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.TheoryVariableName = ((string) (child.@get("melsaTraTheoryVariable")) );
					}
					
					if (child.exists("melsaTraSuggestionVariable")) {
						if (scene.melsaTra == null) {
							scene.melsaTra = new global::telledex.melsaTra.MelsaTraSceneVariables();
						}
						
						scene.melsaTra.SuggestionVariableName = ((string) (child.@get("melsaTraSuggestionVariable")) );
					}
					
				}
				
			}
			else {
				bool isGuiNode = false;
				string tmp117 = default(string);
				if (( child.nodeType != global::haxe.root.Xml.Element )) {
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
				}
				
				tmp117 = ((string) (child.nodeName) );
				isGuiNode = tmp117.StartsWith("gui:");
				if (( ! (isGuiNode) )) {
					string tmp118 = default(string);
					if (( child.nodeType != global::haxe.root.Xml.Element )) {
						throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
					}
					
					tmp118 = ((string) (child.nodeName) );
					string str = ((string) (global::haxe.lang.Runtime.concat("Found unexpected node ", tmp118)) );
					string tmp119 = ((string) (global::haxe.lang.Runtime.concat(str, ".")) );
					throw global::haxe.lang.HaxeException.wrap(tmp119);
				}
				
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Adds each stimulus under its name, a repeated name replacing the earlier one, and takes the
	/// last sequenceElement as the action sequence; any other child throws.
	/// </summary>
	public static   void parseActionSet(global::icml.Scene scene, global::haxe.root.Xml node) {
		string name = ((string) (node.@get("name")) );
		if (string.Equals(name, default(string))) {
			name = ((string) (node.@get("nameID")) );
		}
		
		string scenarioID = ((string) (node.@get("scenarioID")) );
		object elementIt = node.elements();
		while (((bool) (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(elementIt, "hasNext", 407283053, default(global::haxe.root.Array)))) )) {
			global::haxe.root.Xml child = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(elementIt, "next", 1224901875, default(global::haxe.root.Array))) );
			string __temp_switch_val72 = default(string);
			string tmp120 = default(string);
			if (( child.nodeType != global::haxe.root.Xml.Element )) {
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
			}
			
			tmp120 = ((string) (child.nodeName) );
			__temp_switch_val72 = ((string) (tmp120) );
			if (string.Equals(__temp_switch_val72, "stimulus")) {
				global::icml.Stimulus stimulusNode = global::icml.Stimulus.parse(((global::haxe.root.Xml) (child) ), scene);
				scene.stimuli.@set(stimulusNode.name, stimulusNode);
			}
			else if (string.Equals(__temp_switch_val72, "sequenceElement")) {
				scene.actionSequence = global::icml.ActionSequence.parse(((global::haxe.root.Xml) (child) ));
			}
			else {
				throw global::haxe.lang.HaxeException.wrap("Unknown ActionSet child.");
			}
			
		}
		
	}
	
	
	/// <summary>
	/// Turns each objectRef into a stage element prototype, appended in document order and counted
	/// in IcmlParser.instance.propertiesCount; any other child throws with its tag name.
	/// </summary>
	public static   void parseStageSet(global::icml.Scene scene, global::haxe.root.Xml node) {
		object elementIt = node.elements();
		while (((bool) (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(elementIt, "hasNext", 407283053, default(global::haxe.root.Array)))) )) {
			global::haxe.root.Xml child = ((global::haxe.root.Xml) (global::haxe.lang.Runtime.callField(elementIt, "next", 1224901875, default(global::haxe.root.Array))) );
			string __temp_switch_val73 = default(string);
			string tmp121 = default(string);
			if (( child.nodeType != global::haxe.root.Xml.Element )) {
				throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
			}
			
			tmp121 = ((string) (child.nodeName) );
			__temp_switch_val73 = ((string) (tmp121) );
			if (string.Equals(__temp_switch_val73, "objectRef")) {
				global::icml.prototypes.StageElementPrototype prototype = global::icml.prototypes.StageElementPrototype.parse(((global::haxe.root.Xml) (child) ));
				global::icml.parser.IcmlParser.instance.propertiesCount++;
				scene.stageSet.push(((global::icml.prototypes.StageElementPrototype) (prototype) ));
			}
			else {
				string tmp122 = default(string);
				if (( child.nodeType != global::haxe.root.Xml.Element )) {
					throw global::haxe.lang.HaxeException.wrap(global::haxe.lang.Runtime.concat("Bad node type, expected Element but found ", global::haxe.lang.Runtime.toString(((object) (child.nodeType) ))));
				}
				
				tmp122 = ((string) (child.nodeName) );
				string str = ((string) (global::haxe.lang.Runtime.concat("Found unexpected StageSet child: <", tmp122)) );
				string tmp123 = ((string) (global::haxe.lang.Runtime.concat(str, ">")) );
				throw global::haxe.lang.HaxeException.wrap(tmp123);
			}
			
		}
		
	}
	/// <summary>
	/// Builds an instance without running the constructor body, for the dynamic runtime.
	/// </summary>
	public static new object __hx_createEmpty() {
		return new global::icml.parser.SceneParser(((global::haxe.lang.EmptyObject) (global::haxe.lang.EmptyObject.EMPTY) ));
	}
	
	
	/// <summary>
	/// Ignores the argument list, since the constructor takes no arguments.
	/// </summary>
	public static new object __hx_create(global::haxe.root.Array arr) {
		return new global::icml.parser.SceneParser();
	}
	
	
}


}

#pragma warning disable 109
namespace icml.parser {
// Loads the story container "stories.json" {width, height, preload, multilingual, stories: [ICML file]}, the ICML
// file and the fonts (closure _134), then parses the story (initStories) and starts it (startGame).
// Story root: <story name="…" numberOfPlayers="1" mode="Singleplayer|Multiplayer" colorTheme="#AARRGGBB"
// logLevel="Nothing|All" storyStorageUrl="" storyStorageUsedFor="0"> with <scenario nameID startScene/>,
// <learningModel><skills/><skillDependencies/></learningModel> and the top <scene> elements (scenes nest).
public class IcmlParser : global::haxe.lang.HxObject {
	
	/// <summary>
	/// The last parser built, set first thing in the constructor; SceneParser reaches
	/// persistentScenes and propertiesCount through it.
	/// </summary>
	public static global::icml.parser.IcmlParser instance;
	
	/// <summary>
	/// Parsed stories.json object, read dynamically by field name.
	/// </summary>
	public object stories;
	
	public int width;
	
	public int height;
	
	public bool preload;
	
	// the languages the story offers, the default one (the untranslated values) first: a multilingual story's
	// stories.json "languages"
	public global::haxe.root.Array<object> selectableLanguages = new global::haxe.root.Array<object>(new object[]{"default"});
	
	// the language the story was started in (an objectRef param's translation into it replaces its value)
	public string language;
	
	/// <summary>
	/// Scenes whose persistency is Stored, in the order SceneParser meets them.
	/// </summary>
	public global::haxe.root.Array<object> persistentScenes = new global::haxe.root.Array<object>();
	
	/// <summary>
	/// Running count of objectRef elements across all stage sets of the story, raised by
	/// parseStageSet.
	/// </summary>
	public int propertiesCount;
	
	/// <summary>
	/// Saved state applied by startGame before the first scene; null skips that step.
	/// </summary>
	public global::icml.parser.StoryStatus storyStatus;
	
	/// <summary>
	/// The instance is published before the load request; all further work happens in the _134
	/// callback after stories.json arrives.
	/// </summary>
	public  IcmlParser() {
		global::icml.parser.IcmlParser.instance = this;
		global::haxe.root.Loader.the.loadBlob("stories.json", new global::icml.parser.IcmlParser___hx_ctor_icml_parser_IcmlParser_134__Fun(this));
	}
	
	
	/// <summary>
	/// Builds the font file name from family and style: bold and italic give BoldItalic, bold alone
	/// Bold, italic alone Italic, neither Regular. Example: Liberation Sans in bold is
	/// Fonts/Liberation Sans-Bold.ttf.
	/// </summary>
	public virtual void addFont(string name, int size, bool bold, bool italic, global::haxe.root.Room room) {
		global::icml.parser.IcmlParser.addAsset(room, "font", "Fonts/" + name + "-" + (bold ? (italic ? "BoldItalic" : "Bold") : (italic ? "Italic" : "Regular")) + ".ttf");
	}
	
	
	/// <summary>
	/// Appends a load record holding a one-file list, the file as name, and the asset type; adding
	/// the same path twice gives two records.
	/// </summary>
	public static void addAsset(global::haxe.root.Room room, string type, string file) {
		room.assets.push(new global::haxe.lang.DynamicObject(new int[]{10018423, 1224700491, 1292432058}, new object[]{new global::haxe.root.Array<object>(new object[]{file}), file, type}, new int[]{}, new double[]{}));
	}
	
	
	// the main menu lists the languages until a click on one starts the story in it; meanwhile a player in an
	// empty story shows the menu (initStories makes the story and its players)
	public virtual void letUserSelectLanguage() {
		// The descriptor's languages replace the one-entry default list, so for a multilingual
		// story index 0 is whatever the descriptor lists first.
		this.selectableLanguages = (global::haxe.root.Array<object>) global::haxe.lang.Runtime.getField(this.stories, "languages", 1430179099, true);
		global::haxe.root.Array<object> items = new global::haxe.root.Array<object>();
		for (int i = 0; i < this.selectableLanguages.length; i++) {
			string name = global::haxe.lang.Runtime.toString(this.selectableLanguages[i]);
			// Each item pairs a bound initStories call with the language name shown for it.
			items.push(new global::haxe.lang.DynamicObject(new int[]{1587288745, 1873743348}, new object[]{new global::icml.parser.IcmlParser___hx_ctor_icml_parser_IcmlParser_154__Fun(new global::haxe.lang.Closure(this, "initStories", 2098814563), name), name}, new int[0], new double[0]));
		}
		global::gui.MainMenu.initMainMenu(items);
		// A fresh Icml, dummy scene and player are made for the menu alone; initStories makes its
		// own once a language is chosen.
		new global::icml.Icml();
		global::icml.Scene.dummyScene = new global::icml.Scene(null);
		global::haxe.root.StoryPublish.instance.players = new global::icml.Player[]{new global::icml.Player(0)};
		global::icml.Player player = global::haxe.root.StoryPublish.instance.players[0];
		player.init();
		global::icml.Player.set_current(player);
		global::gui.MainMenu.openMenu(player);
	}
	
	
	/// <summary>
	/// Must run after the container room has loaded, because it reads the story file back from the
	/// loader under the same stories[0] name the container asset used.
	/// </summary>
	public virtual void initStories(string language) {
		this.language = language;
		string file = global::haxe.lang.Runtime.toString(((global::haxe.root.Array) (global::haxe.lang.Runtime.getField(this.stories, "stories", 1152315283, true)) )[0]);
		string text = global::haxe.root.Loader.the.getBlob(file).toString();
		// firstElement skips any prolog, so root is the story element.
		global::haxe.root.Xml root = global::haxe.root.Xml.parse(text).firstElement();
		global::icml.Icml icml = new global::icml.Icml();
		icml.fileName = file;
		// The MD5 is taken over the raw text, so any change to the file gives a different
		// fileHash.
		icml.fileHash = global::haxe.crypto.Md5.encode(text);
		icml.storyName = root.@get("name");
		// Missing attributes take defaults: one player, Singleplayer, Nothing and the fallback
		// color. A mode or logLevel name that is present but matches no case makes createEnum
		// fail.
		icml.numberOfPlayers = root.exists("numberOfPlayers") ? global::haxe.root.Std.parseInt(root.@get("numberOfPlayers")).@value : 1;
		icml.mode = global::haxe.root.Type.createEnum<global::icml.GameMode>(typeof(global::icml.GameMode), root.@get("mode") ?? "Singleplayer", null);
		icml.logLevel = global::haxe.root.Type.createEnum<global::storyPlayAPI.StoryPlayLogLevel>(typeof(global::storyPlayAPI.StoryPlayLogLevel), root.@get("logLevel") ?? "Nothing", null);
		icml.colorTheme = global::kha._Color.Color_Impl_.fromString(root.@get("colorTheme") ?? "#FF0080FF");
		global::haxe.ds.StringMap<object> rooms = new global::haxe.ds.StringMap<object>();
		// The container room registered by _134 becomes the parent room of each top-level scene.
		global::haxe.root.Room container = (global::haxe.root.Room) global::haxe.root.Loader.the.rooms.@get("StoryTec Story-Container").@value;
		object it = root.elements();
		while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null))) {
			global::haxe.root.Xml node = (global::haxe.root.Xml) global::haxe.lang.Runtime.callField(it, "next", 1224901875, null);
			// Top-level children are dispatched by element name; any other element stops parsing
			// with an exception.
			if (node.nodeName == "scenario") {
				icml.scenario = new global::icml.Scenario();
				icml.scenario.parse(node);
			}
			else if (node.nodeName == "learningModel") {
				// Parsed in place, so initialLearningModel must already exist on the new Icml.
				icml.initialLearningModel.parse(node);
			}
			else if (node.nodeName == "scene") {
				// Each top scene starts a recursive walk that adds one room per scene to rooms.
				this.parseScene(null, node, container, rooms);
			}
			else {
				throw global::haxe.lang.HaxeException.wrap("Found unexpected node " + node.nodeName + ".");
			}
		}
		
		// Scene rooms are registered only after every scene is parsed; a scene name repeated in
		// the file replaces the earlier room in the map.
		global::haxe.root.Loader.the.addRooms(rooms);
		// A missing storyStorageUrl gives an empty URL, and a missing storyStorageUsedFor gives 0.
		icml.storyStorage = global::storyStorage.client.StoryStorageClient.create(root.@get("storyStorageUrl") ?? "", root.exists("storyStorageUsedFor") ? global::haxe.root.Std.parseInt(root.@get("storyStorageUsedFor")).@value : 0);
		icml.storyStorage.connect();
		icml.storyStorage.startLogging();
		global::tools.RandomNumberGenerator.initInstance();
		// Seeding with TickCount gives a different random sequence on each run.
		global::tools.RandomNumberGenerator.instance.init(global::System.Environment.TickCount);
		global::icml.Scene.dummyScene = new global::icml.Scene(null);
		// The array has one slot per declared player, but only slot 0 is filled here; startGame
		// fills the others for a multiplayer story.
		global::haxe.root.StoryPublish.instance.players = new global::icml.Player[icml.numberOfPlayers];
		global::icml.Player player = global::haxe.root.StoryPublish.instance.players[0] = new global::icml.Player(0);
		player.init();
		global::icml.Player.set_current(player);
		global::haxe.root.StoryPublish.instance.initMenus();
		// startGame needs Icml.instance with its scenario and scenes, so it runs last.
		this.startGame();
	}
	
	
	// a scene, its room (the files its elements and actions name; parent: the parent scene's room) and its child scenes
	public virtual void parseScene(global::icml.Scene parent, global::haxe.root.Xml node, global::haxe.root.Room parentRoom, global::haxe.ds.StringMap<object> rooms) {
		global::icml.Scene scene = new global::icml.Scene(parent);
		global::haxe.root.Room room = new global::haxe.root.Room(null);
		room.parent = parentRoom;
		this.findAssets(node, room);
		global::icml.parser.SceneParser.parse(scene, node);
		room.name = scene.nameId;
		rooms.@set(scene.nameId, room);
		// Only direct scene children are walked here, while findAssets and SceneParser.parse both
		// skip scene elements.
		object it = node.elementsNamed("scene");
		while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null))) {
			this.parseScene(scene, (global::haxe.root.Xml) global::haxe.lang.Runtime.callField(it, "next", 1224901875, null), room, rooms);
		}
	}
	
	
	// file values: images, sounds, videos by extension; fonts as "…#Family#size[#bold][#italic]"; SpeechAct sounds "Speech/<action name>.wav"
	public virtual void findAssets(global::haxe.root.Xml node, global::haxe.root.Room room) {
		// Walks the whole subtree except nested scenes, which get rooms of their own; a child's
		// descendants are scanned before the child itself.
		object it = node.elements();
		while (global::haxe.lang.Runtime.toBool(global::haxe.lang.Runtime.callField(it, "hasNext", 407283053, null))) {
			global::haxe.root.Xml child = (global::haxe.root.Xml) global::haxe.lang.Runtime.callField(it, "next", 1224901875, null);
			if (child.nodeName == "scene") {
				continue;
			}
			
			this.findAssets(child, room);
			if (child.nodeName == "objectRef" && child.@get("type") == "Achievement") {
				this.addFont("Liberation Sans", 0, true, false, room);   // the achievements overview's title font
			}
			
			if (child.nodeName == "action" && child.@get("type") == "SpeechAct") {
				global::icml.parser.IcmlParser.addAsset(room, "sound", "Speech/" + (child.@get("name") ?? child.@get("nameID")) + ".wav");
			}
			
			string value = child.@get("value");
			if (value == null) {
				continue;
			}
			
			// Backslash separators become forward slashes before the extension test and before the
			// path is stored.
			value = value.Replace("\\", "/");
			string[] lines = value.Split('\n');   // a List value: each of its lines that names a file is a file to load
			for (int l = 0; l < lines.Length; l++) {
				// Takes the text after the last dot, lowercased. A line with no dot gives
				// LastIndexOf -1, so the whole line is taken: "Image.PNG" gives png, "hello" gives
				// hello.
				string ext = lines[l].Substring(lines[l].LastIndexOf('.') + 1).ToLowerInvariant();
				if (ext == "png" || ext == "jpg" || ext == "jpeg") {
					global::icml.parser.IcmlParser.addAsset(room, "image", lines[l]);
				}
				else if (ext == "wav" || ext == "ogg" || ext == "mp3") {
					global::icml.parser.IcmlParser.addAsset(room, "sound", lines[l]);
				}
				else if (ext == "mp4" || ext == "webm" || ext == "ogv") {
					global::icml.parser.IcmlParser.addAsset(room, "video", lines[l]);
				}
				else if (l == lines.Length - 1) {   // fonts: the whole value once
					string[] parts = value.Split('#');
					string family = "Liberation Sans";   // the default font of PropertyHelper.getTextAndFont
					// Scans from the end for the last part that parses to a positive number and
					// has a non-empty part before it; that part is the size and the one before it
					// the family. Example: "Hello#Arial#12#bold" splits into Hello, Arial, 12 and
					// bold. At i 3, bold is no number; at i 2, 12 is, so the family is Arial and
					// the style text 12#bold loads Fonts/Arial-Bold.ttf. Stopping at i 2 keeps
					// parts[0], the text, from ever becoming a family.
					for (int i = parts.Length - 1; i >= 2; i--) {
						// Commas become dots, so a size written 12,5 still parses as positive.
						if (global::haxe.root.Std.parseFloat(parts[i].Replace(",", ".")) > 0 && parts[i - 1] != "") {
							string style = string.Join("#", parts, i, parts.Length - i).ToLowerInvariant();
							this.addFont(family = parts[i - 1], 0, style.Contains("#bold"), style.Contains("#italic"), room);
							break;
						}
					}
					// Markup loads the bold, italic and bold italic cuts of the family found
					// above, or of Liberation Sans when no family was found.
					if (value.Contains("[b]") || value.Contains("[i]")) {   // the fonts of text markup (tools.TextWrapper)
						this.addFont(family, 0, true, false, room); this.addFont(family, 0, false, true, room); this.addFont(family, 0, true, true, room);
					}
				}
			}
		}
	}
	
	
	/// <summary>
	/// startScene is looked up before the saved state is applied. A multiplayer story then stops in
	/// the lobby, and only a singleplayer story moves the player to the start scene.
	/// </summary>
	public virtual void startGame() {
		global::icml.Scene startScene = global::icml.Icml.instance.getScene(global::icml.Icml.instance.scenario.startScene);
		if (this.storyStatus != null) {
			new global::icml.parser.IcmlParser_startGame_198__Fun(this).__hx_invoke0_o();
		}
		
		// a multiplayer story starts in the lobby: every seat gets its player, the game server gathers the players
		if (!object.ReferenceEquals(global::icml.Icml.instance.mode, global::icml.GameMode.Singleplayer)) {
			// Slot 0 was filled by initStories, so only seats 1 upward are made here.
			for (int i = 1; i < global::haxe.root.StoryPublish.instance.players.Length; i++) {
				(global::haxe.root.StoryPublish.instance.players[i] = new global::icml.Player(i)).init();
			}
			// The game is created on the story storage under the story name; no scene is entered
			// here.
			global::icml.Icml.instance.storyStorage.createGame(global::icml.Icml.instance.storyName, null);
			return;
		}
		
		new global::icml.parser.IcmlParser_startGame_201__Fun(startScene).__hx_invoke0_o();
	}
	
}

// A saved story state restored when the game starts (nothing sets one yet).
public interface StoryStatus {
	/// <summary>
	/// Called once by startGame, before the first scene or the lobby.
	/// </summary>
	void apply();
}


}

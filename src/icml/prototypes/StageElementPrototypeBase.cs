/*
 * Defines what every stage element is built from and how ICML becomes elements. parse reads an
 * objectRef's name, params, per-language translations and tags into an IcmlStageElementPrototype
 * and registers it by name. createElement maps the prototype's type string to an element class
 * through createStageElement, then runs init, whose default calls the element's own init.
 * queuedElementCreation builds a list of prototypes in order and reports each element with its
 * index.
 */
namespace icml.prototypes
{
	// The base of IcmlStageElementPrototype, StageElementPrototypeDummy and StoredStageElement
	// (those are in StageElementPrototype.cs): what a stage element is made from.
	public abstract class StageElementPrototype : haxe.lang.HxObject
	{
		public StageElementPrototype(haxe.lang.EmptyObject empty)
		{
		}

		public static void __hx_ctor_icml_prototypes_StageElementPrototype(StageElementPrototype self)
		{
		}

		public abstract string get_name();
		public abstract string get_type();
		// property name -> raw ICML string
		public abstract haxe.ds.StringMap<object> get_properties();
		// property name -> StringMap (language -> string)
		public abstract haxe.ds.StringMap<object> get_propertyTranslations();
		public abstract haxe.root.Array<object> get_tags();
		public abstract void setProperty(string name, string value);

		public virtual void init(telledex.StageElement element)
		{
			// Subclasses can override this to prepare the element before or instead of its own
			// init.
			element.init();
		}

		public virtual telledex.StageElement createElement()
		{
			// The element is constructed first, then initialised, so init always sees a fully
			// constructed element.
			telledex.StageElement element = createStageElement(this);
			init(element);
			return element;
		}

		public virtual void hxSerialize(haxe.Serializer s)
		{
		}

		public virtual void hxUnserialize(haxe.Unserializer u)
		{
		}

		public virtual void checkParsedIcmlElement()
		{
			// For an Achievement, the element's name goes to one shared, lazily created
			// StageElementPrototype_checkParsedIcmlElement_23__Fun.
			if (get_type() == "Achievement")
			{
				if (StageElementPrototype_checkParsedIcmlElement_23__Fun.__hx_current == null)
				{
					StageElementPrototype_checkParsedIcmlElement_23__Fun.__hx_current = new StageElementPrototype_checkParsedIcmlElement_23__Fun();
				}
				StageElementPrototype_checkParsedIcmlElement_23__Fun.__hx_current.__hx_invoke1_o(0.0, get_name());
			}
		}

		// <objectRef name="…" type="<element class>" tags="a,b"><param name="…" value="…"><translation language="…" value="…"/></param>…</objectRef>
		public static StageElementPrototype parse(haxe.root.Xml objectRef)
		{
			// Falls back to nameID when name is absent; without either, parsing stops with an
			// error.
			string name = objectRef.get("name") ?? objectRef.get("nameID");
			if (name == null)
			{
				throw haxe.lang.HaxeException.wrap("Icml parse error: An objectRef must have a name.");
			}
			haxe.ds.StringMap<object> properties = new haxe.ds.StringMap<object>();
			haxe.ds.StringMap<object> translations = new haxe.ds.StringMap<object>();
			object it = objectRef.elementsNamed("param");
			while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(it, "hasNext", 407283053, null)))
			{
				haxe.root.Xml param = (haxe.root.Xml)haxe.lang.Runtime.callField(it, "next", 1224901875, null);
				string paramName = param.get("name");
				// The untranslated value is stored first; a translation in the parser's current
				// language overwrites it below.
				properties.set(paramName, param.get("value"));
				object tit = param.elementsNamed("translation");
				while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(tit, "hasNext", 407283053, null)))
				{
					haxe.root.Xml translation = (haxe.root.Xml)haxe.lang.Runtime.callField(tit, "next", 1224901875, null);
					// A param's language map is created on its first translation; a repeated
					// language keeps the last value.
					if (!translations.exists(paramName))
					{
						translations.set(paramName, new haxe.ds.StringMap<object>());
					}
					((haxe.ds.StringMap<object>)translations.get(paramName).value).set(translation.get("language"), translation.get("value"));
					if (translation.get("language") == icml.parser.IcmlParser.instance.language) properties.set(paramName, translation.get("value"));
				}
			}
			haxe.root.Array<object> tags = new haxe.root.Array<object>();
			if (objectRef.exists("tags"))
			{
				// Entries are trimmed and blanks dropped, so tags=" a, ,b" gives ["a", "b"] and
				// tags="" gives none.
				foreach (string tag in objectRef.get("tags").Split(','))
				{
					if (tag.Trim() != "")
					{
						tags.push(tag.Trim());
					}
				}
			}
			StageElementPrototype prototype = new IcmlStageElementPrototype(name, objectRef.get("type"), properties, tags, translations);
			// Requires Icml.instance; a later objectRef with the same name replaces this entry in
			// elementPrototypes.
			icml.Icml.instance.elementPrototypes.set(name, prototype);
			return prototype;
		}

		// ICML type (the element class's simple name) -> element
		public static telledex.StageElement createStageElement(StageElementPrototype prototype)
		{
			// Matches exactly and case-sensitively; any other type throws, naming both the type
			// and the element.
			switch (prototype.get_type())
			{
				case "IcmlImage": return new telledex.IcmlImage(prototype);
				case "TextContainer": return new telledex.TextContainer(prototype);
				case "TextInput": return new telledex.TextInput(prototype);
				case "TextFieldLayered": return new telledex.TextFieldLayered(prototype);
				case "Background": return new telledex.Background(prototype);
				case "BackgroundColor": return new telledex.BackgroundColor(prototype);
				case "Timer": return new telledex.Timer(prototype);
				case "Sound": return new telledex.Sound(prototype, null);
				case "Video": return new telledex.Video(prototype);
				case "BackgroundVideo": return new telledex.BackgroundVideo(prototype);
				case "Character": return new telledex.Character(prototype);
				case "DialogueOption": return new telledex.DialogueOption(prototype);
				// Memory's "Memory Type" property picks a MemoryType constructor by name; without
				// it, SameImage is used.
				case "Memory": return new telledex.Memory(prototype, prototype.get_properties().exists("Memory Type") ? (telledex.MemoryType)haxe.root.Type.createEnum<object>(typeof(telledex.MemoryType), haxe.lang.Runtime.toString(prototype.get_properties().get("Memory Type").value), null) : telledex.MemoryType.SameImage);
				case "DragDrop": return new telledex.DragDrop(prototype);
				case "MultipleChoice": return new telledex.MultipleChoice(prototype);
				case "Achievement": return new telledex.Achievement(prototype);
				case "MelsaTraAGet1": return new telledex.melsaTra.MelsaTraAGet1(prototype);
				case "MelsaTraAGet2": return new telledex.melsaTra.MelsaTraAGet2(prototype);
				case "MelsaTraSpracheLevel1": return new telledex.melsaTra.MelsaTraSpracheLevel1(prototype);
				case "MelsaTraSpracheLevel2": return new telledex.melsaTra.MelsaTraSpracheLevel2(prototype);
				case "MelsaTraSpracheLevel3": return new telledex.melsaTra.MelsaTraSpracheLevel3(prototype);
				case "Kategoriememory": return new telledex.melsaTra.memory.Kategoriememory(prototype);
				case "Biografie": return new telledex.melsaTra.biografie.Biografie(prototype);
				case "Querdenken": return new telledex.melsaTra.querdenken.Querdenken(prototype);
				case "Stadtplan": return new telledex.melsaTra.stadtplan.Stadtplan(prototype);
			}
			throw haxe.lang.HaxeException.wrap("Unknown stage element type " + prototype.get_type() + " of " + prototype.get_name() + ".");
		}

		// Creates the elements of a stage set in order and hands each to callback(index, element).
		public static void queuedElementCreation(haxe.root.Array<object> prototypes, haxe.lang.Function callback)
		{
			// All elements are created within this call, in list order; each is built and
			// initialised before its callback runs.
			for (int i = 0; i < prototypes.length; i++)
			{
				telledex.StageElement element = ((StageElementPrototype)prototypes[i]).createElement();
				// The index goes in the double slot with the object slot undefined; the element is
				// the second argument.
				callback.__hx_invoke2_o(i, haxe.lang.Runtime.undefined, 0.0, element);
			}
		}
	}
}

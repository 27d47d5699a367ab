/*
 * Keeps each element's properties in a string map of icml.Property values and registers named
 * elements in the static elements map. Subclasses fill in defaults in propertiesCheck, react to
 * changeProperty through OnPropertyChanged, and take part in input, update and rendering through
 * the empty virtual hooks. store() describes the element as its differences from the base
 * prototype plus the chain of custom data that saveCustomData writes.
 */
namespace telledex
{
	// The base of everything on stage. Properties are icml.Property values made from the prototype's raw strings.
	// The constructor runs propertiesCheck(), and init() for elements made in code (no prototype); elements of a
	// prototype are initialised by prototype.init(element).
	public class StageElement : haxe.lang.HxObject
	{
		/// <summary>
		/// When set, defaultProperty fills in missing properties without sending a warning.
		/// </summary>
		public static bool silentPropertyCheck;
		// live elements by name (icml.Icml.getElement reads it)
		public static haxe.ds.StringMap<object> elements = new haxe.ds.StringMap<object>();

		public string name;
		public object owner;
		public double opacity;
		public haxe.ds.StringMap<object> properties;
		public icml.prototypes.StageElementPrototype proto;

		/// <summary>
		/// Does nothing, so subclasses such as GuiSprite can call the static setup helper
		/// themselves without running it twice.
		/// </summary>
		public StageElement(haxe.lang.EmptyObject empty)
		{
		}

		public StageElement(icml.prototypes.StageElementPrototype prototype)
		{
			__hx_ctor_telledex_StageElement(this, prototype);
		}

		public static void __hx_ctor_telledex_StageElement(StageElement self, icml.prototypes.StageElementPrototype prototype)
		{
			self.proto = prototype;
			self.opacity = 1.0;
			self.properties = new haxe.ds.StringMap<object>();
			if (prototype != null)
			{
				self.name = prototype.get_name();
				haxe.ds.StringMap<object> raw = prototype.get_properties();
				if (raw != null)
				{
					object keys = raw.keys();
					while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
					{
						string key = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
						// Each raw value becomes a string wrapped in a new Property; later changes
						// update that Property, not the prototype's map.
						self.properties.set(key, new icml.Property(haxe.lang.Runtime.toString(raw.get(key).value)));
					}
				}
			}
			if (self.name != null)
			{
				// A later element with the same name replaces this entry, which is why dispose
				// checks identity.
				elements.set(self.name, self);
			}
			// In C# these virtual calls reach the most derived override before any subclass
			// constructor body has run.
			self.propertiesCheck();
			if (prototype == null)
			{
				self.init();
			}
		}

		public virtual void propertiesCheck()
		{
		}

		// creates a missing property with its default value (a warning for story elements)
		public virtual void defaultProperty(string name, string value)
		{
			if (!properties.exists(name))
			{
				// Only prototypes of type IcmlStageElementPrototype report the gap; elements made
				// in code fill it silently.
				if (!silentPropertyCheck && proto is icml.prototypes.IcmlStageElementPrototype)
				{
					observer.EventManager.instance.notify(storyPlayAPI.StoryPlayEvent.PropertyWarning, "Missing '" + name + "' property in '" + this.name + "' (" + GetType().FullName + "), setting to default value (" + value + ")");
				}
				createPropterty(name, value);
			}
		}

		public virtual void init()
		{
		}

		public virtual void createPropterty(string name, string value)
		{
			properties.set(name, new icml.Property(value));
		}

		public virtual void changeProperty(string name, string value)
		{
			// An existing Property is updated in place and a new name is created; either way
			// OnPropertyChanged follows, so subclasses can refresh cached values such as bounds or
			// images.
			if (properties.exists(name))
			{
				((icml.Property)properties.get(name).value).setValue(value);
			}
			else
			{
				createPropterty(name, value);
			}
			OnPropertyChanged(name);
		}

		public virtual void OnPropertyChanged(string name)
		{
		}

		public virtual string getProperty(string name)
		{
			return properties.exists(name) ? ((icml.Property)properties.get(name).value).getValue() : null;
		}

		public virtual bool hasProperty(string name)
		{
			return properties.exists(name);
		}

		public virtual haxe.root.Array<object> get_tags()
		{
			return proto == null ? null : proto.get_tags();
		}

		public virtual bool isActive()
		{
			return !properties.exists("Active") || tools.PropertyHelper.getBool(properties, "Active");
		}

		public virtual int get_z()
		{
			return properties.exists("z") ? tools.PropertyHelper.getInt(properties, "z") : 0;
		}

		public virtual bool isBelowPoint(int x, int y)
		{
			return false;
		}

		public virtual void mouseDown(icml.Player player, int x, int y)
		{
		}

		// a release on the element triggers the stimulus its property "IsClicked" names
		public virtual void mouseUp(icml.Player player, int x, int y)
		{
			if (isBelowPoint(x, y) && properties.exists("IsClicked"))
			{
				string stimulusName = getProperty("IsClicked");
				// An unknown stimulus name throws, naming both the stimulus and this element.
				icml.Stimulus stimulus = (icml.Stimulus)icml.Icml.instance.stimuli.get(stimulusName).value;
				if (stimulus == null)
				{
					throw haxe.lang.HaxeException.wrap("Unknown stimulus " + stimulusName + " in '" + this.name + "'.");
				}
				stimulus.trigger(player, this);
			}
		}

		public virtual void mouseMove(icml.Player player, int x, int y)
		{
		}

		public virtual void mouseDownOther(icml.Player player, int x, int y)
		{
		}

		public virtual void mouseEnter(icml.Player player)
		{
		}

		public virtual void mouseLeave(icml.Player player)
		{
		}

		public virtual void keyDown(icml.Player player, kha.Key key, string @char)
		{
		}

		public virtual void update()
		{
		}

		public virtual void render(kha.graphics2.Graphics g)
		{
		}

		public virtual void dispose()
		{
			// The entry is removed only if it still points to this element, so disposing a
			// replaced element leaves its successor registered.
			if (name != null && elements.get(name).value == (object)this)
			{
				elements.remove(name);
			}
		}

		// the element's state as a stored prototype: the ICML prototype, the properties changed from it (null = removed)
		// and the custom data
		public virtual icml.prototypes.StoredStageElement store()
		{
			if (proto == null)
			{
				return null;
			}
			// A stored element compares against the prototype it was stored from, so repeated
			// storing stays one level deep.
			icml.prototypes.StageElementPrototype basePrototype = proto is icml.prototypes.StoredStageElement ? ((icml.prototypes.StoredStageElement)proto).@base : proto;
			// A prototype without properties counts as empty, so every current property is
			// recorded as changed.
			haxe.ds.StringMap<object> raw = basePrototype.get_properties() ?? new haxe.ds.StringMap<object>();
			haxe.ds.StringMap<object> changed = new haxe.ds.StringMap<object>();
			object keys = properties.keys();
			while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
			{
				string key = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
				string value = ((icml.Property)properties.get(key).value).getBasicValue();
				// For example, raw "0.5" with a current basic value of "0.5" is skipped, while
				// "0.6" is recorded.
				if (!raw.exists(key) || haxe.lang.Runtime.toString(raw.get(key).value) != value)
				{
					changed.set(key, value);
				}
			}
			keys = raw.keys();
			while (haxe.lang.Runtime.toBool(haxe.lang.Runtime.callField(keys, "hasNext", 407283053, null)))
			{
				string key = haxe.lang.Runtime.toString(haxe.lang.Runtime.callField(keys, "next", 1224901875, null));
				if (!properties.exists(key))
				{
					changed.set(key, null);
				}
			}
			CustomData customData = new CustomData();
			// Subclasses write their own data and pass createNext() to the base, building a chain
			// that applyCustomData walks in the same order through getNext().
			saveCustomData(customData);
			return new icml.prototypes.StoredStageElement(basePrototype, changed, customData.toArray());
		}

		// restores what saveCustomData wrote (called before init)
		public virtual void applyCustomData(CustomData customData)
		{
		}

		public virtual void saveCustomData(CustomData customData)
		{
		}

		/// <summary>
		/// Only name and opacity are serialized, and hxUnserialize reads them back in this order.
		/// </summary>
		public virtual void hxSerialize(haxe.Serializer s)
		{
			s.serialize(name);
			s.serialize(opacity);
		}

		public virtual void hxUnserialize(haxe.Unserializer u)
		{
			name = haxe.lang.Runtime.toString(u.unserialize());
			opacity = haxe.lang.Runtime.toDouble(u.unserialize());
		}
	}
}

/*
 * Holds the current and initial number of a model attribute, and passes id, name and description
 * on from its Attribute. Registered observers hear of a change only when notifyObservers is
 * called. The object is built by the empty constructor, then by the static
 * __hx_ctor_runtimeModels_AttributeValue, which fills the attribute, both numbers and a fresh
 * observer list.
 */
namespace runtimeModels
{
	// The value of a model attribute; tells its observers when it changes (the subclasses do).
	public class AttributeValue : haxe.lang.HxObject, observer.Observable, storyPlayAPI.StoryPlayAttributeValue
	{
		public Attribute attribute;
		public double value;
		public double initialValue;
		public haxe.root.Array<object> observers;

		public AttributeValue(haxe.lang.EmptyObject empty)
		{
		}

		public static void __hx_ctor_runtimeModels_AttributeValue(AttributeValue self, Attribute attribute, double value)
		{
			self.attribute = attribute;
			// Both numbers start equal, so reset restores the construction value: built with 0.5
			// and updated to 0.8, it returns to 0.5.
			self.value = self.initialValue = value;
			self.observers = new haxe.root.Array<object>();
		}

		public virtual Attribute getAttribute() { return attribute; }
		public virtual string GetId() { return attribute.id; }
		public virtual string GetName() { return attribute.name; }
		public virtual string GetDescription() { return attribute.description; }
		public virtual double GetValue() { return value; }
		public virtual void SetValue(double value) { this.value = value; }
		public virtual void updateValue(double value) { this.value = value; }
		public virtual void reset() { value = initialValue; }

		public virtual void registerObserver(observer.Observer observer)
		{
			// indexOf gives a negative result only for an absent observer, so a repeated
			// registration is ignored.
			if (observers.indexOf(observer, default(haxe.lang.Null<int>)) < 0) observers.push(observer);
		}

		public virtual void removeObserver(observer.Observer observer)
		{
			observers.remove(observer);
		}

		public virtual void notifyObservers(storyPlayAPI.StoryPlayEvent EventID, object Object)
		{
			for (int i = 0; i < observers.length; i++)
			{
				((observer.Observer)observers[i]).notify(EventID, Object);
			}
		}
	}
}

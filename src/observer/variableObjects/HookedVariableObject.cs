/*
 * Forwards every call except GetName to the target object. Reading or setting the alias therefore
 * reads or sets the target, while the alias is found under its own name.
 */
namespace observer.variableObjects
{
	// Another name for a variable object (the current player's timers as "PlayTimer" / "SceneTimer").
	public class HookedVariableObject : haxe.lang.HxObject, VariableObject
	{
		public string name;
		public VariableObject target;

		public HookedVariableObject(string name, VariableObject target)
		{
			this.name = name;
			this.target = target;
		}

		public virtual string GetName() { return name; }
		/// <summary>
		/// Nothing is cached here, so a change to the target shows through the alias at once.
		/// </summary>
		public virtual storyPlayAPI.VariableType GetType() { return target.GetType(); }
		public virtual object GetInitialValue() { return target.GetInitialValue(); }
		public virtual object GetValue() { return target.GetValue(); }
		public virtual void SetValue(string value) { target.SetValue(value); }
		public virtual string toString() { return target.toString(); }
	}
}

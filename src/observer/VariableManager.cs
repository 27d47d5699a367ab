/*
 * Keeps one shared registry from each variable object's name to the object. A lookup by an unknown
 * name throws, and GetVariable casts the same lookup to icml.Variable.
 */
namespace observer
{
	// The story's variables by name.
	public class VariableManager : haxe.lang.HxObject
	{
		public static VariableManager instance = new VariableManager();

		public haxe.ds.StringMap<object> variables = new haxe.ds.StringMap<object>();

		public virtual void RegisterVariableObject(variableObjects.VariableObject variable)
		{
			// A second object registered under the same name replaces the first.
			variables.set(variable.GetName(), variable);
		}

		public virtual variableObjects.VariableObject GetVariableObject(string name)
		{
			if (!variables.exists(name))
			{
				throw haxe.lang.HaxeException.wrap("Unknown variable " + name + ".");
			}
			return (variableObjects.VariableObject)variables.get(name).value;
		}

		public virtual icml.Variable GetVariable(string name)
		{
			return (icml.Variable)GetVariableObject(name);
		}
	}
}

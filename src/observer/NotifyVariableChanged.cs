/*
 * Callback receiving an array of changed variable names in one call.
 */
namespace observer
{
	public interface NotifyVariableChanged : haxe.lang.IHxObject
	{
		void OnVariablesChanged(haxe.root.Array<object> varnames);
	}
}

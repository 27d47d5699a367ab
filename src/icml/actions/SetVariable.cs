/*
 * Applies one assignment or arithmetic operator to a variable found by its variableRefID, taking
 * the operand from the value parameter.
 */
namespace icml.actions
{
    public class SetVariable : Action
    {
        public SetVariable(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        public override bool execute(Scene scene, Player player)
        {
            PropertyValue value = new PropertyValue(haxe.lang.Runtime.toString(parameters.get("value").toDynamic()));
            string @operator = haxe.lang.Runtime.toString(parameters.get("operator").toDynamic());
            Variable variable = observer.VariableManager.instance.GetVariable(haxe.lang.Runtime.toString(parameters.get("variableRefID").toDynamic()));
            // The operator must be exactly set, inc, dec, min or max; the comparison is
            // case-sensitive.
            if (@operator == "set") {
                variable.SetValue(value.getValue());
            } else if (@operator == "inc") {
                variable.increment(value.getValue());
            } else if (@operator == "dec") {
                variable.decrement(value.getValue());
            } else if (@operator == "min") {
                variable.min(value.getValue());
            } else if (@operator == "max") {
                variable.max(value.getValue());
            } else {
                // The PropertyValue is disposed on this path too, before the exception leaves
                // execute.
                value.dispose();
                throw haxe.lang.HaxeException.wrap("Unknown operator " + @operator + ".");
            }

            value.dispose();

            // Returning false means the action does not wait on anything.
            return false;
        }
    }
}

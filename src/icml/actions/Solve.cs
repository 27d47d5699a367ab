namespace icml.actions
{
    /*
        This Action builds the solve request URL for the current user and question.
    */
    public class Solve : Action
    {
        public Solve(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        /// <summary>
        /// Both ids are taken from the environment at execution time. Returns false, so the action
        /// never blocks.
        /// </summary>
        public override bool execute(Scene scene, Player player)
        {
            string username = kha.EnvironmentVariables.instance.getVariable("username");
            string questionid = kha.EnvironmentVariables.instance.getVariable("questionid");
            string url = "http://quiz.example/app/questions/solve/" + username + "/" + questionid;

            return false;
        }
    }
}

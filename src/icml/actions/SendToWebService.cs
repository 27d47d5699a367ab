namespace icml.actions
{
    /*
        This action sends the value of a given text input to a given URL request. The parameter name can be defined in the VML file.
    */
    public class SendToWebService : Action, BlockingAction
    {
        public telledex.TextInput textInput;
        public Variable httpResultVariable;
        public bool httpResultDone;

        public SendToWebService(string name, string target, haxe.ds.StringMap<object> parameters)
            : base(name, target, parameters)
        {
        }

        /// <summary>
        /// Returns true so the action blocks until isFinished reports that a response or an error
        /// arrived.
        /// </summary>
        public override bool execute(Scene scene, Player player)
        {
            string url = haxe.lang.Runtime.toString(parameters.get("URL").toDynamic());
            string paramName = haxe.lang.Runtime.toString(parameters.get("Parameter Name").toDynamic());

            telledex.StageElement targetInput = Icml.instance.getElement(target);

            textInput = targetInput as telledex.TextInput;

            string targetVariableRefID = haxe.lang.Runtime.toString(parameters.get("Target Variable").toDynamic());
            httpResultVariable = observer.VariableManager.instance.GetVariable(targetVariableRefID);

            httpResultDone = false;

            // Send content to the web service
            string prevAnswer = textInput.getValueCurrent();

            haxe.Http http = new haxe.Http(url);
            http.setParameter(paramName, prevAnswer);
            http.onData = new HttpDataCallback(this);
            // This handler is bound by method name, so renaming onHttpRequestError breaks error
            // handling silently.
            http.onError = new haxe.lang.Closure(this, "onHttpRequestError", 0);
            // The request is issued with post set to false.
            http.request(new haxe.lang.Null<bool>(false, true));

            return true;
        }

        /* Returns whether or not the action is finished.
        */
        public virtual bool isFinished()
        {
            return httpResultDone;
        }

        /// <summary>
        /// The response body replaces the variable's value before the action is marked finished.
        /// </summary>
        public virtual void onHttpRequestData(string data)
        {
            httpResultVariable.SetValue(data);
            httpResultDone = true;
        }

        // a failed request ends the action (the variable keeps its value)
        public virtual void onHttpRequestError(string msg)
        {
            httpResultDone = true;
        }

        /// <summary>
        /// Takes one argument, the response data, converted to a string.
        /// </summary>
        private class HttpDataCallback : haxe.lang.Function
        {
            private readonly SendToWebService owner;

            public HttpDataCallback(SendToWebService owner) : base(1, 0)
            {
                this.owner = owner;
            }

            public override object __hx_invoke1_o(double floatArg, object dynArg)
            {
                owner.onHttpRequestData(haxe.lang.Runtime.toString(dynArg));
                return null;
            }
        }
    }
}

namespace observer
{
	/**
		Class that implements the observer pattern linked to the values of variables.
		The the observer pattern again, triggers the variable watchers when some other
		observer is triggered.
	**/
	public interface VariableWatcher : haxe.lang.IHxObject
	{
		/**
		    Updates the value of the variance being watched
			**/
		void setUpdatedValue(string updatedValue);

		/**
		    Get the value of the variance being watched before the update.
			**/
		string getBasicValue();
	}
}

namespace runtimeModels
{
	/**
		Classes that implement this interface will not be saved in the storage system.
		This classes do not work atomically.
		They use the API they are given to evaluate how good or bad a given scene
		goes from the point of view of the personalised narrative system.

		These should encapsulate the king of work that can be very specific to a given
		language and not account for the role of the Story Graph, that is do not work as 
		filters.
	**/
	public interface IEvaluator : haxe.lang.IHxObject
	{
		/**
		 * This gets the name of the evaluator that must be unique. This may be just a random string.
		 */
		string getName();

		/**
		 * Gets the value of relative importance of this filter. Greater values mean it is more important.
		 */
		double getWeighting();

		/**
		 * Sets the relative importance of this filter.
		 */
		void setWeighting(double weighting);

		/**
		 * This takes the environment and player instances and evaluated the scene.
		 * @args The npc and player arguments are used to know 
		 * what the values of the variables are and what items the player has.
		 */
		double getScore(icml.Scene scene, icml.Player player);
	}
}

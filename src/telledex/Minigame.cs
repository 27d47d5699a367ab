namespace telledex
{
	/// <summary>
	/// Extends Observable, so every minigame must also implement registerObserver, removeObserver
	/// and notifyObservers alongside its name and score.
	/// </summary>
	public interface Minigame : observer.Observable, haxe.lang.IHxObject
	{
		/**
		 * 
		 * Returns the name of the general instance of the minigame. If 
		 * there are several instances of a certain mini game (such as two robot generators) it 
		 * must return the the same name for all of them.
		 * This is the name that scene designers will select from, since the 
		 * specific instance they connect to is irrelevant.
		 * 
		 */
		string getName();

		/**
		 * 
		 * Returns the current score of the minigame. This must a value between 0.0 and 1.0where:
		 * 
		 * * 0,0 -> Game Is Lost
		 * * 1.0 -> Game was won
		 * * All values in between mean the game has not finished, or how the the player is doing
		 *           in the game, while the game is occurring. 
		 * 
		 * For example, if a maze game can be won or lost, player progress can be used to calculate 
		 * the score based on how close the player is to the end of the game.
		 */
		double getScore();
	}
}

/*
 * Holds five lists of asset files by kind for one player, plus two loading counters that Loader's
 * callbacks decrement per finished file. isEmpty is true only when all five lists are empty. clear
 * swaps in new empty lists rather than emptying the old ones and zeroes both counters.
 */
namespace haxe.root
{
	// The files one player's current rooms need, by kind, and how many of them are still loading.
	public class AssetList : haxe.lang.HxObject
	{
		public int playerId;
		public int loadingFilesCount;
		public int loadingFilesLeft;
		public Array<object> blobs = new Array<object>();
		public Array<object> images = new Array<object>();
		public Array<object> sounds = new Array<object>();
		public Array<object> fonts = new Array<object>();
		public Array<object> videos = new Array<object>();

		public AssetList(int playerId)
		{
			this.playerId = playerId;
		}

		public virtual bool isEmpty()
		{
			return blobs.length + images.length + sounds.length + fonts.length + videos.length == 0;
		}

		public virtual void clear()
		{
			blobs = new Array<object>();
			images = new Array<object>();
			sounds = new Array<object>();
			fonts = new Array<object>();
			videos = new Array<object>();
			loadingFilesCount = loadingFilesLeft = 0;
		}
	}
}

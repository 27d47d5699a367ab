namespace haxe.root
{
	// The callbacks of Loader's asset loading: keep the loaded asset under its key, count it, and call back when the list is complete.
	public class Loader_asset__Fun : haxe.lang.Function
	{
		public string key;
		public haxe.lang.Function call;
		public AssetList list;
		public Loader me;
		public haxe.ds.StringMap<object> map;

		public Loader_asset__Fun(string key, haxe.lang.Function call, AssetList list, Loader me, haxe.ds.StringMap<object> map) : base(1, 0)
		{
			this.key = key;
			this.call = call;
			this.list = list;
			this.me = me;
			this.map = map;
		}

		public override object __hx_invoke1_o(double __fn_float1, object __fn_dyn1)
		{
			if (__fn_dyn1 != null)   // a missing file: not kept, so the getters report it
			{
				map.set(key, __fn_dyn1);
			}
			list.loadingFilesLeft--;
			me.checkComplete(list, call);
			return null;
		}
	}

	public class Loader_loadBlobs_259__Fun : Loader_asset__Fun
	{
		public Loader_loadBlobs_259__Fun(string key, haxe.lang.Function call, AssetList list, Loader me) : base(key, call, list, me, me.blobs) { }
	}

	public class Loader_loadImages_277__Fun : Loader_asset__Fun
	{
		public Loader_loadImages_277__Fun(string key, haxe.lang.Function call, AssetList list, Loader me) : base(key, call, list, me, me.images) { }
	}

	public class Loader_loadSounds_296__Fun : Loader_asset__Fun
	{
		public Loader_loadSounds_296__Fun(string key, haxe.lang.Function call, AssetList list, Loader me) : base(key, call, list, me, me.sounds) { }
	}

	public class Loader_loadFonts_314__Fun : Loader_asset__Fun
	{
		public Loader_loadFonts_314__Fun(string key, haxe.lang.Function call, AssetList list, Loader me) : base(key, call, list, me, me.fonts) { }
	}

	public class Loader_loadVideos_333__Fun : Loader_asset__Fun
	{
		public Loader_loadVideos_333__Fun(string key, haxe.lang.Function call, AssetList list, Loader me) : base(key, call, list, me, me.videos) { }
	}

	// loadAllRooms: everything is loaded now, later rooms need no loading
	public class Loader_loadAllRooms_466__Fun : haxe.lang.Function
	{
		public haxe.lang.Function call;
		public Loader me;

		public Loader_loadAllRooms_466__Fun(haxe.lang.Function call, Loader me) : base(0, 0)
		{
			this.call = call;
			this.me = me;
		}

		public override object __hx_invoke0_o()
		{
			me.preloaded = true;
			call.__hx_invoke0_o();
			return null;
		}
	}
}

namespace tools
{
	// Map helpers (the names carry the key and value types they were made for).
	public static class MapTools
	{
		// a new map with the same entries
		public static haxe.ds.StringMap<object> copy_String_runtimeModels_playerModel_PlayerAttributeValue(haxe.ds.StringMap<object> map)
		{
			return filter_String_icml_Property(map, null);
		}

		public static haxe.ds.StringMap<object> copy_String_runtimeModels_narrativeModel_NarrativeAttributeValue(haxe.ds.StringMap<object> map)
		{
			return filter_String_icml_Property(map, null);
		}

		// the entries for which keep(key, value) is true (all when keep is null)
		public static haxe.ds.StringMap<object> filter_String_icml_Property(haxe.ds.StringMap<object> map, haxe.lang.Function keep)
		{
			haxe.ds.StringMap<object> result = new haxe.ds.StringMap<object>();
			haxe.ds._StringMap.StringMapKeyIterator<object> keys = new haxe.ds._StringMap.StringMapKeyIterator<object>(map);
			while (keys.hasNext())
			{
				string key = keys.next();
				object value = map.get(key).value;
				if (keep == null || haxe.lang.Runtime.toBool(keep.__hx_invoke2_o(0.0, key, 0.0, value)))
				{
					result.set(key, value);
				}
			}
			return result;
		}

		// the same keys with f(key, value) as values
		public static haxe.ds.StringMap<object> mapV_String_icml_Property_String(haxe.ds.StringMap<object> map, haxe.lang.Function f)
		{
			haxe.ds.StringMap<object> result = new haxe.ds.StringMap<object>();
			haxe.ds._StringMap.StringMapKeyIterator<object> keys = new haxe.ds._StringMap.StringMapKeyIterator<object>(map);
			while (keys.hasNext())
			{
				string key = keys.next();
				result.set(key, f.__hx_invoke2_o(0.0, key, 0.0, map.get(key).value));
			}
			return result;
		}
	}
}

/*
 * Describes a cache store: objects are saved under a Guid with optional Json.NET settings, loaded
 * back as IDataCache items up to a count, counted and deleted.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace BrineRen.SelroMex.Util
{
	public interface IDataCacher
	{
		List<IDataCache> LoadCachedData(int countToLoad);
		Boolean CacheData(Object dataItem, Guid uniqueId, JsonSerializerSettings serializerSettings = null);
		Boolean DeleteCachedData(Guid uniqueId);
		int CountDataInCache();
	}
}

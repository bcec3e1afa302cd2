using MonkeyCache.LiteDB;
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Reads back what ApiManager cached: the JSON of a response, kept under its cache key.
/// </summary>
public static class CacheService
{
    /// <summary>
    /// The cached value under the key, or the default when nothing is kept there or it has expired.
    /// </summary>
    public static T GetCachedData<T>(string key)
    {
        var json = BarrelWrapper.Current.Get<string>(key);
        return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
    }
}

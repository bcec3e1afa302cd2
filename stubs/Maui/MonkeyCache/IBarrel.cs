// Stand-in for the MonkeyCache package (see README): a cache of values by key, each kept until
// its time runs out.
namespace MonkeyCache;

public interface IBarrel
{
    /// <summary>The value under the key, or the type's default when there is none or its time is up.</summary>
    T Get<T>(string key);

    void Add<T>(string key, T data, TimeSpan expireIn);
}

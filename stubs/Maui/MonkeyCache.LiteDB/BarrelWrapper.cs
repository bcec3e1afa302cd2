// Stand-in for the MonkeyCache.LiteDB package (see README): the cache kept in a LiteDB file (the
// served LiteDB package) in the app's local data folder, each value stored as JSON. The app's
// files reach it as BarrelWrapper.Current.
using JsonSerializer = System.Text.Json.JsonSerializer;
using LiteDB;

namespace MonkeyCache.LiteDB;

public class BarrelWrapper : IBarrel
{
    static readonly Lazy<BarrelWrapper> _current = new(() => new BarrelWrapper(Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MonkeyCache", "Barrel.db")));

    readonly ILiteCollection<Banana> _bananas;

    public BarrelWrapper(string path)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        _bananas = new LiteDatabase($"Filename={path};Connection=shared").GetCollection<Banana>();
    }

    public static IBarrel Current => _current.Value;

    public T Get<T>(string key)
    {
        var banana = _bananas.FindById(key);
        return banana == null || banana.ExpirationDate <= DateTime.UtcNow ? default : JsonSerializer.Deserialize<T>(banana.Contents);
    }

    public void Add<T>(string key, T data, TimeSpan expireIn)
        => _bananas.Upsert(new Banana { Id = key, Contents = JsonSerializer.Serialize(data), ExpirationDate = DateTime.UtcNow + expireIn });

    // One stored value.
    class Banana
    {
        public string Id { get; set; }
        public string Contents { get; set; }
        public DateTime ExpirationDate { get; set; }
    }
}

// Stand-in for the app's backend (see README): the content server. GET /content/{site}/{key}
// answers the text or markup kept in data.json's "content" under the site key and the content
// key, as a JSON string; content that the site does not have is not found.
namespace Api;

public static class ContentRoutes
{
    public static void MapContentRoutes(this WebApplication app, Store store)
    {
        app.MapGet("/content/{site}/{key}", (string site, string key) =>
            store.Data.Content.TryGetValue(site, out var texts) && texts.TryGetValue(key, out var text)
                ? Results.Json(text)
                : Results.NotFound());
    }
}

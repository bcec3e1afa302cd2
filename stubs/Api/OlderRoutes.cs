// Stand-in for the app's backend (see README): the requests that only the older version (007)
// makes, on the routes of its NetworkService (Configuration.ServiceUrl is the app's /api/), with
// the bodies and JSON names of its models. Where the current app makes the same request, the
// route is the current app's and is served by that area's routes.
namespace Api;

public record ContentImage(string Key, string ImageUrl);

public static class OlderRoutes
{
    public static void MapOlderRoutes(this WebApplication app, Store store)
    {
        // The older sign-in's token request: a form, as OAuth's token endpoint takes it.
        app.MapPost("/api/token", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            return AccountRoutes.Grant(store, request, new LoginRequest
            {
                GrantType = form["grant_type"],
                UserName = form["username"],
                Password = form["password"],
                RefreshToken = form["refresh_token"],
            });
        });

        app.MapGet("/api/appversion", () => Results.Json(store.Data.AppVersions));

        // Whether the member's program has notification settings.
        app.MapGet("/api/settings", (HttpRequest request) =>
            store.SignedMember(request) is { } member ? Results.Json(member.IsPreferencesEnabled) : AccountRoutes.Unauthorized());

        // How the member shops: online, in stores or both (as the member's promotions allow), the
        // online shop's address and the phone of the preferred store that serves them.
        app.MapGet("/api/stores/verify", (HttpRequest request) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            var promotions = store.PromotionsOf(member).ToList();
            bool online = promotions.Any(p => p.IsOnlineShoppingEnabled), inStore = promotions.Any(p => p.IsInStoreShoppingEnabled);
            var ids = promotions.Select(p => p.PromotionId).ToHashSet();
            return Results.Json(new
            {
                StoreOptions = online && inStore ? 2 : online ? 0 : inStore ? 1 : 3,
                OrderUrl = promotions.FirstOrDefault(p => p.IsOnlineShoppingEnabled && !string.IsNullOrEmpty(p.ExternalLink))?.ExternalLink,
                OrderPhone = store.Data.Benefits.Stores.FirstOrDefault(s => s.PreferredRetailerFlag == "Y" && s.PromotionIds.Any(ids.Contains))?.Phone,
            });
        });

        // The program's brand images, by the content key each shows for (data.json's
        // "brandImages" of the member's site; a site without images has none).
        app.MapGet("/api/content/brandimages", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            IsValid = true,
            ContentImages = store.Data.BrandImages.GetValueOrDefault(member.ContentSiteKey ?? "", []).Select(i => new { i.Key, i.ImageUrl }),
        })));

        // The banners (store chains) near the position, else the member's ZIP code, with a store
        // that takes the promotion (any of the member's when the promotion is not a real one).
        app.MapGet("/api/benefit/banners", (HttpRequest request, long benefitId, long promotionId, double latitude, double longitude) => BillPayRoutes.Signed(store, request, member =>
        {
            var promotions = store.PromotionsOf(member).Select(p => p.PromotionId).ToHashSet();
            var near = BenefitRoutes.StoresNear(store.Data.Benefits, latitude, longitude, member.ZipCode)
                .Where(s => promotionId > 0 ? s.Store.PromotionIds.Contains(promotionId) : s.Store.PromotionIds.Any(promotions.Contains))
                .Select(s => s.Store.BannerId).ToHashSet();
            return Results.Json(new { IsValid = true, Banners = store.Data.Benefits.Banners.Where(b => near.Contains(b.Id)).Select(b => new { b.Id, b.Name }) });
        }));

        // The content server's texts under the service's address.
        app.MapGet("/api/content/{site}/{key}", (string site, string key) =>
            store.Data.Content.TryGetValue(site, out var texts) && texts.TryGetValue(key, out var text) ? Results.Json(text) : Results.NotFound());
    }
}

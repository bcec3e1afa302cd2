// Stand-in for the app's backend (see README): the requests that only the older version (007)
// makes, on the routes of its NetworkService (Configuration.ServiceUrl is the app's /api/), with
// the bodies and JSON names of its models. Where the current app makes the same request, the
// route is the current app's and is served by that area's routes.
namespace Api;

public record ContentImage(string Key, string ImageUrl);

public record UsState(string Name, string Code);

public record BenefitPeriod(long PromotionId, decimal OriginalAmount, DateTime StartDate, DateTime EndDate);

/// <summary>The older version's requests' bodies, by the names its models send.</summary>
public class OlderRequest
{
    public string Key { get; set; }
    public long? CardId { get; set; }
    public long? Id { get; set; }
    public string CardNumber { get; set; }
    public string UpcPlu { get; set; }
    public string SearchText { get; set; }
    public int RowIndex { get; set; }
    public int MaxRows { get; set; }
    public decimal? DepartmentId { get; set; }
    public long? PromotionId { get; set; }
    public int SearchType { get; set; }
    public string EventName { get; set; }
}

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
        // that takes the promotion (any of the member's when the promotion is not a real one); for
        // an offer (the benefit id of one), those of the offer's banner list.
        app.MapGet("/api/benefit/banners", (HttpRequest request, long benefitId, long promotionId, double latitude, double longitude) => BillPayRoutes.Signed(store, request, member =>
        {
            var promotions = store.PromotionsOf(member).Select(p => p.PromotionId).ToHashSet();
            var offer = store.Data.Benefits.Offers.FirstOrDefault(o => benefitId != 0 && o.BenefitId == benefitId);
            var near = BenefitRoutes.StoresNear(store.Data.Benefits, latitude, longitude, member.ZipCode)
                .Where(s => offer != null || (promotionId > 0 ? s.Store.PromotionIds.Contains(promotionId) : s.Store.PromotionIds.Any(promotions.Contains)))
                .Select(s => s.Store.BannerId).ToHashSet();
            return Results.Json(new { IsValid = true, Banners = store.Data.Benefits.Banners
                .Where(b => near.Contains(b.Id) && (offer is null || (offer.BannerList ?? "").Split(',', StringSplitOptions.TrimEntries).Contains(b.Name))).Select(b => new { b.Id, b.Name }) });
        }));

        // What the member has saved with the program: the benefit dollars of the member's approved
        // purchases and returns.
        app.MapGet("/api/users/accountsummary", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            LifetimeSavings = member.Transactions.Where(t => t.Status == "Approved").Sum(t => t.Items.Sum(i => i.BenefitDollars)),
        })));

        // The content server's texts under the service's address; the older version names three
        // of them by name, which the content server keeps under their codes.
        app.MapGet("/api/content/{site}/{key}", (string site, string key) =>
            store.Data.Content.TryGetValue(site, out var texts) && texts.TryGetValue(ContentCodes.GetValueOrDefault(key, key), out var text) ? Results.Json(text) : Results.NotFound());

        app.MapGet("/api/states", () => Results.Json(store.Data.States));

        // The member's location: the middle of the seeded stores of the member's ZIP code (none
        // when there are none).
        app.MapGet("/api/users/location", (HttpRequest request) => BillPayRoutes.Signed(store, request, member =>
        {
            var stores = store.Data.Benefits.Stores.Where(s => s.Zip == member.ZipCode).ToList();
            return Results.Json(stores.Count == 0 ? null : new { Latitude = stores.Average(s => s.Latitude), Longitude = stores.Average(s => s.Longitude) });
        }));

        // The summary of the member's benefits, as the member's letter gives it (HTML).
        app.MapGet("/api/benefit/memberbenefitsummary", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(
            $"<h1>{Html(member.ProgramName)}</h1>" + string.Concat(store.PromotionsOf(member).Where(p => p.OriginalAmount > 0).Select(p =>
                $"<h2>{Html(p.PromotionName)}</h2><p>{store.Available(member, p).ToString("C", Us)} of {p.OriginalAmount.ToString("C", Us)} left</p>{p.BenefitDescription}")))));

        // The screens' visits and taps; kept in the server's output.
        app.MapPost("/api/tracking", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            Console.WriteLine($"Tracked for {member.MemberId}: {body?.EventName}");
            return Results.Json(new { IsValid = !string.IsNullOrEmpty(body?.EventName) });
        }));

        // The member's card (the first), with its message.
        app.MapGet("/api/users/card", (HttpRequest request) => BillPayRoutes.Signed(store, request, member =>
            member.Cards.Count == 0 ? Results.NotFound() : Results.Json(member.Cards[0])));

        // The member's card that waits for activation (a new or replacement card).
        app.MapGet("/api/users/replacement-card", (HttpRequest request) => BillPayRoutes.Signed(store, request, member =>
            Results.Json(new { member.Cards.FirstOrDefault(c => c.CardStatus == WaitingForActivation)?.CardNumber })));

        // The card vault: a token for the signed-in member, for a Visa card's details (ViewCard).
        app.MapPost("/vault/token", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var token = store.Issue(TokenKind.Vault, member, Store.NewSession(), TimeSpan.FromHours(1));
            return Results.Json(new Dictionary<string, object> { ["access_token"] = token.Value, ["token_type"] = "bearer", ["expires_in"] = 3600 });
        }));

        // The member's benefit periods (the Visa card's, when asked for those).
        app.MapPost("/api/benefit/benefits", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var visa = store.PromotionsOf(member).Where(p => p.NetworkType == "VISA").Select(p => p.PromotionId).ToHashSet();
            return Results.Json(store.Data.BenefitSchedules.GetValueOrDefault(member.MemberId, [])
                .Where(b => body?.SearchType != 1 || visa.Contains(b.PromotionId))
                .OrderByDescending(b => b.StartDate)
                .Select(b => new
                {
                    BenefitId = b.PromotionId, b.PromotionId, store.Data.Benefits.Promotions.FirstOrDefault(p => p.PromotionId == b.PromotionId)?.PromotionName,
                    b.OriginalAmount, b.StartDate, b.EndDate,
                }));
        }));

        // A promotion's products from its catalogue: by name or brand, by department, a page at a time.
        app.MapPost("/api/benefit/benefitproducts", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var catalogue = CatalogueOf(store, member, body?.PromotionId);
            var found = (catalogue?.Products ?? []).Where(p => body?.DepartmentId is null or 0 || p.DepartmentId == body.DepartmentId)
                .Where(p => string.IsNullOrWhiteSpace(body?.SearchText) || $"{p.Name} {p.Brand}".Contains(body.SearchText.Trim(), StringComparison.OrdinalIgnoreCase))
                .ToList();
            var size = body?.MaxRows > 0 ? body.MaxRows : Math.Max(1, found.Count);
            return Results.Json(new
            {
                IsValid = catalogue != null, TotalRows = found.Count, PageNumber = (body?.RowIndex ?? 0) / size + 1, TotalPages = (found.Count + size - 1) / size,
                Benefits = found.Skip(body?.RowIndex ?? 0).Take(size).Select(p => new
                {
                    BenefitId = p.Id, PromotionId = body?.PromotionId ?? 0, ProductId = p.Id, ProductName = p.Name, Name = p.Name, Brand = p.Brand,
                    DepartmentName = catalogue.Departments.FirstOrDefault(d => d.Id == p.DepartmentId)?.Name, PromotionDetail = p.Description,
                }),
            });
        }));

        app.MapPost("/api/benefit/benefitproductdepartments", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
            Results.Json((CatalogueOf(store, member, body?.PromotionId)?.Departments ?? []).OrderBy(d => d.DisplayOrder).Select(d => new { d.Id, d.Name, SortOrder = d.DisplayOrder }))));

        // The offer of the member's program on the product of the code; whether any product has it.
        app.MapPost("/api/benefit/hsbenefitbybarcode", (HttpRequest request, OlderRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var code = body?.UpcPlu?.Trim();
            var offers = store.Data.Benefits.Offers.Where(o => o.Products.Any(p => p.Upc == code)).ToList();
            var offer = offers.FirstOrDefault(o => o.ProgramIds.Contains(member.ProgramId));
            return Results.Json(new
            {
                IsValid = true, BenefitExists = offer != null, ProductExists = offers.Count > 0 || store.Data.Products.Any(p => p.Upc == code),
                Benefit = offer is null ? null : BenefitRoutes.OfferJson(store.Data.Benefits, member, offer),
            });
        }));

        // The e-mail address of the member whose card has the number.
        app.MapPost("/api/registration/forgotemail", (OlderRequest body) =>
        {
            var member = store.Data.Members.FirstOrDefault(m => m.Cards.Any(c => c.CardNumber == body?.CardNumber?.Trim()));
            return member is null ? Answer(false, "We could not find an account with that card number.")
                : Results.Json(new { IsValid = true, UserName = member.Email });
        });
    }

    const string WaitingForActivation = "Waiting for Activation";

    /// <summary>The vault's details of one of the vault token's member's Visa cards (the older
    /// version's ViewCard; the app's opens a page by a card token).</summary>
    internal static IResult VaultCard(Store store, HttpRequest request, long cardId)
    {
        var member = store.Bearer(request, TokenKind.Vault) is { } token ? store.FindMember(token.MemberId) : null;
        var card = member?.Cards.FirstOrDefault(c => c.Id == cardId && c.IsVisa);
        return member is null ? AccountRoutes.Unauthorized()
            : card is null ? Results.NotFound()
            : Results.Json(new { card.Id, PanNumber = card.CardNumber, card.ExpirationDate, card.Cvv });
    }

    static readonly System.Globalization.CultureInfo Us = System.Globalization.CultureInfo.GetCultureInfo("en-US");

    /// <summary>The content keys the older version names by name, by the codes the content server keeps them under.</summary>
    static readonly Dictionary<string, string> ContentCodes = new()
    {
        ["HsPrivacy"] = "HS2PRIVACY1136", ["HsTermsAndConditions"] = "HS2TERMS1135", ["HsFrequentlyAskedQuestions"] = "HS2FAQ481",
    };

    static string Html(string text) => System.Net.WebUtility.HtmlEncode(text);

    static IResult Answer(bool isValid, string message) => Results.Json(new { IsValid = isValid, Message = message });

    /// <summary>The catalogue of one of the member's promotions.</summary>
    static Catalogue CatalogueOf(Store store, Member member, long? promotionId) =>
        store.PromotionsOf(member).Any(p => p.PromotionId == promotionId) ? store.Data.Shop.Catalogues.FirstOrDefault(c => c.PromotionIds.Contains(promotionId.Value)) : null;
}

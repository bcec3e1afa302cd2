// Stand-in for the app's backend (see README): what the landing page and the pages it opens read
// about the signed-in member: the landing model (heading, cards, promotions, total, partner
// options), the cards, the home address, the member's announcement and the checkout banners of the
// member's program, with the paths and JSON names of the app's models.
namespace Api;

public class HomeAddress
{
    public string AddressOne { get; set; }
    public string AddressTwo { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
}

/// <summary>A retailer whose checkout the app explains, for the programs named.</summary>
public class CheckoutBanner
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string ImageUrl { get; set; }
    public bool HasSelfCheckOut { get; set; }
    /// <summary>The content site key of the retailer's instructions (BANNERINSCASHIER, BANNERSELFCHECKOUT).</summary>
    public string SiteKey { get; set; }
    public List<int> ProgramIds { get; set; } = [];
}

public static class LandingRoutes
{
    public static void MapLandingRoutes(this WebApplication app, Store store)
    {
        // LandingModel: the section heading is the member's program, the total what the
        // promotions have left; rides and food delivery come from the promotions' partner options.
        IResult Landing(HttpRequest request) => BillPayRoutes.Signed(store, request, member =>
        {
            var promotions = store.PromotionsOf(member).ToList();
            return Results.Json(new
            {
                IsValid = true,
                Heading = member.ProgramName,
                Cards = member.Cards,
                Promotions = promotions.Select(p => new
                {
                    Id = p.PromotionId, Title = p.PromotionName, Type = p.PromotionType, p.RewardCategory, p.Icon,
                    SiteKeyCode = p.SiteKey, p.IsDebit, p.NetworkType, OnlineShoppingEnabled = p.IsOnlineShoppingEnabled, p.IsInStoreShoppingEnabled,
                }),
                TotalBenefitAmount = promotions.Sum(p => store.Available(member, p)),
                HasRides = promotions.Any(p => p.AdditionalOptions.Contains("UberRides")),
                HasFoodDelivery = promotions.Any(p => p.AdditionalOptions.Contains("UberEats")),
            });
        });
        app.MapGet("/api/benefit/memberpromotions", Landing);
        app.MapGet("/api/users/member-promotions", Landing);

        app.MapGet("/api/users/cards", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(member.Cards)));

        app.MapGet("/api/users/member", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            IsValid = true,
            member.HomeAddress?.AddressOne, member.HomeAddress?.AddressTwo, member.HomeAddress?.City,
            member.HomeAddress?.State, member.HomeAddress?.Zip,
            MemberFirstName = member.FirstName, MemberLastName = member.LastName,
        })));

        app.MapGet("/api/users/checkannouncements", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            IsValid = true,
            HasAnnouncement = !string.IsNullOrWhiteSpace(member.Announcement),
            Content = member.Announcement,
        })));

        app.MapGet("/api/retailer/banners-checkout-information", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            IsValid = true,
            Banners = store.Data.CheckoutBanners.Where(b => b.ProgramIds.Contains(member.ProgramId)).ToList(),
        })));
    }
}

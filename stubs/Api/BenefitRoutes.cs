// Stand-in for the app's backend (see README): the member's benefits, the health-store discount
// offers (departments, popularity, produce perks, locked offers with their unlocks, favourites),
// the store banners, the offers' products, the Save More (syndicated) offers, the stores near a
// place and the promotions' shopping partners, with the paths, bodies and JSON names of the app's
// benefit, discount, store finder and partner view models. All of it comes from data.json's
// "benefits"; favourites, unlocks and clipped offers are kept in memory.
using System.Globalization;

namespace Api;

public class BenefitData
{
    public List<PromotionBenefit> Promotions { get; set; } = [];
    public List<DiscountOffer> Offers { get; set; } = [];
    /// <summary>Each member's favourite offers (benefit ids).</summary>
    public Dictionary<long, HashSet<long>> Favorites { get; set; } = [];
    /// <summary>The locked offers (promotion ids) each member has unlocked.</summary>
    public Dictionary<long, HashSet<long>> Unlocks { get; set; } = [];
    public List<StoreBanner> Banners { get; set; } = [];
    public List<StoreSite> Stores { get; set; } = [];
    public List<DiscountOffer> SyndicatedOffers { get; set; } = [];
    /// <summary>The Save More offers (syndicated offer ids) each member has clipped.</summary>
    public Dictionary<long, HashSet<long>> Clipped { get; set; } = [];
    public List<ShoppingPartner> Partners { get; set; } = [];
}

/// <summary>A benefit promotion and the members who have it.</summary>
public class PromotionBenefit
{
    public long PromotionId { get; set; }
    public string PromotionName { get; set; }
    public string PromotionType { get; set; }
    public List<long> MemberIds { get; set; } = [];
    public decimal OriginalAmount { get; set; }
    public bool IsDebit { get; set; }
    public bool IsOnlineShoppingEnabled { get; set; }
    public bool IsInStoreShoppingEnabled { get; set; }
    public bool HasAdditionalOptions { get; set; }
    public bool IsBillPayEnabled { get; set; }
    public bool IsBillPayPurchaseEnabled { get; set; }
    public string BenefitDescription { get; set; }
    public string ExternalLink { get; set; }
    public string SiteKey { get; set; }
    public string RewardCategory { get; set; }
    public string Icon { get; set; }
    public string NetworkType { get; set; }
    /// <summary>The partner options (AdditionalOptionsEnum names: UberRides, UberEats) the promotion can be spent on.</summary>
    public List<string> AdditionalOptions { get; set; } = [];
}

public class DiscountOffer
{
    public long BenefitId { get; set; }
    public long PromotionId { get; set; }
    /// <summary>The programs whose members get the offer.</summary>
    public List<int> ProgramIds { get; set; } = [];
    public string Name { get; set; }
    public string Brand { get; set; }
    public string DepartmentName { get; set; }
    public int DepartmentOrder { get; set; }
    public int PopularOrder { get; set; }
    public bool FreshProducePerks { get; set; }
    public string BannerList { get; set; }
    public decimal SavingsAmount { get; set; }
    public bool IsTileOffer { get; set; }
    public string PromotionDetail { get; set; }
    public DateTime EffectiveEndDate { get; set; }
    /// <summary>A locked offer: how many members can unlock it in all.</summary>
    public int? UnlockCount { get; set; }
    public List<OfferProduct> Products { get; set; } = [];
    public string SyndicatorRefId { get; set; }
    public long SyndicatedOfferId { get; set; }
    /// <summary>A locked offer: how many days it stays unlocked (the older version shows it).</summary>
    public int UnlockLength { get; set; }
}

public class OfferProduct
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string ProductCopy { get; set; }
    /// <summary>The product's UPC, by which the older version looks its offer up.</summary>
    public string Upc { get; set; }
}

public class StoreBanner
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string ProduceOnlyFlag { get; set; }
}

public class StoreSite
{
    public long Id { get; set; }
    public long BannerId { get; set; }
    public string AddressOne { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public double Latitude { get; set; }
    public double Longitude { get; set; }
    public string PreferredRetailerFlag { get; set; }
    /// <summary>The promotions the store takes.</summary>
    public List<long> PromotionIds { get; set; } = [];
}

public class ShoppingPartner
{
    public List<long> PromotionIds { get; set; } = [];
    public long BannerId { get; set; }
    public string BannerName { get; set; }
    public string PartnerText { get; set; }
    public string PartnerSiteUrl { get; set; }
    public string PartnerLearnMore { get; set; }
}

public class BenefitRequest
{
    public decimal? PromotionId { get; set; }
    public long? BenefitId { get; set; }
    public long? ProductId { get; set; }
    public long? OfferId { get; set; }
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public string Zip { get; set; }
    public bool IsFavorite { get; set; }
}

public class StoreRequest
{
    public double? Latitude { get; set; }
    public double? Longitude { get; set; }
    public double? Zip { get; set; }
    public double? PromotionId { get; set; }
}

public static class BenefitRoutes
{
    /// <summary>How far from the searched place stores and banners are found.</summary>
    const double RadiusMiles = 25;

    public static void MapBenefitRoutes(this WebApplication app, Store store)
    {
        var data = store.Data.Benefits;

        // The member's benefit of a promotion: its flags and texts, and what remains of its amount
        // once the household's bill payments from it (all but cancelled ones) are taken off.
        app.MapPost("/api/benefit/memberpromotionbenefitdetails", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var promotion = data.Promotions.FirstOrDefault(p => p.PromotionId == body?.PromotionId && p.MemberIds.Contains(member.MemberId));
            if (promotion is null)
                return Results.NotFound();
            return Results.Json(new
            {
                BenefitId = promotion.PromotionId, HouseholdId = member.MemberId, promotion.PromotionId, promotion.PromotionType, promotion.PromotionName,
                AvailableAmount = store.Available(member, promotion), promotion.OriginalAmount, promotion.IsDebit,
                promotion.IsOnlineShoppingEnabled, promotion.IsInStoreShoppingEnabled, promotion.HasAdditionalOptions,
                promotion.IsBillPayEnabled, promotion.IsBillPayPurchaseEnabled, promotion.BenefitDescription, promotion.ExternalLink, promotion.SiteKey,
            });
        }));

        // The discount offers of the member's program, with the member's favourites and unlocks.
        app.MapPost("/api/benefit/hsbenefits", (HttpRequest request) => BillPayRoutes.Signed(store, request, member => Results.Json(new
        {
            Benefits = data.Offers.Where(o => o.ProgramIds.Contains(member.ProgramId)).Select(o => OfferJson(data, member, o)).ToList(),
        })));

        // The banners (store chains) with a store near the place: the position, else the zip code.
        app.MapPost("/api/benefit/banners", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var near = StoresNear(data, body?.Latitude, body?.Longitude, body?.Zip).Select(s => s.Store.BannerId).ToHashSet();
            return Results.Json(data.Banners.Where(b => near.Contains(b.Id)).Select(b => new { b.Id, b.Name, b.ProduceOnlyFlag }).ToList());
        }));

        app.MapPost("/api/benefit/setfavorite", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var offer = data.Offers.FirstOrDefault(o => o.BenefitId == body?.BenefitId && o.ProgramIds.Contains(member.ProgramId));
            if (offer is null || offer.BenefitId == offer.PromotionId)
                return Results.Json(new { Message = "This offer can't be a favorite." });
            var favorites = Set(data.Favorites, member.MemberId);
            if (body.IsFavorite)
                favorites.Add(offer.BenefitId);
            else
                favorites.Remove(offer.BenefitId);
            return Results.Json(new { IsValid = true });
        }));

        // Unlocks a locked offer for the member while unlocks remain; an empty message is success.
        app.MapPost("/api/benefit/claim", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var offer = data.Offers.FirstOrDefault(o => o.PromotionId == body?.PromotionId && o.UnlockCount != null && o.ProgramIds.Contains(member.ProgramId));
            if (offer is null)
                return Results.Json(new { Message = "This offer is not available to you." });
            lock (data.Unlocks)
            {
                if (Set(data.Unlocks, member.MemberId).Contains(offer.PromotionId))
                    return Results.Json(new { Message = "You have already unlocked this offer." });
                if (UnlocksLeft(data, offer) <= 0)
                    return Results.Json(new { Message = "All unlocks of this offer have been claimed." });
                data.Unlocks[member.MemberId].Add(offer.PromotionId);
            }
            return Results.Json(new { IsValid = true });
        }));

        // An offer's products: by its benefit id, or by its promotion id when the benefit id is 0.
        app.MapPost("/api/benefit/products", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var offer = data.Offers.FirstOrDefault(o => o.ProgramIds.Contains(member.ProgramId)
                && (body?.BenefitId is > 0 ? o.BenefitId == body.BenefitId : o.PromotionId == body?.PromotionId));
            if (offer is null)
                return Results.NotFound();
            return Results.Json(new
            {
                Products = offer.Products.Select(p => new { p.Id, p.Name, offer.BenefitId }).ToList(),
                BrandName = offer.Brand, offer.PromotionId, PromotionName = offer.Name, EndDate = offer.EffectiveEndDate,
            });
        }));

        app.MapPost("/api/benefit/product", (HttpRequest request, BenefitRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var product = data.Offers.Where(o => o.ProgramIds.Contains(member.ProgramId)).SelectMany(o => o.Products).FirstOrDefault(p => p.Id == body?.ProductId);
            return product is null ? Results.NotFound() : Results.Json(new { product.ProductCopy });
        }));

        // The Save More offers of the member's program, and how many the member has still to clip.
        app.MapGet("/api/benefit/syndicated-offers", (HttpRequest request) => BillPayRoutes.Signed(store, request, member =>
        {
            var offers = data.SyndicatedOffers.Where(o => o.ProgramIds.Contains(member.ProgramId) && o.EffectiveEndDate >= DateTime.Today).ToList();
            var clipped = Set(data.Clipped, member.MemberId);
            return Results.Json(new
            {
                Benefits = offers.Select(o => new
                {
                    o.BenefitId, o.PromotionId, o.Name, o.Brand, o.SavingsAmount, o.SyndicatorRefId, o.SyndicatedOfferId,
                    IsClipped = clipped.Contains(o.SyndicatedOfferId), EffectiveEndDate = o.EffectiveEndDate.ToString("yyyy-MM-dd"),
                }).ToList(),
                ClipOfferCount = offers.Count(o => !clipped.Contains(o.SyndicatedOfferId)),
            });
        }));

        app.MapGet("/api/benefit/clip-syndicated-offer", (HttpRequest request, long promotionId, string refId, long offerId) => BillPayRoutes.Signed(store, request, member =>
        {
            var offer = data.SyndicatedOffers.FirstOrDefault(o => o.PromotionId == promotionId && o.SyndicatorRefId == refId && o.SyndicatedOfferId == offerId
                && o.ProgramIds.Contains(member.ProgramId));
            if (offer is null || offer.EffectiveEndDate < DateTime.Today)
                return Results.Json(new { Message = "This offer is no longer available." });
            if (!Set(data.Clipped, member.MemberId).Add(offer.SyndicatedOfferId))
                return Results.Json(new { Message = "You have already clipped this offer." });
            // Value 1 is the older version's sign of a clipped offer.
            return Results.Json(new { IsValid = true, Value = 1 });
        }));

        // The stores near the place (the position, else the zip code) that take the promotion (any
        // promotion when none is given), the nearest first.
        app.MapPost("/api/stores", (HttpRequest request, StoreRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var zip = body?.Zip is > 0 ? ((int)body.Zip).ToString("D5") : null;
            var promotionId = (long)(body?.PromotionId ?? 0);
            return Results.Json(new
            {
                Stores = StoresNear(data, body?.Latitude, body?.Longitude, zip)
                    .Where(s => promotionId == 0 || s.Store.PromotionIds.Contains(promotionId))
                    .Select(s => new
                    {
                        s.Store.Id, s.Store.AddressOne, s.Store.City, s.Store.State, s.Store.Zip, s.Store.Phone, s.Store.PreferredRetailerFlag,
                        data.Banners.First(b => b.Id == s.Store.BannerId).Name, data.Banners.First(b => b.Id == s.Store.BannerId).ProduceOnlyFlag,
                        Distance = s.Miles.ToString("0.0", CultureInfo.InvariantCulture), Latitude = s.Store.Latitude.ToString("0.######", CultureInfo.InvariantCulture), Longitude = s.Store.Longitude.ToString("0.######", CultureInfo.InvariantCulture),
                    }).ToList(),
            });
        }));

        // The shopping partners of a promotion (the app names the promotion partnerId).
        app.MapGet("/api/merchant/promotion-partners", (HttpRequest request, long partnerId) => BillPayRoutes.Signed(store, request, member =>
        {
            var promotion = data.Promotions.FirstOrDefault(p => p.PromotionId == partnerId && p.MemberIds.Contains(member.MemberId));
            return Results.Json(data.Partners.Where(p => promotion is { HasAdditionalOptions: true } && p.PromotionIds.Contains(partnerId))
                .Select(p => new { p.BannerId, p.BannerName, IsPartner = "Y", p.PartnerText, p.PartnerSiteUrl, p.PartnerLearnMore }).ToList());
        }));
    }

    internal static object OfferJson(BenefitData data, Member member, DiscountOffer offer) => new
    {
        offer.BenefitId, offer.PromotionId, offer.Name, offer.Brand, offer.DepartmentName,
        DepartmentOrder = offer.DepartmentOrder.ToString(), PopularOrder = offer.PopularOrder.ToString(),
        FreshProducePerksFlag = offer.FreshProducePerks ? "Y" : "N",
        IsFavorite = Set(data.Favorites, member.MemberId).Contains(offer.BenefitId) ? "Y" : "N",
        offer.BannerList, offer.SavingsAmount, offer.IsTileOffer, offer.PromotionDetail,
        EffectiveEndDate = offer.EffectiveEndDate.ToString("yyyy-MM-dd"),
        UnlockRequired = offer.UnlockCount != null,
        UnlockCountRemaining = offer.UnlockCount != null ? UnlocksLeft(data, offer) : 0,
        IsUnlocked = Set(data.Unlocks, member.MemberId).Contains(offer.PromotionId),
        offer.UnlockLength,
    };

    static int UnlocksLeft(BenefitData data, DiscountOffer offer) =>
        (offer.UnlockCount ?? 0) - data.Unlocks.Values.Count(u => u.Contains(offer.PromotionId));

    static HashSet<long> Set(Dictionary<long, HashSet<long>> sets, long memberId)
    {
        lock (sets)
            return sets.TryGetValue(memberId, out var set) ? set : sets[memberId] = [];
    }

    /// <summary>The stores within the radius of the position, or, without one, of the seeded
    /// stores of the zip code (their middle), the nearest first.</summary>
    internal static IEnumerable<(StoreSite Store, double Miles)> StoresNear(BenefitData data, double? latitude, double? longitude, string zip)
    {
        if (latitude is null or 0 && longitude is null or 0)
        {
            var inZip = data.Stores.Where(s => s.Zip == zip?.Trim()).ToList();
            if (inZip.Count == 0)
                return [];
            (latitude, longitude) = (inZip.Average(s => s.Latitude), inZip.Average(s => s.Longitude));
        }
        return data.Stores.Select(s => (s, Miles(latitude.Value, longitude.Value, s.Latitude, s.Longitude)))
            .Where(s => s.Item2 <= RadiusMiles).OrderBy(s => s.Item2);
    }

    /// <summary>The great-circle distance in miles.</summary>
    static double Miles(double lat1, double lon1, double lat2, double lon2)
    {
        static double Radians(double degrees) => degrees * Math.PI / 180;
        var a = Math.Pow(Math.Sin(Radians(lat2 - lat1) / 2), 2)
            + Math.Cos(Radians(lat1)) * Math.Cos(Radians(lat2)) * Math.Pow(Math.Sin(Radians(lon2 - lon1) / 2), 2);
        return 3958.8 * 2 * Math.Asin(Math.Sqrt(a));
    }
}

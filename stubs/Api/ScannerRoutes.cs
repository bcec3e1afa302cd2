// Stand-in for the app's backend (see README): the product check of the scanner and of the manual
// product search, with the path, body and JSON names that the scanner view models use.
namespace Api;

public class Product
{
    public string Upc { get; set; }
    public string Name { get; set; }
    /// <summary>The programs whose benefit covers the product.</summary>
    public List<int> ProgramIds { get; set; } = [];
}

public class BarcodeRequest
{
    public string UpcPlu { get; set; }
}

public static class ScannerRoutes
{
    public static void MapScannerRoutes(this WebApplication app, Store store)
    {
        // The signed-in member's benefit for the product with this UPC or PLU: "1" when the
        // member's program covers it, "3" when it doesn't; an unknown code gives no benefit.
        app.MapPost("/api/benefit/memberpromotionbenefitbybarcode", (HttpRequest request, BarcodeRequest body) => BillPayRoutes.Signed(store, request, member =>
        {
            var product = store.Data.Products.FirstOrDefault(p => p.Upc == body?.UpcPlu?.Trim());
            if (product is null)
                return Results.Json(Array.Empty<object>());
            return Results.Json(new[]
            {
                new
                {
                    PromotionId = member.ProgramId,
                    PromotionName = member.ProgramName,
                    BenefitDescription = product.Name,
                    EligibilityResponseCode = product.ProgramIds.Contains(member.ProgramId) ? "1" : "3",
                },
            });
        }));
    }
}

// Stand-in for the app's backend (see README): online shopping for the signed-in member, with the
// paths, bodies and JSON names of the app's OrderService, cart and checkout view models and order
// models. The catalogues (the departments and products, with prices and tax, that promotions buy),
// the banners' order rules and each member's cart, saved items and orders come from data.json's
// "shop"; a promotion's balance is the member's promotion's available amount, and orders ship to the
// member's home address until the member gives another. What the member changes is kept in memory.
// The card payment service that pays what a benefit does not cover cannot be reached: it declines
// every card.
using System.Text.RegularExpressions;

namespace Api;

public class ShopData
{
    public List<ShopBanner> Banners { get; set; } = [];
    public List<Catalogue> Catalogues { get; set; } = [];
    public List<Shopper> Shoppers { get; set; } = [];
}

public class ShopBanner
{
    public long Id { get; set; }
    public string Name { get; set; }
    public decimal MinimumOrderTotal { get; set; }
    public decimal ShippingCost { get; set; }
    /// <summary>Whether what the benefit does not cover may be paid by card.</summary>
    public bool MixTender { get; set; }
}

/// <summary>The products the benefits of these promotions buy, and the banner that sells them.</summary>
public class Catalogue
{
    public List<long> PromotionIds { get; set; } = [];
    public long BannerId { get; set; }
    public List<ShopDepartment> Departments { get; set; } = [];
    public List<ShopProduct> Products { get; set; } = [];
}

public class ShopDepartment
{
    public long Id { get; set; }
    public string Name { get; set; }
    public int DisplayOrder { get; set; }
    public long GroupId { get; set; }
    public string GroupName { get; set; }
    public int GroupDisplayOrder { get; set; }
}

public class ShopProduct
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string Brand { get; set; }
    public string OnlineItemId { get; set; }
    public long DepartmentId { get; set; }
    public decimal Price { get; set; }
    public decimal TaxRate { get; set; }
    public int MaxQuantity { get; set; }
    public int QuantityInterval { get; set; } = 1;
    public string DisplayStatus { get; set; } = "Available";
    public string Description { get; set; }
}

/// <summary>Where a member's orders ship to, with the names of the app's ShippingVerificationModel.</summary>
public class ShopAddress
{
    public string MemberFirstName { get; set; }
    public string MemberLastName { get; set; }
    public string AddressOne { get; set; }
    public string AddressTwo { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string Phone { get; set; }
    public string EmailAddress { get; set; }
}

public class CartLine
{
    public long ProductId { get; set; }
    public long PromotionId { get; set; }
    public int Quantity { get; set; }
    /// <summary>An order's line: P pending, S shipped, D delivered.</summary>
    public string Status { get; set; } = "P";
    public decimal Price { get; set; }
    public decimal TaxAmount { get; set; }
    public string TrackingNumber { get; set; }
}

public class ShopOrder
{
    public long OrderNumber { get; set; }
    public DateTime OrderDate { get; set; }
    public long BannerId { get; set; }
    public ShopAddress Address { get; set; }
    public decimal Shipping { get; set; }
    public List<CartLine> Lines { get; set; } = [];
}

/// <summary>A member's shopping: the address orders ship to (once the member has given one), the
/// cart, the items saved for later and the orders placed.</summary>
public class Shopper
{
    public long MemberId { get; set; }
    public ShopAddress ShippingAddress { get; set; }
    public List<CartLine> Cart { get; set; } = [];
    public List<CartLine> Saved { get; set; } = [];
    public List<ShopOrder> Orders { get; set; } = [];
}

/// <summary>The product fields the app's cart requests carry (the product itself is the body).</summary>
public class ProductRequest
{
    public long Id { get; set; }
    public long PromotionId { get; set; }
    public int Quantity { get; set; }
}

public class ProductsRequest
{
    public long? PromotionId { get; set; }
    public long DepartmentGroupId { get; set; }
    public long ActiveDepartment { get; set; }
    public int PageIndex { get; set; }
    public string SearchText { get; set; }
}

public class CheckoutRequestBody
{
    public CardBody CardInfo { get; set; }
}

public class CardBody
{
    public string CardNumber { get; set; }
}

public static class OrderRoutes
{
    const int PageSize = 100;

    public static void MapOrderRoutes(this WebApplication app, Store store)
    {
        var routes = app.MapGroup("/api/order");

        // The departments of a promotion the member has, with how many products each holds.
        routes.MapGet("/departments", (HttpRequest request, long promotionId) => Shop(store, request, (member, shopper) =>
        {
            var (catalogue, _) = Offer(store, member, promotionId);
            return Results.Json((catalogue?.Departments ?? []).OrderBy(d => d.GroupDisplayOrder).ThenBy(d => d.DisplayOrder).Select(d => new
            {
                d.Id, d.Name, DisplayName = d.Name, Description = d.Name, d.DisplayOrder, Active = true,
                ProductCount = catalogue.Products.Count(p => p.DepartmentId == d.Id),
                GroupdId = d.GroupId, d.GroupName, d.GroupDisplayOrder,
            }).ToList());
        }));

        // One page of a department's products (department 0: every department of the group),
        // whose names hold the search as the app sends it (lower case, letters and digits only).
        routes.MapPost("/products", (HttpRequest request, ProductsRequest body) => Shop(store, request, (member, shopper) =>
        {
            var (catalogue, promotion) = Offer(store, member, body.PromotionId ?? 0);
            var search = body.SearchText ?? "";
            var found = (catalogue?.Products ?? []).Select(p => (Product: p, Department: catalogue.Departments.First(d => d.Id == p.DepartmentId)))
                .Where(x => body.ActiveDepartment == 0 ? body.DepartmentGroupId == 0 || x.Department.GroupId == body.DepartmentGroupId : x.Department.Id == body.ActiveDepartment)
                .Where(x => Regex.Replace(x.Product.Name, @"[^\w]", "").ToLowerInvariant().Contains(search))
                .OrderBy(x => x.Department.DisplayOrder).ThenBy(x => x.Product.Name).ToList();
            return Results.Json(new
            {
                Products = found.Skip(Math.Max(0, body.PageIndex) * PageSize).Take(PageSize).Select(x => ProductJson(store, catalogue, promotion, x.Product, 0, false)).ToList(),
                ItemCount = found.Count,
                Search = new { body.ActiveDepartment, body.SearchText, body.PromotionId },
            });
        }));

        routes.MapGet("/product-details", (HttpRequest request, long productId, long promotionId) => Shop(store, request, (member, shopper) =>
        {
            var (catalogue, promotion) = Offer(store, member, promotionId);
            var product = catalogue?.Products.FirstOrDefault(p => p.Id == productId);
            return product is null ? Results.NotFound() : Results.Json(ProductJson(store, catalogue, promotion, product, 0, true));
        }));

        // An available product goes into the cart (onto the line it already has, if any); one that
        // can't be had now is saved for later.
        routes.MapPost("/cart-add-product", (HttpRequest request, ProductRequest body) => Shop(store, request, (member, shopper) =>
        {
            var (catalogue, promotion) = Offer(store, member, body.PromotionId);
            var product = catalogue?.Products.FirstOrDefault(p => p.Id == body.Id);
            if (product is null || body.Quantity <= 0)
                return Results.NotFound();
            var list = Available(product) ? shopper.Cart : shopper.Saved;
            var line = Line(list, body) ?? Add(list, new CartLine { ProductId = product.Id, PromotionId = promotion.PromotionId });
            line.Quantity += body.Quantity;
            return Results.Json(ProductJson(store, catalogue, promotion, product, line.Quantity, false));
        }));

        routes.MapGet("/cart", (HttpRequest request) => Shop(store, request, (member, shopper) => Results.Json(Cart(store, member, shopper))));

        routes.MapPost("/cart-remove-product", (HttpRequest request, ProductRequest body) =>
            Shop(store, request, (member, shopper) => Move(store, member, shopper, body, shopper.Cart, null)));

        routes.MapPost("/saveditems-remove-product", (HttpRequest request, ProductRequest body) =>
            Shop(store, request, (member, shopper) => Move(store, member, shopper, body, shopper.Saved, null)));

        routes.MapPost("/saveditems-move-product", (HttpRequest request, ProductRequest body) =>
            Shop(store, request, (member, shopper) => Move(store, member, shopper, body, shopper.Cart, shopper.Saved)));

        routes.MapPost("/cart-move-product", (HttpRequest request, ProductRequest body) =>
            Shop(store, request, (member, shopper) => Move(store, member, shopper, body, shopper.Saved, shopper.Cart)));

        routes.MapPost("/product-update-quantity", (HttpRequest request, ProductRequest body) => Shop(store, request, (member, shopper) =>
        {
            var line = Line(shopper.Cart, body);
            if (line is null || body.Quantity <= 0)
                return Results.NotFound();
            line.Quantity = body.Quantity;
            return Results.Json(Balances(store, member, shopper, body.PromotionId));
        }));

        // The member's cart as it stands, to be shipped to the member's address.
        routes.MapPost("/checkout", (HttpRequest request) => Shop(store, request, (member, shopper) => Results.Json(Checkout(store, member, shopper))));

        routes.MapPost("/shipping-update", (HttpRequest request, ShopAddress body) => Shop(store, request, (member, shopper) =>
        {
            shopper.ShippingAddress = body;
            return Results.Json(Checkout(store, member, shopper));
        }));

        // The cart becomes an order when every line can be had in its quantity and the benefit
        // balances cover it; the order charges them (what it spent is taken off what the promotions
        // have left) and the cart is emptied.
        routes.MapPost("/submit", (HttpRequest request, CheckoutRequestBody body) => Shop(store, request, (member, shopper) =>
        {
            var cart = Cart(store, member, shopper);
            string refusal = null;
            if (cart.CartProducts.Count == 0)
                refusal = "Your cart is empty.";
            else if (cart.CartProducts.Any(p => p.ErrorMessage != null || p.DisplayStatus != "Available"))
                refusal = "Some items in your cart can't be ordered in the quantity chosen.";
            else if (cart.Promotions.Any(p => p.CartBalance < 0))
                refusal = string.IsNullOrWhiteSpace(body?.CardInfo?.CardNumber)
                    ? "Your total exceeds your available credits. Please add an additional payment method to proceed."
                    : "The card payment was declined.";
            if (refusal != null)
                return Results.Json(new { OrderId = 0, WarningLevel = 1, Message = refusal });

            var order = new ShopOrder
            {
                OrderNumber = shopper.Orders.Select(o => o.OrderNumber).DefaultIfEmpty(700000).Max() + 1,
                OrderDate = DateTime.Today,
                BannerId = cart.BannerId,
                Address = ShippingAddress(member, shopper),
                Shipping = cart.TotalPrice > cart.MinimumOrderTotal ? 0 : cart.ShippingCost,
                Lines = cart.CartProducts.Select(p => new CartLine { ProductId = p.Id, PromotionId = p.PromotionId, Quantity = p.Quantity, Price = p.Price, TaxAmount = p.TaxAmount }).ToList(),
            };
            shopper.Orders.Add(order);
            shopper.Cart.Clear();
            return Results.Json(new { OrderId = order.OrderNumber, WarningLevel = 4, Message = $"Thank you. Your order {order.OrderNumber} has been placed." });
        }));

        // The member's orders, the latest first, a page at a time (pages counted from 1).
        routes.MapGet("/history", (HttpRequest request, int pageNumber, int itemsPerPage) => Shop(store, request, (member, shopper) => Results.Json(new
        {
            OrderItems = shopper.Orders.OrderByDescending(o => o.OrderNumber).Skip(Math.Max(0, pageNumber - 1) * itemsPerPage).Take(itemsPerPage)
                .Select(o => OrderJson(store, member, o)).ToList(),
            TotalRecords = shopper.Orders.Count,
            PageIndex = pageNumber,
            member.MemberId,
        })));

        routes.MapGet("/history/{orderNumber:long}", (HttpRequest request, long orderNumber) => Shop(store, request, (member, shopper) =>
            shopper.Orders.FirstOrDefault(o => o.OrderNumber == orderNumber) is { } order ? Results.Json(OrderJson(store, member, order)) : Results.NotFound()));

        // The card payment service: it can't be reached from here, so every card is declined.
        routes.MapPost("/encrypt-card", (HttpRequest request) => Shop(store, request, (member, shopper) =>
            Results.Json(new { Success = false, ErrorMessage = "The card was declined by the payment service." })));

        // The sessionId is never read and the status is always DECLINED, so no card payment
        // completes in this stub; a reachable payment service reports the status of the session it
        // is asked about.
        routes.MapGet("/poll-ccg-payment-status", (HttpRequest request, string sessionId) => Shop(store, request, (member, shopper) =>
            Results.Json(new { Data = new { Status = "DECLINED" } })));
    }

    static IResult Shop(Store store, HttpRequest request, Func<Member, Shopper, IResult> handle) => BillPayRoutes.Signed(store, request, member =>
    {
        var shopper = store.Data.Shop.Shoppers.FirstOrDefault(s => s.MemberId == member.MemberId)
            ?? Add(store.Data.Shop.Shoppers, new Shopper { MemberId = member.MemberId });
        return handle(member, shopper);
    });

    static T Add<T>(List<T> list, T item)
    {
        list.Add(item);
        return item;
    }

    /// <summary>The member's promotion and the catalogue its benefit buys from, if the member has it.</summary>
    static (Catalogue Catalogue, PromotionBenefit Promotion) Offer(Store store, Member member, long promotionId)
    {
        var promotion = store.PromotionsOf(member).FirstOrDefault(p => p.PromotionId == promotionId);
        return (promotion is null ? null : store.Data.Shop.Catalogues.FirstOrDefault(c => c.PromotionIds.Contains(promotionId)), promotion);
    }

    static ShopBanner Banner(Store store, long bannerId) => store.Data.Shop.Banners.FirstOrDefault(b => b.Id == bannerId) ?? new ShopBanner();

    static bool Available(ShopProduct product) => product.DisplayStatus == "Available";

    static CartLine Line(List<CartLine> list, ProductRequest body) =>
        list.FirstOrDefault(l => l.ProductId == body.Id && l.PromotionId == body.PromotionId);

    static decimal Tax(ShopProduct product) => Math.Round(product.Price * product.TaxRate, 2);

    /// <summary>Takes the product's line out of one list and, given another, puts it there.</summary>
    static IResult Move(Store store, Member member, Shopper shopper, ProductRequest body, List<CartLine> from, List<CartLine> to)
    {
        var line = Line(from, body);
        if (line is null)
            return Results.NotFound();
        from.Remove(line);
        if (to != null)
        {
            if (Line(to, body) is { } existing)
                existing.Quantity += line.Quantity;
            else
                to.Add(line);
        }
        return Results.Json(Balances(store, member, shopper, body.PromotionId));
    }

    /// <summary>The product as an OrderProduct; with a quantity, as a cart line, whose quantity
    /// past the product's maximum is marked.</summary>
    static OrderProductJson ProductJson(Store store, Catalogue catalogue, PromotionBenefit promotion, ShopProduct product, int quantity, bool withDescription)
    {
        var banner = Banner(store, catalogue.BannerId);
        return new OrderProductJson
        {
            Id = product.Id, Name = product.Name, Brand = product.Brand, OnlineItemId = product.OnlineItemId,
            DepartmentName = catalogue.Departments.FirstOrDefault(d => d.Id == product.DepartmentId)?.Name,
            Price = product.Price, TaxRate = product.TaxRate, TaxAmount = Tax(product), MaxQuantity = product.MaxQuantity,
            QuantityInterval = product.QuantityInterval, Quantity = quantity, DisplayStatus = product.DisplayStatus,
            Description = withDescription ? product.Description : null, PromotionId = promotion.PromotionId,
            PromotionName = promotion.PromotionName, BannerId = banner.Id, BannerName = banner.Name,
            ErrorMessage = quantity > product.MaxQuantity ? $"Only {product.MaxQuantity} of this item can be ordered." : null,
        };
    }

    static IEnumerable<OrderProductJson> Lines(Store store, Member member, IEnumerable<CartLine> lines) =>
        from line in lines
        let offer = Offer(store, member, line.PromotionId)
        let product = offer.Catalogue?.Products.FirstOrDefault(p => p.Id == line.ProductId)
        where product != null
        select ProductJson(store, offer.Catalogue, offer.Promotion, product, line.Quantity, false);

    /// <summary>The cart as the app's ShoppingCart: each promotion's total and tax against its
    /// balance, and the rules of the banner that sells the cart's products.</summary>
    static CartJson Cart(Store store, Member member, Shopper shopper)
    {
        var products = Lines(store, member, shopper.Cart).ToList();
        var promotions = products.GroupBy(p => p.PromotionId).Select(g =>
        {
            var balance = Offer(store, member, g.Key).Promotion is { } promotion ? store.Available(member, promotion) : 0;
            var total = g.Sum(p => p.Price * p.Quantity);
            var tax = g.Sum(p => p.TaxAmount * p.Quantity);
            return new PromotionJson
            {
                Id = g.Key, Name = g.First().PromotionName, CartItemCount = g.Sum(p => p.Quantity), NotToExceedAmount = balance,
                CartTotal = total, CartTax = tax, CurrentBalance = balance, CartBalance = balance - total - tax,
            };
        }).ToList();
        var banner = Banner(store, products.FirstOrDefault()?.BannerId ?? 0);
        return new CartJson
        {
            CartProducts = products, SavedProducts = Lines(store, member, shopper.Saved).ToList(), Promotions = promotions,
            TotalPrice = promotions.Sum(p => p.CartTotal), TotalTax = promotions.Sum(p => p.CartTax),
            RemainingBalance = promotions.Sum(p => p.CartBalance), TaxZip = ShippingAddress(member, shopper).Zip,
            BannerId = banner.Id, BannerName = banner.Name, MinimumOrderTotal = banner.MinimumOrderTotal, ShippingCost = banner.ShippingCost,
            IsJalvaviaMixTenderEnabled = banner.MixTender, IsFlbMixTenderEnabled = banner.MixTender, IsAmazonMixTenderEnabled = banner.MixTender,
        };
    }

    /// <summary>The balances after a cart change, for the changed product's promotion.</summary>
    static object Balances(Store store, Member member, Shopper shopper, long promotionId)
    {
        var cart = Cart(store, member, shopper);
        var available = Offer(store, member, promotionId).Promotion is { } promotion ? store.Available(member, promotion) : 0;
        return new
        {
            CartBalance = cart.Promotions.FirstOrDefault(p => p.Id == promotionId)?.CartBalance ?? available,
            cart.RemainingBalance, TotalProductPrice = cart.TotalPrice, EstimatedTaxes = cart.TotalTax,
            AvailableBenefitBalance = available,
        };
    }

    static ShopAddress ShippingAddress(Member member, Shopper shopper)
    {
        var address = shopper.ShippingAddress ?? new ShopAddress
        {
            AddressOne = member.HomeAddress?.AddressOne, AddressTwo = member.HomeAddress?.AddressTwo,
            City = member.HomeAddress?.City, State = member.HomeAddress?.State, Zip = member.HomeAddress?.Zip,
        };
        return new ShopAddress
        {
            MemberFirstName = address.MemberFirstName ?? member.FirstName, MemberLastName = address.MemberLastName ?? member.LastName,
            AddressOne = address.AddressOne, AddressTwo = address.AddressTwo, City = address.City, State = address.State, Zip = address.Zip,
            Phone = address.Phone ?? member.PhoneNumber, EmailAddress = address.EmailAddress ?? member.Email,
        };
    }

    /// <summary>The checkout of the cart as the app's CheckoutModel.</summary>
    static object Checkout(Store store, Member member, Shopper shopper)
    {
        var cart = Cart(store, member, shopper);
        return new
        {
            ShippingInfo = ShippingAddress(member, shopper),
            CartInfo = cart,
            PaymentInfo = new { AmountApplied = 0m },
            CardInfo = new { },
            cart.BannerId, cart.BannerName, cart.IsJalvaviaMixTenderEnabled, cart.IsFlbMixTenderEnabled, cart.IsAmazonMixTenderEnabled,
            IsMobilePayRemainingEnabled = cart.IsJalvaviaMixTenderEnabled,
            S3TransactionId = $"{member.MemberId}-{shopper.Orders.Count + 1}",
            WarningLevel = 5,
        };
    }

    /// <summary>An order as the app's OrderDetails, its lines grouped by where they are.</summary>
    static object OrderJson(Store store, Member member, ShopOrder order)
    {
        var banner = Banner(store, order.BannerId);
        object Items(string status) => order.Lines.Where(l => status == null || l.Status == status).Select(l =>
        {
            var product = store.Data.Shop.Catalogues.FirstOrDefault(c => c.PromotionIds.Contains(l.PromotionId))?.Products.FirstOrDefault(p => p.Id == l.ProductId);
            return new
            {
                Id = l.ProductId, product?.Name, product?.OnlineItemId, l.Quantity, Price = (double)l.Price, l.PromotionId,
                ItemStatus = l.Status, l.TrackingNumber, BannerId = banner.Id, BannerName = banner.Name,
            };
        }).ToList();
        var subTotal = order.Lines.Sum(l => l.Price * l.Quantity);
        var tax = order.Lines.Sum(l => l.TaxAmount * l.Quantity);
        return new
        {
            order.OrderNumber, CsrOrderNumber = order.OrderNumber.ToString(), OrderDate = order.OrderDate.ToString("MM/dd/yyyy"),
            order.Address.AddressOne, order.Address.City, order.Address.State, order.Address.Zip,
            BannerId = banner.Id, BannerName = banner.Name, MemberFullName = $"{order.Address.MemberFirstName} {order.Address.MemberLastName}",
            SubTotalPrice = (double)subTotal, TotalTax = (double)tax, TotalPrice = (double)(subTotal + tax + order.Shipping),
            PendingItems = Items("P"), ShippedItems = Items("S"), DeliveredItems = Items("D"),
            OrderSummary = new { Products = Items(null), TotalPrice = (double)(subTotal + tax + order.Shipping), ItemCount = order.Lines.Sum(l => l.Quantity) },
        };
    }
}

public class OrderProductJson
{
    public long Id { get; set; }
    public string Name { get; set; }
    public string Brand { get; set; }
    public string OnlineItemId { get; set; }
    public string DepartmentName { get; set; }
    public decimal Price { get; set; }
    public decimal TaxRate { get; set; }
    public decimal TaxAmount { get; set; }
    public int MaxQuantity { get; set; }
    public int QuantityInterval { get; set; }
    public int Quantity { get; set; }
    public string DisplayStatus { get; set; }
    public string Description { get; set; }
    public long PromotionId { get; set; }
    public string PromotionName { get; set; }
    public long BannerId { get; set; }
    public string BannerName { get; set; }
    public string ErrorMessage { get; set; }
    public List<OrderProductJson> AlternateProducts { get; set; } = [];
}

public class PromotionJson
{
    public long Id { get; set; }
    public string Name { get; set; }
    public int CartItemCount { get; set; }
    public decimal NotToExceedAmount { get; set; }
    public decimal CartTotal { get; set; }
    public decimal CartTax { get; set; }
    public decimal CurrentBalance { get; set; }
    public decimal CartBalance { get; set; }
}

public class CartJson
{
    public List<OrderProductJson> CartProducts { get; set; }
    public List<OrderProductJson> SavedProducts { get; set; }
    public List<PromotionJson> Promotions { get; set; }
    public decimal TotalPrice { get; set; }
    public decimal TotalTax { get; set; }
    public decimal RemainingBalance { get; set; }
    public string TaxZip { get; set; }
    public long BannerId { get; set; }
    public string BannerName { get; set; }
    public decimal MinimumOrderTotal { get; set; }
    public decimal ShippingCost { get; set; }
    public bool IsJalvaviaMixTenderEnabled { get; set; }
    public bool IsFlbMixTenderEnabled { get; set; }
    public bool IsAmazonMixTenderEnabled { get; set; }
}

// Stand-in for the app's backend (see README): bill pay for the signed-in member's household, with
// the paths, bodies and JSON names of the app's PaymentService and payment models. The program's
// rules and each member's payees and service addresses come from data.json; payees added and
// payments scheduled are kept in memory.
namespace Api;

public class BillPayProgram
{
    public bool IsServiceAddressRequired { get; set; }
    public bool IsFeeRequired { get; set; }
    public decimal FeeAmount { get; set; }
    public bool IsRentOrMortgageAllowed { get; set; }
    /// <summary>Business days from the day a payment is sent to the day it reaches the payee.</summary>
    public int DeliveryDays { get; set; }
}

public class PayeeAddress
{
    public long Id { get; set; }
    public string AddressOne { get; set; }
    public string AddressTwo { get; set; }
    public string City { get; set; }
    public string State { get; set; }
    public string Zip { get; set; }
    public string CityStateZip => $"{City}, {State} {Zip}";
}

public class Payee
{
    public long PayeeId { get; set; }
    public string PayeeName { get; set; }
    public string AccountNumber { get; set; }
    public string AccountName { get; set; }
    public PayeeAddress PayeeAddress { get; set; }
    public long ServiceAddressId { get; set; }
    public string PayeeAccountFirstName { get; set; }
    public string PayeeAccountMiddleName { get; set; }
    public string PayeeAccountLastName { get; set; }
    public string PayeeMemberPhone { get; set; }
    public string PayeeMemberZip { get; set; }
}

public class Payment
{
    public long Id { get; set; }
    public long PayeeId { get; set; }
    public long PromotionId { get; set; }
    public decimal PaymentAmount { get; set; }
    public DateTime ScheduledDate { get; set; }
    public DateTime? DeliveryDate { get; set; }
    public string Memo { get; set; }
    /// <summary>P pending, C complete, X cancelled.</summary>
    public string Status { get; set; }
}

public static class BillPayRoutes
{
    static long _lastId = 1000;

    public static void MapBillPayRoutes(this WebApplication app, Store store)
    {
        var routes = app.MapGroup("/api/BillPay/household");

        routes.MapGet("/programdetails", (HttpRequest request) => Signed(store, request, member => Results.Json(new
        {
            member.ProgramId,
            store.Data.BillPay.IsServiceAddressRequired,
            store.Data.BillPay.IsFeeRequired,
            store.Data.BillPay.FeeAmount,
            DeliveryByDate = AddBusinessDays(DateTime.Today, store.Data.BillPay.DeliveryDays),
            store.Data.BillPay.IsRentOrMortgageAllowed,
        })));

        routes.MapGet("/addresses", (HttpRequest request) =>
            Signed(store, request, member => Results.Json(new { data = member.ServiceAddresses.ToList() })));

        // Each payee with its payments, from which the app shows the last paid and the next one.
        routes.MapGet("/payees", (HttpRequest request) => Signed(store, request, member => Results.Json(new
        {
            data = member.Payees.Select(p => new
            {
                id = p.PayeeId, p.PayeeId, p.PayeeName, p.AccountNumber, p.AccountName, p.PayeeAddress, p.ServiceAddressId,
                p.PayeeAccountFirstName, p.PayeeAccountMiddleName, p.PayeeAccountLastName, phone = p.PayeeMemberPhone, p.PayeeMemberZip,
                scheduledPayments = member.Payments.Where(m => m.PayeeId == p.PayeeId).Select(m => Row(member, m)).ToList(),
            }).ToList(),
        })));

        // The household's payments, the latest first.
        routes.MapGet("/scheduledpayments", (HttpRequest request) => Signed(store, request, member => Results.Json(new
        {
            data = member.Payments.OrderByDescending(m => m.ScheduledDate).ThenByDescending(m => m.Id).Select(m => Row(member, m)).ToList(),
        })));

        // A new payee for the household; the same company and account number can't be added twice.
        routes.MapPost("/payee", (HttpRequest request, Payee body) => Signed(store, request, member =>
        {
            if (string.IsNullOrWhiteSpace(body?.PayeeName) || string.IsNullOrWhiteSpace(body.AccountNumber))
                return Results.Json(new { value = "0", message = "The payee's name and account number are required." });
            if (member.Payees.Any(p => string.Equals(p.PayeeName, body.PayeeName, StringComparison.OrdinalIgnoreCase) && p.AccountNumber == body.AccountNumber))
                return Results.Json(new { value = "0", message = "This payee and account are already on your list." });
            body.PayeeId = Interlocked.Increment(ref _lastId);
            member.Payees.Add(body);
            return Results.Json(new { value = body.PayeeId.ToString(), message = "The payee was added." });
        }));

        // The nickname, the payee's address and the service address of a payee of the household.
        routes.MapPost("/editpayee", (HttpRequest request, Payee body) => Signed(store, request, member =>
        {
            var payee = member.Payees.FirstOrDefault(p => p.PayeeId == body?.PayeeId);
            if (payee is null)
                return Results.Json(new { value = "0", message = "The payee is not on your list." });
            payee.AccountName = body.AccountName ?? payee.AccountName;
            payee.PayeeAddress = body.PayeeAddress ?? payee.PayeeAddress;
            payee.ServiceAddressId = body.ServiceAddressId != 0 ? body.ServiceAddressId : payee.ServiceAddressId;
            return Results.Json(new { value = payee.PayeeId.ToString(), message = "The payee was updated." });
        }));

        // A payment to a payee of the household, sent today and pending until it is processed.
        routes.MapPost("/scheduledpayment", (HttpRequest request, Payment body) => Signed(store, request, member =>
        {
            if (member.Payees.All(p => p.PayeeId != body?.PayeeId))
                return Results.Json(new { value = "0", message = "The payee is not on your list." });
            if (body.PaymentAmount <= 0)
                return Results.Json(new { value = "0", message = "The payment amount must be more than zero." });
            // The payment and the program's fee are charged to the benefit it is paid from.
            var promotion = store.PromotionsOf(member).FirstOrDefault(p => p.PromotionId == body.PromotionId && p.IsBillPayPurchaseEnabled);
            if (promotion is null)
                return Results.Json(new { value = "0", message = "This benefit cannot pay bills." });
            if (body.PaymentAmount + store.BillPayFee > store.Available(member, promotion))
                return Results.Json(new { value = "0", message = "The payment and its fee are more than your benefit has left." });
            body.Id = Interlocked.Increment(ref _lastId);
            body.ScheduledDate = DateTime.Today;
            body.DeliveryDate = AddBusinessDays(DateTime.Today, store.Data.BillPay.DeliveryDays);
            body.Status = "P";
            member.Payments.Add(body);
            return Results.Json(new { value = body.Id.ToString(), message = "The payment was scheduled." });
        }));
    }

    /// <summary>A payment as the app's payee rows show it.</summary>
    static object Row(Member member, Payment payment)
    {
        var payee = member.Payees.First(p => p.PayeeId == payment.PayeeId);
        return new
        {
            payment.Id, payment.PayeeId, payee.PayeeName, payee.AccountNumber, payee.AccountName, payment.PromotionId,
            paymentAmount = (double)payment.PaymentAmount, payment.ScheduledDate, payment.DeliveryDate, payment.Memo, payment.Status,
        };
    }

    static DateTime AddBusinessDays(DateTime day, int count)
    {
        while (count > 0)
        {
            day = day.AddDays(1);
            if (day.DayOfWeek is not DayOfWeek.Saturday and not DayOfWeek.Sunday)
                count--;
        }
        return day;
    }

    /// <summary>Runs the request for the member whose access token it carries, one request of a member at a time.</summary>
    internal static IResult Signed(Store store, HttpRequest request, Func<Member, IResult> handle)
    {
        var member = store.SignedMember(request);
        if (member is null)
            return Results.Json(new { error = "invalid_token" }, statusCode: StatusCodes.Status401Unauthorized);
        lock (member)
            return handle(member);
    }
}

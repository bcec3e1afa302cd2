// Stand-in for the app's backend (see README): the member's own account, with the paths, bodies
// and JSON names of the app's registration, profile and contact-us view models. Registering a
// card checks it against data.json's unregistered cards and creates the log-in; a forgotten
// password is replaced by a temporary one, "mailed" to the server's output; the password, the
// notification preferences, the account's removal and the inquiries sent are kept in memory. The
// transactions listed and detailed are the member's in data.json.
using System.Globalization;
using System.Security.Cryptography;

namespace Api;

public class Transaction
{
    public string Id { get; set; }
    public DateTime TransactionDate { get; set; }
    public string LocationName { get; set; }
    public string City { get; set; }
    public string Address { get; set; }
    public string BenefitType { get; set; }
    public string Status { get; set; }
    public bool IsDebitCardType { get; set; }
    public long CardId { get; set; }
    public List<TransactionLine> Items { get; set; } = [];
}

public class TransactionLine
{
    public long PromotionId { get; set; }
    public string PromotionName { get; set; }
    public decimal BenefitDollars { get; set; }
}

public class Preference
{
    /// <summary>A number, as the app's UserSetting sends it (1.0).</summary>
    public double Id { get; set; }
    /// <summary>E an e-mail, P a push notification.</summary>
    public string Code { get; set; }
    public int Type { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public bool EnabledFlag { get; set; }
    public bool PrimaryEmailFlag { get; set; }
    public bool AlternateEmailFlag { get; set; }
}

public class Inquiry
{
    public long MemberId { get; set; }
    public string InquiryTypeId { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Email { get; set; }
    public string StoreName { get; set; }
    public string Message { get; set; }
    public string CMSSiteKey { get; set; }
}

public class CardRegistration
{
    public string CardNumber { get; set; }
    public string ZipCode { get; set; }
    public string DateOfBirth { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
}

public class PasswordChange
{
    public string Username { get; set; }
    /// <summary>The current password, as the temporary-password page names it.</summary>
    public string Password { get; set; }
    public string CurrentPassword { get; set; }
    public string NewPassword { get; set; }
}

public static class MemberRoutes
{
    /// <summary>Inquiry codes of the Contact Us form: app feedback, a program question, a checkout issue.</summary>
    static readonly string[] InquiryTypes = ["9", "6", "7"];

    public static void MapMemberRoutes(this WebApplication app, Store store)
    {
        // The card, ZIP code and date of birth must be an unregistered card's; its holder gets the
        // log-in and is signed in.
        app.MapPost("/api/registration/registercardcms", (HttpRequest request, CardRegistration body) =>
        {
            lock (store)
            {
                var holder = UnregisteredHolder(store, body?.CardNumber);
                if (holder is null)
                    return Answer(false, store.Data.Members.Any(m => m.Cards.Any(c => c.CardNumber == body?.CardNumber?.Trim()))
                        ? "This card is already registered. Log in with its email address."
                        : "We could not find a card with that number.");
                if (!HolderMatches(holder, body.ZipCode, body.DateOfBirth))
                    return Answer(false, "The ZIP code or date of birth does not match our records for this card.");
                if (string.IsNullOrWhiteSpace(body.Email) || store.FindMember(body.Email.Trim()) != null)
                    return Answer(false, "That email address is already in use.");

                holder.Email = body.Email.Trim();
                holder.Password = body.Password;
                store.Data.UnregisteredCards.Remove(holder);
                store.Data.Members.Add(holder);
                var session = Store.NewSession();
                var refresh = store.Issue(TokenKind.Refresh, holder, session, Store.RefreshLifetime);
                return Results.Json(new
                {
                    IsValid = true,
                    Message = "Your card is registered.",
                    TokenResponse = AccountRoutes.LoginBody(store, request, holder, session, refresh),
                });
            }
        });

        // The member's password is replaced by a temporary one, sent to the member's e-mail: here,
        // the server's output.
        app.MapPost("/api/registration/forgotpasswordcms", (ForgotPassword body) =>
        {
            var member = store.FindMember(body?.Username?.Trim() ?? "");
            if (member is null)
                return Answer(false, "We could not find an account with that email address.");
            var temporary = "Temp" + RandomNumberGenerator.GetInt32(100000, 1000000);
            lock (member)
            {
                member.Password = temporary;
                member.HasTemporaryPassword = true;
            }
            Console.WriteLine($"Mail to {member.Email}: your temporary password is {temporary}");
            return Answer(true, "A temporary password has been sent to your email address.");
        });

        // The temporary-password page and the update-password page: the signed-in member's
        // current password, then the new one.
        app.MapPost("/api/users/changepassword", (HttpRequest request, PasswordChange body) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            lock (member)
            {
                if (!string.Equals(body?.Username, member.Email, StringComparison.OrdinalIgnoreCase))
                    return Answer(false, "The user name is not the signed-in member's.");
                if ((body.CurrentPassword ?? body.Password) != member.Password)
                    return Answer(false, "The current password is incorrect.");
                if (string.IsNullOrEmpty(body.NewPassword))
                    return Answer(false, "Enter a new password.");
                member.Password = body.NewPassword;
                member.HasTemporaryPassword = false;
            }
            return Answer(true, "Your password has been changed.");
        });

        // Removes the member and ends all of the member's sessions.
        app.MapDelete("/api/users/remove", (HttpRequest request) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            lock (store)
                store.Data.Members.Remove(member);
            store.EndMemberSessions(member.MemberId);
            return Answer(true, "Your account has been deleted.");
        });

        app.MapGet("/api/users/preferences", (HttpRequest request) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            lock (member)
                return Results.Json(PreferencesOf(store, member).Select(p => new
                {
                    member.MemberId, p.Id, p.Code, p.Type, p.Name, p.Description, p.EnabledFlag, p.PrimaryEmailFlag, p.AlternateEmailFlag,
                }));
        });

        // Each setting sent sets the member's preference of its id on or off; an empty message is
        // the app's sign of success.
        app.MapPost("/api/users/preferences", (HttpRequest request, List<Preference> body) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            lock (member)
            {
                var preferences = PreferencesOf(store, member);
                if (body is not { Count: > 0 } || body.Any(sent => preferences.All(p => p.Id != sent.Id)))
                    return Answer(false, "No such preference.");
                foreach (var sent in body)
                    preferences.Single(p => p.Id == sent.Id).EnabledFlag = sent.EnabledFlag;
            }
            return Results.Json(new { IsValid = true });
        });

        // isS3Only leaves out the purchases made with a debit card.
        app.MapGet("/api/users/membertransactions", (HttpRequest request, bool? isS3Only) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            return Results.Json(member.Transactions
                .Where(t => isS3Only != true || !t.IsDebitCardType)
                .OrderByDescending(t => t.TransactionDate)
                .Select(t => new
                {
                    t.Id, t.TransactionDate, t.LocationName, t.City, DiscountTotal = t.Items.Sum(i => i.BenefitDollars), t.BenefitType,
                    t.Status, t.IsDebitCardType,
                }));
        });

        app.MapGet("/api/users/transaction-details", (HttpRequest request, string transactionId, bool? isDebit) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            var transaction = member.Transactions.FirstOrDefault(t => t.Id == transactionId && t.IsDebitCardType == (isDebit ?? false));
            if (transaction is null)
                return Results.NotFound();
            var card = member.Cards.FirstOrDefault(c => c.Id == transaction.CardId)?.CardNumber ?? "";
            var pan = new string('*', Math.Max(0, card.Length - 4)) + card[Math.Max(0, card.Length - 4)..];
            var amount = transaction.Items.Sum(i => i.BenefitDollars);
            return Results.Json(new
            {
                LocalDateTime = transaction.TransactionDate, transaction.BenefitType, VendorName = transaction.LocationName,
                RetailerLocation = transaction.City, transaction.Address, Type = amount < 0 ? "Return" : "Purchase",
                Response = transaction.Status, PanNumber = pan, Quantity = transaction.Items.Count, Amount = amount,
                DiscountTotal = amount,
                TransactionItems = transaction.Items.Select(i => new { i.PromotionId, i.PromotionName, PanNumber = pan, i.BenefitDollars }),
            });
        });

        app.MapPost("/api/users/inquiry", (HttpRequest request, Inquiry body) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return AccountRoutes.Unauthorized();
            if (body is null || !InquiryTypes.Contains(body.InquiryTypeId) || string.IsNullOrWhiteSpace(body.Message))
                return Answer(false, "Choose an inquiry type and write your message.");
            body.MemberId = member.MemberId;
            store.Inquiries.Enqueue(body);
            // An empty message is the sign of success (the older version reads it so).
            return Answer(true, "");
        });
    }

    public class ForgotPassword
    {
        public string Username { get; set; }
        public string Language { get; set; }
    }

    /// <summary>The member's preferences, copied from the program's (data.json's preferences) on first use.</summary>
    static List<Preference> PreferencesOf(Store store, Member member) =>
        member.Preferences ??= store.Data.Preferences.Select(p => new Preference
        {
            Id = p.Id, Code = p.Code, Type = p.Type, Name = p.Name, Description = p.Description, EnabledFlag = p.EnabledFlag,
            PrimaryEmailFlag = p.PrimaryEmailFlag, AlternateEmailFlag = p.AlternateEmailFlag,
        }).ToList();

    /// <summary>The holder of the unregistered card with this number, or null.</summary>
    internal static Member UnregisteredHolder(Store store, string cardNumber) =>
        store.Data.UnregisteredCards.FirstOrDefault(m => m.Cards.Any(c => c.CardNumber == cardNumber?.Trim()));

    /// <summary>Whether the ZIP code and date of birth typed are the holder's.</summary>
    internal static bool HolderMatches(Member holder, string zipCode, string dateOfBirth) =>
        zipCode?.Trim() == holder.ZipCode && SameDate(dateOfBirth, holder.DateOfBirth);

    /// <summary>Two dates typed in any of the invariant culture's forms (1958-04-12, 04/12/1958) are the same day.</summary>
    static bool SameDate(string typed, string known) =>
        DateTime.TryParse(typed?.Trim(), CultureInfo.InvariantCulture, DateTimeStyles.None, out var a)
        && DateTime.TryParse(known, CultureInfo.InvariantCulture, DateTimeStyles.None, out var b)
        && a.Date == b.Date;

    /// <summary>A BaseModel answer: whether the request did what it asked, and the message to show.</summary>
    internal static IResult Answer(bool isValid, string message) => Results.Json(new { IsValid = isValid, Message = message });
}

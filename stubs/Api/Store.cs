// Stand-in for the app's backend (see README): the in-memory store, seeded from data.json, and
// the tokens it issues. A feature's routes add what they keep here (a collection in Seed, read
// from data.json) and their own Routes file.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text.Json;

namespace Api;

public class Member
{
    public long MemberId { get; set; }
    public Guid Uuid { get; set; }
    public string Email { get; set; }
    public string Password { get; set; }
    public bool HasTemporaryPassword { get; set; }
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string AlternateEmail { get; set; }
    public string ZipCode { get; set; }
    public string DateOfBirth { get; set; }
    public string HouseholdSize { get; set; }
    public string Gender { get; set; }
    public string PhoneNumber { get; set; }
    public string ContentSiteKey { get; set; }
    public string ProgramType { get; set; }
    public int ProgramId { get; set; }
    public string ProgramName { get; set; }
    public double GroupId { get; set; }
    public string GroupName { get; set; }
    public double MasterGroupId { get; set; }
    public string MasterGroupName { get; set; }
    public bool IsContactUsEnabled { get; set; }
    public bool IsPreferencesEnabled { get; set; }
    public List<Card> Cards { get; set; } = [];
    public List<PayeeAddress> ServiceAddresses { get; set; } = [];
    public List<Payee> Payees { get; set; } = [];
    public List<Payment> Payments { get; set; } = [];
    public List<Transaction> Transactions { get; set; } = [];
    /// <summary>The member's notification preferences; null until first read, then the program's.</summary>
    public List<Preference> Preferences { get; set; }
    public HomeAddress HomeAddress { get; set; }
    /// <summary>The announcement the app shows the member after log-in (text or markup), if any.</summary>
    public string Announcement { get; set; }
    /// <summary>The feature flags that are set otherwise for this member than data.json's "features".</summary>
    public Dictionary<string, bool> Features { get; set; } = [];
}

public class Card
{
    public long Id { get; set; }
    public string CardNumber { get; set; }
    public string Type { get; set; }
    public string ProgramName { get; set; }
    /// <summary>A CardType name: S3, VISA, S3MAG, DUAL, DEBIT, DIGITAL.</summary>
    public string TypeOfCard { get; set; }
    public string CardProductType { get; set; }
    /// <summary>Active, Waiting for Activation or Frozen.</summary>
    public string CardStatus { get; set; }
    public string CardText { get; set; }
    public string ImageUrl { get; set; }
    public bool IsCardReplaceAllowed { get; set; }
    public bool IsVisa { get; set; }
    public bool IsS3Card { get; set; }
    public bool IsDualCard { get; set; }
    public string IvrCardActivationNumber { get; set; }
    /// <summary>The number printed below the card's barcode (not the card number).</summary>
    public string BarcodeNumber { get; set; }
    /// <summary>What the card vault shows of a Visa card besides its number.</summary>
    [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public DateTime? ExpirationDate { get; set; }
    [System.Text.Json.Serialization.JsonIgnore(Condition = System.Text.Json.Serialization.JsonIgnoreCondition.WhenWritingNull)]
    public string Cvv { get; set; }
    /// <summary>The status as a code: A active, W waiting for activation, F frozen, I inactive.</summary>
    public object Status => new { Code = CardStatus switch { "Active" => "A", "Waiting for Activation" => "W", "Frozen" => "F", _ => "I" } };
}

/// <summary>What data.json holds.</summary>
public class Seed
{
    public List<Member> Members { get; set; } = [];
    public Dictionary<string, bool> Features { get; set; } = [];
    public List<Product> Products { get; set; } = [];
    public BillPayProgram BillPay { get; set; } = new();
    /// <summary>The content server's texts: site key, then content key.</summary>
    public Dictionary<string, Dictionary<string, string>> Content { get; set; } = [];
    /// <summary>Cards issued to holders who have no log-in yet: each holder's record, with the card.</summary>
    public List<Member> UnregisteredCards { get; set; } = [];
    /// <summary>The notification preferences a member starts with.</summary>
    public List<Preference> Preferences { get; set; } = [];
    public List<CheckoutBanner> CheckoutBanners { get; set; } = [];
    public BenefitData Benefits { get; set; } = new();
    /// <summary>Online shopping: the catalogue, the banners' rules and each member's cart and orders.</summary>
    public ShopData Shop { get; set; } = new();
    /// <summary>The app's newest version in each store (the older version asks by platform).</summary>
    public Dictionary<string, string> AppVersions { get; set; } = [];
    /// <summary>The brand images of each content site, by the content key they show for.</summary>
    public Dictionary<string, List<ContentImage>> BrandImages { get; set; } = [];
    /// <summary>The states a card can be sent to.</summary>
    public List<UsState> States { get; set; } = [];
    /// <summary>Each member's benefit periods: what each promotion gave, from when to when.</summary>
    public Dictionary<long, List<BenefitPeriod>> BenefitSchedules { get; set; } = [];
}

/// <summary>
/// Access and refresh tokens of the app's own log-in, the long-lived biometric refresh token, and
/// the HS ID tokens. Tokens of one session (one log-in, or one HS ID sign-in) end together.
/// </summary>
public enum TokenKind { Access, Refresh, Biometric, HsIdAccess, HsIdRefresh, Vault }

public record Token(string Value, TokenKind Kind, long MemberId, string Session, DateTime Expires);

public class Store
{
    public static readonly TimeSpan AccessLifetime = TimeSpan.FromMinutes(30);
    public static readonly TimeSpan RefreshLifetime = TimeSpan.FromMinutes(60);
    public static readonly TimeSpan BiometricLifetime = TimeSpan.FromDays(30);

    readonly ConcurrentDictionary<string, Token> _tokens = new();

    public Seed Data { get; }

    public Store(string dataFile)
    {
        Data = JsonSerializer.Deserialize<Seed>(File.ReadAllText(dataFile), JsonSerializerOptions.Web);
    }

    public Member FindMember(long memberId) => Data.Members.FirstOrDefault(m => m.MemberId == memberId);

    public Member FindMember(string email) =>
        Data.Members.FirstOrDefault(m => string.Equals(m.Email, email, StringComparison.OrdinalIgnoreCase));

    /// <summary>The member whose log-in these are, or null.</summary>
    public Member CheckCredentials(string email, string password)
    {
        var member = FindMember(email);
        return member != null && password != null && member.Password == password ? member : null;
    }

    public static string NewSession() => Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();

    public Token Issue(TokenKind kind, Member member, string session, TimeSpan lifetime)
    {
        var token = new Token(Convert.ToBase64String(RandomNumberGenerator.GetBytes(32)).TrimEnd('=').Replace('+', '-').Replace('/', '_'),
            kind, member.MemberId, session, DateTime.UtcNow + lifetime);
        _tokens[token.Value] = token;
        return token;
    }

    /// <summary>The live token of one of these kinds with this value, or null.</summary>
    public Token Find(string value, params TokenKind[] kinds)
    {
        if (value is null || !_tokens.TryGetValue(value, out var token) || !kinds.Contains(token.Kind))
            return null;
        if (token.Expires > DateTime.UtcNow)
            return token;
        _tokens.TryRemove(value, out _);
        return null;
    }

    public void Revoke(Token token) => _tokens.TryRemove(token.Value, out _);

    public void EndSession(string session)
    {
        foreach (var token in _tokens.Values.Where(t => t.Session == session))
            _tokens.TryRemove(token.Value, out _);
    }

    /// <summary>The token the request carries as "Authorization: Bearer ...", if it is live and of this kind.</summary>
    public Token Bearer(HttpRequest request, TokenKind kind)
    {
        var header = request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) ? Find(header[7..].Trim(), kind) : null;
    }

    /// <summary>The member whose live access token the request carries.</summary>
    public Member SignedMember(HttpRequest request) =>
        Bearer(request, TokenKind.Access) is { } token ? FindMember(token.MemberId) : null;

    /// <summary>The benefit promotions the member has.</summary>
    public IEnumerable<PromotionBenefit> PromotionsOf(Member member) =>
        Data.Benefits.Promotions.Where(p => p.MemberIds.Contains(member.MemberId));

    /// <summary>What remains of the member's promotion once what was spent from it (the bill
    /// payments, all but cancelled ones, each with the program's fee when it charges one, and the
    /// online orders with their tax) is taken off.</summary>
    public decimal Available(Member member, PromotionBenefit promotion) =>
        Math.Max(0, promotion.OriginalAmount
            - member.Payments.Where(p => p.PromotionId == promotion.PromotionId && p.Status != "X")
                .Sum(p => p.PaymentAmount + BillPayFee)
            - Data.Shop.Shoppers.Where(s => s.MemberId == member.MemberId).SelectMany(s => s.Orders).SelectMany(o => o.Lines)
                .Where(l => l.PromotionId == promotion.PromotionId).Sum(l => (l.Price + l.TaxAmount) * l.Quantity));

    /// <summary>Ends every session of the member (the account is removed).</summary>
    public void EndMemberSessions(long memberId)
    {
        foreach (var token in _tokens.Values.Where(t => t.MemberId == memberId))
            _tokens.TryRemove(token.Value, out _);
    }

    /// <summary>The inquiries members sent through Contact Us.</summary>
    public ConcurrentQueue<Inquiry> Inquiries { get; } = new();

    /// <summary>The feature flags the member's app gets: data.json's, with the member's own in their place.</summary>
    public Dictionary<string, bool> FeaturesOf(Member member) =>
        Data.Features.Concat(member.Features).GroupBy(f => f.Key).ToDictionary(g => g.Key, g => g.Last().Value);

    /// <summary>The one-off card tokens that the vault's pages take instead of a log-in: the member and the card.</summary>
    public ConcurrentDictionary<string, (long MemberId, long CardId)> CardTokens { get; } = new();

    /// <summary>The replacement cards members asked for.</summary>
    public ConcurrentQueue<ReplacementRequest> Replacements { get; } = new();

    /// <summary>The program's fee on a bill payment, when it charges one.</summary>
    public decimal BillPayFee => Data.BillPay.IsFeeRequired ? Data.BillPay.FeeAmount : 0;
}

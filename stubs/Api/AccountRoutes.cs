// Stand-in for the app's backend (see README): the requests of the start and account path, with
// the paths, bodies and JSON names that ApiManager and the app's models use.
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Api;

public class LoginRequest
{
    [JsonPropertyName("userName")] public string UserName { get; set; }
    public string Password { get; set; }
    [JsonPropertyName("grant_type")] public string GrantType { get; set; }
    [JsonPropertyName("refresh_token")] public string RefreshToken { get; set; }
}

public class ProfileUpdate
{
    public ProfileFields Profile { get; set; }
}

public class ProfileFields
{
    public string FirstName { get; set; }
    public string LastName { get; set; }
    public string Email { get; set; }
    public string AlternateEmail { get; set; }
    public string ZipCode { get; set; }
    public string HouseholdSize { get; set; }
    public string DateOfBirth { get; set; }
    public string Gender { get; set; }
}

public static class AccountRoutes
{
    static readonly JsonSerializerOptions SnakeCase = new(JsonSerializerOptions.Web) { PropertyNamingPolicy = JsonNamingPolicy.SnakeCaseLower };

    public static void MapAccountRoutes(this WebApplication app, Store store)
    {
        // The app's own log-in: a password, a refresh token (also one from the member's accounts
        // or the biometric one), or, with the member's access token, a new biometric token.
        app.MapPost("/api/login", (HttpRequest request, LoginRequest body) =>
        {
            if (request.Headers.Authorization.Count > 0)
            {
                var bearer = store.Bearer(request, TokenKind.Access);
                if (bearer is null)
                    return Unauthorized();
                var member = store.FindMember(bearer.MemberId);
                var biometric = store.Issue(TokenKind.Biometric, member, Store.NewSession(), Store.BiometricLifetime);
                return SignedIn(store, request, member, bearer.Session, biometric);
            }

            return Grant(store, request, body);
        });

        // Ends the log-in of the access token and of the refresh token sent; a biometric token stays.
        app.MapPost("/api/logout", (HttpRequest request, LoginRequest body) =>
        {
            var access = store.Bearer(request, TokenKind.Access);
            var refresh = store.Find(body?.RefreshToken, TokenKind.Refresh);
            if (access is null && refresh is null)
                return Unauthorized();
            store.EndSession(access?.Session);
            store.EndSession(refresh?.Session);
            return Results.Json(new { isValid = true });
        });

        app.MapGet("/api/features", (HttpRequest request) =>
            store.SignedMember(request) is not { } member ? Unauthorized() : Results.Json(store.FeaturesOf(member)));

        app.MapGet("/api/users/profile", (HttpRequest request) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return Unauthorized();
            lock (member)
            {
                return Results.Json(new
                {
                    profile = new
                    {
                        member.FirstName, member.LastName, member.ZipCode, member.AlternateEmail, member.DateOfBirth,
                        member.HouseholdSize, member.Gender, member.Email, member.MemberId, UserName = member.Email,
                    },
                });
            }
        });

        // Fields left out of the profile sent keep their values; the email is the member's log-in.
        app.MapPost("/api/users/profile", (HttpRequest request, ProfileUpdate body) =>
        {
            var member = store.SignedMember(request);
            if (member is null)
                return Unauthorized();
            var fields = body?.Profile;
            if (fields is null)
                return Results.Json(new { isValid = false, message = "No profile was sent." });
            lock (store)
            {
                var other = fields.Email is null ? null : store.FindMember(fields.Email);
                if (other != null && other != member)
                    return Results.Json(new { isValid = false, message = "That email address is already in use." });
                lock (member)
                {
                    member.FirstName = fields.FirstName ?? member.FirstName;
                    member.LastName = fields.LastName ?? member.LastName;
                    member.Email = fields.Email ?? member.Email;
                    member.AlternateEmail = fields.AlternateEmail ?? member.AlternateEmail;
                    member.ZipCode = fields.ZipCode ?? member.ZipCode;
                    member.HouseholdSize = fields.HouseholdSize ?? member.HouseholdSize;
                    member.DateOfBirth = fields.DateOfBirth ?? member.DateOfBirth;
                    member.Gender = fields.Gender ?? member.Gender;
                }
            }
            return Results.Json(new { isValid = true, message = "Your profile has been updated." });
        });

        // The sign-in pages the app's web view opens: the legacy one hands back a refresh token of
        // the app's log-in, the HS ID one an HS ID refresh token (its session is the HS ID token).
        foreach (var (path, kind, landing) in new[]
                 {
                     ("/login/base/Account/SignIn", TokenKind.Refresh, "MobileLaunch"),
                     ("/dio/WelcomeRampScreen", TokenKind.HsIdRefresh, "MultipleAccounts"),
                     // Where the HS ID sign-out sends the app back to.
                     ("/dio/Welcome", TokenKind.HsIdRefresh, "MultipleAccounts"),
                 })
        {
            app.MapGet(path, () => SignInPage(null));
            app.MapPost(path, async (HttpRequest request) =>
            {
                var form = await request.ReadFormAsync();
                var member = store.CheckCredentials(form["email"], form["password"]);
                if (member is null)
                    return SignInPage("The email or password is incorrect.");
                var token = store.Issue(kind, member, Store.NewSession(), Store.RefreshLifetime);
                return Results.Redirect($"/base/Account/{landing}?refresh_token={Uri.EscapeDataString(token.Value)}");
            });
        }

        app.MapPost("/dio/api/member/access-token", (LoginRequest body) =>
        {
            if (body?.GrantType != "refresh_token")
                return Refused("unsupported_grant_type", "The grant type is not supported.");
            var old = store.Find(body.RefreshToken, TokenKind.HsIdRefresh);
            if (old is null)
                return Refused("invalid_grant", "The refresh token is invalid or has expired.");
            store.Revoke(old);
            var member = store.FindMember(old.MemberId);
            var access = store.Issue(TokenKind.HsIdAccess, member, old.Session, Store.AccessLifetime);
            var refresh = store.Issue(TokenKind.HsIdRefresh, member, old.Session, Store.RefreshLifetime);
            return Results.Json(new
            {
                AccessToken = access.Value, RefreshToken = refresh.Value, ExpiresIn = (long)Store.AccessLifetime.TotalSeconds,
            }, SnakeCase);
        });

        // Each of the member's cards is an account, with a refresh token of the app's log-in.
        app.MapGet("/dio/api/member/member-account-info", (HttpRequest request) =>
        {
            var token = store.Bearer(request, TokenKind.HsIdAccess);
            if (token is null)
                return Unauthorized();
            var member = store.FindMember(token.MemberId);
            lock (member)
            {
                return Results.Json(new
                {
                    member.Uuid, HsidToken = token.Session, member.FirstName, member.LastName, Dob = member.DateOfBirth,
                    member.PhoneNumber,
                    Accounts = member.Cards.Select(card => new
                    {
                        RefreshToken = store.Issue(TokenKind.Refresh, member, Store.NewSession(), Store.RefreshLifetime).Value,
                        UniqueId = card.Id.ToString(), card.Type, card.CardNumber, card.ProgramName,
                    }).ToList(),
                }, SnakeCase);
            }
        });

        // Adds a card to the HS ID's accounts: the member signs in, and the card, its ZIP code and
        // date of birth must be an unregistered card's.
        app.MapGet("/dio/AuthorizeHSID", () => AddAccountPage(null));
        app.MapPost("/dio/AuthorizeHSID", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var member = store.CheckCredentials(form["email"], form["password"]);
            if (member is null)
                return AddAccountPage("The email or password is incorrect.");
            lock (store)
            {
                var number = form["cardNumber"].ToString().Trim();
                var holder = MemberRoutes.UnregisteredHolder(store, number);
                if (holder is null || !MemberRoutes.HolderMatches(holder, form["zipCode"], form["dateOfBirth"]))
                    return AddAccountPage("The card, ZIP code or date of birth does not match our records.");
                var card = holder.Cards.Single(c => c.CardNumber == number);
                holder.Cards.Remove(card);
                if (holder.Cards.Count == 0)
                    store.Data.UnregisteredCards.Remove(holder);
                lock (member)
                    member.Cards.Add(card);
                return Page("Account added", $"<p>The card ending in {number[^4..]} is now one of your accounts.</p>");
            }
        });

        // Changes the HS ID's email or password, after the member signs in with the current ones.
        app.MapGet("/dio/UpdateHSID", () => UpdatePage(null));
        app.MapPost("/dio/UpdateHSID", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var member = store.CheckCredentials(form["email"], form["password"]);
            if (member is null)
                return UpdatePage("The email or password is incorrect.");
            string newEmail = form["newEmail"].ToString().Trim(), newPassword = form["newPassword"];
            lock (store)
            {
                if (newEmail.Length > 0 && store.FindMember(newEmail) is { } other && other != member)
                    return UpdatePage("That email address is already in use.");
                lock (member)
                {
                    member.Email = newEmail.Length > 0 ? newEmail : member.Email;
                    member.Password = string.IsNullOrEmpty(newPassword) ? member.Password : newPassword;
                }
            }
            return Page("HS ID updated", $"<p>Your HS ID is {System.Net.WebUtility.HtmlEncode(member.Email)}.</p>");
        });

        // Ends the HS ID sign-in named by its token, then goes where the app asked.
        app.MapGet("/dio/Logout", ([Microsoft.AspNetCore.Mvc.FromQuery(Name = "id_token_hint")] string idTokenHint,
            [Microsoft.AspNetCore.Mvc.FromQuery(Name = "post_logout_redirect_uri")] string redirectUri) =>
        {
            store.EndSession(idTokenHint);
            return string.IsNullOrEmpty(redirectUri) ? Results.Ok() : Results.Redirect(redirectUri);
        });
    }

    /// <summary>A log-in by password or refresh token (the app's, or the older version's token request).</summary>
    internal static IResult Grant(Store store, HttpRequest request, LoginRequest body)
    {
        switch (body?.GrantType)
        {
            case "password":
            {
                var member = store.CheckCredentials(body.UserName, body.Password);
                if (member is null)
                    return Refused("invalid_grant", "The user name or password is incorrect.");
                var session = Store.NewSession();
                return SignedIn(store, request, member, session, store.Issue(TokenKind.Refresh, member, session, Store.RefreshLifetime));
            }
            case "refresh_token":
            {
                var old = store.Find(body.RefreshToken, TokenKind.Refresh, TokenKind.Biometric);
                if (old is null)
                    return Refused("invalid_grant", "The refresh token is invalid or has expired.");
                // A refresh token is used once; the biometric one lasts until it expires.
                var session = old.Kind == TokenKind.Biometric ? Store.NewSession() : old.Session;
                if (old.Kind == TokenKind.Refresh)
                    store.Revoke(old);
                var member = store.FindMember(old.MemberId);
                return SignedIn(store, request, member, session, store.Issue(TokenKind.Refresh, member, session, Store.RefreshLifetime));
            }
            default:
                return Refused("unsupported_grant_type", "The grant type is not supported.");
        }
    }

    static IResult SignedIn(Store store, HttpRequest request, Member member, string session, Token refresh) =>
        Results.Json(LoginBody(store, request, member, session, refresh));

    /// <summary>The body of LoginModel: its OAuth names, and the member's details as JSON text in "data".</summary>
    internal static Dictionary<string, object> LoginBody(Store store, HttpRequest request, Member member, string session, Token refresh)
    {
        var access = store.Issue(TokenKind.Access, member, session, Store.AccessLifetime);
        var data = new
        {
            member.HasTemporaryPassword, member.ContentSiteKey, member.ProgramType, member.MemberId, member.FirstName,
            member.LastName, ContentServerLocation = $"{request.Scheme}://{request.Host}/content/",
            member.IsContactUsEnabled, member.IsPreferencesEnabled, member.ProgramId, member.ProgramName,
            member.GroupId, member.GroupName, member.MasterGroupId, member.MasterGroupName, UserName = member.Email,
        };
        return new Dictionary<string, object>
        {
            ["access_token"] = access.Value,
            ["token_type"] = "bearer",
            ["expires_in"] = (int)Store.AccessLifetime.TotalSeconds,
            [".issued"] = (access.Expires - Store.AccessLifetime).ToString("R"),
            [".expires"] = access.Expires.ToString("R"),
            ["refresh_token"] = refresh.Value,
            // Minutes the refresh token lives, as LoginModel.RefreshTokenExpirationTime reads it.
            ["tokenExpiration"] = Math.Round((refresh.Expires - DateTime.UtcNow).TotalMinutes).ToString(),
            ["userName"] = member.Email,
            ["data"] = JsonSerializer.Serialize(data, JsonSerializerOptions.Web),
        };
    }

    /// <summary>An OAuth refusal; its "data" is there and empty, as the older version's token model requires it.</summary>
    static IResult Refused(string error, string description, int statusCode = StatusCodes.Status400BadRequest) =>
        Results.Json(new { Error = error, ErrorDescription = description, Data = (string)null }, SnakeCase, statusCode: statusCode);

    internal static IResult Unauthorized() =>
        Refused("invalid_token", "The access token is missing, invalid or has expired.", StatusCodes.Status401Unauthorized);

    static IResult SignInPage(string error) => FormPage("Sign in", error, ("email", "Email", "email"), ("password", "Password", "password"));

    static IResult AddAccountPage(string error) => FormPage("Add an account", error, ("email", "Email", "email"),
        ("password", "Password", "password"), ("cardNumber", "Card number", "text"), ("zipCode", "ZIP code", "text"),
        ("dateOfBirth", "Date of birth", "text"));

    static IResult UpdatePage(string error) => FormPage("Update your HS ID", error, ("email", "Email", "email"),
        ("password", "Password", "password"), ("newEmail", "New email", "email"), ("newPassword", "New password", "password"));

    /// <summary>A plain form that posts its fields back to its own address.</summary>
    static IResult FormPage(string title, string error, params (string Name, string Label, string Type)[] fields) =>
        Page(title, $"""
            <form method="post">
            <p>{System.Net.WebUtility.HtmlEncode(error)}</p>
            {string.Concat(fields.Select(f => $"<label>{f.Label} <input name=\"{f.Name}\" type=\"{f.Type}\"></label>\n"))}<button type="submit">{title}</button>
            </form>
            """);

    static IResult Page(string title, string body) => Results.Content($"""
        <!DOCTYPE html>
        <html><head><title>{title}</title></head><body>
        {body}
        </body></html>
        """, "text/html");
}

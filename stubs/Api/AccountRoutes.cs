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
            store.Bearer(request, TokenKind.Access) is null ? Unauthorized() : Results.Json(store.Data.Features));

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

        // Ends the HS ID sign-in named by its token, then goes where the app asked.
        app.MapGet("/dio/Logout", ([Microsoft.AspNetCore.Mvc.FromQuery(Name = "id_token_hint")] string idTokenHint,
            [Microsoft.AspNetCore.Mvc.FromQuery(Name = "post_logout_redirect_uri")] string redirectUri) =>
        {
            store.EndSession(idTokenHint);
            return string.IsNullOrEmpty(redirectUri) ? Results.Ok() : Results.Redirect(redirectUri);
        });
    }

    /// <summary>The body of LoginModel: its OAuth names, and the member's details as JSON text in "data".</summary>
    static IResult SignedIn(Store store, HttpRequest request, Member member, string session, Token refresh)
    {
        var access = store.Issue(TokenKind.Access, member, session, Store.AccessLifetime);
        var data = new
        {
            member.HasTemporaryPassword, member.ContentSiteKey, member.ProgramType, member.MemberId, member.FirstName,
            member.LastName, ContentServerLocation = $"{request.Scheme}://{request.Host}/content/",
            member.IsContactUsEnabled, member.IsPreferencesEnabled, member.ProgramId, member.ProgramName,
            member.GroupId, member.GroupName, member.MasterGroupId, member.MasterGroupName, UserName = member.Email,
        };
        return Results.Json(new Dictionary<string, object>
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
        });
    }

    static IResult Refused(string error, string description, int statusCode = StatusCodes.Status400BadRequest) =>
        Results.Json(new { Error = error, ErrorDescription = description }, SnakeCase, statusCode: statusCode);

    static IResult Unauthorized() =>
        Refused("invalid_token", "The access token is missing, invalid or has expired.", StatusCodes.Status401Unauthorized);

    static IResult SignInPage(string error) => Results.Content($"""
        <!DOCTYPE html>
        <html><head><title>Sign in</title></head><body>
        <form method="post">
        <p>{System.Net.WebUtility.HtmlEncode(error)}</p>
        <label>Email <input name="email" type="email"></label>
        <label>Password <input name="password" type="password"></label>
        <button type="submit">Sign in</button>
        </form>
        </body></html>
        """, "text/html");
}

// Stand-in for the app's backend (see README): the forgot-email page that the log-in help opens in
// its web view, served as a plain form. The member is found by last name, date of birth and ZIP
// code among data.json's members; the page then gives the member's log-in email and a link back to
// the sign-in page.
using System.Globalization;
using System.Net;

namespace Api;

public static class LoginHelpRoutes
{
    const string SignIn = "/login/base/Account/SignIn?isMobile=true";

    static readonly string[] DateFormats = ["yyyy-MM-dd", "MM/dd/yyyy", "M/d/yyyy"];

    public static void MapLoginHelpRoutes(this WebApplication app, Store store)
    {
        app.MapGet("/login/base/Account/ForgotUsername", () => ForgotUsernamePage(null));
        app.MapPost("/login/base/Account/ForgotUsername", async (HttpRequest request) =>
        {
            var form = await request.ReadFormAsync();
            var born = DateTime.TryParseExact(form["dateOfBirth"].ToString().Trim(), DateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var date)
                ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
            var found = store.Data.Members.Where(m =>
                string.Equals(m.LastName, form["lastName"].ToString().Trim(), StringComparison.OrdinalIgnoreCase)
                && m.DateOfBirth == born && m.ZipCode == form["zipCode"].ToString().Trim()).ToList();
            if (found.Count == 0)
                return ForgotUsernamePage("We could not find an account with those details.");
            var emails = string.Join("", found.Select(m => $"<p>{WebUtility.HtmlEncode(m.Email)}</p>"));
            return Results.Content($"""
                <!DOCTYPE html>
                <html><head><title>Forgot email</title></head><body>
                <p>The email address you log in with:</p>
                {emails}
                <p><a href="{SignIn}">Sign in</a></p>
                </body></html>
                """, "text/html");
        });
    }

    static IResult ForgotUsernamePage(string error) => Results.Content($"""
        <!DOCTYPE html>
        <html><head><title>Forgot email</title></head><body>
        <form method="post">
        <p>{WebUtility.HtmlEncode(error)}</p>
        <label>Last name <input name="lastName"></label>
        <label>Date of birth (MM/DD/YYYY) <input name="dateOfBirth"></label>
        <label>ZIP code <input name="zipCode"></label>
        <button type="submit">Find my email</button>
        </form>
        <p><a href="{SignIn}">Back to sign in</a></p>
        </body></html>
        """, "text/html");
}

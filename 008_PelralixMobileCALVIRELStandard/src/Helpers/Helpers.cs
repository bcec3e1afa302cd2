using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Reflection;
using System.Text.RegularExpressions;
using Pelralix.Mobile.CALVIREL.Standard.Validation.Rules;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers;

/// <summary>
/// Small checks and conversions the view models share.
/// </summary>
public static class Helpers
{
    /// <summary>
    /// The places matching an address or zip code; null when the lookup fails.
    /// </summary>
    public static async Task<IList<Location>> SafeGetLocationsAsync(string address)
    {
        try
        {
            return (await Geocoding.Default.GetLocationsAsync(address))?.ToList();
        }
        catch (Exception ex)
        {
            Console.WriteLine($"Unable to find {address} {ex}");
            return null;
        }
    }

    /// <summary>
    /// Something@domain.tld, as the login and contact forms accept it.
    /// </summary>
    public static bool IsValidEmailSimplified(string email) =>
        !string.IsNullOrWhiteSpace(email) &&
        Regex.IsMatch(email, @"^[^@\s]+@[^@\s]+\.[^@\s]+$", RegexOptions.IgnoreCase, TimeSpan.FromMilliseconds(250));

    /// <summary>
    /// The full check of IsValidEmailRule, international domain names included.
    /// </summary>
    public static bool IsValidEmail(string email) => new IsValidEmailRule<string>().Check(email);

    /// <summary>
    /// 6 to 20 letters and numbers, in any combination (AppResources.Password_Minimum_requirement).
    /// </summary>
    public static bool IsValidPassword(string password) =>
        password != null && Regex.IsMatch(password, "^[A-Za-z0-9]{6,20}$");

    /// <summary>
    /// Whether a message carries something that looks like a card number: 13 to 19 digits, which
    /// may be split by spaces or dashes.
    /// </summary>
    public static bool HasCardNumber(string message) =>
        message != null && Regex.IsMatch(message, @"(?<!\d)\d(?:[ -]?\d){12,18}(?!\d)");

    /// <summary>
    /// The text with everything but letters, digits and spaces taken out; empty for null.
    /// </summary>
    public static string Sanitize(this string text) =>
        text == null ? string.Empty : new string(text.Where(c => char.IsLetterOrDigit(c) || c == ' ').ToArray());

    /// <summary>
    /// start, start + step, ... up to max included; e.g. (2, 6, 2) gives 2, 4, 6.
    /// </summary>
    public static IEnumerable<int> Range(int start, int max, int step)
    {
        for (var value = start; step > 0 && value <= max; value += step)
        {
            yield return value;
        }
    }

    public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> items) => new(items);

    /// <summary>
    /// The text without the characters the pattern matches (by default all but letters, digits and
    /// underscores); null gives an empty text.
    /// </summary>
    public static string Sanitize(this string text, string pattern = "[^\\w]") => text == null ? string.Empty : Regex.Replace(text, pattern, string.Empty);

    /// <summary>
    /// The value's [Description], or its name when it has none.
    /// </summary>
    public static string GetDescription(this Enum value) =>
        value.GetType().GetField(value.ToString())?.GetCustomAttribute<DescriptionAttribute>()?.Description ?? value.ToString();
}

using System.Text.RegularExpressions;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// The checks the older version's forms make on what the member types, by the current app's
    /// rules, and the cut of a long name.
    /// </summary>
    public static class StringExtensions
    {
        public static bool IsValidPassword(this string password) => Standard.Helpers.Helpers.IsValidPassword(password);

        public static bool HasCardNumber(this string message) => Standard.Helpers.Helpers.HasCardNumber(message);

        /// <summary>
        /// A Visa card's number: 13 or 16 digits starting with 4.
        /// </summary>
        public static bool IsVisa(this string cardNumber) => cardNumber != null && Regex.IsMatch(cardNumber, @"^4[0-9]{12}(?:[0-9]{3})?$");

        /// <summary>
        /// The text cut to its first maxLength characters.
        /// </summary>
        public static string Truncate(this string value, int maxLength) => value == null || value.Length <= maxLength ? value : value.Substring(0, maxLength);
    }
}

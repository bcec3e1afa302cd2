/*
 * Supplies one shared static list of four gender options, the first with empty display text;
 * ToString returns Display so list controls show it.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class Gender
{
    public static List<Gender> Genders { get; } =
    [
        new() { Code = "N", Display = "" },
        new() { Code = "M", Display = "Male" },
        new() { Code = "F", Display = "Female" },
        new() { Code = "U", Display = "Prefer not to say" }
    ];

    public string Display { get; init; }

    public string Code { get; set; }

    public override string ToString()
    {
        return Display;
    }
}

/*
 * Plain setting record without change notification. Member, household and setting identifiers and
 * Value are doubles, and Type is an int.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class UserSetting
{
    public double MemberId { get; set; }

    public double HouseholdId { get; set; }

    public bool EnabledFlag { get; set; }

    public bool PrimaryEmailFlag { get; set; }

    public bool AlternateEmailFlag { get; set; }

    public int Type { get; set; }

    public string Message { get; set; }
    public double Id { get; set; }

    public string Code { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public double Value { get; set; }
}

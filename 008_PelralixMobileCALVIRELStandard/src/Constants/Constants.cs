/*
 * Holds the US state list for the form pickers. It is built once, on the class's first use, by
 * turning code-and-name pairs into StateDropdownItem objects.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Constants;

/// <summary>
/// Fixed lists the forms offer.
/// </summary>
public static class Constants
{
    /// <summary>
    /// One state in the state pickers: its postal code and its name, which the picker shows.
    /// </summary>
    public class StateDropdownItem
    {
        public string Code { get; init; }
        public string Name { get; init; }
        /// <summary>
        /// Returns Name, so a picker showing Display shows 'Alabama' while Code holds 'AL'.
        /// </summary>
        public string Display => Name;
    }

    /// <summary>
    /// Each tuple becomes one item, with Item1 as Code and Item2 as Name; ('DC', 'District of
    /// Columbia') yields Code 'DC' and Name 'District of Columbia'. The 52 entries are the 50
    /// states plus DC and Puerto Rico, in order of name.
    /// </summary>
    public static List<StateDropdownItem> StateListForDropDown { get; } = new[]
    {
        ("AL", "Alabama"), ("AK", "Alaska"), ("AZ", "Arizona"), ("AR", "Arkansas"), ("CA", "California"),
        ("CO", "Colorado"), ("CT", "Connecticut"), ("DE", "Delaware"), ("DC", "District of Columbia"),
        ("FL", "Florida"), ("GA", "Georgia"), ("HI", "Hawaii"), ("ID", "Idaho"), ("IL", "Illinois"),
        ("IN", "Indiana"), ("IA", "Iowa"), ("KS", "Kansas"), ("KY", "Kentucky"), ("LA", "Louisiana"),
        ("ME", "Maine"), ("MD", "Maryland"), ("MA", "Massachusetts"), ("MI", "Michigan"), ("MN", "Minnesota"),
        ("MS", "Mississippi"), ("MO", "Missouri"), ("MT", "Montana"), ("NE", "Nebraska"), ("NV", "Nevada"),
        ("NH", "New Hampshire"), ("NJ", "New Jersey"), ("NM", "New Mexico"), ("NY", "New York"),
        ("NC", "North Carolina"), ("ND", "North Dakota"), ("OH", "Ohio"), ("OK", "Oklahoma"), ("OR", "Oregon"),
        ("PA", "Pennsylvania"), ("PR", "Puerto Rico"), ("RI", "Rhode Island"), ("SC", "South Carolina"),
        ("SD", "South Dakota"), ("TN", "Tennessee"), ("TX", "Texas"), ("UT", "Utah"), ("VT", "Vermont"),
        ("VA", "Virginia"), ("WA", "Washington"), ("WV", "West Virginia"), ("WI", "Wisconsin"), ("WY", "Wyoming"),
    }.Select(s => new StateDropdownItem { Code = s.Item1, Name = s.Item2 }).ToList();
}

/*
 * Data holder describing one benefit by program subtype, display name and description.
 */
namespace Pelralix.Mobile.CALVIREL.Models.Benefit
{
    public class BenefitSummary
    {
        public string ProgramSubtype { get; set; }
        public string DisplayName { get; set; }
        public string Description { get; set; }
    }
}

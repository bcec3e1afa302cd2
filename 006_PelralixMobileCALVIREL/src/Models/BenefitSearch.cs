namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Which of PanNumber or BenefitId applies depends on SearchType.
    /// </summary>
    public class BenefitSearch
    {
        /// <summary>
        /// Used for Account balance request
        /// </summary>
        public long PanNumber { get; set; }
        /// <summary>
        /// Used for catalog request
        /// </summary>
        public long BenefitId { get; set; }

        public BenefitSearchType SearchType { get; set; }
    }
}

namespace Pelralix.Mobile.CALVIREL.Models
{
    /// <summary>
    /// Benefit amounts; which nullable fields are filled depends on the program's product.
    /// </summary>
    public sealed class ProgramBenefits
    {
        /// <summary>
        /// Total is the same for all programs
        /// </summary>
        public decimal? DiscountAmount { get; set; }

        /// <summary>
        /// Filled for ProductId 1 and null otherwise.
        /// </summary>
        public decimal? DiscountAmountAvailable { get; set; } // ProductId == 1
        public string DiscountExpirationDate { get; set; } // ProductId == 1
        /// <summary>
        /// Filled for ProductId 2 and null otherwise.
        /// </summary>
        public decimal? DiscountPercentage { get; set; } // ProductId == 2      
        
        public decimal RewardsAmount { get; set; }
    }
}

namespace Pelralix.Mobile.CALVIREL
{
    /// <summary>
    /// What the member has saved with the program.
    /// </summary>
    public class AccountSummary
    {
        public decimal LifetimeSavings { get; set; }
    }
}

/*
 * Plain card snapshot without notification; the activation check matches only "waiting", ignoring
 * case, so "Waiting for Activation" gives false.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class CardDetails
{
    public CardDetails()
    {
    }

    public string CardNumber { get; set; }

    public string CardProductType { get; set; }

    public string CardStatus { get; set; }

    public string TypeOfCard { get; set; }

    public bool IsCardNeedsActivation =>
        string.Equals(CardStatus, "waiting", StringComparison.CurrentCultureIgnoreCase);
}

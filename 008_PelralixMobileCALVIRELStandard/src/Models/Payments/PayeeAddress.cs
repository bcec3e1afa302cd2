namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

/// <summary>
/// A payee's addresses, in the same shape as the household's.
/// </summary>
public class PayeeAddress : ServiceAddress
{
}

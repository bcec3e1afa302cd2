/*
 * Holds a card's identifier, number, type and two phone numbers as settable properties, and passes
 * each assignment to the inherited SetProperty with its backing field by reference.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models.User;

public class CardActivation : BaseModel
{
    public CardActivation()
    {

    }

    #region Properties

    private string _CardId;
    public string CardId
    {
        get => this._CardId;
        set => SetProperty(ref this._CardId, value);
    }
    private string _ActivationPhoneNumber;
    /// <summary>
    /// Kept apart from PhoneNumber, so the two numbers can hold different values.
    /// </summary>
    public string ActivationPhoneNumber
    {
        get => this._ActivationPhoneNumber;
        set => SetProperty(ref this._ActivationPhoneNumber, value);
    }
    private string _PhoneNumber;
    public string PhoneNumber
    {
        get => this._PhoneNumber;
        set => SetProperty(ref this._PhoneNumber, value);
    }
    private string _CardNumber;
    public string CardNumber
    {
        get => this._CardNumber;
        set => SetProperty(ref this._CardNumber, value);
    }
    private string _CardType;
    /// <summary>
    /// Unlike the other accessors, these omit this., with no change in behaviour.
    /// </summary>
    public string CardType
    {
        get => _CardType;
        set => SetProperty(ref _CardType, value);
    }
    #endregion
}

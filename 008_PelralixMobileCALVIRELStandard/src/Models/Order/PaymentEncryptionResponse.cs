/*
 * Carries the outcome of a payment-encryption call: the resulting card data, a success flag and an
 * error message. Each setter calls OnPropertyChanged only on a real change, with strings compared
 * ordinally so a case-only difference still counts; none of the properties carries a JsonProperty
 * attribute.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order;

public class PaymentEncryptionResponse : BaseModel
{
    private string cardData;

    public string CardData
    {
        get => cardData;
        set
        {
            if (string.Equals(cardData, value, StringComparison.Ordinal))
                return;

            cardData = value;
            OnPropertyChanged();
        }
    }

    private bool success;

    public bool Success
    {
        get => success;
        set
        {
            if (success == value)
                return;

            success = value;
            OnPropertyChanged();
        }
    }

    private string errorMessage;

    public string ErrorMessage
    {
        get => errorMessage;
        set
        {
            if (string.Equals(errorMessage, value, StringComparison.Ordinal))
                return;

            errorMessage = value;
            OnPropertyChanged();
        }
    }
}

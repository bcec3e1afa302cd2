/*
 * Adds one PassUri string, with change notification, to BaseModel's fields.
 */
using MvvmHelpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class CreateGooglePassResponse : BaseModel
{
    public string PassUri {
        get;
        set => SetProperty(ref field, value);
    }
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Login temporary password model.
/// </summary>
public class LoginTempPasswordModel: BaseModel
{
}

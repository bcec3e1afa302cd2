using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Helpers;

namespace Pelralix.Mobile.CALVIREL.Standard.Models;

/// <summary>
/// Http error response model.
/// </summary>
public class HttpErrorResponseModel
{
    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="HttpErrorResponseModel"/> class.
    /// </summary>
    public HttpErrorResponseModel()
    {
    }

    #endregion Constructors

    #region Properties

    /// <summary>
    /// Error message.
    /// </summary>
    [JsonProperty("error")]
    public string Error;

    /// <summary>
    /// Error description.
    /// </summary>
    [JsonProperty("error_description")]
    public string ErrorDescription;

    #endregion Properties
}

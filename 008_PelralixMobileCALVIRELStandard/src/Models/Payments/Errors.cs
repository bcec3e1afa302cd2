/*
 * Holds an error block of three named string lists from a JSON response, and is the type of
 * BillPayModelBase.Errors. Each setter skips notification when Equals finds the same list or both
 * are null, and edits made inside an existing list raise no notification because they bypass the
 * setter.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments;

public class Errors : BaseModel
{
    /// <summary>
    /// Each list stays null when the payload omits its property.
    /// </summary>
    private List<string>? _additionalProp1;
    private List<string>? _additionalProp2;
    private List<string>? _additionalProp3;

    [JsonProperty("additionalProp1")]
    public List<string>? AdditionalProp1
    {
        get => _additionalProp1;
        set
        {
            if (Equals(_additionalProp1, value))
            {
                return;
            }

            _additionalProp1 = value;
            OnPropertyChanged(nameof(AdditionalProp1));
        }
    }

    [JsonProperty("additionalProp2")]
    public List<string>? AdditionalProp2
    {
        get => _additionalProp2;
        set
        {
            if (Equals(_additionalProp2, value))
            {
                return;
            }

            _additionalProp2 = value;
            OnPropertyChanged(nameof(AdditionalProp2));
        }
    }

    [JsonProperty("additionalProp3")]
    public List<string>? AdditionalProp3
    {
        get => _additionalProp3;
        set
        {
            if (Equals(_additionalProp3, value))
            {
                return;
            }

            _additionalProp3 = value;
            OnPropertyChanged(nameof(AdditionalProp3));
        }
    }
}

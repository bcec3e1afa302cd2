/*
 * Holds one payee search entry read from PascalCase JSON keys, with setters that call
 * OnPropertyChanged only on a real change. Description and Category are left out of the JSON
 * output when null. IsChecked is local selection state that never goes to or from JSON. Toggling
 * it also announces SelectionStatus, which returns one of two fixed single-character strings
 * depending on the flag.
 */
using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class PayeeSearchData : BaseModel
    {
        long fieldId;
        [JsonProperty("Id")]
        public long Id
        {
            get => fieldId;
            set
            {
                if (fieldId == value)
                    return;

                fieldId = value;

                OnPropertyChanged(nameof(Id));
            }
        }

        string fieldName;
        [JsonProperty("Name")]
        public string Name
        {
            get => fieldName;
            set
            {
                if (fieldName == value)
                    return;

                fieldName = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        string fieldDescription;
        /// <summary>
        /// With NullValueHandling.Ignore, a null Description is left out when writing. A JSON null
        /// for this key is not assigned on reading, so the field keeps its current value. Category
        /// below behaves the same way.
        /// </summary>
        [JsonProperty("Description", NullValueHandling = NullValueHandling.Ignore)]
        public string Description
        {
            get => fieldDescription;
            set
            {
                if (fieldDescription == value)
                    return;

                fieldDescription = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        string fieldCategory;
        [JsonProperty("Category", NullValueHandling = NullValueHandling.Ignore)]
        public string Category
        {
            get => fieldCategory;
            set
            {
                if (fieldCategory == value)
                    return;

                fieldCategory = value;
                OnPropertyChanged(nameof(Category));
            }
        }

        bool fieldIsChecked;
        /// <summary>
        /// JsonIgnore keeps this flag local to the app, so selection never arrives from, or is sent
        /// back in, the search payload.
        /// </summary>
        [JsonIgnore]
        public bool IsChecked
        {
            get => fieldIsChecked;
            set
            {
                if (fieldIsChecked == value)
                    return;

                fieldIsChecked = value;
                // SelectionStatus is computed from IsChecked, so it is announced first to keep
                // bound text in step with the flag.
                OnPropertyChanged(nameof(SelectionStatus));
                OnPropertyChanged(nameof(IsChecked));
            }
        }

        /// <summary>
        /// Check/Uncheck
        /// </summary>
        [JsonIgnore]
        public string SelectionStatus
        {
            get
            {
                // There are two distinct strings, one per state of IsChecked. Nothing else is ever
                // returned.
                return IsChecked ? "\uf192" : "\uf111";
            }
        }
    }
}

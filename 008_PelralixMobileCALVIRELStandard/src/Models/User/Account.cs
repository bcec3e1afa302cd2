/*
 * One card account as read from JSON with snake_case keys, plus selection state for the UI.
 * CardNumber, ProgramName and IsSelected each write their field only when the value differs, then
 * call OnPropertyChanged for the computed property that depends on them and for themselves; the
 * other properties go through ChangeAndNotify.
 */
using System;
using Newtonsoft.Json;


namespace Pelralix.Mobile.CALVIREL.Standard.Models.User
{
    public class Account: BaseModel
    {
        [ JsonProperty(PropertyName = "refresh_token") ]
        public string? RefreshToken
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "unique_id") ]
        public string? UniqueId
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "type") ]
        public string? Type
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "card_number") ]
        public string? CardNumber
        {
            get;
            set
            {
                if (field == value) return;
                field = value;

                OnPropertyChanged(nameof(AccountDisplayName));
                OnPropertyChanged(nameof(CardNumber));
            }
        }

        [ JsonProperty(PropertyName = "program_name") ]
        public string? ProgramName
        {
            get;
            set
            {
                if (field == value) return;
                field = value;

                OnPropertyChanged(nameof(AccountDisplayName));
                OnPropertyChanged(nameof(ProgramName));
            }
        }

        /// <summary>
        /// With ProgramName "A" and CardNumber "1234" this yields "A - 1234"; a null part
        /// interpolates as empty text. Having no JsonIgnore, it is written out by Newtonsoft.
        /// </summary>
        public string AccountDisplayName => $"{ProgramName} - {CardNumber}";

        /// <summary>
        /// Local selection state, never read from or written to JSON.
        /// </summary>
        [ JsonIgnore ]
        public bool IsSelected
        {
            get;
            set
            {
                if (field == value) return;
                field = value;

                OnPropertyChanged(nameof(CheckIcon));
                OnPropertyChanged(nameof(IsSelected));
            }
        }

        [ JsonIgnore ] public string CheckIcon => IsSelected ? "\uF192" : "\uF111";
    }
}

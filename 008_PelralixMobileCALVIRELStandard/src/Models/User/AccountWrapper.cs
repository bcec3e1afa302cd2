/*
 * Top-level user payload from JSON: identity and profile values plus the list of Account entries,
 * with property names mapped from snake_case keys by JsonProperty. Every setter goes through
 * ChangeAndNotify.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace Pelralix.Mobile.CALVIREL.Standard.Models.User
{
    public class AccountWrapper : BaseModel
    {
        [ JsonProperty(PropertyName = "uuid") ]
        public Guid Uuid
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "hsid_token") ]
        public string? HsidToken
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "first_name") ]
        public string? FirstName
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "last_name") ]
        public string? LastName
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        /// <summary>
        /// Dob is a non-nullable DateTimeOffset, so a payload without it leaves the default value
        /// rather than null.
        /// </summary>
        [ JsonProperty(PropertyName = "dob") ]
        public DateTimeOffset Dob
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        [ JsonProperty(PropertyName = "phone_number") ]
        public string? PhoneNumber
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }

        /// <summary>
        /// Only replacing the whole list passes through the setter; adding or removing entries in
        /// the existing List raises nothing here.
        /// </summary>
        [ JsonProperty(PropertyName = "accounts") ]
        public List<Account>? Accounts
        {
            get;
            set => ChangeAndNotify(ref field, value);
        }
    }
}

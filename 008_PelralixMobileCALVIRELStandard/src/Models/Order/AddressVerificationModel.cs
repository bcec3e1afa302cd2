/*
 * Holds a postal address and a member's first and last name as seven string properties, all
 * raising change notifications through the inherited NotifyPropertyChanged. Each setter compares
 * the incoming value with its stored field using an ordinal comparison and writes and notifies
 * only when they differ. Reassigning the same text does nothing, while a case change or a switch
 * between null and empty counts as an edit.
 */
using System;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order
{
    public class AddressVerificationModel : BaseModel
    {
        /// <summary>
        /// All seven backing fields start as null and are written only by their setters below, so
        /// no assignment can bypass the change notification.
        /// </summary>
        string addressOne, addressTwo, city, state, zip, memberFirstName, memberLastName;
        public string AddressOne
        {
            get { return addressOne; }
            set
            {
                // Ordinal comparison is case-sensitive: changing "main st" to "Main St" raises a
                // notification, but setting "Main St" again raises none.
                if (!String.Equals(addressOne, value, StringComparison.Ordinal))
                {
                    addressOne = value;
                    // The field is assigned before the notification fires, so a handler that reads
                    // AddressOne during the event already sees the new value.
                    NotifyPropertyChanged(BaseModel.PropertyName.AddressOne);
                }
            }
        }
        public string AddressTwo
        {
            get { return addressTwo; }
            set
            {
                if (!String.Equals(addressTwo, value, StringComparison.Ordinal))
                {
                    addressTwo = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.AddressTwo);
                }
            }
        }
        public string City
        {
            get { return city; }
            set
            {
                if (!String.Equals(city, value, StringComparison.Ordinal))
                {
                    city = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.City);
                }
            }
        }
        public string State
        {
            get { return state; }
            set
            {
                if (!String.Equals(state, value, StringComparison.Ordinal))
                {
                    state = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.State);
                }
            }
        }
        public string Zip
        {
            get { return zip; }
            set
            {
                if (!String.Equals(zip, value, StringComparison.Ordinal))
                {
                    zip = value;
                    NotifyPropertyChanged(BaseModel.PropertyName.Zip);
                }
            }
        }
        public string MemberFirstName
        {
            get { return memberFirstName; }
            set
            {
                if (!String.Equals(memberFirstName, value, StringComparison.Ordinal))
                {
                    memberFirstName = value;
                    // The name is passed unqualified here, unlike the address properties above,
                    // but it is still the value identifying this property to listeners.
                    NotifyPropertyChanged(PropertyName.MemberFirstName);
                }
            }
        }
        public string MemberLastName
        {
            get { return memberLastName; }
            set
            {
                // Setting an empty last name to null, or the reverse, counts as a change because
                // ordinal equality treats null and the empty string as different.
                if (!String.Equals(memberLastName, value, StringComparison.Ordinal))
                {
                    memberLastName = value;
                    NotifyPropertyChanged(PropertyName.MemberLastName);
                }
            }
        }
    }
}

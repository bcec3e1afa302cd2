/*
 * Wraps the address list read from the JSON "data" key. The setter compares list references, so
 * replacing the list notifies, but adding or removing items in place does not.
 */
using System.Collections.Generic;

using Newtonsoft.Json;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Payments
{
    public class ServiceAddress : BillPayModelBase
    {
        private List<Address> _addresses;

        [JsonProperty("data")]
        public List<Address> Addresses
        {
            get { return _addresses; }
            set
            {
                if (Equals(_addresses, value))
                {
                    return;
                }

                _addresses = value;
                NotifyPropertyChanged();
            }
        }
    }
}

/*
 * Carries a location for a benefit request as latitude, longitude and ZIP text, the same location
 * fields BenefitSearchModel has, each written through the inherited SetProperty. The coordinates
 * start at 0.0 and Zip starts as null.
 */
using System.Net.NetworkInformation;
using MonkeyCache;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.RequestModel
{
    public class HSBenefitRequestModel : BaseModel
    {
        private double latitude;
        public double Latitude
        {
            get { return latitude; }
            set { SetProperty(ref latitude, value); }
        }

        private double longitude;
        public double Longitude
        {
            get { return longitude; }
            set { SetProperty(ref longitude, value); }
        }

        private string zip;
        public string Zip
        {
            get { return zip; }
            set { SetProperty(ref zip, value); }
        }        
    }
}

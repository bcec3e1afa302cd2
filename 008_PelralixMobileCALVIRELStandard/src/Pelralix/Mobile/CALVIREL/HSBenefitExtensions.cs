/*
 * Turns an HSBenefit's raw string and count fields into booleans and localized display text. The
 * favorite flag is stored as "Y" or "N". The expiry, availability and unlock texts each return an
 * empty string when there is nothing to show.
 */
using System;
using System.Linq;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL
{
    public static class HSBenefitExtensions
    {
        public static bool GetIsFavorite(this HSBenefit benefit)
        {
            // Only an exact uppercase "Y" counts as a favorite, so null, "N", lowercase or any
            // other value reads as false.
            return benefit.IsFavorite == "Y";
        }

        public static void SetIsFavorite(this HSBenefit benefit, bool isFavorite)
        {
            benefit.IsFavorite = isFavorite ? "Y" : "N";
        }

        public static bool IsValidEffectiveEndDate(this HSBenefit benefit)
        {
            return DateTime.TryParse(benefit.EffectiveEndDate, out _);
        }

		public static string GetExpirationText(this HSBenefit benefit)
		{
            if (!benefit.IsValidEffectiveEndDate())
            {
                return string.Empty;
            }
            
            var offerEndDate = DateTime.Parse(benefit.EffectiveEndDate ?? string.Empty);
            // Whole days from today's midnight, plus one. An end date of today gives 1, tomorrow
            // gives 2, and two days out gives 3.
            int offerDaysLeft = (offerEndDate.Subtract(DateTime.Now.Date).Days) + 1;

            switch (offerDaysLeft)
            {
                case 1:
                    return Standard.AppResources.Offer_Expires_Today;                    
                case 2:
                    return Standard.AppResources.Offer_Expires_Tomorrow;
                case 3:
                    return string.Format(Standard.AppResources.Offer_N_Days_Left, offerDaysLeft.ToString());
                // Past dates (0 or less) and dates four or more days away show nothing.
                default:                    
                    return string.Empty;
            }
		}

        public static string GetAvailabilityString(this HSBenefit benefit)
        {
            if (string.IsNullOrEmpty(benefit.BannerList))
            {
                return string.Empty;
            }

            // A comma means several banners, so a general locations text is shown instead of the
            // list.
            if (benefit.BannerList.Contains(','))
            {
                return Standard.AppResources.Scan_Offer_Select_Locations;
            }

            return string.Format(Standard.AppResources.Scan_Offer_Only_Available_At, benefit.BannerList);
        }

        public static string GetUnlockText(this HSBenefit benefit)
        {
            if (benefit.UnlockRequired && !benefit.IsUnlocked)
            {
                // Counts above 100 use the text without a number.
                if (benefit.UnlockCountRemaining > 100)
                {
                    return Standard.AppResources.Offer_Unlock_Availability_No_Count;
                }

                return Standard.AppResources.Offer_Unlock_Availability.Replace("{0}",benefit.UnlockCountRemaining.ToString());                
            }            

            return string.Empty;
        }
    }
}

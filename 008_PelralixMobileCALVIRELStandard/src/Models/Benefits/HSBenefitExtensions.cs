/*
 * Gives HsBenefit display helpers. The favorite flag is stored as the string "Y" or "N", and the
 * other methods turn the end date, banner list and unlock state into localized text.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models.ResponseModel;

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Benefits
{
	public static class HSBenefitExtensions
	{
		#region Public extensions
		public static bool GetIsFavorite(this HsBenefit benefit)
		{
			// Only an exact "Y" counts. A null, "y" or any other value reads as not favorite.
			return benefit.IsFavorite == "Y";
		}

		public static void SetIsFavorite(this HsBenefit benefit, bool isFavorite)
		{
			benefit.IsFavorite = isFavorite ? "Y" : "N";
		}

		public static bool IsValidEffectiveEndDate(this HsBenefit benefit)
		{
			return DateTime.TryParse(benefit.EffectiveEndDate, out _);
		}

		public static string GetExpirationText(this HsBenefit benefit)
		{
			// Gets the expiration text of a offer.
			if (IsValidEffectiveEndDate(benefit) == false)
			{
				return string.Empty;
			}

			var daysLeft = 0;
			// Measures from midnight today, and Days drops the fraction. An end date of today
			// gives 0 + 1 = 1, "today". Tomorrow gives 2, "tomorrow". Two days ahead gives 3, "3
			// days left". Any other value, including past dates, gives an empty string.
			var endDate = DateTime.Parse(benefit?.EffectiveEndDate ?? string.Empty);

			// Get Days till expiration
			daysLeft = (endDate.Subtract(System.DateTime.Now.Date).Days + 1);
			switch (daysLeft)
			{
				case 1:
					return AppResources.Offer_Expires_Today;
				case 2:
					return AppResources.Offer_Expires_Tomorrow;
				case 3:
					return string.Format(AppResources.Offer_N_Days_Left, daysLeft.ToString());
			}

			return string.Empty;
		}

		public static string GetAvailabilityString(this HsBenefit benefit)
		{
			// Gets the availability text to display to a user.
			if (string.IsNullOrEmpty(benefit.BannerList))
			{
				return string.Empty;
			}

			// Any comma is taken to mean several banners, and the generic message is used. A
			// single banner name is put into the message.
			var isMultiple = benefit.BannerList.Contains(',');

			return isMultiple ? AppResources.Scan_Offer_Select_Locations : string.Format(AppResources.Scan_Offer_Only_Available_At, benefit.BannerList);
		}

		public static string GetUnlockText(this HsBenefit benefit)
		{
			// Gets the text to display if the benefit is locked.
			if (benefit.UnlockRequired == true && benefit.IsUnlocked == false)
			{
				// Above 100, the message without a count is used. Otherwise the count replaces
				// "{0}": 7 remaining gives the text with 7 in place of {0}.
				if (benefit.UnlockCountRemaining > 100)
				{
					return AppResources.Offer_Unlock_Availability_No_Count;
				}

				return AppResources.Offer_Unlock_Availability.Replace("{0}", benefit.UnlockCountRemaining.ToString());
			}

			return string.Empty;
		}
		#endregion
	}
}

/*
 * Turns a member's benefits into a display status with a title, body text, image name and color,
 * chosen by the eligibility response code of the first benefit. Codes "1" and "2" both show as
 * covered in the app's green resource color, with "2" adding a second body line. Code "3" shows as
 * not covered in red, and any other code shows an unknown status in red.
 */
using System.Collections.Generic;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers;

public class BenefitStatus
{
    public string Title { get; set; }

    public string Description { get; set; }

    public string Description2 { get; set; }

    public string ImageName { get; set; }

    public Color Color { get; set; }
}

public static class BenefitStatusHelper
{
	public static BenefitStatus GetStatus(IEnumerable<MemberPromotionBenefit> memberBenefits)
	{
        // Default status, returned for any code other than "1", "2" or "3", including a null code.
        var board = new BenefitStatus 
        { 
            Title = AppResources.Item_Unknown_Title, 
            Description = AppResources.Item_Unknown_Body,
            ImageName = "close_white",
            Color = Colors.Red
        };

		// Only the first benefit is consulted, so for an empty sequence memberBenefit is null, the
		// null-conditional gives a null code and the default case applies.
		var memberBenefit = memberBenefits.FirstOrDefault(); 
		switch (memberBenefit?.EligibilityResponseCode)
		{
			case "1":
				// The as cast leaves Color null when there is no current application or the
				// resource is not a Color.
				return new BenefitStatus
                {
                    Title = AppResources.Item_Covered_Title,
                    Description = AppResources.Item_Covered_Body,
                    ImageName = "done",
                    Color = Application.Current?.Resources["CalvirelGreen"] as Color
                };
			case "2":
                return new BenefitStatus
                {
                    Title = AppResources.Item_Covered_Title,
                    Description = AppResources.Item_Covered_No_Balance_Body,
                    Description2 = AppResources.Item_Covered_No_Balance_Body2,
                    ImageName = "done",
                    Color = Application.Current?.Resources["CalvirelGreen"] as Color
                };
            case "3":
                return new BenefitStatus
                {
                    Title = AppResources.Item_NotCovered_Title,
                    Description = AppResources.Item_NotCovered_Body,
                    ImageName = "close_white",
                    Color = Colors.Red
                };
            default:
                return board;
        }
	}
}

using System.Globalization;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Tests.Benefits;

public class BenefitsTests
{
    // The landing page sends the member's benefit in the route's SerializedContext; the benefit
    // page shows its name and its description.
    [Fact]
    public async Task MyBenefitPageShowsTheBenefitTheLandingPageSends()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        var wasAuthenticated = AppData.IsAuthenticated;
        AppData.IsAuthenticated = true;
        try
        {
            var benefit = new MemberPromotionBenefit { PromotionName = "Fresh Start", BenefitDescription = "<p>Fruit and vegetables</p>" };
            var viewModel = new MyBenefitViewModel { SerializedContext = benefit.ToString() };

            await ((IAsyncRelayCommand)viewModel.FetchCommand).ExecuteAsync(null);

            Assert.Equal("Fresh Start", viewModel.BenefitTitle);
            Assert.Equal(string.Format(AppResources.My_Benefits_Summary, "Fresh Start"), viewModel.BenefitSummaryDescription);
            Assert.Contains("<body><p>Fruit and vegetables</p></body>", viewModel.Description.Html);
        }
        finally
        {
            AppData.IsAuthenticated = wasAuthenticated;
        }
    }

    // A locked offer's overlay counts what remains until it unlocks, up to a hundred.
    [Fact]
    public void ALockedOfferCountsWhatRemainsUntilItUnlocksUpToAHundred()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");

        Assert.Equal(AppResources.Offer_Unlock_Availability.Replace("{0}", "100"), new HsBenefit { UnlockRequired = true, UnlockCountRemaining = 100 }.GetUnlockText());
        Assert.Equal(AppResources.Offer_Unlock_Availability_No_Count, new HsBenefit { UnlockRequired = true, UnlockCountRemaining = 101 }.GetUnlockText());
        Assert.Empty(new HsBenefit { UnlockRequired = true, IsUnlocked = true, UnlockCountRemaining = 7 }.GetUnlockText());
    }
}

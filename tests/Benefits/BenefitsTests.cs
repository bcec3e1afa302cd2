using System.Globalization;
using CommunityToolkit.Mvvm.Input;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Models.User;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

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

    // The benefits page made with its view model fetches (busy, then not) when that model gets
    // its promotion, as the page that makes its own does.
    [Fact]
    public void TheBenefitsPageMadeWithItsViewModelFetchesWhenThePromotionIsSet()
    {
        global::Device.DeviceServices.Install(typeof(ApiManager).Assembly, Directory.CreateTempSubdirectory().FullName, new ImmediateDispatcher());
        Application.Current = new App();
        // Signed out, the fetch ends at once.
        var wasAuthenticated = AppData.IsAuthenticated;
        AppData.IsAuthenticated = false;
        try
        {
            var viewModel = new BenefitsLandingViewModel();
            _ = new BenefitsLandingPage(viewModel);
            var busyChanges = 0;
            viewModel.PropertyChanged += (_, e) => busyChanges += e.PropertyName == nameof(viewModel.IsBusy) ? 1 : 0;

            viewModel.Model = new SimplePromotion { Title = "Fresh Start" };

            Assert.Equal(2, busyChanges);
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

    // The All tab puts offers to unlock first, then tiles, then department order and popularity;
    // a store's banner keeps the offers sold everywhere (no banner list) and those naming it, in
    // the tabs and departments, and an offer to unlock that isn't unlocked is locked.
    [Fact]
    public void TheOfferTabsOrderTheOffersAndAStoresBannerFiltersThem()
    {
        CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        static HsBenefit Offer(long id, string department, string order, string popular, string banners = null) =>
            new() { BenefitId = id, PromotionId = 100 + id, DepartmentName = department, DepartmentOrder = order, PopularOrder = popular, BannerList = banners };
        HsBenefitCollection.SetFilter(new HSBenefitCollectionFilter(null, null, HSBenefitCollectionType.All));
        HsBenefitCollection.UpdateBenefits(
        [
            Offer(1, "Produce", "2", "5", "Corner Market"), Offer(2, "Vitamins", "1", "3"), Offer(3, "Vitamins", "1", "9", "Green Basket,Corner Market"),
            new HsBenefit { BenefitId = 4, PromotionId = 4, DepartmentName = "Produce", DepartmentOrder = "2", PopularOrder = "1", UnlockRequired = true },
        ]);
        Assert.Equal([4, 3, 2, 1], HsBenefitCollection.GetHsBenefits().Select(o => o.BenefitId));
        Assert.True(HsBenefitCollection.GetHsBenefitByBenefitId(4).IsLocked);

        HsBenefitCollection.SetMerchantFilter("Green Basket");
        Assert.Equal(["All", AppResources.Tab_Title_Popular, AppResources.Tab_Title_Favorites, AppResources.Tab_Title_ProducePerks, "Vitamins", "Produce"],
            HsBenefitCollection.Departments.Select(d => d.Name));
        Assert.Equal([4, 3, 2], HsBenefitCollection.Departments[0].Benefits.Select(o => o.BenefitId));
        Assert.Equal([4], HsBenefitCollection.Departments[5].Benefits.Select(o => o.BenefitId));
        HsBenefitCollection.SetMerchantFilter(null);
    }
}

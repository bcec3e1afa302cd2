/*
 * Sets up a benefits discount page. The constructor takes the view model from the binding context,
 * gives the offer template selector two item templates, and copies three app-wide layout values
 * into page resources. The appearing and disappearing overrides pass lifecycle work on to the view
 * model.
 */
using DebugAppMaui.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Layouts;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Models.Benefits;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class HSDiscounts : BaseContentPage
{
    private HsDiscountsViewModel _viewModel;

    private DataCaptureManager EvsanixManager
    {
        get => Application.Current.MainPage.Handler.MauiContext.Services.GetService<DataCaptureManager>();
    }

    public HSDiscounts()
    {
        InitializeComponent();
        // The cast throws if the binding context is of another type, and a null context leaves the
        // field null.
        _viewModel = (HsDiscountsViewModel)BindingContext;
        OfferTemplateSelector.RegularOfferTemplate = new DataTemplate(CreateBenefitItemView);
        OfferTemplateSelector.TiledOfferTemplate = new DataTemplate(CreateBenefitItem);
        Resources ??= new ResourceDictionary();
        Application.Current.Resources.TryGetValue("MediumMargin", out object mediumMargin);
        // If the application resources lack a key, TryGetValue yields null, and null is stored
        // under that key.
        Resources.Add("MediumMargin", mediumMargin);
        Application.Current.Resources.TryGetValue("LeftContentMargin", out object leftContentMargin);
        Resources.Add("LeftContentMargin", leftContentMargin);
        Application.Current.Resources.TryGetValue("SearchHeightRegular", out object searchHeightRegular);
        Resources.Add("SearchHeightRegular", searchHeightRegular);
    }

    public HSDiscounts(Location location) : this() { }

    /// <summary>
    /// The parameterless constructor runs first, so the supplied view model replaces the one it
    /// took, and a null argument throws.
    /// </summary>
    public HSDiscounts(HsDiscountsViewModel viewModel) : this() =>
        BindingContext = _viewModel = viewModel != null ? viewModel : throw new ArgumentNullException();

    protected override async void OnAppearing()
    {
        base.OnAppearing();

        await _viewModel.OnAppearingAsync();
    }

    protected override async void OnDisappearing()
    {
        base.OnDisappearing();

        await _viewModel.OnDisappearingAsync();
    }
}

using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

/// <summary>
/// One offer's details, shown in a sheet over the discounts: its brand, name and saving, the
/// favourite and grab-offer buttons, its products and, in AboutWebView, the selected product's copy.
/// </summary>
public partial class BenefitDetailContentView : BaseContentView
{
    public BenefitDetailContentView(BenefitDetailViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }
}

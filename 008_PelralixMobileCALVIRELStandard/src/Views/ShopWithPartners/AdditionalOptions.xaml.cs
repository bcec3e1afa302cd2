using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

/// <summary>
/// Shop with partners: the partners of one promotion, each with a button to its site and, where it
/// has one, to its instructions.
/// </summary>
public partial class AdditionalOptions : BaseContentPage
{
    private readonly long _promotionId;

    private AdditionalOptionsViewModel CurrentViewModel => BindingContext as AdditionalOptionsViewModel;

    public AdditionalOptions(long? promotionId)
    {
        InitializeComponent();
        _promotionId = promotionId ?? 0;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        CurrentViewModel.FetchCommand.Execute(_promotionId);
    }
}

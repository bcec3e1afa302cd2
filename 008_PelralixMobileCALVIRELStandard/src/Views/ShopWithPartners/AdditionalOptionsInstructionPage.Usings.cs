using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.ShopWithPartners;

public partial class AdditionalOptionsInstructionPage : BaseContentPage
{
}

// Namespaces that the benefits screens import and take nothing from: the offer cache
// (Models.ResponseModel), the benefits landing page (ViewModels.Offers) and the produce perks view
// (BarcodeScanners.SBC, Extensions, PageModels, Services.Interfaces).
namespace Pelralix.Mobile.CALVIREL.Standard.Models.ResponseModel
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Offers
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.BarcodeScanners.SBC
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Extensions
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.PageModels
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Interfaces
{
}

// Namespaces that the order pages import and take nothing from: the cart (Models.General,
// Models.Lookup, Models.Order.Promotion, Marketing, PatronInformation, Views.Cart, Services.Api),
// the checkout (Enumerations, Models.Cashout, Toolkit, Busines), the order details
// (Services.Order), the product pages (Extensions, Navigation, Services.Interfaces, Resources,
// Utilities) and the payment widget (Helpers.Utilities).
namespace Pelralix.Mobile.CALVIREL.Standard.Models.General
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Lookup
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Order.Promotion
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels.Marketing
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Marketing
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Views.PatronInformation
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Cart
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Api
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Enumerations
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Cashout
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Toolkit
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Busines.Interface.Order
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Order
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Extensions
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Navigation
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Interfaces
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Resources
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Utilities
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Helpers.Utilities
{
}

// Namespaces that the app's files import and take nothing from: the shell (Framework.*), the
// login view model (Models.Api), the landing page (Services.App, .Authentication, .Logging) and
// the replacement card page (Events); and the card pages' (Models.Analytics,
// Services.CardTypePriority, Services.RestApi, Views.WebContent).
namespace Pelralix.Mobile.CALVIREL.Standard.Framework.Enums
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Framework.Services
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Analytics
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Models.Api
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.App
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Authentication
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.CardTypePriority
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.Logging
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Services.RestApi
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebContent
{
}

namespace Pelralix.Mobile.CALVIREL.Standard.Events
{
}

// The app's logging namespaces, which LoadingService and ProducePerksView import; nothing they use
// is declared in them.
namespace Pelralix.Mobile.CALVIREL.Standard.Logging.Datadog;

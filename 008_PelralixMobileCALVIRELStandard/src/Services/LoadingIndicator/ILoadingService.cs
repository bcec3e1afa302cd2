/*
 * Asynchronously shows and hides a loading indicator.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

public interface ILoadingService
{
    Task ShowLoadingAsync();
    Task HideLoadingAsync();
}

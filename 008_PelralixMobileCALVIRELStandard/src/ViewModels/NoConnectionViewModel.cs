/*
 * Defines a view model over BaseModel whose only member is an empty connectivity-change handler.
 */
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.ViewModels;

public class NoConnectionViewModel : BaseViewModel<BaseModel>
{
    private void ConnectivityChangedEventHandler(object? sender, ConnectivityEventArgs e)
    {
    }
}

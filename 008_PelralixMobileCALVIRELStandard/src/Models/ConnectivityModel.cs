/*
 * EventArgs carrying one init-only IsConnected flag; ConnectivityModel declares no members.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Models;

public class ConnectivityEventArgs : EventArgs
{
    public bool IsConnected { get; init; }
}

public class ConnectivityModel
{
}

using Microsoft.Maui.Networking;
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// The device's network state as the app reads it: connected means Internet access.
/// </summary>
public static class ConnectivityManager
{
    static EventHandler<ConnectivityEventArgs> _connectivityEventHandler;

    public static bool IsConnected => Connectivity.Current.NetworkAccess == NetworkAccess.Internet;

    /// <summary>
    /// Raised with the new state whenever the device's network access changes. The device is
    /// watched only while someone listens.
    /// </summary>
    public static event EventHandler<ConnectivityEventArgs> ConnectivityEventHandler
    {
        add
        {
            if (_connectivityEventHandler == null)
            {
                Connectivity.Current.ConnectivityChanged += OnConnectivityChanged;
            }

            _connectivityEventHandler += value;
        }
        remove
        {
            _connectivityEventHandler -= value;
            if (_connectivityEventHandler == null)
            {
                Connectivity.Current.ConnectivityChanged -= OnConnectivityChanged;
            }
        }
    }

    static void OnConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
    {
        _connectivityEventHandler?.Invoke(sender, new ConnectivityEventArgs { IsConnected = e.NetworkAccess == NetworkAccess.Internet });
    }
}

// Stand-in for the Android device (see README): the apps that open what the app hands on. The
// browser opens an address in a tab over the app (a Custom Tab), whose page is drawn as a web
// view's is; the launcher and the map open the device's app for the address or the place, which
// the screen names with what it opened. Back returns to the app. An address that no app on the
// device takes cannot be opened, as on Android.
using System.Globalization;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Devices.Sensors;

namespace Device;

sealed class DeviceApps : IBrowser, ILauncher, IMap
{
    /// <summary>The device's apps, by the address schemes they open.</summary>
    static readonly Dictionary<string, string> Apps = new()
    {
        ["http"] = "Chrome", ["https"] = "Chrome", ["tel"] = "Phone", ["mailto"] = "Gmail", ["sms"] = "Messages", ["geo"] = "Maps",
    };

    static void Open(string app, string opened, WebPage page = null)
        => Dialog.Show(new Dialog { Title = app, Message = opened, Web = page, Answer = _ => { } });

    static Exception NoApp(string data)
        => new InvalidOperationException($"No Activity found to handle Intent {{ act=android.intent.action.VIEW dat={data} }}");

    public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
    {
        Open("Chrome", null, WebPage.Browse(uri));
        return Task.FromResult(true);
    }

    public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(Apps.ContainsKey(uri.Scheme));

    public Task<bool> OpenAsync(Uri uri)
    {
        if (!Apps.TryGetValue(uri.Scheme, out var app))
            return Task.FromException<bool>(NoApp(uri.OriginalString));
        Open(app, uri.OriginalString);
        return Task.FromResult(true);
    }

    public Task<bool> OpenAsync(OpenFileRequest request) => Task.FromException<bool>(NoApp(request.File?.FullPath));

    public async Task<bool> TryOpenAsync(Uri uri) => await CanOpenAsync(uri) && await OpenAsync(uri);

    public Task OpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        var place = string.Format(CultureInfo.InvariantCulture, "{0} ({1}, {2})", options?.Name, latitude, longitude).Trim();
        Open("Maps", options is { NavigationMode: not NavigationMode.None } ? $"Directions to {place}" : place);
        return Task.CompletedTask;
    }

    public Task OpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        var address = string.Join(", ", new[] { placemark.Thoroughfare, placemark.Locality, placemark.AdminArea, placemark.PostalCode }.Where(p => !string.IsNullOrWhiteSpace(p)));
        Open("Maps", options is { NavigationMode: not NavigationMode.None } ? $"Directions to {options.Name} {address}".Trim() : $"{options?.Name} {address}".Trim());
        return Task.CompletedTask;
    }

    public async Task<bool> TryOpenAsync(double latitude, double longitude, MapLaunchOptions options)
    {
        await OpenAsync(latitude, longitude, options);
        return true;
    }

    public async Task<bool> TryOpenAsync(Placemark placemark, MapLaunchOptions options)
    {
        await OpenAsync(placemark, options);
        return true;
    }
}

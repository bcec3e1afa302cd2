using System.Reflection;
using System.Text.RegularExpressions;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.Calvirel;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Tests;

/// <summary>
/// The app as the device starts it (MainApplication, then the launcher activity), with the backend
/// stand-in on a free port: the loaded settings' base URLs, which the settings file points at
/// 127.0.0.1:5080, are pointed at it. A test taps controls by their text, as a user reads them.
/// </summary>
public sealed class AppOnDevice : IAsyncDisposable
{
    const string SettingsServer = "http://127.0.0.1:5080";

    public WebApplication Server { get; private init; }

    public global::Device.Phone Phone { get; private set; }

    /// <summary>The screen as the last command left it.</summary>
    public string Screen { get; private set; }

    /// <summary>The phone's folder of the app's data; a start on the same folder is the app's next start.</summary>
    public string DataDirectory { get; private init; }

    public static async Task<AppOnDevice> StartAsync(string dataDirectory = null)
    {
        // A start is a new process on a phone: the app's session state (and the place chosen last) starts empty.
        foreach (var field in new[] { typeof(AppData), typeof(LocationManager) }.SelectMany(t => t.GetFields(BindingFlags.NonPublic | BindingFlags.Static)).Where(f => !f.IsInitOnly && !f.IsLiteral))
            field.SetValue(null, field.FieldType.IsValueType ? Activator.CreateInstance(field.FieldType) : null);
        // So is the API client that the view models keep once resolved from the app's services.
        foreach (var type in typeof(MainApplication).Assembly.GetTypes())
            for (var t = type; t != null; t = t.BaseType)
                if (t.IsConstructedGenericType && t.GetGenericTypeDefinition() == typeof(BaseViewModel<>))
                    t.GetField("_api", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(null, null);
        // And nothing of an earlier app listens for the app's messages.
        WeakReferenceMessenger.Default.Reset();
        var server = Api.Program.Start();
        dataDirectory ??= Directory.CreateTempSubdirectory().FullName;
        var phone = await global::Device.Phone.Start(typeof(MainApplication).Assembly, dataDirectory);
        var app = new AppOnDevice { Server = server, Phone = phone, DataDirectory = dataDirectory };
        app.PointSettingsAtServer();
        app.Screen = await phone.Screen();
        return app;
    }

    /// <summary>The older library's session state: its static classes' fields as they first were.</summary>
    static Dictionary<FieldInfo, object> olderFirstState;

    /// <summary>The older version (007) as the device starts it, the program installed with the
    /// device; it takes its backend from the app's settings, pointed at the test's server first.
    /// A start is a new process: the older library's session state (its static classes) is as it
    /// first was.</summary>
    public static async Task<AppOnDevice> StartOlderAsync()
    {
        var program = global::Device.ActivityHost.Install("Pelralix.Mobile.CALVIREL.Droid");
        olderFirstState ??= program.GetTypes().Concat(typeof(MainApplication).Assembly.GetTypes().Where(t => t.Namespace == "Pelralix.Mobile.CALVIREL.Services"))
            .Where(t => t.IsAbstract && t.IsSealed && !t.IsGenericType)
            .SelectMany(t =>
            {
                System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(t.TypeHandle);
                return t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly);
            })
            .ToDictionary(f => f, f => f.GetValue(null));
        foreach (var (field, value) in olderFirstState)
            field.SetValue(null, value);
        AppSettingsManager.LoadAppSettings();
        var app = new AppOnDevice { Server = Api.Program.Start() };
        app.PointSettingsAtServer();
        app.Phone = await global::Device.Phone.Start(program, Directory.CreateTempSubdirectory().FullName);
        app.Screen = await app.Phone.Screen();
        return app;
    }

    /// <summary>Logs the member in on the older version's log-in, from its landing.</summary>
    public async Task<string> LogInOlderAsync(string email = "mira.caldwell@example.com", string password = "Garden-Path-7")
    {
        if (Screen.Contains("#logInButton"))
            await Tap("#logInButton");
        await Type("#editTextUserName", email);
        await Type("#editTextPassword", password);
        await Tap("#buttonLogin");
        // The offers ask for the device's location.
        return Screen.Contains("[ Allow ]") ? await Tap("[ Allow ]") : Screen;
    }

    public Api.Store Store => Server.Services.GetRequiredService<Api.Store>();

    /// <summary>Points the base URLs of the settings the app has loaded at the test's server.</summary>
    public void PointSettingsAtServer()
    {
        var settings = AppSettingsManager.Settings;
        foreach (var property in settings.GetType().GetProperties().Where(p => p.PropertyType == typeof(string) && p.CanWrite))
            if (property.GetValue(settings) is string url && url.StartsWith(SettingsServer))
                property.SetValue(settings, Server.Urls.Single() + url[SettingsServer.Length..]);
    }

    /// <summary>Logs the member in on the log-in page by typing and tapping.</summary>
    public async Task<string> LogInAsync(string email = "mira.caldwell@example.com", string password = "Garden-Path-7")
    {
        await Type("Email Address", email);
        await Type("Password", password);
        return await Tap("[ Log In ]");
    }

    public async Task<string> Send(string command) => Screen = await Phone.Send(command);

    /// <summary>The screen as the app has left it by itself since the last command.</summary>
    public async Task<string> Look() => Screen = await Phone.Screen();

    /// <summary>Goes to a page by the route the app's own pages go to it by.</summary>
    public async Task<string> GoTo(string route)
    {
        await Shell.Current.Dispatcher.DispatchAsync(() => Shell.Current.GoToAsync(route));
        return Screen = await Phone.Screen();
    }

    /// <summary>Taps the first control whose line holds the text.</summary>
    public Task<string> Tap(string text) => Send($"tap {Number(text)}");

    /// <summary>Expands a section of a list of sections by a tap on its header.</summary>
    public Task<string> Expand(string section) => Send($"tap {Number("• " + section) + 1}");

    /// <summary>Taps the last control whose line holds the text (an expanded section's item,
    /// which its header's line names too).</summary>
    public Task<string> TapLast(string text) =>
        Send($"tap {Regex.Matches(Screen ?? "", @"^\[(\d+)\] (.*)$", RegexOptions.Multiline).Last(m => m.Groups[2].Value.Contains(text)).Groups[1].Value}");

    /// <summary>Types into the first control whose line holds the label.</summary>
    public Task<string> Type(string label, string text) => Send($"type {Number(label)} {text}");

    public Task<string> Back() => Send("back");

    /// <summary>The number of the first control on the screen whose line holds the text.</summary>
    public int Number(string text)
    {
        foreach (Match line in Regex.Matches(Screen ?? "", @"^\[(\d+)\] (.*)$", RegexOptions.Multiline))
            if (line.Groups[2].Value.Contains(text, StringComparison.Ordinal))
                return int.Parse(line.Groups[1].Value);
        throw new Xunit.Sdk.XunitException($"No control holds \"{text}\" on the screen:{Environment.NewLine}{Screen}");
    }

    /// <summary>Lets the app's work end while its backend still answers: the app goes on after the
    /// test in this process, where on a phone nothing of it would reach the next start.</summary>
    public async ValueTask DisposeAsync()
    {
        await Phone.Screen();
        await Server.DisposeAsync();
    }
}

using System.Reflection;
using Newtonsoft.Json;
using Pelralix.Mobile.CALVIREL.Standard.Models;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Loads the app's settings file (appsettings.json, embedded in the app assembly) into Settings.
/// Settings stays null until one of the loads has run.
/// </summary>
public static class AppSettingsManager
{
    public const string SettingsResourceName = "Pelralix.Mobile.CALVIREL.Standard.appsettings.json";

    public static AppSettings Settings { get; private set; }

    public static void LoadAppSettings()
    {
        using var reader = OpenSettingsFile();
        Settings = JsonConvert.DeserializeObject<AppSettings>(reader.ReadToEnd());
    }

    public static async Task LoadAppSettingsAsync()
    {
        using var reader = OpenSettingsFile();
        Settings = JsonConvert.DeserializeObject<AppSettings>(await reader.ReadToEndAsync());
    }

    static StreamReader OpenSettingsFile()
    {
        var stream = typeof(AppSettingsManager).Assembly.GetManifestResourceStream(SettingsResourceName)
            ?? throw new FileNotFoundException("The settings file is not embedded in the app.", SettingsResourceName);
        return new StreamReader(stream);
    }
}

// Stand-in for the Android device (see README): Android's runtime permissions. MAUI's net10.0 build
// leaves its permissions unimplemented (they throw) and, unlike its other device services, has no
// setter to install Android's part by, so Harmony (a served package) puts the device's methods in
// place of its base permission's. A permission that Android grants at install is granted; one that
// Android asks the user for shows Android's dialog over the app, and the user's answer is kept in
// the device's folder for the app, as Android keeps it until the app is uninstalled. After a second
// refusal Android no longer asks and the request is refused at once. Android asks for one set of
// permissions at a time: a request made while its dialog is up is answered at once, granting nothing.
using System.Text.Json;
using HarmonyLib;
using Microsoft.Maui.ApplicationModel;

namespace Device;

static class RuntimePermissions
{
    const string Granted = "granted", Denied = "denied", DeniedAgain = "denied again";

    /// <summary>The runtime permissions the app asks for, by their MAUI permission: what Android's
    /// dialog asks to allow.</summary>
    static readonly Dictionary<string, string> Asks = new()
    {
        [nameof(Permissions.Camera)] = "take pictures and record video",
        [nameof(Permissions.LocationWhenInUse)] = "access this device's location",
        [nameof(Permissions.PostNotifications)] = "send you notifications",
        [nameof(Permissions.Phone)] = "make and manage phone calls",
    };

    static string file;

    /// <summary>A request's dialog is on screen.</summary>
    static bool asking;

    public static void Install(string dataDirectory)
    {
        file = Path.Combine(dataDirectory, "permissions.json");
        asking = false;
        var harmony = new Harmony(typeof(RuntimePermissions).FullName);
        if (harmony.GetPatchedMethods().Any())
            return;
        var permission = typeof(Permissions.BasePlatformPermission);
        harmony.Patch(permission.GetMethod(nameof(Permissions.BasePermission.CheckStatusAsync)), new HarmonyMethod(typeof(RuntimePermissions), nameof(Check)));
        harmony.Patch(permission.GetMethod(nameof(Permissions.BasePermission.RequestAsync)), new HarmonyMethod(typeof(RuntimePermissions), nameof(Request)));
        harmony.Patch(permission.GetMethod(nameof(Permissions.BasePermission.ShouldShowRationale)), new HarmonyMethod(typeof(RuntimePermissions), nameof(Rationale)));
    }

    static Dictionary<string, string> Load()
        => File.Exists(file) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)) : new Dictionary<string, string>();

    static string State(object permission) => Load().GetValueOrDefault(permission.GetType().Name);

    static bool Check(object __instance, ref Task<PermissionStatus> __result)
    {
        var granted = !Asks.ContainsKey(__instance.GetType().Name) || State(__instance) == Granted;
        __result = Task.FromResult(granted ? PermissionStatus.Granted : PermissionStatus.Denied);
        return false;
    }

    static bool Request(object __instance, ref Task<PermissionStatus> __result)
    {
        var name = __instance.GetType().Name;
        var state = State(__instance);
        if (!Asks.TryGetValue(name, out var ask) || state is Granted or DeniedAgain)
            return Check(__instance, ref __result);
        if (asking)
        {
            __result = Task.FromResult(PermissionStatus.Denied);
            return false;
        }
        asking = true;
        var answer = new TaskCompletionSource<PermissionStatus>();
        Dialog.Show(new Dialog
        {
            Title = $"Allow {AppInfo.Current.Name} to {ask}?",
            Buttons = { "Allow", "Don't allow" },
            // Back dismisses the dialog: refused this time, and not counted as a refusal.
            Answer = chosen =>
            {
                asking = false;
                if (chosen >= 0)
                {
                    var states = Load();
                    states[name] = chosen == 0 ? Granted : state == Denied ? DeniedAgain : Denied;
                    Directory.CreateDirectory(Path.GetDirectoryName(file));
                    File.WriteAllText(file, JsonSerializer.Serialize(states));
                }
                answer.TrySetResult(chosen == 0 ? PermissionStatus.Granted : PermissionStatus.Denied);
            },
        });
        __result = answer.Task;
        return false;
    }

    /// <summary>Android shows a rationale once the user has refused, until they refuse again.</summary>
    static bool Rationale(object __instance, ref bool __result)
    {
        __result = State(__instance) == Denied;
        return false;
    }
}

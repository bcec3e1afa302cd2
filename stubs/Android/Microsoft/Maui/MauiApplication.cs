// Stand-in for the Android platform (see README): MAUI's Android application. Its OnCreate builds
// the app's MauiApp and creates the app's IApplication with its handler, as MAUI's Android build
// does.
using Android.Runtime;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Platform;

namespace Microsoft.Maui;

public abstract class MauiApplication : Android.App.Application, IPlatformApplication
{
    protected MauiApplication(IntPtr handle, JniHandleOwnership ownership)
        : base(handle, ownership)
    {
        Current = this;
        IPlatformApplication.Current = this;
    }

    /// <summary>Services the host adds to the app's, registered as an app's builder takes them.
    /// MAUI's Android build brings Android's dialogs and device services itself; a host that runs
    /// this stand-in adds its own here before it creates the application. The MAUI contexts of this
    /// platform look them up after the app's.</summary>
    public static IServiceCollection HostServices { get; } = new ServiceCollection();

    internal static IKeyedServiceProvider Host { get; private set; }

    public static MauiApplication Current { get; private set; }

    public IServiceProvider Services { get; protected set; }

    public IApplication Application { get; protected set; }

    protected abstract MauiApp CreateMauiApp();

    public override void OnCreate()
    {
        var mauiApp = CreateMauiApp();
        Host = HostServices.BuildServiceProvider();
        var applicationContext = PlatformServiceProvider.MakeScope(mauiApp.Services, this);
        Services = applicationContext.Services;
        Application = Services.GetRequiredService<IApplication>();
        applicationContext.Handlers.GetCollection().AddHandler(Application.GetType(), typeof(PlatformApplicationHandler));
        this.SetApplicationHandler(Application, applicationContext);
        base.OnCreate();
    }
}

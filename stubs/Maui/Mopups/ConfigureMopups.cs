// Stand-in for the Mopups package's start-up hook (see README): popups are plain MAUI modal
// pages here, so there is no handler to register.
namespace Mopups.Hosting;

public static class AppHostBuilderExtensions
{
    public static MauiAppBuilder ConfigureMopups(this MauiAppBuilder builder) => builder;
}

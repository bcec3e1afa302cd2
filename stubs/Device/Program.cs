// Stand-in for the Android device (see README): it does the Android host's part of starting the
// app. It finds the [Application] class in the built app, as Android's build does; until that
// class and the Android stand-in compile, it says so and stops.
using System.Reflection;

var app = Assembly.Load("Pelralix.Mobile.CALVIREL");
var application = app.GetTypes().FirstOrDefault(t => t.GetCustomAttributes(false).Any(a => a.GetType().FullName == "Android.App.ApplicationAttribute"));
if (application is null)
{
    Console.Error.WriteLine("The app's [Application] class is not in the build yet.");
    return 1;
}
Console.WriteLine(application.FullName);
return 0;

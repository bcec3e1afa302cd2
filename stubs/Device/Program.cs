// Stand-in for the Android device (see README): starts the app the way Android does and shows its
// screen as text; each line of standard input is a tap, typing or back press, until "quit". Its
// one argument, if given, is the device's locale (en-US otherwise).
using System.Reflection;
using Device;

var phone = await Phone.Start(Assembly.Load("Pelralix.Mobile.CALVIREL"), locale: args.FirstOrDefault());
Console.Write(await phone.Screen());
while (Console.ReadLine() is string line && line.Trim() != "quit" && phone.Crash is null)
    Console.Write(await phone.Send(line));
return phone.Crash is null ? 0 : 1;

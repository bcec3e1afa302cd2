// Stand-in for the Android device (see README): starts the app the way Android does and shows its
// screen as text; each line of standard input is a tap, typing or back press, until "quit". An
// argument that names a program (its assembly's name or path, which have a dot) starts that one, an
// installed one such as the older version, in place of the app; another is the device's locale
// (en-US otherwise). What the app writes to the console goes to the device's log (standard error),
// as Android's logcat keeps it off the screen.
using System.Reflection;
using Device;

var screen = Console.Out;
Console.SetOut(Console.Error);

var program = args.FirstOrDefault(arg => arg.Contains('.'));
var phone = await Phone.Start(program is null ? Assembly.Load("Pelralix.Mobile.CALVIREL") : ActivityHost.Install(program), locale: args.FirstOrDefault(arg => !arg.Contains('.')));
screen.Write(await phone.Screen());
while (Console.ReadLine() is string line && line.Trim() != "quit" && phone.Crash is null)
    screen.Write(await phone.Send(line));
return phone.Crash is null ? 0 : 1;

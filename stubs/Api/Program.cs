// Stand-in for the app's backend: a small ASP.NET Core server on 127.0.0.1 (see README).
// Its requests come with the issue that adds them; the port is the first argument.
var builder = WebApplication.CreateBuilder(args);
var port = args.Length > 0 ? args[0] : "5080";
builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
var app = builder.Build();
app.Run();

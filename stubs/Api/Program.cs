// Stand-in for the app's backend: a small ASP.NET Core server on 127.0.0.1 (see README).
// `dotnet run --project stubs/Api [port]` serves on 127.0.0.1:5080, or on the port given; a test
// calls Program.Start(port) (0 takes a free port, read back from the returned app's Urls).
namespace Api;

public static class Program
{
    public static void Main(string[] args) => Build(args.Length > 0 ? int.Parse(args[0]) : 5080).Run();

    public static WebApplication Start(int port = 0)
    {
        var app = Build(port);
        app.Start();
        return app;
    }

    static WebApplication Build(int port)
    {
        var builder = WebApplication.CreateBuilder();
        builder.WebHost.UseUrls($"http://127.0.0.1:{port}");
        var store = new Store(Path.Combine(AppContext.BaseDirectory, "data.json"));
        // A test reaches the store through the app's services (to end a token early).
        builder.Services.AddSingleton(store);
        var app = builder.Build();
        app.MapAccountRoutes(store);
        app.MapScannerRoutes(store);
        app.MapBillPayRoutes(store);
        app.MapContentRoutes(store);
        app.MapOrderRoutes(store);
        app.MapMemberRoutes(store);
        app.MapLoginHelpRoutes(store);
        app.MapLandingRoutes(store);
        app.MapBenefitRoutes(store);
        app.MapOlderRoutes(store);
        app.MapCardRoutes(store);
        return app;
    }
}

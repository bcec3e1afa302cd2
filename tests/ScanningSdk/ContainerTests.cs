using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Pelralix.Mobile.CALVIREL.Tests.ScanningSdk;

// Every platform-neutral class of the scanning SDK (context, camera, viewfinder...) reaches its
// implementation through the container, by interface, registration name and parameters.
public class ContainerTests
{
    public interface ISelection
    {
        string Describe();
    }

    sealed class Radius(float radius) : ISelection
    {
        public string Describe() => $"radius {radius}";
    }

    sealed class Rectangle(float width, float height) : ISelection
    {
        public string Describe() => $"rectangle {width}x{height}";
    }

    [Fact]
    public void ResolvesTheImplementationRegisteredForTheNameWithTheParametersPassed()
    {
        Container.Register<ISelection>("radius", p => new Radius(p.GetRequiredParameter<float>("radius")));
        Container.Register<ISelection>("rectangle", p =>
            new Rectangle(p.GetRequiredParameter<float>("width"), p.GetRequiredParameter<float>("height")));

        var rectangle = Container.Resolve<ISelection>("rectangle",
            new Dictionary<string, object> { { "width", 2f }, { "height", 3f } });
        var radius = Container.Resolve<ISelection>("radius", new Dictionary<string, object> { { "radius", 1.5f } });

        Assert.Equal("rectangle 2x3", rectangle.Describe());
        Assert.Equal("radius 1.5", radius.Describe());
    }

    [Fact]
    public void FailsForANameNeverRegisteredAndForAMissingRequiredParameter()
    {
        Container.Register<ISelection>("radius only", p => new Radius(p.GetRequiredParameter<float>("radius")));

        var unregistered = Assert.ThrowsAny<Exception>(() => Container.Resolve<ISelection>("never registered"));
        Assert.Contains(typeof(ISelection).FullName!, unregistered.Message);

        var missing = Assert.ThrowsAny<Exception>(() => Container.Resolve<ISelection>("radius only"));
        Assert.IsType<ArgumentException>(missing.InnerException);
    }

    [Fact]
    public void ContextForANullLicenseKeyIsRejectedBeforeTheContainer()
    {
        var e = Assert.Throws<ArgumentNullException>(() => DataCaptureContext.ForLicenseKey(null!));
        Assert.Equal("licenseKey", e.ParamName);
    }

    // The scanner page asks for the camera once the SDK is initialised; each getter gives the
    // device's camera (the SDK's Java side answers with a camera object) instead of a resolution failure.
    [Fact]
    public void CameraGettersResolveTheRegistrationsTheCoreMakes()
    {
        EvsanixCaptureCore.Initialize();

        Assert.NotNull(Camera.GetDefaultCamera());
        Assert.NotNull(Camera.GetCamera(CameraPosition.WorldFacing));
        Assert.NotNull(Camera.GetCamera(CameraPosition.UserFacing, new CameraSettings()));
    }
}

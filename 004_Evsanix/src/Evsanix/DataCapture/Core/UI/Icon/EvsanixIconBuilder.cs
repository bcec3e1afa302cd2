/*
 * Collects icon settings through chained calls and hands each one to a platform builder obtained
 * from the container. Each platform call returns a builder reference that replaces the stored one,
 * so the wrapper always points at the builder the last step produced. After every replacement the
 * wrapper sets itself as that builder's Owner again. Build returns whatever icon the current
 * implementation builds.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Icon.Internals;

namespace Evsanix.DataCapture.Core.UI.Icon;

public class EvsanixIconBuilder
{
    private IEvsanixIconBuilder implementation;

    public EvsanixIconBuilder()
    {
        // The implementation comes from the container under the key "EvsanixIconBuilder" rather
        // than being constructed here.
        this.implementation = Container.Resolve<IEvsanixIconBuilder>("EvsanixIconBuilder");
        this.implementation.Owner = this;
    }

    public EvsanixIconBuilder WithIcon(EvsanixIconType? iconType)
    {
        // The returned builder may be a different object from the one called, so it is stored and
        // given this wrapper as Owner again. Skipping the reassignment would leave the new builder
        // without an owner.
        this.implementation = this.implementation.WithIcon(iconType);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIconBuilder WithIconColor(Android.Graphics.Color? iconColor)
    {
        this.implementation = this.implementation.WithIconColor(iconColor);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIconBuilder WithBackgroundColor(Android.Graphics.Color? backgroundColor)
    {
        this.implementation = this.implementation.WithBackgroundColor(backgroundColor);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIconBuilder WithBackgroundStrokeColor(Android.Graphics.Color? backgroundStrokeColor)
    {
        this.implementation = this.implementation.WithBackgroundStrokeColor(backgroundStrokeColor);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIconBuilder WithBackgroundStrokeWidth(float backgroundStrokeWidth)
    {
        this.implementation = this.implementation.WithBackgroundStrokeWidth(backgroundStrokeWidth);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIconBuilder WithBackgroundShape(EvsanixIconShape? backgroundShape)
    {
        this.implementation = this.implementation.WithBackgroundShape(backgroundShape);
        this.implementation.Owner = this;
        return this;
    }

    public EvsanixIcon Build()
    {
        return this.implementation.Build();
    }
}

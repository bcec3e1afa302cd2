/*
 * Declares a fluent builder for icons: each With method takes one icon property and returns an
 * IEvsanixIconBuilder, so calls can be chained, and Build ends the chain.
 */
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.UI.Icon.Internals
{
    internal interface IEvsanixIconBuilder : IOwner<EvsanixIconBuilder>
    {
        IEvsanixIconBuilder WithIcon(EvsanixIconType? iconType);
        IEvsanixIconBuilder WithIconColor(Color? iconColor);
        IEvsanixIconBuilder WithBackgroundColor(Color? backgroundColor);
        IEvsanixIconBuilder WithBackgroundStrokeColor(Color? backgroundStrokeColor);
        /// <summary>
        /// Unlike the other setters, the stroke width takes a non-nullable float, so it cannot be
        /// passed as null.
        /// </summary>
        IEvsanixIconBuilder WithBackgroundStrokeWidth(float backgroundStrokeWidth);
        IEvsanixIconBuilder WithBackgroundShape(EvsanixIconShape? backgroundShape);
        /// <summary>
        /// Returns the concrete EvsanixIcon type, not the IEvsanixIcon interface.
        /// </summary>
        EvsanixIcon Build();
    }
}

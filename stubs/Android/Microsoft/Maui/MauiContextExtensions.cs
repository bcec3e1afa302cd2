// Stand-in for the Android platform (see README): the Android context of a MAUI context and of a
// handler, Android-only members that MAUI's net10.0 build leaves out. A context's Android context
// is its platform object (the Application, or a window's Activity).
using Android.Content;
using Microsoft.Extensions.DependencyInjection;

namespace Microsoft.Maui;

public static class MauiContextExtensions
{
    extension(IMauiContext mauiContext)
    {
        public Context Context => mauiContext.Services.GetService<Context>();
    }

    extension(IElementHandler handler)
    {
        public Context Context => handler.MauiContext?.Context ?? throw new InvalidOperationException("Context cannot be null here");
    }
}

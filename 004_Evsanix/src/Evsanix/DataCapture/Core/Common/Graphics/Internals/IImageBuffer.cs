/*
 * Describes an image by width, height and a list of planes, with optional conversion to an Android
 * Bitmap.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Common.Graphics.Internals;

public interface IImageBuffer : IOwner<ImageBuffer>, IDisposable
{
    uint Width { get; }
    uint Height { get; }
    IList<ImagePlane> Planes { get; }
    Bitmap? ToImage();
}

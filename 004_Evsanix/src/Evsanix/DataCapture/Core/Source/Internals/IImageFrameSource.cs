using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Source.Internals
{
    internal interface IImageFrameSource : IFrameSource, IOwner<ImageFrameSource>
    {
        /// <summary>
        /// <see cref="ImageFrameSource"/> hands itself over untyped; it is kept as the typed owner.
        /// </summary>
        new object Owner
        {
            get => ((IOwner<ImageFrameSource>)this).Owner;
            set => ((IOwner<ImageFrameSource>)this).Owner = (ImageFrameSource)value;
        }
    }
}

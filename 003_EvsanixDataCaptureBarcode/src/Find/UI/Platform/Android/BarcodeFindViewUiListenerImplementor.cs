/*
 * Takes the finish-button callback from Java and raises it as a managed event, using the view
 * passed to the constructor as sender. A null item collection becomes an empty set. IsEmpty
 * reports whether the handler is still unset.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Find.UI.Platform.Android
{
    internal class BarcodeFindViewUiListenerImplementor : global::Java.Lang.Object, IBarcodeFindViewUiListenerProxy
    {
        private readonly BarcodeFindView sender;

        public BarcodeFindViewUiListenerImplementor(BarcodeFindView view)
        {
            sender = ArgumentValidation.RequireNotNull(view, nameof(view), nameof(sender));
        }

        public void OnFinishButtonTapped(System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItems)
        {
            OnFinishButtonTappedHandler?.Invoke(sender, new FinishButtonTappedEventArgs(GetFindItems(foundItems)));
        }

        public static bool IsEmpty(BarcodeFindViewUiListenerImplementor implementor)
        {
            return implementor.OnFinishButtonTappedHandler == null;
        }

        static System.Collections.Generic.ICollection<BarcodeFindItem> GetFindItems(System.Collections.Generic.ICollection<BarcodeFindItemProxy> foundItemsProxy)
        {
            if (foundItemsProxy == null)
            {
                return new System.Collections.Generic.HashSet<BarcodeFindItem>();
            }
            // Each proxy resolves to its existing owner if it has one; otherwise it is wrapped in
            // a new item. ToHashSet then merges proxies that resolve to the same owner into one
            // entry.
            return foundItemsProxy.Select(proxy => proxy.HasOwner ? proxy.Owner : new BarcodeFindItem(proxy)).ToHashSet();
        }

        public System.EventHandler<FinishButtonTappedEventArgs>? OnFinishButtonTappedHandler;
    }
}

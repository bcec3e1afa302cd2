/*
 * Pairs search options with display content for one item to look for. Each BarcodeFindItem holds a
 * platform IBarcodeFindItem made by a Container factory registered in the static constructor, and
 * its properties read back through it.
 */
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.ComponentModel;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    public class BarcodeFindItem
    {
        static BarcodeFindItem()
        {
            Container.Register<IBarcodeFindItem>(p =>
            {
                var searchOptions = (BarcodeFindItemSearchOptions)p["searchOptions"];
                var content = (BarcodeFindItemContent)p["content"];
                return Platform.Android.BarcodeFindItemProxy.CreateProxy(searchOptions, content);
            });
        }

        /// <summary>
        /// Wraps an implementation that already exists, rejecting null; the public constructor
        /// instead asks the Container to build one.
        /// </summary>
        internal BarcodeFindItem(IBarcodeFindItem implementation)
        {
            Implementation = ArgumentValidation
                .RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        internal IBarcodeFindItem Implementation { get; }

        public BarcodeFindItem(BarcodeFindItemSearchOptions searchOptions, BarcodeFindItemContent content)
        {
            // Neither argument is null-checked, and the dictionary keys must match those the
            // factory reads.
            Implementation = Container.Resolve<IBarcodeFindItem>(new Dictionary<string, object>()
            {
                { "searchOptions", searchOptions },
                { "content", content },
            });
            Implementation.Owner = this;
        }

        public BarcodeFindItemSearchOptions SearchOptions => Implementation.SearchOptions;
        public BarcodeFindItemContent Content => Implementation.Content;
    }
}

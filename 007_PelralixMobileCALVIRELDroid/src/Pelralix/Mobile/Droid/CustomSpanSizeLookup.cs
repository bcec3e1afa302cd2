using System;
using AndroidX.RecyclerView.Widget;

namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// A grid's span sizes given by a function of the position.
    /// </summary>
    public class CustomSpanSizeLookup : GridLayoutManager.SpanSizeLookup
    {
        readonly Func<int, int> _spanSize;

        public CustomSpanSizeLookup(Func<int, int> spanSize)
        {
            _spanSize = spanSize;
        }

        public override int GetSpanSize(int position) => _spanSize(position);
    }
}

using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Pelralix.Mobile.Droid
{
    /// <summary>
    /// The view types of a sectioned list: a section's title row, and its rows (wide offers, or
    /// the others).
    /// </summary>
    public static class RecyclerItemType
    {
        public const int CategoryTitle = 0;
        public const int Offer = 1;
        public const int Category = 2;
    }

    /// <summary>
    /// Where a flat list position falls: its section, its row in the section (null for the
    /// section's title row) and its view type.
    /// </summary>
    public class IndexPath
    {
        public int OriginalPosition { get; set; }

        public int SectionIndex { get; set; }

        public int? ItemIndex { get; set; }

        public int ItemType { get; set; }
    }

    /// <summary>
    /// A list of sections, each a title row (when ShowHeader) followed by its rows; subclasses give
    /// the sections, rows and view types, and make and bind the holders.
    /// </summary>
    public abstract class SectionedRecyclerViewAdapter<T> : BaseRecycleViewAdapter
    {
        public virtual bool ShowHeader => false;

        public abstract int NumbersOfSections();

        public abstract int RowsInSection(int section);

        public abstract T GetItem(IndexPath indexPath);

        public abstract RecyclerView.ViewHolder OnCreateItemViewHolder(ViewGroup parent);

        public abstract void OnBindItemViewHolder(RecyclerView.ViewHolder holder, IndexPath indexPath);

        public abstract RecyclerView.ViewHolder OnCreateSectionViewHolder(ViewGroup parent);

        public abstract void OnBindSectionViewHolder(RecyclerView.ViewHolder holder, int sectionIndex);

        public override int ItemCount
        {
            get
            {
                var count = 0;
                for (var section = 0; section < NumbersOfSections(); section++)
                {
                    count += RowsInSection(section) + (ShowHeader ? 1 : 0);
                }
                return count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => viewType == RecyclerItemType.CategoryTitle && ShowHeader ? OnCreateSectionViewHolder(parent) : OnCreateItemViewHolder(parent);

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var current = 0;
            for (var section = 0; section < NumbersOfSections(); section++)
            {
                if (ShowHeader && current++ == position)
                {
                    OnBindSectionViewHolder(holder, section);
                    return;
                }
                var rows = RowsInSection(section);
                if (position < current + rows)
                {
                    OnBindItemViewHolder(holder, new IndexPath { OriginalPosition = position, SectionIndex = section, ItemIndex = position - current });
                    return;
                }
                current += rows;
            }
        }
    }

    /// <summary>
    /// The holder of a section's title row: the title shows in the text view of that id.
    /// </summary>
    public class SectionViewHolder : RecyclerView.ViewHolder
    {
        readonly Android.Widget.TextView _title;

        public SectionViewHolder(View itemView, int titleViewId)
            : base(itemView)
        {
            _title = itemView.FindViewById<Android.Widget.TextView>(titleViewId);
        }

        public void BindSection(string title) => _title.Text = title;
    }
}

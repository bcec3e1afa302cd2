/*
 * Shows benefits grouped by department in a sectioned RecyclerView. Each dictionary key becomes a
 * section: a title row followed by one row per benefit in that key's list. Sections are located by
 * the key's place in the dictionary's enumeration order. GetIndexPathWithPosition walks that order
 * to turn a flat adapter position into a section index, an item index and a row type, and both
 * GetItemViewType and GetItem rely on this mapping. Benefit rows use HSBenefitHolder on
 * item_hs_offer, and titles use SectionViewHolder on item_section_title.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using Square.Picasso;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.Benefit;
using static Android.Views.ViewGroup;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class DepartmentBenefitAdapter : SectionedRecyclerViewAdapter<Benefit>
    {
        public Dictionary<string, List<Benefit>> DepartmentOffers { get; set; }

        public DepartmentBenefitAdapter(Dictionary<string, List<Benefit>> offers)
        {
            DepartmentOffers = offers;
        }

        /// <summary>
        /// Only swaps the dictionary reference; any change in section or row counts must still be
        /// reported to the RecyclerView.
        /// </summary>
        public void SetOffers(Dictionary<string, List<Benefit>> offers)
        {
            DepartmentOffers = offers;
        }

        public override bool ShowHeader => true;

        public override int NumbersOfSections() => DepartmentOffers.Keys.Count;

        public override int RowsInSection(int section)
        {
            // ElementAt walks the key collection, so section i is the i-th key in enumeration
            // order, the same order GetItem and OnBindSectionViewHolder use.
            var departmentName = DepartmentOffers.Keys.ElementAt(section);
            return DepartmentOffers[departmentName].Count();
        }

        /// <summary>
        /// Counts rows from the top. With headers, each section takes one title row and then one
        /// row per benefit. Example: sections of 2 and 3 benefits give position 0 for title A, 1
        /// and 2 for A's items, 3 for title B, and 4 to 6 for B's items, so position 4 yields
        /// SectionIndex 1, ItemIndex 0. A position past the end leaves the last row examined.
        /// </summary>
        public IndexPath GetIndexPathWithPosition(int position)
        {
            var current = 0;
            var sectionCount = NumbersOfSections();

            IndexPath indexPath = new IndexPath
            {
                OriginalPosition = position,
            };

            for (var i = 0; i < sectionCount; ++i)
            {
                indexPath.SectionIndex = i;

                // ShowHeader returns true here, so each section begins with a CategoryTitle row
                // that has no item index.
                if (ShowHeader)
                {
                    indexPath.ItemIndex = null;
                    indexPath.ItemType = RecyclerItemType.CategoryTitle;
                    // The post-increment compares the count before this row is added, so current
                    // equals this row's flat position.
                    if (current++ == position)
                    {
                        break;
                    }
                }
                else
                {
                    indexPath.ItemType = RecyclerItemType.Category;
                    indexPath.ItemIndex = 0;
                }

                var departmentName = DepartmentOffers.Keys.ElementAt(i);

                for (var j = 0; j < RowsInSection(i); j++)
                {
                    var offer = DepartmentOffers[departmentName][j];

                    indexPath.ItemIndex = j;
                    // Benefits that need unlocking or are tile offers are typed Offer, and all
                    // others are typed Category. GetItemViewType returns this type.
                    indexPath.ItemType = offer.UnlockRequired || offer.IsTileOffer ? RecyclerItemType.Offer : RecyclerItemType.Category;

                    if (current++ == position)
                    {
                        // Setting i to the last section makes the outer loop stop after this
                        // break, leaving indexPath on the matched row.
                        i = sectionCount - 1;
                        break;
                    }
                }
            }

            return indexPath;
        }

        public override int GetItemViewType(int position)
        {
            // The walk starts from the first section on every call, so its cost grows with the
            // position.
            var indexPath = GetIndexPathWithPosition(position);
            return indexPath.ItemType;
        }

        public override void OnBindItemViewHolder(ViewHolder holder, IndexPath indexPath)
        {
            var offerHolder = holder as HSBenefitHolder;
            var offer = GetItem(indexPath);

            offerHolder.BindOffer(offer);
        }

        public override ViewHolder OnCreateItemViewHolder(ViewGroup parent)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_hs_offer, parent, false);
            return new HSBenefitHolder(view, OnClick, OnLongClick, false);
        }

        /// <summary>
        /// A null ItemIndex, as on a title row, becomes 0, so this returns the section's first
        /// benefit.
        /// </summary>
        public override Benefit GetItem(IndexPath indexPath) => DepartmentOffers.ElementAt(indexPath.SectionIndex).Value[indexPath.ItemIndex.GetValueOrDefault()];

        public override ViewHolder OnCreateSectionViewHolder(ViewGroup parent)
        {
            var view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_section_title, parent, false);
            return new SectionViewHolder(view, Resource.Id.textview_section_name);
        }

        public override void OnBindSectionViewHolder(ViewHolder holder, int sectionIndex)
        {
            (holder as SectionViewHolder).BindSection(DepartmentOffers.ElementAt(sectionIndex).Key);
        }
    }
}

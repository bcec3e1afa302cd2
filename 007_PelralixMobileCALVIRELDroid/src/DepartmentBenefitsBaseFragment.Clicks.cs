using Android.Content;
using Newtonsoft.Json;
using Pelralix.Mobile.Droid;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    /// <summary>
    /// A tapped offer row opens its detail; a long press flips it as a favourite, on the list at
    /// once and then with the service. Department header rows do neither.
    /// </summary>
    public abstract partial class DepartmentBenefitsBaseFragment
    {
        Benefit OfferAt(int position)
        {
            var indexPath = _offerAdapter.GetIndexPathWithPosition(position);
            return indexPath.ItemIndex == null ? null : _offerAdapter.GetItem(indexPath);
        }

        void Adapter_ItemClick(object sender, RecyclerClickEventArgs e)
        {
            var benefit = OfferAt(e.Position);
            if (benefit == null)
            {
                return;
            }

            var intent = new Intent(Activity, typeof(HSBenefitDetailActivity));
            intent.PutExtra("OfferDetail", JsonConvert.SerializeObject(benefit));
            Activity.StartActivity(intent);
        }

        async void Adapter_FavoriteClick(object sender, RecyclerClickEventArgs e)
        {
            var benefit = OfferAt(e.Position);
            if (benefit == null)
            {
                return;
            }

            var isFavorite = !benefit.GetIsFavorite();
            benefit.SetIsFavorite(isFavorite);

            Activity?.RunOnUiThread(() => _offerAdapter.NotifyDataSetChanged());

            await NetworkService.Current.SetFavorite(benefit.BenefitId, isFavorite);
        }
    }
}

/*
 * Lists user preferences as rows with a title, a description and an on/off switch. Switch taps are
 * reported to the adapter's OnClick with the row's position. The holder only shows EnabledFlag and
 * never writes the switch state back to the Preference, so the listener must update the model
 * itself.
 */
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Lilarcor.Cheeseknife;
using System;
using Pelralix.Mobile.Droid;
using Pelralix.Mobile.CALVIREL.Models.User;

namespace Pelralix.Mobile.CALVIREL.Droid.Adapters
{
    public class PreferenceAdapter : BaseRecycleViewAdapter
    {
        /// <summary>
        /// SetPreferences swaps this array without refreshing, so the caller must notify the
        /// adapter.
        /// </summary>
        public Preference[] _preferences;

        public PreferenceAdapter(Preference[] preferences)
        {
            _preferences = preferences;
        }

        public void SetPreferences(Preference[] preferences)
        {
            _preferences = preferences;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.layout_row_preference, parent, false);
            // The adapter's OnClick is passed as the switch listener, so only switch taps are
            // reported, not taps on the rest of the row.
            return new PreferenceHolder(itemView, OnClick);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Preference preference = _preferences[position];
            (holder as PreferenceHolder).BindPreference(preference);
        }

        public override int ItemCount => _preferences.Length;
    }

    public class PreferenceHolder : RecyclerView.ViewHolder
    {
        #region InjectViews
        [InjectView(Resource.Id.textview_preference_title)]
        private TextView _textviewPreferenceTitle;
        [InjectView(Resource.Id.textview_preference_description)]
        private TextView _textviewPreferenceDescription;
        [InjectView(Resource.Id.switch_preference_value)]
        private Switch _switchPreferenceValue;
        #endregion

        Preference _preference;

        public PreferenceHolder(View itemView, Action<RecyclerClickEventArgs> switchListener) : base(itemView)
        {
            global::Com.Lilarcor.Cheeseknife.Cheeseknife.Inject(this, itemView);
            // Click fires only on user taps, not when BindPreference sets Checked, so rebinding a
            // row does not raise the listener.
            _switchPreferenceValue.Click += (sender, e) => {
                var args = new RecyclerClickEventArgs { View = itemView, Position = AdapterPosition };
                switchListener(args);
            };
        }

        public void BindPreference(Preference preference)
        {
            _textviewPreferenceTitle.Text = preference.Name;
            _textviewPreferenceDescription.Text = preference.Description;
            _switchPreferenceValue.Checked = preference.EnabledFlag;
            _preference = preference;
        }
    }
}

/*
 * Manual lookup screen where a typed code is searched as a benefit; it is opened from the scan
 * screen's enter button. The search button is enabled only while the field holds non-blank text.
 * Both the button and the keyboard's search action run the same lookup. A found benefit opens the
 * base class's product dialog; otherwise a red message says whether the product exists without a
 * benefit or was not found.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using AndroidX.AppCompat.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

using Com.Lilarcor.Cheeseknife;

using Pelralix.Mobile.CALVIREL.Models;
using Pelralix.Mobile.CALVIREL.Services;
using Pelralix.Mobile.CALVIREL.Helpers;
using Pelralix.Mobile.CALVIREL.Resources;
using Pelralix.Mobile.CALVIREL.Droid.Helpers;
using System.Threading.Tasks;
using Android.Text;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    [Activity(Label = "@string/app_name", ConfigurationChanges = Constants.ActivityConfigChanges, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SearchHSBenefitActivity : BaseHSBenefitLookupActivity
    {
        [InjectView(Resource.Id.toolbar_search_product)]
        private Toolbar _toolbarSearchProduct;

        [InjectView(Resource.Id.edittext_search_product)]
        private EditText _editTextSearchProduct;

        [InjectView(Resource.Id.button_search)]
        private Button _buttonSearch;

        protected override int LayoutResource => Resource.Layout.activity_search_hsbenefit;

        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Cheeseknife.Inject(this);

            // The handlers are attached after Cheeseknife.Inject, because the field is null until
            // injection fills it.
            _editTextSearchProduct.TextChanged += EditText_TextChanged;

            if (_toolbarSearchProduct != null) {
                SetSupportActionBar(_toolbarSearchProduct);
                SupportActionBar.SetDisplayShowTitleEnabled(false);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                _toolbarSearchProduct.NavigationClick += (object sender, Toolbar.NavigationClickEventArgs e) => { Finish(); };
            }

            _editTextSearchProduct.EditorAction += HandleEditorAction;
        }

        protected override void CloseProductDialog()
        {
            // This only dismisses the dialog, since this screen has no scanner to resume.
            _productDialog.Dismiss();
        }

        [InjectOnClick(Resource.Id.button_search)]
        private async void SearchProduct_Click(object sender, EventArgs e)
        {
            // The field text is sent as typed, and the lookup runs inside the base class's
            // activity indicator.
            var response = await InvokeWithActivityIndicator(NetworkService.Current.GetBenefitByBarcode(_editTextSearchProduct.Text), null).ConfigureAwait(false);
            if (response.BenefitExists) {
                ShowProductDialog(response.Benefit);
            } else {
                if (response.ProductExists) {
                    await ShowMessage(Text.Scan_HSBenefit_Unavailable, Resource.Color.primaryRed);
                } else {
                    await ShowMessage(Text.Scan_HSBenefit_NotFound, Resource.Color.primaryRed);
                }
            }
        }

        private void EditText_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Example: "   " trims to length 0, which disables the button, while " 123 " enables
            // it.
            _buttonSearch.Enabled = _editTextSearchProduct.Text.Trim().Length > 0;
        }

        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // The keyboard's search key runs the same handler as the button and then hides the
            // soft keyboard.
            if (e.ActionId == ImeAction.Search) {

                SearchProduct_Click(sender, e);
                
                var inputManager = (Android.Views.InputMethods.InputMethodManager) this.GetSystemService(Context.InputMethodService);

                inputManager.HideSoftInputFromWindow(_editTextSearchProduct.WindowToken, Android.Views.InputMethods.HideSoftInputFlags.None);

                e.Handled = true;

            }

            e.Handled = false;
        }
    }
}

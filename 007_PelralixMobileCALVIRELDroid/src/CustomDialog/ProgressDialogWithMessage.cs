/*
 * A dialog that shows a title, a message and two buttons from the GenericProgressLoadDialog
 * layout. The view properties look their views up again on every read, so they only work once the
 * constructor has called SetContentView. SetCancelable stores its flag, and the button setup
 * methods read that flag.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Pelralix.Mobile.CALVIREL.Droid.CustomDialog
{
    public class ProgressDialogWithMessage : Dialog
    {
        /// <summary>
        /// Each read calls FindViewById on the current content view. Before SetContentView has run,
        /// this finds no view.
        /// </summary>
        private TextView _title => FindViewById<TextView>(Resource.Id.titleTextView);
        private TextView _textMessageView => FindViewById<TextView>(Resource.Id.textMessageView);
        private Button _cancelButton => FindViewById<Button>(Resource.Id.cancelButton);
        private Button _confirmButton => FindViewById<Button>(Resource.Id.confirmButton);
        private bool _isCancellable = false;
        public ProgressDialogWithMessage(Context context) : base(context)
        {
            // Must run before any view property is touched, because every one of them searches
            // this layout.
            SetContentView(Resource.Layout.GenericProgressLoadDialog);

            _title.Text = Resources.Text.Button_Question;
            // A tap outside the dialog never closes it; whether Back can close it depends on
            // SetCancelable.
            SetCanceledOnTouchOutside(false);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override void Dismiss()
        {
            base.Dismiss();
        }

        public override void SetCancelable(bool flag)
        {
            base.SetCancelable(flag);
            // Kept so that SetPositiveButton and SetNegativeButton can read the value.
            _isCancellable = flag;
        }

        public void UpdateTitle(string title)
        {
            _title.Text = title;
        }

        public void UpdateMessage(string message)
        {
            _textMessageView.Text = message;
        }

        public void SetPositiveButton(string title, Action action)
        {
            _confirmButton.Text = title;
            // The handler runs the action when tapped; a null action makes the tap do nothing.
            _confirmButton.Click += (sender, e) =>
            {
                action?.Invoke();
            };

            if (_isCancellable)
            {
                Dismiss();
            }
        }

        public void SetNegativeButton(string message, Action action)
        {
            _cancelButton.Text = message;
            _cancelButton.Click += (sender, e) =>
            {
                action?.Invoke();
            };

            if (_isCancellable)
            {
                Dismiss();
            }
        }
    }
}

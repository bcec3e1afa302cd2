/*
 * Reports failed HTTP calls to App Center Crashes and shows the user a connection toast. A 503
 * response, or any exception passed in, shows the toast. Every response that reaches the first
 * OnError is tracked with its method, URI and status code.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;
using Pelralix.Mobile.CALVIREL.Services;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Text = Pelralix.Mobile.CALVIREL.Resources.Text;

namespace Pelralix.Mobile.CALVIREL.Droid
{
    public class NetworkErrorHandler : INetworkErrorHandler
    {
        int _count = 0;
        public async Task OnError(HttpResponseMessage response, Action retryAction = null)
        {
            if (response.StatusCode == System.Net.HttpStatusCode.ServiceUnavailable)
            {
                // A new UnknownHostException only satisfies ShowError's parameter; ShowError shows
                // the same text whatever exception it gets.
                ShowError(new Java.Net.UnknownHostException());
            }

            // Tracking happens for every status, including the 503 that has already shown a toast.
            Crashes.TrackError(new Exception("Http Error"), new Dictionary<string, string>()
            {
                { "Method", response.RequestMessage.Method.ToString() },
                { "RequestUri", response.RequestMessage.RequestUri.ToString() },
                { "StatusCode", response.StatusCode.ToString() }
            });
        }

        public Task OnError(Exception ex, HttpResponseMessage response)
        {
            Crashes.TrackError(ex);
            ShowError(ex);
            return Task.CompletedTask;
        }

        public static void ShowError(Exception ex)
        {
            // The message is always the generic connection error; the exception's details are
            // never shown.
            var message = Text.Error_Connection;

            // The code assumes a current activity exists; a null activity throws here.
            var activity = CrossCurrentActivity.Current.Activity;

            activity.RunOnUiThread(() =>
            {
                // Removes the NotTouchable flag and hides any loader overlay, so touch input
                // returns after a failure cuts a loading state short.
                activity.Window.ClearFlags(WindowManagerFlags.NotTouchable);
                var progress = activity.FindViewById<FrameLayout>(Resource.Id.loader);
                if (progress != null)
                {
                    progress.Visibility = ViewStates.Gone;
                }
                Toast.MakeText(activity, message, ToastLength.Short).Show();
            });
        }
    }
}

using Firebase;
using Microsoft.Maui.Controls.Hosting;
using Microsoft.Maui.Devices;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.LifecycleEvents;
using Microsoft.Extensions.DependencyInjection;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Droid.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Cards;
using Pelralix.Mobile.CALVIREL.Standard.Services.Content;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;

namespace Pelralix.Mobile.CALVIREL.Standard
{
    public static class MauiAppBuilderExtensions
    {
        public static MauiAppBuilder RegisterAppServices(this MauiAppBuilder mauiAppBuilder)
        {
            mauiAppBuilder.Services.AddSingleton<IApiManager, ApiManager>();
            mauiAppBuilder.Services.AddTransient<IOrderService, OrderService>();
            mauiAppBuilder.Services.AddTransient<IContentService, ContentService>();
            mauiAppBuilder.Services.AddTransient<ICardService, CardService>();
            mauiAppBuilder.Services.AddTransient<IPaymentService, PaymentService>();
#if ANDROID
            mauiAppBuilder.Services.AddTransient<IDeviceTokenService, Droid.Services.DeviceTokenServiceImpl>();
            mauiAppBuilder.Services.AddTransient<IRootChecker, Droid.Services.RootChecker>();
#endif
            mauiAppBuilder.Services.AddSingleton<IFirebaseCrashlyticsService,FirebaseCrashlyticsService>();
            mauiAppBuilder.Services.AddSingleton<IAnalyticsService>(new AnalyticsServiceImpl(BaseActivity.CurrentContext, BaseActivity.Logger));
            mauiAppBuilder.Services.AddTransient<IAppReviewService, Droid.Services.AppReviewServiceImpl>();
            mauiAppBuilder.Services.AddTransient<IAccessibilityService, Platforms.Android.Services.AccessibilityServiceImpl>();
            mauiAppBuilder.Services.AddSingleton<ILoadingService, LoadingService>();
            return mauiAppBuilder;

        }

        public static MauiAppBuilder RegisterFirebase(this MauiAppBuilder builder)
        {
            builder.ConfigureLifecycleEvents(events =>
            {
#if ANDROID
                events.AddAndroid(android =>
                {
                    android.OnCreate((activity, savedInstanceState) =>
                    {
                        FirebaseApp.InitializeApp(activity);
                    });
                });
#endif
            });

            return builder;
        }
    }
}

using Microsoft.Maui.Hosting;
using Microsoft.Maui.Controls.Hosting;
using Pelralix.Mobile.CALVIREL.Droid.Services;
using Firebase.Crashlytics;
using CommunityToolkit.Maui;
using Evsanix.DataCapture.Barcode;
using Evsanix.DataCapture.Core;
using Evsanix.DataCapture.Core.UI.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.Services;
using Pelralix.Mobile.CALVIREL.Standard.Services.Analytics;
using Pelralix.Mobile.CALVIREL.Standard.Services.Content;
using Pelralix.Mobile.CALVIREL.Standard.Services.Payments;
using Microsoft.Maui.Controls.Maps;
using Pelralix.Mobile.CALVIREL.Droid.Handlers;
using Pelralix.Mobile.CALVIREL.Standard.Services.Orders;
using Pelralix.Mobile.CALVIREL.Standard.Services.Cards;
using Microsoft.Extensions.DependencyInjection;
using Mopups.Hosting;
using Controls.UserDialogs.Maui;
using Pelralix.Mobile.CALVIREL.Standard.Services.LoadingIndicator;

namespace Pelralix.Mobile.CALVIREL.Standard
{
    public class BaseMauiProgram
    {
        public static IServiceProvider? Services { get; private set; }

        public BaseMauiProgram()
        {
        }

        public static MauiApp CreateMauiApp()
        {
            // The scanning SDK's barcode modules register their parts in its container, as
            // UseEvsanixCore does the core's; the scanner resolves them from there.
            EvsanixBarcodeCapture.Initialize();

            var mauiApp = 
                MauiApp
                .CreateBuilder()
                .UseMauiApp<App>()
                .UseMauiCommunityToolkit()
                .UseEvsanixCore()
                .UsePlatformConfiguration()
                .RegisterAppServices()
                .ConfigureMopups()
                .ConfigureMauiHandlers(h => 
                {
                    // DataCaptureView is in Evsanix.DataCapture.Core assembly and doesn't get registered via Evsanix.DataCapture.Barcode assembly
                    h.AddHandler(typeof(DataCaptureView), typeof(DataCaptureViewHandler));

#if ANDROID
                    h.AddHandler<Shell, Droid.Handlers.ShellRendererEx>();
                    h.AddHandler<CustomMap, CustomMapHandler>();
                    h.AddHandler<CustomWebView, CustomWebViewHandler>();
#endif
                })
                .ConfigureFonts(fonts =>
                {
                    fonts.AddFont("EnterpriseSans-Bold.otf", "Bold");
                    fonts.AddFont("EnterpriseSans-BoldItalic.otf", "BoldItalic");
                    fonts.AddFont("EnterpriseSans-Regular.otf", "Regular");
                    fonts.AddFont("EnterpriseSans-RegularItalic.otf", "RegularItalic");
                    fonts.AddFont("FontAwesomeBrandsRegular400.otf", "FontAwesomeBrandsRegular");
                    fonts.AddFont("FontAwesomeRegular400.otf", "FontAwesomeRegular");
                    fonts.AddFont("FontAwesomeSolid900.otf", "FontAwesomeSolid");
                }).Build();

            string regularFont = "EnterpriseSans-Regular.otf";

            // Using UserDialogs.MAUI
            AlertConfig.DefaultMessageFontFamily = regularFont;
            AlertConfig.DefaultUserInterfaceStyle = UserInterfaceStyle.Light;
            AlertConfig.DefaultPositiveButtonTextColor = Colors.Black;
            AlertConfig.DefaultTitleColor = Colors.Black;
            AlertConfig.DefaultMessageColor = Colors.Black;

            ConfirmConfig.DefaultMessageFontFamily = regularFont;

            ActionSheetConfig.DefaultMessageFontFamily = regularFont;

            ToastConfig.DefaultMessageFontFamily = regularFont;

            SnackbarConfig.DefaultMessageFontFamily = regularFont;

            HudDialogConfig.DefaultMessageFontFamily = regularFont;
            HudDialogConfig.DefaultBackgroundColor = Colors.White;
            HudDialogConfig.DefaultLoaderColor = Colors.Black;
            HudDialogConfig.DefaultMessageColor = Colors.Black;
            HudDialogConfig.DefaultProgressColor = Colors.Black;


            BaseMauiProgram.Services = mauiApp.Services;

            return mauiApp;
        }
    }
}

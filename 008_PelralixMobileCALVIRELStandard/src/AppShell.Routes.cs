/*
 * Sets up the app's navigation shell: it gives every flyout item a label template and, only when
 * the constructor receives the exact string "false", registers named routes for the app's pages.
 * Each route name comes from nameof on the page class, so a navigation string must equal the class
 * name, such as "LoginPage". The flyout template binds each label to the item's Title and styles
 * it from a dynamic resource.
 */
using Pelralix.Mobile.CALVIREL.Standard.Views;
using Pelralix.Mobile.CALVIREL.Standard.Views.Account;
using Pelralix.Mobile.CALVIREL.Standard.Views.Balance;
using Pelralix.Mobile.CALVIREL.Standard.Views.Card;
using Pelralix.Mobile.CALVIREL.Standard.Views.CardLinking.CardLinking;
using Pelralix.Mobile.CALVIREL.Standard.Views.ConnectionSetup;
using Pelralix.Mobile.CALVIREL.Standard.Views.Home;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login.ChangePassword;
using Pelralix.Mobile.CALVIREL.Standard.Views.Login.ForgotPassword;
using Pelralix.Mobile.CALVIREL.Standard.Views.Localization;
using Pelralix.Mobile.CALVIREL.Standard.Views.More;
using Pelralix.Mobile.CALVIREL.Standard.Views.More.LegalDocuments;
using Pelralix.Mobile.CALVIREL.Standard.Views.Notification;
using Pelralix.Mobile.CALVIREL.Standard.Views.Order;
using Pelralix.Mobile.CALVIREL.Standard.Views.Profile;
using Pelralix.Mobile.CALVIREL.Standard.Views.PreHomeTabbedPage;
using Pelralix.Mobile.CALVIREL.Standard.Views.Scan;
using Pelralix.Mobile.CALVIREL.Standard.Views.Transaction;

namespace Pelralix.Mobile.CALVIREL.Standard
{
    public partial class AppShell : BaseAppShell
    {
        /// <summary>
        /// firstTime defaults to null. Only the exact lowercase string "false" registers the
        /// routes; null, "true", "False" or any other value skips registration, because the
        /// comparison is an ordinal, case-sensitive string equality.
        /// </summary>
        public AppShell(string firstTime = null)
        {
            InitializeComponent();
            // This runs after InitializeComponent, so it replaces any item template assigned by
            // the markup.
            ItemTemplate = CreateFlyoutItemTemplate();
            if (firstTime == "false")
            {
                RegisterRoutes();
            }            
        }

        /// <summary>
        /// The factory lambda runs once for each flyout item shown, so every item gets its own new
        /// Label rather than a shared instance.
        /// </summary>
        private static DataTemplate CreateFlyoutItemTemplate()
        {
            return new DataTemplate(() =>
            {
                var titleLabel = new Label();
                // A dynamic resource is looked up by key at runtime and re-applied if the resource
                // under "FlyoutItemLabel" is replaced later, for example by a theme change.
                titleLabel.SetDynamicResource(VisualElement.StyleProperty, "FlyoutItemLabel");
                // The path "Title" resolves against each flyout item's binding context, so the
                // label text shows that item's title.
                titleLabel.SetBinding(Label.TextProperty, "Title");
                return titleLabel;
            });
        }

        /// <summary>
        /// Routing keeps its registrations in static state, so these routes stay registered for the
        /// app process rather than for this shell instance only; navigating to a route string
        /// builds a new page of the mapped type.
        /// </summary>
        private void RegisterRoutes()
        {
            Routing.RegisterRoute(nameof(RootPage), typeof(RootPage));
            Routing.RegisterRoute(nameof(ConnectionSetupPage), typeof(ConnectionSetupPage));
            Routing.RegisterRoute(nameof(HomePage), typeof(HomePage));
            Routing.RegisterRoute(nameof(LoginPage), typeof(LoginPage));
            Routing.RegisterRoute(nameof(LegalDocumentPage), typeof(LegalDocumentPage));
            Routing.RegisterRoute(nameof(TransactionPage), typeof(TransactionPage));
            Routing.RegisterRoute(nameof(ChangePasswordPage), typeof(ChangePasswordPage));
            Routing.RegisterRoute(nameof(ManageDevicePage), typeof(ManageDevicePage));
            Routing.RegisterRoute(nameof(NotificationSettingsPage), typeof(NotificationSettingsPage));
            Routing.RegisterRoute(nameof(ProfilePage), typeof(ProfilePage));
            Routing.RegisterRoute(nameof(OrderFormPage), typeof(OrderFormPage));
            Routing.RegisterRoute(nameof(OrderInformationPage), typeof(OrderInformationPage));
            Routing.RegisterRoute(nameof(LocationSettingsPage), typeof(LocationSettingsPage));
            Routing.RegisterRoute(nameof(LanguageSettingsPage), typeof(LanguageSettingsPage));
            Routing.RegisterRoute(nameof(SegmentedViewPage), typeof(SegmentedViewPage));
            Routing.RegisterRoute(nameof(LegacyTransactionPage), typeof(LegacyTransactionPage));
            Routing.RegisterRoute(nameof(ForgotPasswordPage), typeof(ForgotPasswordPage));
            Routing.RegisterRoute(nameof(CardLinkingPage), typeof(CardLinkingPage));
            Routing.RegisterRoute(nameof(ScanPage), typeof(ScanPage));
            Routing.RegisterRoute(nameof(BalancePage), typeof(BalancePage));
            Routing.RegisterRoute(nameof(VerificationPage), typeof(VerificationPage));
            Routing.RegisterRoute(nameof(AccountInformationPage), typeof(AccountInformationPage));
            Routing.RegisterRoute(nameof(HistoryPage), typeof(HistoryPage));
            Routing.RegisterRoute(nameof(CardCommunicationPage), typeof(CardCommunicationPage));
            Routing.RegisterRoute(nameof(RegisterCardPage), typeof(RegisterCardPage));
            Routing.RegisterRoute(nameof(ManageLinkedCardsPage), typeof(ManageLinkedCardsPage));
            Routing.RegisterRoute(nameof(UnregisterCardPage), typeof(UnregisterCardPage));
            Routing.RegisterRoute(nameof(ReplaceCardPage), typeof(ReplaceCardPage));
            Routing.RegisterRoute(nameof(WelcomeLoginPage), typeof(WelcomeLoginPage));
        }
    }
}

/*
 * The landing page picks up a pending affiliate redirect from the shared NavigationParameters
 * singleton whenever it is navigated to. It removes both keys before passing the id and name to
 * the view model, so the redirect happens once. It also builds, in code, a template for section
 * items: a bold category label above a tappable rounded border that holds an icon and a title.
 * Both the border's tap and the icon button invoke ExpanderClickCommand on the nearest ancestor
 * LandingViewModel, passing the item itself.
 */
using CommunityToolkit.Maui.Views;
using Pelralix.Mobile.CALVIREL.Standard.Utility;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.AdditionalOptions;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Cards;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Receipt;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Scan;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.TransactionHistory;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.TransactionHistory.Details;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.User;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Users;
using System.Security.AccessControl;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

public partial class LandingPage : BaseContentPage
{
    /// <summary>
    /// The view model goes to the base page before the XAML-defined layout is built.
    /// </summary>
    public LandingPage(LandingViewModel vm) : base(vm)
    {
        InitializeComponent();
    }

    protected override void OnNavigatedTo(NavigatedToEventArgs args)
    {
        base.OnNavigatedTo(args);

        // Both keys must be present; if only one is stored, nothing is read or removed and it
        // stays for a later visit.
        if (NavigationParameters.Instance.Parameters.ContainsKey("affiliateProgramId")
            && NavigationParameters.Instance.Parameters.ContainsKey("affiliateName"))
        {
            // The stored value is formatted to text and then parsed, so any value type works if
            // its text is an integer, such as "42" giving 42; non-integer text makes int.Parse
            // throw a FormatException.
            var affiliateProgramId = int.Parse($"{NavigationParameters.Instance.Parameters["affiliateProgramId"]}");
            var affiliateName = $"{NavigationParameters.Instance.Parameters["affiliateName"]}";
            // Both keys are deleted before the page opens, so returning to this page later does
            // not open the same affiliate page again.
            NavigationParameters.Instance.DeleteParameter("affiliateProgramId");
            NavigationParameters.Instance.DeleteParameter("affiliateName");

            (vm as LandingViewModel).OpenSingleAffiliateProgramPage(affiliateProgramId, affiliateName);
        }
    }

    private static DataTemplate CreateSectionItemTemplate()
    {
        // The factory runs once per item and builds a fresh element tree each time.
        return new DataTemplate(() =>
        {
            // Star rows split the height 1:3, so in a 200-unit-tall grid the category row gets 50
            // and the border gets 150.
            var itemGrid = new Grid
            {
                RowDefinitions = new RowDefinitionCollection(
                    new RowDefinition(GridLength.Star),
                    new RowDefinition(new GridLength(3, GridUnitType.Star))),
                RowSpacing = 2
            };

            var rewardCategoryLabel = new Label
            {
                Margin = new Thickness(0),
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Medium, typeof(Label)),
                FontAutoScalingEnabled = true,
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetRow(rewardCategoryLabel, 0);
            // The label shows only when the item's ShowRewardCategory is true, and its text comes
            // from the nested Promotion.RewardCategory path.
            rewardCategoryLabel.SetBinding(VisualElement.IsVisibleProperty, "ShowRewardCategory");
            rewardCategoryLabel.SetBinding(Label.TextProperty, "Promotion.RewardCategory");
            rewardCategoryLabel.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
            itemGrid.Children.Add(rewardCategoryLabel);

            var itemBorder = new Border
            {
                Padding = new Thickness(0),
                Margin = new Thickness(0),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                Stroke = Brush.Transparent
            };
            // The border is hidden from screen readers, which reach the icon's name and the
            // title's help text instead.
            AutomationProperties.SetIsInAccessibleTree(itemBorder, false);
            Grid.SetRow(itemBorder, 1);
            itemBorder.SetDynamicResource(VisualElement.StyleProperty, "RoundedFrame");

            var tapGesture = new TapGestureRecognizer();
            tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, CreateExpanderClickBinding());
            // The "." path passes the item's own binding context as the command parameter, so the
            // command knows which item was tapped.
            tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
            itemBorder.GestureRecognizers.Add(tapGesture);

            // Columns split the width 0.2:0.8, so 300 units gives 60 for the icon and 240 for the
            // title; the 64-unit minimum height keeps rows with short titles tappable.
            var contentGrid = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(0.2, GridUnitType.Star)),
                    new ColumnDefinition(new GridLength(0.8, GridUnitType.Star))),
                VerticalOptions = LayoutOptions.Fill,
                HorizontalOptions = LayoutOptions.Fill,
                MinimumHeightRequest = 64,
                RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Star))
            };

            var iconButton = new ImageButton
            {
                BackgroundColor = Colors.Transparent,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            Grid.SetColumn(iconButton, 0);
            iconButton.SetBinding(AutomationProperties.NameProperty, "Label");
            iconButton.SetBinding(ImageButton.CommandProperty, CreateExpanderClickBinding());
            iconButton.SetBinding(ImageButton.CommandParameterProperty, new Binding("."));
            iconButton.SetBinding(ImageButton.SourceProperty, "ImageUrl");
            iconButton.SetDynamicResource(VisualElement.StyleProperty, "PromotionIconStyle");
            contentGrid.Children.Add(iconButton);

            var titleLabel = new Label
            {
                FontAttributes = FontAttributes.Bold,
                FontSize = Device.GetNamedSize(NamedSize.Body, typeof(Label)),
                HorizontalOptions = LayoutOptions.Fill,
                HorizontalTextAlignment = TextAlignment.Start,
                LineBreakMode = LineBreakMode.WordWrap,
                VerticalOptions = LayoutOptions.Fill,
                VerticalTextAlignment = TextAlignment.Center
            };
            Grid.SetColumn(titleLabel, 1);
            titleLabel.SetBinding(AutomationProperties.HelpTextProperty, "Label");
            titleLabel.SetBinding(Label.TextProperty, "Label");
            titleLabel.SetDynamicResource(Label.TextColorProperty, "WhiteColor");
            contentGrid.Children.Add(titleLabel);

            itemBorder.Content = contentGrid;
            itemGrid.Children.Add(itemBorder);

            return itemGrid;
        });
    }

    /// <summary>
    /// A new Binding is created on each call. FindAncestorBindingContext walks up the visual tree
    /// to the first ancestor whose BindingContext is a LandingViewModel, so the command path
    /// resolves on that view model rather than on the item.
    /// </summary>
    private static Binding CreateExpanderClickBinding()
    {
        return new Binding(
            "ExpanderClickCommand",
            source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(LandingViewModel)));
    }
}

/*
 * Builds the page in code: a new view model feeds the stacked labels and a section list that shows
 * only while connected.
 */
using Pelralix.Mobile.CALVIREL.Standard.Controls;
using Pelralix.Mobile.CALVIREL.Standard.ViewModels.Benefits;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Benefits;

public partial class BenefitsLandingPage : BaseContentPage
{
    private void InitializeComponent()
    {
        BindingContext = new BenefitsLandingViewModel();

        var titleView = new CustomNavigationView();
        Shell.SetTitleView(this, titleView);

        BackButtonBehavior backButtonBehavior = new();
        backButtonBehavior.SetBinding(BackButtonBehavior.CommandProperty, new Binding(nameof(BenefitsLandingViewModel.OnBackButtonPressed)));
        backButtonBehavior.IsEnabled = true;
        Shell.SetBackButtonBehavior(this, backButtonBehavior);

        var parentLayout = new Grid
        {
            RowDefinitions =
            {
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Auto),
                new RowDefinition(GridLength.Star)
            },
            RowSpacing = 8,
            VerticalOptions = LayoutOptions.Fill,
            HorizontalOptions = LayoutOptions.Fill
        };
        parentLayout.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);

        var initialsLabel = new CommunityToolkit.Maui.Views.AvatarView
        {
            Margin = new Thickness(0, 30),
            FontSize = (double)Device.GetNamedSize(NamedSize.Large, typeof(CommunityToolkit.Maui.Views.AvatarView)),
            HeightRequest = 100,
            WidthRequest = 100,
            CornerRadius = new CornerRadius(50),
            HorizontalOptions = LayoutOptions.Fill,
            BackgroundColor = Colors.DarkGray,
            ImageSource = ImageSource.FromFile("male_silhouette_profile_6")
        };
        initialsLabel.SetBinding(CommunityToolkit.Maui.Views.AvatarView.TextProperty, new Binding(nameof(BenefitsLandingViewModel.Initials)));

        initialsLabel.VerticalOptions = LayoutOptions.Fill;
        parentLayout.SetRow(initialsLabel, 0);
        parentLayout.Add(initialsLabel);

        Label nameText = new()
        {
            HorizontalOptions = LayoutOptions.Center,
        };
        nameText.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        nameText.SetDynamicResource(VisualElement.StyleProperty, "MediumLabelStyle");
        nameText.SetBinding(Label.TextProperty, new Binding(nameof(BenefitsLandingViewModel.DisplayName)));
        nameText.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        nameText.VerticalOptions = LayoutOptions.Start;
        parentLayout.SetRow(nameText, 1);
        parentLayout.Add(nameText);

        Label beginDateText = new()
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
            LineBreakMode = LineBreakMode.WordWrap,
        };
        beginDateText.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        beginDateText.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        beginDateText.SetDynamicResource(VisualElement.StyleProperty, "BlackLabelStyle");
        beginDateText.SetBinding(Label.TextProperty, new Binding(nameof(BenefitsLandingViewModel.Title)));

        beginDateText.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        beginDateText.VerticalOptions = LayoutOptions.Start;
        parentLayout.SetRow(beginDateText, 2);
        parentLayout.Add(beginDateText);

        Label amountText = new()
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center,
        };
        amountText.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        amountText.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        amountText.SetDynamicResource(VisualElement.StyleProperty, "XLargeLabelStyle");
        amountText.SetBinding(Label.TextProperty, new Binding(nameof(BenefitsLandingViewModel.BenefitAmount), stringFormat: "{0:C}"));
        amountText.SetDynamicResource(Label.TextColorProperty, "PrimaryColor");
        amountText.VerticalOptions = LayoutOptions.Start;
        parentLayout.SetRow(amountText, 3);
        parentLayout.Add(amountText);

        Label endDateText = new()
        {
            HorizontalOptions = LayoutOptions.Center,
            HorizontalTextAlignment = TextAlignment.Center
        };
        endDateText.SetValue(AutomationProperties.IsInAccessibleTreeProperty, true);
        endDateText.SetDynamicResource(View.MarginProperty, "LeftRightMargin");
        endDateText.SetDynamicResource(VisualElement.StyleProperty, "SmallLabelStyle");
        endDateText.SetBinding(Label.TextProperty, new Binding(nameof(BenefitsLandingViewModel.BenefitRemainingMessage)));
        endDateText.SetDynamicResource(Label.TextColorProperty, "BodyTextColor");
        endDateText.VerticalOptions = LayoutOptions.Start;
        parentLayout.SetRow(endDateText, 4);
        parentLayout.Add(endDateText);

        BoxView progressbarBoxView = new()
        {
            Margin = new Thickness(0)
        };
        progressbarBoxView.SetDynamicResource(VisualElement.StyleProperty, "SeparatorStyle");
        parentLayout.SetRow(progressbarBoxView, 5);
        parentLayout.Add(progressbarBoxView);

        SectionCollectionView = new CollectionView();
        SectionCollectionView.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(BenefitsLandingViewModel.IsConnected)));
        SectionCollectionView.SetValue(AutomationProperties.IsInAccessibleTreeProperty, false);
        parentLayout.SetRow(SectionCollectionView, 6);
        SectionCollectionView.SetBinding(ItemsView.ItemsSourceProperty, new Binding(nameof(BenefitsLandingViewModel.Sections)));
        SectionCollectionView.ItemTemplate = new DataTemplate(CreateBenefitGroupView);
        parentLayout.Add(SectionCollectionView);
        Content = parentLayout;
    }
}

using Pelralix.Mobile.CALVIREL.Standard.ViewModels;

namespace Pelralix.Mobile.CALVIREL.Standard;

public partial class AppShell
{
    private Grid OriginalProfileHeader;
    private Grid EnhancedProfileOption;
    private ShellContent OriginalProfileFlyoutItem;
    private ShellContent languageFlyoutItem;

    private void Initialize()
    {
        BindingContext = new AppShellViewModel();
    }

    /// <summary>
    /// The flyout's logout item: a logout the member asked for, so no notice follows it.
    /// </summary>
    private void MenuItem_Clicked(object sender, EventArgs e)
    {
        (BindingContext as AppShellViewModel)?.LogoutCommand.Execute(null);
    }

    /// <summary>
    /// A flyout item: its title and icon.
    /// </summary>
    private sealed class ItemTemplateLoader
    {
        internal AppShell root;
        internal object[] parentValues;

        internal object LoadDataTemplate() => CreateFlyoutItemView();
    }

    /// <summary>
    /// A flyout menu item, such as logout: its text.
    /// </summary>
    private sealed class MenuItemTemplateLoader
    {
        internal AppShell root;
        internal object[] parentValues;

        internal object LoadDataTemplate()
        {
            var label = new Label();
            label.SetDynamicResource(VisualElement.StyleProperty, "FlyoutItemLabel");
            label.SetBinding(Label.TextProperty, "Text");
            return label;
        }
    }
}

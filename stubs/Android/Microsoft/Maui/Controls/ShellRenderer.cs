// Stand-in for the Android platform (see README): MAUI's Android Shell renderer, the handler of a
// Shell on Android, with the hooks an app overrides to change how it draws the shell (its
// fragments, item renderers and toolbar appearance). As the Android renderer does when it shows a
// shell item, it has the current content's page made as soon as the shell's state moves to it. Drawing
// is the device's part here: the device shows the shell's current page as text, so the renderer's
// Android view is a plain view and it creates none of the Android parts these hooks make.
using AndroidX.Fragment.App;
using Microsoft.Maui.Controls.Platform.Compatibility;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using AView = Android.Views.View;

namespace Microsoft.Maui.Controls.Handlers.Compatibility
{
    public class ShellRenderer : ViewHandler<Shell, AView>
    {
        public ShellRenderer(Android.Content.Context context)
            : base(ViewMapper)
        {
        }

        public static Color DefaultForegroundColor => Colors.White;

        protected override AView CreatePlatformView() => new AView(this.Context);

        protected override void ConnectHandler(AView platformView)
        {
            base.ConnectHandler(platformView);
            VirtualView.PropertyChanged += OnShellPropertyChanged;
            ShowCurrentContent();
        }

        protected override void DisconnectHandler(AView platformView)
        {
            VirtualView.PropertyChanged -= OnShellPropertyChanged;
            base.DisconnectHandler(platformView);
        }

        void OnShellPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Shell.CurrentState))
                ShowCurrentContent();
        }

        void ShowCurrentContent() => (VirtualView.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent();

        protected virtual void SwitchFragment(FragmentManager manager, AView targetView, ShellItem newItem, bool animate = true)
        {
        }

        protected virtual IShellToolbarAppearanceTracker CreateToolbarAppearanceTracker() => null;

        protected virtual IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem) => null;
    }
}

namespace Microsoft.Maui.Controls.Platform.Compatibility
{
    public interface IShellItemRenderer : IDisposable
    {
    }

    public interface IShellToolbarTracker : IDisposable
    {
        Color TintColor { get; set; }
    }

    public interface IShellToolbarAppearanceTracker : IDisposable
    {
        void SetAppearance(AndroidX.AppCompat.Widget.Toolbar toolbar, IShellToolbarTracker toolbarTracker, ShellAppearance appearance);

        void ResetAppearance(AndroidX.AppCompat.Widget.Toolbar toolbar, IShellToolbarTracker toolbarTracker);
    }
}

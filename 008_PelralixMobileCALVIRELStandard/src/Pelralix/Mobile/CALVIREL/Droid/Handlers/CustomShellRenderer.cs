/*
 * Customises the Android Shell renderer so its toolbar colouring comes from ToolBarAppearance.
 * ShellRendererEx gives the base renderer a new tracker. That tracker sets only the toolbar
 * tracker's tint color, taken from the Shell appearance or from the renderer's default foreground
 * color.
 */
using Android.Content;
using Android.Views;
using AndroidX.AppCompat.Widget;
using AndroidX.Fragment.App;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Controls.Platform.Compatibility;
using System;

namespace Pelralix.Mobile.CALVIREL.Droid.Handlers
{
    public class ShellRendererEx : ShellRenderer
    {
        public ShellRendererEx(Context context) : base(context) { }

        /// <summary>
        /// Passes straight to the base, so fragment switching between Shell items keeps the stock
        /// behaviour.
        /// </summary>
        protected override void SwitchFragment(FragmentManager manager, Android.Views.View targetView, ShellItem newItem, bool animate = true)
        {
            base.SwitchFragment(manager, targetView, newItem, animate);
        }
        
        /// <summary>
        /// The base renderer calls this to get the tracker that colours the toolbar.
        /// </summary>
        protected override IShellToolbarAppearanceTracker CreateToolbarAppearanceTracker()
        {
            return new ToolBarAppearance();
        } 

        protected override IShellItemRenderer CreateShellItemRenderer(ShellItem shellItem)
        {
            return base.CreateShellItemRenderer(shellItem);
        }
    }

    public class ToolBarAppearance : IShellToolbarAppearanceTracker, IDisposable
    {
        private bool _disposed = false;
        public ToolBarAppearance()
        {

        }

        public void Dispose()
        {
            // The flag makes repeated Dispose calls return early.
            if (_disposed)
            {
                return;
            }
            _disposed = true;
        }

        public void ResetAppearance(AndroidX.AppCompat.Widget.Toolbar toolbar, IShellToolbarTracker toolbarTracker)
        {

        }

        public void SetAppearance(AndroidX.AppCompat.Widget.Toolbar toolbar, IShellToolbarTracker toolbarTracker, ShellAppearance? appearance)
        {
            // Only the foreground color is applied; for example, a null ForegroundColor yields
            // ShellRenderer.DefaultForegroundColor.
            toolbarTracker.TintColor = appearance.ForegroundColor ?? ShellRenderer.DefaultForegroundColor;
        }
    }
}

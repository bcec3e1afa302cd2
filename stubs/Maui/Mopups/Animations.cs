// Stand-in for the Mopups package's popup animations (see README): what MopupService runs while a
// popup comes and goes on a page that a device draws. The background fades in and out; the scale
// animation also scales the content and moves it in from, and out to, an edge of the page.
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using Mopups.Animations.Base;
using Mopups.Enums;
using Mopups.Pages;

[assembly: XmlnsDefinition("clr-namespace:Mopups.Animations;assembly=Mopups", "Mopups.Animations")]

namespace Mopups.Animations.Base
{
    public class FadeBackgroundAnimation
    {
        Color _background;

        public uint DurationIn { get; set; } = 200;
        public uint DurationOut { get; set; } = 200;
        [TypeConverter(typeof(EasingNameConverter))]
        public Easing EasingIn { get; set; } = Easing.Linear;
        [TypeConverter(typeof(EasingNameConverter))]
        public Easing EasingOut { get; set; } = Easing.Linear;

        public virtual void Preparing(View content, PopupPage page)
        {
            _background = page.BackgroundColor;
            if (_background != null)
            {
                page.BackgroundColor = _background.WithAlpha(0);
            }
        }

        public virtual void Disposing(View content, PopupPage page) => page.BackgroundColor = _background;

        public virtual Task Appearing(View content, PopupPage page) => FadeBackground(page, 0, 1, DurationIn, EasingIn);

        public virtual Task Disappearing(View content, PopupPage page) => FadeBackground(page, 1, 0, DurationOut, EasingOut);

        protected static void HidePage(Page page) => page.Opacity = 0;

        protected static void ShowPage(Page page) => page.Opacity = 1;

        /// <summary>The vertical move that puts the content just above the top of the page.</summary>
        protected static double GetTopOffset(View content, Page page) => -(content.Y + content.Height);

        Task FadeBackground(Page page, double from, double to, uint length, Easing easing)
        {
            if (_background == null)
            {
                return Task.CompletedTask;
            }
            var done = new TaskCompletionSource();
            new Animation(v => page.BackgroundColor = _background.WithAlpha((float)(_background.Alpha * v)), from, to)
                .Commit(page, nameof(FadeBackground), length: length, easing: easing, finished: (_, _) => done.TrySetResult());
            return done.Task;
        }
    }

    /// <summary>An easing by the name of one of MAUI's, "CubicIn" for Easing.CubicIn, as the popups'
    /// XAML gives it.</summary>
    public sealed class EasingNameConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) =>
            typeof(Easing).GetField(value as string ?? string.Empty, BindingFlags.Public | BindingFlags.Static)?.GetValue(null)
            ?? throw new FormatException($"No easing is named {value}.");
    }
}

namespace Mopups.Animations
{
    public class ScaleAnimation : FadeBackgroundAnimation
    {
        public double ScaleIn { get; set; } = 0.8;
        public double ScaleOut { get; set; } = 0.8;
        public MoveAnimationOptions PositionIn { get; set; }
        public MoveAnimationOptions PositionOut { get; set; }

        public override Task Appearing(View content, PopupPage page)
        {
            content.Scale = ScaleIn;
            (content.TranslationX, content.TranslationY) = Offset(content, page, PositionIn);
            return Task.WhenAll(base.Appearing(content, page),
                content.ScaleTo(1, DurationIn, EasingIn),
                content.TranslateTo(0, 0, DurationIn, EasingIn));
        }

        public override Task Disappearing(View content, PopupPage page)
        {
            var (x, y) = Offset(content, page, PositionOut);
            return Task.WhenAll(base.Disappearing(content, page),
                content.ScaleTo(ScaleOut, DurationOut, EasingOut),
                content.TranslateTo(x, y, DurationOut, EasingOut));
        }

        public override void Disposing(View content, PopupPage page)
        {
            base.Disposing(content, page);
            content.Scale = 1;
            content.TranslationX = content.TranslationY = 0;
        }

        // Just beyond the named edge of the page, or where the content is for Center.
        static (double X, double Y) Offset(View content, Page page, MoveAnimationOptions position) => position switch
        {
            MoveAnimationOptions.Top => (0, GetTopOffset(content, page)),
            MoveAnimationOptions.Bottom => (0, page.Height - content.Y),
            MoveAnimationOptions.Left => (-(content.X + content.Width), 0),
            MoveAnimationOptions.Right => (page.Width - content.X, 0),
            _ => (0, 0),
        };
    }
}

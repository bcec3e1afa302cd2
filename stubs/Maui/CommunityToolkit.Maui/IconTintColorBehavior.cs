// Stand-in for CommunityToolkit.Maui's IconTintColorBehavior (see README). Its TintColor is also an
// attached property: set on the behavior, it follows onto the image the behavior is attached to,
// and the app's files set it on images directly too. Painting the icon in that colour is the
// device's part.
using Microsoft.Maui.Controls.Internals;

namespace CommunityToolkit.Maui.Behaviors;

public class IconTintColorBehavior : Behavior<View>, IDynamicResourceHandler
{
    public static readonly BindableProperty TintColorProperty =
        BindableProperty.CreateAttached("TintColor", typeof(Color), typeof(IconTintColorBehavior), null, propertyChanged: OnTintColorChanged);

    View _view;
    string _tintColorKey;

    public Color TintColor
    {
        get => (Color)GetValue(TintColorProperty);
        set => SetValue(TintColorProperty, value);
    }

    /// <summary>A behavior has no resources of its own: the key is looked up from the view.</summary>
    public void SetDynamicResource(BindableProperty property, string key)
    {
        _tintColorKey = key;
        _view?.SetDynamicResource(TintColorProperty, key);
    }

    protected override void OnAttachedTo(View view)
    {
        base.OnAttachedTo(view);
        _view = view;
        if (_tintColorKey != null)
        {
            view.SetDynamicResource(TintColorProperty, _tintColorKey);
        }
        else
        {
            view.SetValue(TintColorProperty, TintColor);
        }
    }

    protected override void OnDetachingFrom(View view)
    {
        view.ClearValue(TintColorProperty);
        _view = null;
        base.OnDetachingFrom(view);
    }

    static void OnTintColorChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is IconTintColorBehavior { _view: { } view })
        {
            view.SetValue(TintColorProperty, newValue);
        }
    }
}

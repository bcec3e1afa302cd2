using System.Windows.Input;

namespace Pelralix.Mobile.CALVIREL.Standard.Behaviors;

/// <summary>
/// Makes each item of a bindable FlexLayout tappable: a tap runs Command with the tapped item's
/// binding context. The behavior takes the layout's binding context, so Command binds to the page's
/// view model.
/// </summary>
public class FlexLayoutItemTappedBehavior : Behavior<FlexLayout>
{
    public static readonly BindableProperty CommandProperty =
        BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(FlexLayoutItemTappedBehavior));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    protected override void OnAttachedTo(FlexLayout bindable)
    {
        base.OnAttachedTo(bindable);
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnLayoutBindingContextChanged;
        bindable.ChildAdded += OnChildAdded;
        foreach (var child in bindable.Children.OfType<View>())
            AddTap(child);
    }

    protected override void OnDetachingFrom(FlexLayout bindable)
    {
        bindable.BindingContextChanged -= OnLayoutBindingContextChanged;
        bindable.ChildAdded -= OnChildAdded;
        base.OnDetachingFrom(bindable);
    }

    private void OnLayoutBindingContextChanged(object sender, EventArgs e) => BindingContext = ((BindableObject)sender).BindingContext;

    private void OnChildAdded(object sender, ElementEventArgs e)
    {
        if (e.Element is View view)
            AddTap(view);
    }

    private void AddTap(View item)
    {
        var tap = new TapGestureRecognizer();
        tap.Tapped += (_, _) =>
        {
            if (Command?.CanExecute(item.BindingContext) == true)
                Command.Execute(item.BindingContext);
        };
        item.GestureRecognizers.Add(tap);
    }
}

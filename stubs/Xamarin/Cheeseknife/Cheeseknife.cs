// Stand-in for the Cheeseknife package (see README): view injection. Inject finds, for each field
// of the target marked [InjectView] or [InjectOptionalView], the view with that id in the
// activity's content view (or in the view handed over) and sets the field to it; a field whose
// view is not there stays null. Each method marked [InjectOnClick] becomes a click handler of the
// view with that id.
using System.Reflection;
using Android.App;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife;

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class InjectView(int resourceId) : Attribute
{
    public int ResourceId { get; } = resourceId;
}

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public class InjectOptionalView(int resourceId) : InjectView(resourceId)
{
}

[AttributeUsage(AttributeTargets.Method)]
public class InjectOnClick(int resourceId) : Attribute
{
    public int ResourceId { get; } = resourceId;
}

public static class Cheeseknife
{
    const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    /// <summary>Injects an activity's views from its content view.</summary>
    public static void Inject(Activity activity) => Inject(activity, id => activity.FindViewById(id));

    /// <summary>Injects the target's views from the view handed over (a fragment's or a holder's).</summary>
    public static void Inject(object target, View view) => Inject(target, id => view?.FindViewById(id));

    static void Inject(object target, Func<int, View> find)
    {
        for (var type = target.GetType(); type != null && type != typeof(object); type = type.BaseType)
        {
            foreach (var field in type.GetFields(Members | BindingFlags.DeclaredOnly))
            {
                if (field.GetCustomAttribute<InjectView>() is { } inject && find(inject.ResourceId) is { } view && field.FieldType.IsInstanceOfType(view))
                {
                    field.SetValue(target, view);
                }
            }
            foreach (var property in type.GetProperties(Members | BindingFlags.DeclaredOnly))
            {
                if (property.GetCustomAttribute<InjectView>() is { } inject && property.CanWrite && find(inject.ResourceId) is { } view && property.PropertyType.IsInstanceOfType(view))
                {
                    property.SetValue(target, view);
                }
            }
            foreach (var method in type.GetMethods(Members | BindingFlags.DeclaredOnly))
            {
                if (method.GetCustomAttribute<InjectOnClick>() is { } onClick && find(onClick.ResourceId) is { } view)
                {
                    var handler = method.GetParameters().Length == 2
                        ? (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), target, method)
                        : (sender, e) => method.Invoke(target, null);
                    view.Click += handler;
                }
            }
        }
    }
}

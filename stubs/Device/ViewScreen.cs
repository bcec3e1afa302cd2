// Stand-in for the Android device (see README): the screen of an Android program (the older
// version, 007) as text. It draws the activity on top, or the dialog over it: the views of its
// layout that show (text, fields, buttons, switches, spinners, lists through their adapters, a
// pager's current page, tab strips, the toolbar, web views), then the toasts and bars shown
// since. What can be tapped or typed into gets a number, as on the MAUI app's screen; a view that
// shows no text of its own is named by its id, as Android's accessibility tools name it. A tap is a
// touch, down then up, as a finger gives it; typing takes the focus, sets the text and presses the
// keyboard's action key, as the soft keyboard does.
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager.Widget;
using Google.Android.Material.Snackbar;
using Google.Android.Material.Tabs;
using AndroidDialog = Android.App.Dialog;
using AndroidWebView = Android.Webkit.WebView;
using View = Android.Views.View;
using Button = Android.Widget.Button;
using CheckBox = Android.Widget.CheckBox;
using ImageButton = Android.Widget.ImageButton;
using ProgressBar = Android.Widget.ProgressBar;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Device;

sealed class ViewScreen(ActivityHost host, Func<bool> deviceDialogOpen)
{
    static readonly FieldInfo TouchListeners = typeof(View).GetField(nameof(View.Touch), BindingFlags.Instance | BindingFlags.NonPublic);
    static readonly FieldInfo LongClickListeners = typeof(View).GetField(nameof(View.LongClick), BindingFlags.Instance | BindingFlags.NonPublic);
    static readonly MethodInfo FocusChanged = typeof(View).GetMethod("OnFocusChanged", BindingFlags.Instance | BindingFlags.NonPublic);
    static readonly FieldInfo PagerPages = typeof(ViewPager).GetField("pages", BindingFlags.Instance | BindingFlags.NonPublic);
    static readonly ConditionalWeakTable<Assembly, Dictionary<(string, int), string>> ResourceNames = new ConditionalWeakTable<Assembly, Dictionary<(string, int), string>>();
    static readonly ConditionalWeakTable<AndroidWebView, Tuple<string, string, WebPage>> Pages = new ConditionalWeakTable<AndroidWebView, Tuple<string, string, WebPage>>();

    int toastsSeen;
    HashSet<Snackbar> barsSeen = new HashSet<Snackbar>();
    Action<string> line;
    Action<string, Action, Action<string>> control;

    /// <summary>What shows from now on is the program's: nothing shown before.</summary>
    public void Launched()
    {
        toastsSeen = Toast.Shown.Count;
        barsSeen = Snackbar.Shown.ToHashSet();
    }

    /// <summary>The dialog on top, while one shows.</summary>
    public AndroidDialog TopDialog() => AndroidDialog.Showing.LastOrDefault(dialog => dialog.IsShowing);

    public void Draw(Action<string> line, Action<string, Action, Action<string>> control)
    {
        (this.line, this.control) = (line, control);
        var activity = host.Current;
        if (deviceDialogOpen())
        {
            // A dialog of the device's own covers the program; toasts and bars show over it.
        }
        else if (TopDialog() is AndroidDialog dialog)
            DrawDialog(dialog);
        else if (activity != null)
        {
            line($"== {(string.IsNullOrEmpty(activity.Title) ? activity.GetType().Name : activity.Title)} ==");
            DrawView(activity.ContentView, false);
        }
        var toasts = Toast.Shown;
        foreach (var toast in toasts.Skip(toastsSeen))
            line($"(toast) {toast.Text}");
        toastsSeen = toasts.Count;
        foreach (var bar in Snackbar.Shown.Where(bar => barsSeen.Add(bar) || bar.Duration == Snackbar.LengthIndefinite))
        {
            line($"(bar) {bar.Text}");
            if (bar.ActionText != null)
                control($"[ {bar.ActionText} ]", bar.PerformAction, null);
        }
    }

    /// <summary>As Android shows a page's web views, they load their pages: whether a web view was
    /// given its page, or a page is loading.</summary>
    public bool LoadingWebViews()
    {
        var given = false;
        foreach (var webView in Descendants(TopDialog()?.ContentView ?? host.Current?.ContentView).OfType<AndroidWebView>())
        {
            if (webView.Url is null && webView.Data is null || Pages.TryGetValue(webView, out var shown) && shown.Item1 == webView.Url && shown.Item2 == webView.Data)
                continue;
            Pages.AddOrUpdate(webView, Tuple.Create(webView.Url, webView.Data, WebPage.Of(webView.Data, webView.Url)));
            given = true;
        }
        return given || WebPage.Loading;
    }

    static IEnumerable<View> Descendants(View view)
    {
        if (view is null || view.Visibility != ViewStates.Visible)
            yield break;
        yield return view;
        foreach (var child in Shown(view))
            foreach (var descendant in Descendants(child))
                yield return descendant;
    }

    /// <summary>The children that show: of a pager, only its current page.</summary>
    static IEnumerable<View> Shown(View view)
    {
        var group = view as ViewGroup;
        var pager = view as ViewPager;
        var current = pager is null ? null : ((Dictionary<int, Java.Lang.Object>)PagerPages.GetValue(pager)).GetValueOrDefault(pager.CurrentItem);
        for (var i = 0; i < (group?.ChildCount ?? 0); i++)
            if (pager is null || current != null && pager.Adapter.IsViewFromObject(group.GetChildAt(i), current))
                yield return group.GetChildAt(i);
    }

    void DrawDialog(AndroidDialog dialog)
    {
        var alert = dialog as Android.App.AlertDialog;
        line($"-- {alert?.Title} --");
        if (!string.IsNullOrEmpty(alert?.Message))
            line(alert.Message);
        DrawView(dialog.ContentView, false);
        foreach (var button in new[] { Android.App.DialogButtonType.Positive, Android.App.DialogButtonType.Negative, Android.App.DialogButtonType.Neutral })
            if (alert?.GetButtonText(button) is string text)
                control($"[ {text} ]", () => alert.ClickButton(button), null);
    }

    /// <summary>Draws a view that shows; inside something tappable, which shows as one line with
    /// its text, only its own controls follow.</summary>
    void DrawView(View view, bool controlsOnly)
    {
        if (view is null || view.Visibility != ViewStates.Visible)
            return;
        switch (view)
        {
            case Toolbar toolbar:
                var bar = (host.Current as AppCompatActivity)?.SupportActionBar;
                if (bar?.Toolbar == toolbar && bar.DisplayHomeAsUpEnabled)
                    control("[ ← Navigate up ]", toolbar.PerformNavigationClick, null);
                if (!controlsOnly && !string.IsNullOrEmpty(toolbar.Title) && (bar?.Toolbar != toolbar || bar.DisplayShowTitleEnabled))
                    line(toolbar.Title);
                break;
            case TabLayout tabs:
                for (var i = 0; i < tabs.TabCount; i++)
                {
                    var tab = tabs.GetTabAt(i);
                    control($"{(tab.IsSelected ? "(•)" : "( )")} {tab.Text ?? Summary(tab.CustomView)}", tab.Select, null);
                }
                return;
            case Spinner spinner:
                var items = Enumerable.Range(0, spinner.Count).Select(i => ItemText(spinner, i)).ToList();
                var selected = spinner.SelectedItemPosition >= 0 ? items[spinner.SelectedItemPosition] : "";
                control($"{Name(spinner)}: {selected} ▾{Disabled(spinner)}", () => { if (spinner.Enabled) Dialog.Show(new Dialog
                {
                    Title = Name(spinner),
                    Buttons = items,
                    Answer = chosen =>
                    {
                        if (chosen >= 0 && spinner.Enabled)
                            spinner.SetSelection(chosen);
                    },
                }); }, null);
                return;
            case CompoundButton toggle:
                var state = toggle is CheckBox ? (toggle.Checked ? "[x]" : "[ ]") : (toggle.Checked ? "(on)" : "(off)");
                control($"{Label(toggle)} {state}{Disabled(toggle)}", () => Tap(toggle), null);
                return;
            case EditText field:
                var text = (field.InputType & Android.Text.InputTypes.TextVariationPassword) != 0 ? new string('•', field.Text.Length) : field.Text;
                var error = string.IsNullOrEmpty(field.Error) ? "" : $" (error: {field.Error})";
                control($"{(string.IsNullOrEmpty(field.Hint) ? Name(field) : field.Hint)}: \"{text}\"{Disabled(field)}{error}", () => Tap(field), typed => Type(field, typed));
                return;
            case Button button:
                control($"[ {Label(button)} ]{Disabled(button)}", () => Tap(button), null);
                return;
            case ImageButton image:
                control($"[ {Label(image)}{Picture(image)} ]{Disabled(image)}", () => Tap(image), null);
                return;
            case AndroidWebView webView:
                if (Pages.TryGetValue(webView, out var page))
                    page.Item3.Draw(line, control);
                return;
            case TextView label:
                if (Tappable(label))
                    control($"{Label(label)}{Disabled(label)}", () => Tap(label), null);
                else if (!controlsOnly && !string.IsNullOrEmpty(label.Text))
                    line(label.Text);
                return;
            case ImageView image:
                if (Tappable(image))
                    control($"[ {Label(image)}{Picture(image)} ]{Disabled(image)}", () => Tap(image), null);
                return;
            case ProgressBar { Indeterminate: true }:
                if (!controlsOnly)
                    line("(busy)");
                return;
            case RecyclerView list:
                for (var i = 0; i < list.ChildCount; i++)
                {
                    var item = list.GetChildAt(i);
                    if (Tappable(item) && item.Visibility == ViewStates.Visible)
                    {
                        control($"• {Summary(item)}", () => Tap(item), null);
                        Children(item, true);
                    }
                    else
                        DrawView(item, controlsOnly);
                }
                return;
        }
        if (Tappable(view))
        {
            control(Summary(view), () => Tap(view), null);
            controlsOnly = true;
        }
        Children(view, controlsOnly);
    }

    void Children(View view, bool controlsOnly)
    {
        foreach (var child in Shown(view))
            DrawView(child, controlsOnly);
    }

    static bool Tappable(View view) => view.HasOnClickListeners || TouchListeners.GetValue(view) != null || LongClickListeners.GetValue(view) != null;

    static string Disabled(View view) => view.Enabled ? "" : " (disabled)";

    static string ItemText(Spinner spinner, int position)
    {
        var adapter = spinner.Adapter;
        return adapter is ArrayAdapter array ? array.GetItemText(position) : adapter.GetItem(position)?.ToString();
    }

    /// <summary>A view's own text, else what it is described as, else its id.</summary>
    static string Label(View view) => view is TextView { Text: { Length: > 0 } text } ? text : Name(view);

    static string Name(View view)
        => !string.IsNullOrEmpty(view.ContentDescription) ? view.ContentDescription
            : IdName(view) is string id ? "#" + id : view.GetType().Name;

    /// <summary>The texts that show in a view, as one line; its name when it shows none.</summary>
    static string Summary(View view)
    {
        var texts = Descendants(view).OfType<TextView>().Where(t => t is not EditText).Select(t => t.Text).Where(t => !string.IsNullOrWhiteSpace(t)).ToList();
        return texts.Count > 0 ? string.Join(" ", texts) : view is null ? "" : Name(view);
    }

    static string IdName(View view) => view.Id == Android.Views.View.NoId ? null : ResourceName(view, "Id", view.Id);

    /// <summary>What an image shows, as its drawable's name: an image button's state is its picture.</summary>
    static string Picture(ImageView image) => ResourceName(image, "Drawable", image.ImageResource) is string name ? $" ({name})" : "";

    /// <summary>The name of a resource of the program's, by its type (Id, Drawable) and id.</summary>
    static string ResourceName(View view, string type, int id)
    {
        var assembly = view.Context?.GetType().Assembly;
        var names = assembly is null ? null : ResourceNames.GetValue(assembly, a => a.GetTypes()
            .Where(t => t.DeclaringType?.Name == "Resource" && t.Name is "Id" or "Drawable")
            .SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => (t.Name, f)))
            .Where(e => e.f.IsLiteral && e.f.FieldType == typeof(int))
            .GroupBy(e => (e.Name, (int)e.f.GetRawConstantValue()))
            .ToDictionary(g => g.Key, g => g.First().f.Name));
        return names?.GetValueOrDefault((type, id));
    }

    /// <summary>A finger's tap: down, then up where it went down; a disabled view takes it and does
    /// nothing, and a window that takes no touches gets none.</summary>
    void Tap(View view)
    {
        if (!view.Enabled || host.Current?.Window.Flags.HasFlag(WindowManagerFlags.NotTouchable) == true && TopDialog() is null)
            return;
        if (view is EditText field)
        {
            Focus(field, true);
            return;
        }
        view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Down, 0, 0));
        view.DispatchTouchEvent(new MotionEvent(MotionEventActions.Up, 0, 0));
    }

    /// <summary>Typing as the soft keyboard does: the field takes the focus, gets the text, the
    /// keyboard's action key is pressed in it, and the focus leaves it.</summary>
    static void Type(EditText field, string typed)
    {
        if (!field.Enabled)
            return;
        Focus(field, true);
        // An error set on the field goes once the user edits it, as Android's editor hides it.
        field.Error = null;
        field.Text = typed;
        field.OnEditorAction(field.ImeOptions == 0 ? Android.Views.InputMethods.ImeAction.Done : field.ImeOptions);
        Focus(field, false);
    }

    static void Focus(View view, bool focused)
    {
        if (focused)
            view.RequestFocus();
        else
            view.ClearFocus();
        FocusChanged.Invoke(view, [focused]);
    }
}

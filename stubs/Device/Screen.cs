// Stand-in for the Android device (see README): the screen as text. It shows the current page's
// title, its text, entries, buttons, switches and list items, or the dialog over the page; what
// can be tapped or typed into gets a number to refer to it by.
using System.Collections;
using System.Reflection;
using System.Text;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Device;

sealed class Screen
{
    static readonly MethodInfo SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic);

    readonly StringBuilder text = new StringBuilder();
    readonly List<(Action Tap, Action<string> Type)> controls = new List<(Action, Action<string>)>();

    public Screen(Page page, Dialog dialog)
    {
        if (dialog != null)
        {
            Show(dialog);
            return;
        }
        Line($"== {page?.Title ?? page?.GetType().Name} ==");
        if (page is null)
            return;
        foreach (var item in page.ToolbarItems)
            Control($"{item.Text} (menu)", () => ((IMenuItemController)item).Activate());
        Children(page, false);
    }

    public override string ToString() => text.ToString();

    public Action Tap(int number) => number > 0 && number <= controls.Count ? controls[number - 1].Tap : null;

    public Action<string> Type(int number) => number > 0 && number <= controls.Count ? controls[number - 1].Type : null;

    void Line(string line) => text.AppendLine("    " + line);

    void Control(string line, Action tap, Action<string> type = null)
    {
        controls.Add((tap, type));
        text.AppendLine($"[{controls.Count}] {line}");
    }

    void Show(Dialog dialog)
    {
        Line($"-- {dialog.Title} --");
        if (!string.IsNullOrEmpty(dialog.Message))
            Line(dialog.Message);
        dialog.Web?.Draw(Line, Control);
        if (dialog.HasEntry)
            Control($"\"{dialog.Text}\"", null, typed => dialog.Text = typed);
        for (var i = 0; i < dialog.Buttons.Count; i++)
        {
            var chosen = i;
            Control($"[ {dialog.Buttons[i]} ]", () => dialog.Choose(chosen));
        }
    }

    /// <summary>Shows an element; inside something tappable, which shows as one line with its
    /// text, only its own controls follow.</summary>
    void Element(Element element, bool controlsOnly)
    {
        if (element is VisualElement { IsVisible: false })
            return;
        switch (element)
        {
            case Label label:
                if (Tapper(label) is Action tapLabel)
                    Control(Text(label), tapLabel);
                else if (!controlsOnly && !string.IsNullOrEmpty(Text(label)))
                    Line(Text(label));
                return;
            case Button button:
                Control($"[ {button.Text} ]{(button.IsEnabled ? "" : " (disabled)")}", () =>
                {
                    if (button.IsEnabled)
                        button.SendClicked();
                });
                return;
            case ImageButton imageButton:
                Control("[ image ]", () => ((IButton)imageButton).Clicked());
                return;
            case InputView input:
                var shown = input is Entry { IsPassword: true } ? new string('•', input.Text?.Length ?? 0) : input.Text;
                Control($"{input.Placeholder}: \"{shown}\"", () => input.Focus(), typed => input.Text = typed);
                return;
            case CheckBox checkBox:
                Control(checkBox.IsChecked ? "[x]" : "[ ]", () => checkBox.IsChecked = !checkBox.IsChecked);
                return;
            case Switch toggle:
                Control(toggle.IsToggled ? "(on)" : "(off)", () => toggle.IsToggled = !toggle.IsToggled);
                return;
            case ActivityIndicator { IsRunning: true }:
                Line("(busy)");
                return;
            case ItemsView items:
                Items(items, items.ItemsSource, items.ItemTemplate, (item, view, _) =>
                {
                    if (Tapper(view) is Action tapItem)
                        tapItem();
                    else if (items is SelectableItemsView { SelectionMode: not SelectionMode.None } selectable)
                        selectable.SelectedItem = item;
                });
                return;
            case WebView webView:
                WebPage.Draw(webView, Line, Control);
                return;
            case ListView list:
                Items(list, list.ItemsSource, list.ItemTemplate, (item, view, index) => list.NotifyRowTapped(index, view?.Parent as Cell));
                return;
        }
        if (Tapper(element) is Action tap)
        {
            Control(Summary(element), tap);
            controlsOnly = true;
        }
        Children(element, controlsOnly);
    }

    void Children(Element element, bool controlsOnly)
    {
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            Element(child, controlsOnly);
    }

    void Items(Element owner, IEnumerable source, DataTemplate template, Action<object, View, int> tap)
    {
        var index = 0;
        foreach (var item in Flatten(owner, source))
        {
            var view = Realize(owner, template, item);
            var at = index++;
            Control("• " + (view is null ? item?.ToString() : Summary(view)), () => tap(item, view, at));
            if (view != null)
                Children(view, true);
        }
    }

    static IEnumerable<object> Flatten(Element owner, IEnumerable source)
    {
        var grouped = owner is GroupableItemsView { IsGrouped: true } || owner is ListView { IsGroupingEnabled: true };
        foreach (var item in source ?? Array.Empty<object>())
        {
            if (grouped && item is IEnumerable group && item is not string)
                foreach (var member in group)
                    yield return member;
            else
                yield return item;
        }
    }

    /// <summary>The item's view from its template, bound to the item and placed under its list,
    /// as the list's platform view makes it.</summary>
    static View Realize(Element owner, DataTemplate template, object item)
    {
        if (template is DataTemplateSelector selector)
            template = selector.SelectTemplate(item, owner);
        var content = template?.CreateContent();
        if (content is Cell cell)
        {
            cell.BindingContext = item;
            cell.Parent = owner;
            content = cell is ViewCell viewCell ? viewCell.View : new Label { Text = (cell as TextCell)?.Text, Parent = cell };
        }
        if (content is not View view)
            return null;
        view.BindingContext = item;
        view.Parent ??= owner;
        return view;
    }

    static Action Tapper(Element element)
    {
        var recognizer = (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
        return recognizer is null ? null : () => SendTapped.Invoke(recognizer, [element, null]);
    }

    static string Text(Label label) => label.FormattedText?.ToString() ?? label.Text;

    static string Summary(Element element)
        => string.Join(" ", Texts(element).Where(t => !string.IsNullOrWhiteSpace(t)));

    static IEnumerable<string> Texts(Element element)
    {
        if (element is VisualElement { IsVisible: false })
            yield break;
        if (element is Label label)
            yield return Text(label);
        else if (element is Button button)
            yield return button.Text;
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
            foreach (var text in Texts(child))
                yield return text;
    }
}

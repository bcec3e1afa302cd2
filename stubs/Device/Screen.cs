// Stand-in for the Android device (see README): the screen as text. It shows the current page's
// title, the shell's top bar over it (or the shell's flyout when it is open), its text, entries,
// buttons, switches and list items, or the dialog over the page; what can be tapped or typed into
// gets a number to refer to it by.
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
    readonly View titleView;
    readonly Action<Dialog> show;

    /// <summary>show opens a dialog of the device's own over the page (a picker's list).</summary>
    public Screen(Page page, Dialog dialog, Action<Dialog> show = null)
    {
        this.show = show;
        if (dialog != null)
        {
            Show(dialog);
            return;
        }
        Line($"== {(string.IsNullOrEmpty(page?.Title) ? page?.GetType().Name : page.Title)} ==");
        if (page is null)
            return;
        titleView = Shell.GetTitleView(page);
        // A modal page shows over the shell, its flyout and its top bar.
        var shell = page.Window?.Navigation.ModalStack.Count == 0 ? page.Window.Page as Shell : null;
        if (shell is { FlyoutIsPresented: true })
        {
            Flyout(shell);
            return;
        }
        if (shell != null && Shell.GetNavBarIsVisible(page))
            TopBar(shell, page);
        foreach (var item in page.ToolbarItems)
            Control($"{item.Text} (menu)", () => ((IMenuItemController)item).Activate());
        Children(page, false);
    }

    /// <summary>A screen that draw draws (an Android program's views, or with the dialog over
    /// them, what shows over a dialog too).</summary>
    public Screen(Dialog dialog, Action<Action<string>, Action<string, Action, Action<string>>> draw)
    {
        if (dialog != null)
            Show(dialog);
        draw(Line, Control);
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
                // A span without text shows nothing to tap.
                foreach (var span in label.FormattedText?.Spans ?? [])
                    if (!string.IsNullOrEmpty(span.Text) && span.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault() is TapGestureRecognizer spanTap)
                        Control(span.Text, () => SendTapped.Invoke(spanTap, [label, null]));
                return;
            case Button button:
                Control($"[ {button.Text} ]{(button.IsEnabled ? "" : " (disabled)")}", () =>
                {
                    if (button.IsEnabled)
                        button.SendClicked();
                });
                return;
            case ImageButton imageButton:
                Control($"[ {AutomationProperties.GetName(imageButton) ?? SemanticProperties.GetDescription(imageButton) ?? "image"} ]{(imageButton.IsEnabled ? "" : " (disabled)")}", () =>
                {
                    if (imageButton.IsEnabled)
                        ((IButton)imageButton).Clicked();
                });
                return;
            case InputView input:
                var shown = input is Entry { IsPassword: true } ? new string('•', input.Text?.Length ?? 0) : input.Text;
                Control($"{input.Placeholder}: \"{shown}\"", () => input.Focus(), typed => Enter(input, typed));
                return;
            case Picker picker:
                var options = Enumerable.Range(0, ((IPicker)picker).GetCount()).Select(((IPicker)picker).GetItem).ToList();
                Control($"{picker.Title}: {(picker.SelectedIndex >= 0 && picker.SelectedIndex < options.Count ? options[picker.SelectedIndex] : "")} ▾", () => show?.Invoke(new Dialog
                {
                    Title = picker.Title,
                    Buttons = options,
                    Answer = chosen =>
                    {
                        if (chosen >= 0)
                            picker.SelectedIndex = chosen;
                    },
                }));
                return;
            case DatePicker datePicker:
                Control($"Date: {datePicker.Date?.ToString(datePicker.Format)}", null, typed =>
                {
                    if (DateTime.TryParse(typed, out var date))
                        datePicker.Date = date;
                });
                return;
            case Plugin.SegmentedControl.Maui.SegmentedControl segments:
                for (var i = 0; i < segments.Children.Count; i++)
                {
                    var segment = i;
                    Control($"{(segments.SelectedSegment == i ? "(•)" : "( )")} {segments.Children[i].Text}", () => segments.SelectedSegment = segment);
                }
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
                var structured = items as StructuredItemsView;
                HeaderOrFooter(items, structured?.Header, structured?.HeaderTemplate);
                Items(items, items.ItemsSource, items.ItemTemplate, (item, view, _) =>
                {
                    if (Tapper(view) is Action tapItem)
                        tapItem();
                    else if (items is SelectableItemsView { SelectionMode: SelectionMode.Single } selectable)
                        selectable.SelectedItem = item;
                    else if (items is SelectableItemsView { SelectionMode: SelectionMode.Multiple } several && !several.SelectedItems.Remove(item))
                        several.SelectedItems.Add(item);
                });
                // An empty list shows its empty view in place of items, as Android's does.
                if (!Flatten(items, items.ItemsSource).Any())
                    HeaderOrFooter(items, items.EmptyView, items.EmptyViewTemplate);
                HeaderOrFooter(items, structured?.Footer, structured?.FooterTemplate);
                return;
            case WebView webView:
                WebPage.Draw(webView, Line, Control);
                return;
            case ListView list:
                HeaderOrFooter(list, list.Header, list.HeaderTemplate);
                Items(list, list.ItemsSource, list.ItemTemplate, (item, view, index) => list.NotifyRowTapped(index, view?.Parent as Cell));
                HeaderOrFooter(list, list.Footer, list.FooterTemplate);
                return;
        }
        if (Tapper(element) is Action tap)
        {
            // Without text of its own it goes by its accessible name (MAUI's semantic description
            // becomes the Android view's content description too).
            Control(Summary(element) is { Length: > 0 } summary ? summary : AutomationProperties.GetName(element) ?? SemanticProperties.GetDescription(element) ?? "", tap);
            controlsOnly = true;
        }
        Children(element, controlsOnly);
    }

    /// <summary>The shell's top bar, as Android's toolbar shows it: the flyout icon on the root of
    /// a section whose page has the flyout, else back (as its back button behavior says), then the
    /// page's title view (the title, when it has none); the toolbar items follow.</summary>
    void TopBar(Shell shell, Page page)
    {
        var back = Shell.GetBackButtonBehavior(page);
        var section = shell.CurrentItem?.CurrentItem;
        if (section?.Stack.Count > 1)
        {
            if (back?.IsVisible != false)
                Control($"[ ← {back?.TextOverride ?? "Navigate up"} ]", () =>
                {
                    if (back?.IsEnabled == false)
                        return;
                    if (back?.Command != null)
                        back.Command.Execute(back.CommandParameter);
                    else
                        page.Navigation.PopAsync();
                });
        }
        else if (FlyoutBehaviorOf(page) == FlyoutBehavior.Flyout)
            Control($"[ ≡ {AutomationProperties.GetName(shell) ?? "Open navigation drawer"} ]", () => shell.FlyoutIsPresented = true);
        if (titleView != null)
            Element(titleView, false);
    }

    /// <summary>The flyout behavior set nearest the page: on it, its section or item, or the shell.</summary>
    static FlyoutBehavior FlyoutBehaviorOf(Element element)
    {
        for (; element != null; element = element.Parent)
            if (element.IsSet(Shell.FlyoutBehaviorProperty))
                return Shell.GetFlyoutBehavior(element);
        return FlyoutBehavior.Flyout;
    }

    /// <summary>The open flyout: its header, which takes the shell's binding context, then a row an
    /// item, made from the shell's item template (or menu item template); a tap selects the item
    /// as Android's flyout does.</summary>
    void Flyout(Shell shell)
    {
        if (shell.FlyoutHeader is View header)
        {
            header.Parent ??= shell;
            Element(header, false);
        }
        var controller = (IShellController)shell;
        foreach (var group in controller.GenerateFlyoutGrouping())
            foreach (var item in group)
            {
                var menuItem = item as MenuItem ?? item.GetType().GetProperty("MenuItem")?.GetValue(item) as MenuItem;
                var view = Realize(shell, menuItem != null ? Shell.GetMenuItemTemplate(menuItem) ?? shell.MenuItemTemplate : Shell.GetItemTemplate(item) ?? shell.ItemTemplate, (object)menuItem ?? item);
                Control("• " + (view is null ? (item as BaseShellItem)?.Title ?? menuItem?.Text : Summary(view)), () => controller.OnFlyoutItemSelected(item));
            }
    }

    void Children(Element element, bool controlsOnly)
    {
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>().Where(c => c != titleView))
            Element(child, controlsOnly);
    }

    /// <summary>Typing into an entry as Android's soft keyboard does: the entry takes the focus, the
    /// text is set, the keyboard's action key completes it (a search bar's searches), and the focus
    /// leaves it.</summary>
    static void Enter(InputView input, string typed)
    {
        ((IView)input).IsFocused = true;
        input.Text = typed;
        (input as IEntry)?.Completed();
        (input as ISearchBar)?.SearchButtonPressed();
        ((IView)input).IsFocused = false;
        (input as IEditor)?.Completed();
    }

    /// <summary>A list's header or footer: a view, shown as one of the list's children with its
    /// binding context, or made from its template, or its text.</summary>
    void HeaderOrFooter(Element owner, object content, DataTemplate template)
    {
        if (content is View view)
        {
            if (view.Parent is null)
                view.Parent = owner;
            Element(view, false);
        }
        else if (template != null && Realize(owner, template, content ?? owner.BindingContext) is View made)
            Element(made, false);
        else if (content != null)
            Line(content.ToString());
    }

    void Items(Element owner, IEnumerable source, DataTemplate template, Action<object, View, int> tap)
    {
        var index = 0;
        foreach (var item in Flatten(owner, source))
        {
            var view = Realize(owner, template, item);
            var at = index++;
            var selected = owner switch
            {
                SelectableItemsView { SelectionMode: SelectionMode.Multiple } several => several.SelectedItems.Contains(item),
                SelectableItemsView { SelectionMode: SelectionMode.Single } one => Equals(one.SelectedItem, item),
                ListView list => Equals(list.SelectedItem, item),
                _ => false,
            };
            Control("• " + (view is null ? item?.ToString() : Summary(view)) + (selected ? " (selected)" : ""), () => tap(item, view, at));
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

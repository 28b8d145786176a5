// Part of the stand-in for the MAUI platform that starts the app (see Program.cs).
using System.Collections;
using System.Reflection;
using System.Text;
using Microsoft.Maui.Controls.Internals;

namespace MauiHost;

/// <summary>
/// The user's input, one step a line:
///   tab NAME            show the Shell tab whose route or title is NAME
///   tap NAME            tap the button, image button or tapped frame/label named NAME or showing the text NAME
///   type NAME TEXT      type TEXT into the entry or editor NAME (\n in TEXT is a new line)
///   pick NAME INDEX     choose item INDEX of the picker NAME
///   select INDEX        select item INDEX of the page's collection
///   tapitem INDEX       tap the image button of item INDEX of the page's collection
///   answer BUTTON       press BUTTON (its text, or accept/cancel) of the alert shown
///   wait SECONDS        let the app run on for a while
///   show                print the shown page again
///   close               close the window; the app quits once its closing handler is done
/// Alerts are modal: while one is open, only answer, wait, show and close are taken.
/// After each step the shown page is printed: its title and the texts of its controls.
/// </summary>
public sealed class Commands
{
    private static readonly TimeSpan FindTimeout = TimeSpan.FromSeconds(90);
    private static readonly TimeSpan SettleTimeout = TimeSpan.FromSeconds(180);
    private static MainLoop Loop => Program.Loop;

    public void Run(TextReader input)
    {
        Settle();
        Print();
        string line;
        while ((line = input.ReadLine()) != null)
        {
            line = line.Trim();
            if (line.Length == 0 || line.StartsWith('#'))
                continue;
            Console.WriteLine($"> {line}");
            try
            {
                Execute(line);
            }
            catch (Exception ex)
            {
                Console.WriteLine($"[host] {ex.GetBaseException().Message}");
            }
            Settle();
            Print();
            if (_closing && !Program.Alerts.IsPending)
            {
                Program.Quit();
                return;
            }
        }
        if (!_closing)
        {
            Console.WriteLine("[host] end of input: the window is closed");
            Execute("close");
        }
        Settle();
        Print();
        Program.Quit();
    }

    private bool _closing;

    private void Execute(string line)
    {
        var parts = line.Split(' ', 2);
        string verb = parts[0], rest = parts.Length > 1 ? parts[1].Trim() : "";
        if (verb is "tab" or "tap" or "type" or "pick" or "select" or "tapitem" && Program.Alerts.OpenButtons is { } buttons)
        {
            Console.WriteLine($"[host] an alert is open: answer it first {buttons}");
            return;
        }
        switch (verb)
        {
            case "tab":
                OnUi(() => SwitchTab(rest));
                break;
            case "tap":
                var target = WaitFor(() => FindTappable(rest), $"nothing to tap named \"{rest}\"");
                OnUi(() => Tap(target));
                break;
            case "tapitem":
                var list = WaitFor(() => Descendants(Program.ShownPage()).OfType<CollectionView>().FirstOrDefault(), "no collection on this page");
                OnUi(() => TapItem(list, int.Parse(rest)));
                break;
            case "type":
                var (name, text) = Split(rest);
                var input = WaitFor(() => Find(name) as InputView, $"no entry or editor named \"{name}\"");
                // The whole text is set in one assignment, so TextChanged fires once and Completed
                // never fires. Typing on a device changes the text a character at a time.
                OnUi(() => input.Text = text.Replace("\\n", "\n"));
                break;
            case "pick":
                var (pickerName, index) = Split(rest);
                var picker = WaitFor(() => Find(pickerName) as Picker, $"no picker named \"{pickerName}\"");
                OnUi(() => picker.SelectedIndex = int.Parse(index));
                break;
            case "select":
                var collection = WaitFor(() => Descendants(Program.ShownPage()).OfType<CollectionView>().FirstOrDefault(), "no collection on this page");
                OnUi(() => collection.SelectedItem = Items(collection)[int.Parse(rest)]);
                break;
            case "answer":
                var deadline = DateTime.UtcNow + FindTimeout;
                while (!Program.Alerts.Answer(rest))
                {
                    if (DateTime.UtcNow > deadline)
                        throw new InvalidOperationException($"no alert with the button \"{rest}\"");
                    Thread.Sleep(100);
                }
                break;
            case "wait":
                Thread.Sleep(TimeSpan.FromSeconds(double.Parse(rest, System.Globalization.CultureInfo.InvariantCulture)));
                break;
            case "show":
                break;
            case "close":
                _closing = true;
                OnUi(() => ((IWindow)Program.Window).Destroying());
                break;
            default:
                Console.WriteLine($"[host] unknown step \"{verb}\"");
                break;
        }
    }

    private static (string, string) Split(string text)
    {
        var parts = text.Split(' ', 2);
        return (parts[0], parts.Length > 1 ? parts[1] : "");
    }

    private static void OnUi(Action action) => Loop.Invoke(action).GetAwaiter().GetResult();

    private static T WaitFor<T>(Func<T> find, string failure) where T : class
    {
        var deadline = DateTime.UtcNow + FindTimeout;
        while (true)
        {
            var found = Loop.Invoke(find).GetAwaiter().GetResult();
            if (found != null)
                return found;
            if (DateTime.UtcNow > deadline)
                throw new InvalidOperationException(failure);
            Thread.Sleep(100);
        }
    }

    /// <summary>
    /// Waits until the UI thread is idle and every handler of the app has finished or waits for an
    /// alert's answer, and the shown page is up to date.
    /// </summary>
    private static void Settle()
    {
        int quiet = 0;
        var deadline = DateTime.UtcNow + SettleTimeout;
        while (quiet < 4)
        {
            if (DateTime.UtcNow > deadline)
            {
                Console.WriteLine("[host] the app is still busy; the next step is taken");
                return;
            }
            Thread.Sleep(50);
            OnUi(Program.RefreshShownPage);
            bool busy = !Loop.IsIdle || (Loop.AsyncOperations > 0 && !Program.Alerts.IsPending);
            quiet = busy ? 0 : quiet + 1;
        }
    }

    private static void SwitchTab(string name)
    {
        var shell = (Shell)Program.Window.Page;
        foreach (var item in shell.Items)
            foreach (var section in item.Items)
                foreach (var content in section.Items)
                    if (string.Equals(content.Route, name, StringComparison.OrdinalIgnoreCase) || content.Title == name || section.Title == name)
                    {
                        shell.CurrentItem = item;
                        item.CurrentItem = section;
                        section.CurrentItem = content;
                        return;
                    }
        throw new InvalidOperationException($"no tab \"{name}\"");
    }

    private static Element Find(string name)
    {
        var page = Program.ShownPage();
        return page == null ? null : Descendants(page).FirstOrDefault(e => NameOf(page, e) == name && IsShown(e));
    }

    private static Element FindTappable(string name)
    {
        var page = Program.ShownPage();
        if (page == null)
            return null;
        var elements = Descendants(page).Where(IsShown).ToList();
        return elements.FirstOrDefault(e => NameOf(page, e) == name && (e is Button || e is ImageButton || Tapper(e) != null))
            ?? elements.FirstOrDefault(e => e is Button b && b.Text == name)
            ?? elements.FirstOrDefault(e => Tapper(e) != null && new[] { e }.Concat(Descendants(e)).Any(d => d is Label l && l.Text == name));
    }

    /// <summary>Taps the image button that the collection's item template shows for item INDEX.</summary>
    private static void TapItem(CollectionView collection, int index)
    {
        // Builds a new view from the item template instead of using the view the collection shows.
        // The button tapped, and any state it holds, belong to this fresh copy.
        var view = ItemView(collection, Items(collection)[index]);
        var button = new[] { view }.Concat(Descendants(view)).OfType<ImageButton>().FirstOrDefault(IsShown)
            ?? throw new InvalidOperationException($"item {index} shows no button");
        Tap(button);
    }

    private static Element ItemView(CollectionView collection, object item)
    {
        var view = (Element)collection.ItemTemplate.CreateContent();
        view.Parent = collection;
        ((BindableObject)view).BindingContext = item;
        return view;
    }

    private static TapGestureRecognizer Tapper(Element element) =>
        (element as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();

    private static void Tap(Element element)
    {
        switch (element)
        {
            // Only Clicked is raised, for both kinds of button. A tap on a device also raises
            // Pressed and Released first, so handlers of those never run here.
            case Button button when button.IsEnabled:
                button.SendClicked();
                break;
            case ImageButton imageButton when imageButton.IsEnabled:
                ((IButton)imageButton).Clicked();
                break;
            case View view when Tapper(view) is { } tapper:
                typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic)!
                    .Invoke(tapper, new object[] { view, null });
                break;
            default:
                Console.WriteLine("[host] that control is disabled");
                break;
        }
    }

    private static bool IsShown(Element element)
    {
        for (var e = element; e != null; e = e.Parent)
            if (e is VisualElement v && !v.IsVisible)
                return false;
        return true;
    }

    private static IEnumerable<Element> Descendants(Element root)
    {
        if (root == null)
            yield break;
        foreach (var child in ((IVisualTreeElement)root).GetVisualChildren().OfType<Element>())
        {
            yield return child;
            if (child is CollectionView)
                continue;
            foreach (var d in Descendants(child))
                yield return d;
        }
    }

    private static string NameOf(Page page, Element element)
    {
        var scope = NameScope.GetNameScope(page) as NameScope;
        var names = typeof(NameScope).GetField("_names", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(scope) as IDictionary;
        if (names != null)
            foreach (DictionaryEntry entry in names)
                if (entry.Value == element)
                    return (string)entry.Key;
        return null;
    }

    private static IList Items(CollectionView collection) =>
        (collection.ItemsSource as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();

    private static void Print()
    {
        var text = Loop.Invoke(() => Describe(Program.ShownPage())).GetAwaiter().GetResult();
        Console.Write(text);
    }

    private static string Describe(Page page)
    {
        var output = new StringBuilder();
        if (page == null)
            return "(no page shown)" + Environment.NewLine;
        output.AppendLine($"== {page.Title} ==");
        foreach (var element in Descendants(page).Where(IsShown))
        {
            string name = NameOf(page, element);
            string line = element switch
            {
                Label label => label.Text,
                Button button => $"[{button.Text}]{(button.IsEnabled ? "" : " (disabled)")}",
                ImageButton imageButton => $"[{name ?? "image button"}: {Source(imageButton.Source)}]{(imageButton.IsEnabled ? "" : " (disabled)")}",
                Entry entry => $"{name}: \"{(entry.IsPassword ? new string('*', entry.Text?.Length ?? 0) : entry.Text)}\" ({entry.Placeholder})",
                Editor editor => $"{name}: \"{editor.Text}\"",
                Picker picker => $"{name}: {string.Join(" | ", (picker.ItemsSource ?? (IList)picker.Items).Cast<object>())} -> {picker.SelectedItem}",
                CollectionView collection => DescribeItems(collection),
                _ => null
            };
            if (!string.IsNullOrEmpty(line))
                output.AppendLine("  " + line.Replace("\n", "\n    "));
        }
        return output.ToString();
    }

    private static string DescribeItems(CollectionView collection)
    {
        var items = Items(collection);
        var output = new StringBuilder($"{items.Count} items:");
        for (int i = 0; i < items.Count; i++)
        {
            var view = ItemView(collection, items[i]);
            var parts = new[] { view }.Concat(Descendants(view)).Where(IsShown).Select(e => e switch
            {
                Label label => label.Text,
                ImageButton imageButton => $"[{Source(imageButton.Source)}]",
                Image image => $"({Source(image.Source)})",
                _ => null
            }).Where(t => !string.IsNullOrEmpty(t));
            var selected = items[i] == collection.SelectedItem ? " (selected)" : "";
            output.Append($"\n{i}: {string.Join(" ", parts)}{selected}");
        }
        return output.ToString();
    }

    private static string Source(ImageSource source) => source switch
    {
        FileImageSource file => file.File,
        null => "none",
        _ => source.ToString()
    };
}

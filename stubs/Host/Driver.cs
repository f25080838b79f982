// Stand-in for the device's screen and fingers: starts the app as the Android host does
// (MauiProgram.CreateMauiApp, the app's window), shows the current page as text and carries out
// the commands typed, scripted or called by the tests.
using System.Collections;
using System.Reflection;
using System.Text;
using CommunityToolkit.Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;

namespace ZalbeTro.Host;

public class Driver
{
    public readonly MainLoop Loop;
    public readonly StringBuilder Log = new();
    public Application App { get; }
    public Window Window { get; }
    readonly IServiceProvider appServices;
    readonly Queue<(string text, TaskCompletionSource<string> answer)> dialogs = new();
    readonly Action<string> output;

    public Driver(Action<string> output = null)
    {
        this.output = output ?? (_ => { });
        Loop = new MainLoop { OnError = e => Print("[error] " + e.GetBaseException().Message), Waiting = () => dialogs.Count > 0 || Window?.Page != null && AlertPending(CurrentPage) };
        Device.Install(Print);
        MainActivity.ReadBarcode = () =>
        {
            Print("[scanner] trigger pressed: answer <barcode>");
            string line = ReadLine?.Invoke()?.Trim() ?? "";
            Print("> " + line);
            return line.StartsWith("answer ") ? line[7..] : null;
        };
        var mauiApp = MauiProgram.CreateMauiApp();
        appServices = mauiApp.Services;
        App = (Application)appServices.GetRequiredService<IApplication>();
        Window = (Window)((IApplication)App).CreateWindow(new ActivationState(new MauiContext(appServices)));
        SubscribeAlerts();
        Settle();
    }

    /// <summary>Where the soft trigger reads the barcode the reader sees: the next input line.</summary>
    public Func<string> ReadLine;

    public void Print(string line)
    {
        Log.AppendLine(line);
        output(line);
    }

    /// <summary>Alerts and action sheets reach the host through the window's alert manager.</summary>
    void SubscribeAlerts()
    {
        const BindingFlags inner = BindingFlags.Instance | BindingFlags.NonPublic;
        var manager = typeof(Window).GetProperty("AlertManager", inner).GetValue(Window);
        var subscriptionType = typeof(Window).Assembly.GetType("Microsoft.Maui.Controls.Platform.DelegateAlertSubscription");
        var iface = typeof(Window).Assembly.GetType("Microsoft.Maui.Controls.Platform.IAlertManagerSubscription");
        var none = System.Linq.Expressions.Expression.Lambda(typeof(Func<>).MakeGenericType(iface), System.Linq.Expressions.Expression.Constant(null, iface)).Compile();
        var subscription = Activator.CreateInstance(subscriptionType, inner | BindingFlags.Public, null, new object[] {
            (Func<Page, AlertArguments, Task<bool>>)Alert, (Func<Page, ActionSheetArguments, Task<string>>)ActionSheet,
            (Func<Page, PromptArguments, Task<string>>)Prompt, none }, null);
        manager.GetType().GetField("_subscription", inner).SetValue(manager, subscription);
    }

    Task<bool> Alert(Page page, AlertArguments a)
    {
        string text = "[alert] " + a.Title + ": " + a.Message;
        // A one-button alert is printed and settled at once, with no wait for an answer; on the
        // device it stays open until it is tapped. The returned result is true when only Accept is
        // given and false when only Cancel is given.
        if (a.Cancel == null || a.Accept == null)
        {
            Print(text + " [" + (a.Cancel ?? a.Accept) + "]");
            return Task.FromResult(a.Cancel == null);
        }
        return Ask(text + " [" + a.Accept + "/" + a.Cancel + "]").ContinueWith(t => t.Result == a.Accept, TaskScheduler.FromCurrentSynchronizationContext());
    }

    /// <summary>A prompt takes the typed text as its answer; answering with the cancel text cancels.</summary>
    Task<string> Prompt(Page page, PromptArguments a) =>
        Ask("[prompt] " + a.Title + ": " + a.Message + " [" + a.Accept + "/" + a.Cancel + "]")
            .ContinueWith(t => t.Result == a.Cancel ? null : t.Result, TaskScheduler.FromCurrentSynchronizationContext());

    Task<string> ActionSheet(Page page, ActionSheetArguments a) =>
        Ask("[choose] " + a.Title + ": " + string.Join(" | ", a.Buttons.Where(b => b != null)) + " [" + a.Cancel + "]");

    Task<string> Ask(string text)
    {
        Print(text);
        var answer = new TaskCompletionSource<string>();
        dialogs.Enqueue((text, answer));
        return answer.Task;
    }

    public Page CurrentPage
    {
        get
        {
            Page page = Window.Page;
            if (page is Shell shell)
            {
                var content = shell.CurrentItem?.CurrentItem?.CurrentItem;
                if (content != null && content.Content == null)
                {
                    // No shell renderer realizes the content here, so the host builds its page from the template's type.
                    var type = (Type)typeof(ElementTemplate).GetProperty("Type", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(content.ContentTemplate);
                    content.Content = ActivatorUtilities.CreateInstance(appServices, type);
                }
                page = shell.CurrentPage ?? content?.Content as Page;
                var stack = shell.CurrentItem?.CurrentItem?.Navigation;
                if (stack?.NavigationStack.Count > 1) return stack.NavigationStack[^1];
            }
            // Each page pushed here keeps its own navigation stack, so the current page is found by following them.
            while (page != null)
            {
                var nav = page.Navigation;
                var top = nav.ModalStack.LastOrDefault() ?? nav.NavigationStack.LastOrDefault(p => p != null);
                if (top == null || top == page) break;
                page = top;
            }
            return page;
        }
    }

    /// <summary>The navigation that holds the current page, where back pops it.</summary>
    INavigation HolderOfCurrent()
    {
        var current = CurrentPage;
        Page page = ((Shell)Window.Page).CurrentItem.CurrentItem.CurrentItem.Content as Page;
        while (page != null && page != current)
        {
            var nav = page.Navigation;
            var top = nav.ModalStack.LastOrDefault() ?? nav.NavigationStack.LastOrDefault(p => p != null);
            if (top == current) return nav;
            page = top;
        }
        return current.Navigation;
    }

    void Settle()
    {
        // An alert a page raised before it was shown waits for the page's window; it runs once the
        // page is shown, and its handler may move on to another page, which is shown in turn.
        const BindingFlags inner = BindingFlags.Instance | BindingFlags.NonPublic;
        while (true)
        {
            Loop.RunUntilIdle();
            ShareStack();
            var shown = CurrentPage;
            if (shown.Window == null)
                typeof(VisualElement).GetInterface("Microsoft.Maui.Controls.IWindowController").GetProperty("Window").SetValue(shown, Window);
            foreach (var element in Elements(shown)) SetPlatformEnabled(element);
            if (!AlertPending(shown)) return;
            typeof(Page).GetMethod("FlushPendingActions", inner).Invoke(shown, new object[] { null, EventArgs.Empty });
        }
    }

    static bool AlertPending(Page page) =>
        ((List<Action>)typeof(Page).GetField("_pendingActions", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page)).Count > 0;

    /// <summary>
    /// As the shell section does on the device, every pushed page navigates on the one stack it was
    /// pushed to: its own Navigation pushes and pops there.
    /// </summary>
    void ShareStack()
    {
        const BindingFlags inner = BindingFlags.Instance | BindingFlags.NonPublic;
        if (((Shell)Window.Page).CurrentItem?.CurrentItem?.CurrentItem?.Content is not Page root) return;
        foreach (var page in root.Navigation.NavigationStack.Concat(root.Navigation.ModalStack).Where(p => p != null && p != root))
        {
            var proxy = typeof(NavigableElement).GetProperty("NavigationProxy", inner | BindingFlags.Public).GetValue(page);
            var link = proxy.GetType().GetProperty("Inner", inner | BindingFlags.Public);
            if (link.GetValue(proxy) == null) link.SetValue(proxy, root.Navigation);
        }
    }

    static void SetPlatformEnabled(object element) =>
        typeof(VisualElement).GetProperty("IsPlatformEnabled", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            ?.SetValue(element, true);

    /// <summary>Runs one command line and prints the page after it.</summary>
    public void Run(string line)
    {
        line = line.Trim();
        if (line.Length == 0 || line.StartsWith("#")) return;
        Print("> " + line);
        string[] parts = line.Split(' ', 3);
        string verb = parts[0], arg = line.Length > verb.Length ? line[(verb.Length + 1)..] : "";
        try
        {
            switch (verb)
            {
                case "type": ((InputView)Named(parts[1])).Text = parts.Length > 2 ? parts[2] : ""; break;
                case "tap": Tap(arg); break;
                case "pick": Pick(parts[1], int.Parse(parts[2])); break;
                case "check": Check(arg); break;
                case "scan": ZalbeTro.View.App.OnBarcodeScan(arg); break;
                case "back":
                    var holder = HolderOfCurrent();
                    if (holder.ModalStack.Count > 0) holder.PopModalAsync(); else holder.PopAsync();
                    break;
                case "wait": Thread.Sleep(int.Parse(arg)); break;
                case "answer":
                    if (dialogs.Count == 0) throw new InvalidOperationException("nothing asks");
                    dialogs.Dequeue().answer.SetResult(arg); break;
                default: throw new InvalidOperationException("unknown command " + verb);
            }
        }
        catch (Exception e) { Print("[error] " + e.GetBaseException().Message); }
        Settle();
        Print(Describe());
    }

    void Tap(string target)
    {
        var element = Find(target);
        switch (element)
        {
            // Tapping a disabled button throws here and the error is printed with an [error]
            // prefix. On the device the tap is ignored.
            case Button b: if (!b.IsEnabled) throw new InvalidOperationException(target + " is disabled"); b.SendClicked(); break;
            case ImageButton ib: ((IButtonController)ib).SendClicked(); break;
            // A "tap" on an Entry raises Completed, which on the device comes from the return key.
            // A real tap on an Entry only focuses it.
            case Entry e: e.SendCompleted(); break;
            // A tap on a DrawingView adds one fixed three-point line to Lines. No stroke is traced
            // from the touch as it would be on the device.
            case DrawingView d:
                var line = new DrawingLine();
                foreach (var p in new[] { new PointF(10, 40), new PointF(60, 10), new PointF(110, 50) }) line.Points.Add(p);
                d.Lines.Add(line); break;
            // Like a disabled button, a disabled radio button throws here instead of ignoring the
            // tap.
            case RadioButton r: if (!r.IsEnabled) throw new InvalidOperationException(target + " is disabled"); r.IsChecked = true; break;
            case Microsoft.Maui.Controls.View v when v.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                // Every tap recognizer on the view is fired once, whatever its required tap count.
                // On the device only the recognizers whose count matches the taps fire.
                foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>())
                    typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                        .Invoke(g, new object[] { v, null });
                break;
            default: throw new InvalidOperationException("cannot tap " + target);
        }
    }

    void Check(string name)
    {
        switch (Named(name))
        {
            case CheckBox c: c.IsChecked = !c.IsChecked; break;
            case RadioButton r: r.IsChecked = true; break;
            case Switch s: s.IsToggled = !s.IsToggled; break;
            default: throw new InvalidOperationException("cannot check " + name);
        }
    }

    void Pick(string name, int row)
    {
        switch (Named(name))
        {
            case Picker p: p.SelectedIndex = row - 1; break;
            case ListView l:
                object item = Rows(l.ItemsSource)[row - 1];
                l.SelectedItem = item;
                var tapped = typeof(ListView).GetEvent("ItemTapped");
                var field = typeof(ListView).GetField("ItemTapped", BindingFlags.Instance | BindingFlags.NonPublic);
                (field?.GetValue(l) as Delegate)?.DynamicInvoke(l, new ItemTappedEventArgs(null, item, row - 1));
                break;
            case CollectionView c: c.SelectedItem = Rows(c.ItemsSource)[row - 1]; break;
            default: throw new InvalidOperationException("cannot pick in " + name);
        }
    }

    static List<object> Rows(IEnumerable source) => source == null ? new List<object>() : source.Cast<object>().ToList();

    Element Named(string name) =>
        CurrentPage.FindByName(name) as Element
        ?? CurrentPage.GetVisualTreeDescendants().OfType<ContentView>().Select(v => v.FindByName(name) as Element).FirstOrDefault(e => e != null) ?? throw new InvalidOperationException("no " + name + " on " + CurrentPage.GetType().Name);

    Element Find(string target)
    {
        if (CurrentPage.FindByName(target) is Element named) return named;
        return Elements(CurrentPage, true).FirstOrDefault(e => e is Button b && (b.Text?.Trim() ?? (b.ImageSource as FileImageSource)?.File) == target.Trim() && b.IsVisible
                || e is ImageButton ib && (ib.Source as FileImageSource)?.File == target && ib.IsVisible
                || e is RadioButton r && r.Content as string == target.Trim())
            ?? throw new InvalidOperationException("no " + target + " on " + CurrentPage.GetType().Name);
    }

    static IEnumerable<Element> Elements(Element root, bool visibleOnly = false)
    {
        if (root == null || visibleOnly && root is VisualElement { IsVisible: false }) yield break;
        yield return root;
        IEnumerable children = root is IVisualTreeElement tree ? tree.GetVisualChildren() : Array.Empty<object>();
        if (root is ContentPage cp && cp.Content != null && !children.Cast<object>().Contains(cp.Content)) children = new[] { cp.Content };
        foreach (var child in children.OfType<Element>())
            foreach (var e in Elements(child, visibleOnly)) yield return e;
    }

    /// <summary>The page as text: its type and title, then its visible labels, entries, buttons and list rows.</summary>
    public string Describe()
    {
        var page = CurrentPage;
        var names = NamesOf(page);
        var text = new StringBuilder("== " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""));
        foreach (var e in Elements(page, true))
        {
            if (e is VisualElement ve && !ve.IsVisible) continue;
            string name = names.TryGetValue(e, out var n) ? n + " " : "";
            switch (e)
            {
                case Label l when !string.IsNullOrWhiteSpace(l.Text): text.Append("\n  ").Append(name).Append("label: ").Append(l.Text); break;
                case Entry en: text.Append("\n  ").Append(name).Append("entry: ").Append(en.IsPassword ? new string('*', en.Text?.Length ?? 0) : en.Text); break;
                case Editor ed: text.Append("\n  ").Append(name).Append("editor: ").Append(ed.Text); break;
                case Button b: text.Append("\n  ").Append(name).Append("button: ").Append(b.Text?.Trim() ?? (b.ImageSource as FileImageSource)?.File).Append(b.IsEnabled ? "" : " (disabled)"); break;
                case ImageButton ib: text.Append("\n  ").Append(name).Append("image button: ").Append((ib.Source as FileImageSource)?.File); break;
                case CheckBox c: text.Append("\n  ").Append(name).Append("checkbox: ").Append(c.IsChecked ? "[x]" : "[ ]"); break;
                case RadioButton r: text.Append("\n  ").Append(name).Append("radio: ").Append(r.Content).Append(r.IsChecked ? " (o)" : " ( )"); break;
                case Picker p: text.Append("\n  ").Append(name).Append("picker: ").Append(string.Join(" | ", p.Items)).Append(" -> ").Append(p.SelectedIndex >= 0 && p.SelectedIndex < p.Items.Count ? p.Items[p.SelectedIndex] : ""); break;
                case Microsoft.Maui.Controls.Maps.Map m:
                    text.Append("\n  ").Append(name).Append("map: ").Append(string.Join(" | ", m.Pins.Select(p => p.Label + ", " + p.Address))); break;
                case DrawingView d: text.Append("\n  ").Append(name).Append("drawing: ").Append(d.Lines.Count).Append(" lines"); break;
                case ItemsView<Cell> lv: AppendRows(text, name, lv.ItemsSource, lv.ItemTemplate); break;
                case ItemsView iv: AppendRows(text, name, iv.ItemsSource, iv.ItemTemplate); break;
            }
        }
        return text.ToString();
    }

    static void AppendRows(StringBuilder text, string name, IEnumerable source, DataTemplate template)
    {
        var rows = Rows(source);
        text.Append("\n  ").Append(name).Append("list: ").Append(rows.Count).Append(" rows");
        for (int i = 0; i < rows.Count; i++)
        {
            string row = rows[i].ToString();
            if (template != null)
            {
                var content = (template is DataTemplateSelector s ? s.SelectTemplate(rows[i], null) : template).CreateContent();
                var root = content is ViewCell cell ? cell.View : content as Element;
                if (root is BindableObject b) b.BindingContext = rows[i];
                row = string.Join(" | ", Elements(root).OfType<Label>().Select(l => l.Text).Where(t => !string.IsNullOrWhiteSpace(t)));
            }
            text.Append("\n    ").Append(i + 1).Append(". ").Append(row);
        }
    }

    static Dictionary<object, string> NamesOf(Element page)
    {
        var scope = NameScope.GetNameScope(page);
        var field = scope?.GetType().GetField("_names", BindingFlags.Instance | BindingFlags.NonPublic);
        var map = new Dictionary<object, string>(ReferenceEqualityComparer.Instance);
        if (field?.GetValue(scope) is IDictionary dict)
            foreach (DictionaryEntry entry in dict) map[entry.Value] = (string)entry.Key;
        return map;
    }
}

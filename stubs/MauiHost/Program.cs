// Stand-in for the MAUI platform (on Windows, WinUI starts the app): it does the platform's part
// and no more. It builds the app with MauiProgram.CreateMauiApp(), creates App and its window,
// raises the page lifecycle, supplies a UI thread, the Essentials services and alerts, and takes
// a user's input line by line from standard input (see Commands.cs). After each step it prints
// the shown page.
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using Microsoft.Maui.Dispatching;

namespace MauiHost;

public static class Program
{
    public static readonly MainLoop Loop = new();
    public static Microsoft.Maui.Controls.Window Window;
    public static Application App;
    public static readonly Alerts Alerts = new();
    private static Page _shownPage;
    private static Page _loadedRoot;

    public static int Main()
    {
        Console.OutputEncoding = System.Text.Encoding.UTF8;
        DispatcherProvider.SetCurrent(new LoopDispatcher(Loop));
        Essentials.Install(Loop, typeof(AlnoNia.App).Assembly);
        Loop.Enqueue(Start);
        var input = new Thread(() => new Commands().Run(Console.In)) { IsBackground = true };
        input.Start();
        Loop.Run();
        return 0;
    }

    private static void Start()
    {
        var mauiApp = AlnoNia.MauiProgram.CreateMauiApp();
        var services = new HostServices(mauiApp.Services);
        var context = new MauiContext(services);
        App = (Application)services.GetRequiredService<IApplication>();
        App.Handler = new HostHandler(context);
        Window = (Microsoft.Maui.Controls.Window)((IApplication)App).CreateWindow(new ActivationState(context));
        Window.Handler = new HostHandler(context);
        ((IWindow)Window).Created();
        ((IWindow)Window).Activated();
        RefreshShownPage();
    }

    /// <summary>
    /// Raises Loaded on a new root page and Disappearing/Appearing when the shown page changes.
    /// </summary>
    public static void RefreshShownPage()
    {
        var root = Window?.Page;
        if (root != null && root != _loadedRoot)
        {
            _loadedRoot = root;
            root.Handler ??= new HostHandler(Window.Handler.MauiContext);
            typeof(VisualElement).GetMethod("SendLoaded", BindingFlags.Instance | BindingFlags.NonPublic, Type.EmptyTypes)!.Invoke(root, null);
            root.SendAppearing();
        }
        var shown = ShownPage();
        FlushPendingActions(root);
        FlushPendingActions(shown);
        if (shown == _shownPage)
            return;
        _shownPage?.SendDisappearing();
        _shownPage = shown;
        if (shown != null)
            shown.Handler ??= new HostHandler(Window.Handler.MauiContext);
        shown?.SendAppearing();
    }

    /// <summary>Runs the alerts a page asked for before the platform could show them.</summary>
    private static void FlushPendingActions(Page page) =>
        typeof(Page).GetMethod("FlushPendingActions", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(page, new object[] { null, EventArgs.Empty });

    public static Page ShownPage()
    {
        if (Window?.Page == null)
            return null;
        var modals = Window.Page.Navigation.ModalStack;
        if (modals.Count > 0)
            return modals[^1];
        if (Window.Page is Shell shell)
        {
            var content = shell.CurrentItem?.CurrentItem?.CurrentItem;
            return content == null ? null : (Page)((IShellContentController)content).GetOrCreateContent();
        }
        return Window.Page;
    }

    public static void Quit()
    {
        Console.WriteLine("[host] the application quits");
        Loop.Stop();
    }
}

/// <summary>The handler the platform attaches to the application and window.</summary>
public sealed class HostHandler : IViewHandler
{
    public HostHandler(IMauiContext context) => MauiContext = context;
    public IMauiContext MauiContext { get; private set; }
    public object PlatformView { get; } = new object();
    public IElement VirtualView { get; private set; }
    IView IViewHandler.VirtualView => VirtualView as IView;
    public bool HasContainer { get; set; }
    public object ContainerView => null;
    public Size GetDesiredSize(double widthConstraint, double heightConstraint) => Size.Zero;
    public void PlatformArrange(Rect frame) { }
    public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
    public void SetVirtualView(IElement view) => VirtualView = view;
    public void UpdateValue(string property) { }
    public void Invoke(string command, object args = null)
    {
        if (command == "Terminate")
            Program.Quit();
    }
    public void DisconnectHandler() { }
}

/// <summary>The app's services, plus the alert that the platform shows.</summary>
public sealed class HostServices : IServiceProvider, IKeyedServiceProvider
{
    private const string DisplayAlertKey = "Microsoft.Maui.Controls.DisplayAlert";
    private readonly IServiceProvider _inner;
    public HostServices(IServiceProvider inner) => _inner = inner;

    public object GetService(Type serviceType) => _inner.GetService(serviceType);

    public object GetKeyedService(Type serviceType, object serviceKey)
    {
        if (serviceType == typeof(Func<Page, AlertArguments, Task<bool>>) && Equals(serviceKey, DisplayAlertKey))
            return (Func<Page, AlertArguments, Task<bool>>)Program.Alerts.Show;
        return (_inner as IKeyedServiceProvider)?.GetKeyedService(serviceType, serviceKey);
    }

    public object GetRequiredKeyedService(Type serviceType, object serviceKey) =>
        GetKeyedService(serviceType, serviceKey) ?? throw new InvalidOperationException($"No service {serviceType} for {serviceKey}");
}

/// <summary>
/// Alerts are modal: the open one is printed with its buttons and answered from the input; an alert
/// raised while another is open waits behind it and is printed when the one before it is answered.
/// </summary>
public sealed class Alerts
{
    private readonly object _lock = new();
    private readonly Queue<(AlertArguments Arguments, TaskCompletionSource<bool> Answer)> _open = new();

    public bool IsPending { get { lock (_lock) return _open.Count > 0; } }

    /// <summary>The buttons of the open alert, or null when none is open.</summary>
    public string OpenButtons { get { lock (_lock) return _open.Count > 0 ? Buttons(_open.Peek().Arguments) : null; } }

    public Task<bool> Show(Page page, AlertArguments arguments)
    {
        var answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        lock (_lock)
        {
            _open.Enqueue((arguments, answer));
            if (_open.Count == 1)
                Print(arguments);
        }
        return answer.Task;
    }

    private static string Buttons(AlertArguments arguments) =>
        arguments.Accept == null ? $"[{arguments.Cancel}]" : $"[{arguments.Accept}] [{arguments.Cancel}]";

    private static void Print(AlertArguments arguments) =>
        Console.WriteLine($"ALERT: {arguments.Title}{Environment.NewLine}  {arguments.Message}{Environment.NewLine}  {Buttons(arguments)}");

    /// <summary>Answers the open alert with the button whose text is given, or accept (yes) / cancel (no).</summary>
    public bool Answer(string button)
    {
        lock (_lock)
        {
            if (_open.Count == 0)
                return false;
            var (arguments, answer) = _open.Peek();
            bool accept = string.Equals(button, arguments.Accept, StringComparison.OrdinalIgnoreCase) || button is "accept" or "yes";
            bool cancel = string.Equals(button, arguments.Cancel, StringComparison.OrdinalIgnoreCase) || button is "cancel" or "no";
            if (!accept && !cancel)
                return false;
            _open.Dequeue();
            if (_open.Count > 0)
                Print(_open.Peek().Arguments);
            answer.SetResult(accept);
            return true;
        }
    }
}

// Part of the stand-in for the MAUI platform that starts the app (see Program.cs).
using System.Reflection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.ApplicationModel.Communication;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Devices;

namespace MauiHost;

/// <summary>
/// The Essentials services that the platform supplies: the app's version, a clipboard that keeps
/// its text, and a browser, launcher and mail composer that print what they would open.
/// </summary>
public static class Essentials
{
    public static void Install(MainLoop loop, Assembly appAssembly)
    {
        Call(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => loop.IsMainThread), (Action<Action>)loop.Enqueue);
        Call(typeof(AppInfo), "SetCurrent", new HostAppInfo(appAssembly));
        Call(typeof(Clipboard), "SetDefault", new HostClipboard());
        Call(typeof(Browser), "SetDefault", new HostBrowser());
        Call(typeof(Launcher), "SetDefault", new HostLauncher());
        Call(typeof(Email), "SetDefault", new HostEmail());
        Call(typeof(DeviceDisplay), "SetCurrent", new HostDisplay());
    }

    private static void Call(Type type, string method, params object[] args) =>
        type.GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public)!.Invoke(null, args);

    private sealed class HostAppInfo : IAppInfo
    {
        private readonly AssemblyName _name;
        public HostAppInfo(Assembly assembly) => _name = assembly.GetName();
        public string PackageName => _name.Name;
        public string Name => _name.Name;
        public string VersionString => Version.ToString(3);
        public Version Version => _name.Version;
        public string BuildString => Version.Revision.ToString();
        public void ShowSettingsUI() => Console.WriteLine("[host] settings UI");
        /// <summary>
        /// Always Dark, where MAUI follows the system's theme.
        /// </summary>
        public AppTheme RequestedTheme => AppTheme.Dark;
        public AppPackagingModel PackagingModel => AppPackagingModel.Unpackaged;
        public LayoutDirection RequestedLayoutDirection => LayoutDirection.LeftToRight;
    }

    private sealed class HostClipboard : IClipboard
    {
        private string _text;
        public bool HasText => !string.IsNullOrEmpty(_text);
        public event EventHandler<EventArgs> ClipboardContentChanged;
        public Task SetTextAsync(string text)
        {
            _text = text;
            Console.WriteLine($"[host] clipboard now holds {text?.Length ?? 0} characters");
            ClipboardContentChanged?.Invoke(this, EventArgs.Empty);
            return Task.CompletedTask;
        }
        public Task<string> GetTextAsync() => Task.FromResult(_text);
    }

    private sealed class HostBrowser : IBrowser
    {
        public Task<bool> OpenAsync(Uri uri, BrowserLaunchOptions options)
        {
            Console.WriteLine($"[host] browser opens {uri}");
            return Task.FromResult(true);
        }
    }

    private sealed class HostLauncher : ILauncher
    {
        /// <summary>
        /// Always true, where MAUI asks the platform whether any app can handle the URI.
        /// </summary>
        public Task<bool> CanOpenAsync(Uri uri) => Task.FromResult(true);
        public Task<bool> OpenAsync(Uri uri)
        {
            Console.WriteLine($"[host] launcher opens {uri}");
            return Task.FromResult(true);
        }
        public Task<bool> OpenAsync(OpenFileRequest request)
        {
            Console.WriteLine($"[host] launcher opens file {request.File?.FullPath}");
            return Task.FromResult(true);
        }
        public Task<bool> TryOpenAsync(Uri uri) => OpenAsync(uri);
    }

    private sealed class HostEmail : IEmail
    {
        /// <summary>
        /// Always true, where MAUI reports whether the device can compose mail.
        /// </summary>
        public bool IsComposeSupported => true;
        public Task ComposeAsync(EmailMessage message)
        {
            Console.WriteLine($"[host] mail composer opens: to {string.Join(", ", message.To ?? new List<string>())}, subject \"{message.Subject}\"");
            return Task.CompletedTask;
        }
    }

    private sealed class HostDisplay : IDeviceDisplay
    {
        public bool KeepScreenOn { get; set; }
        /// <summary>
        /// Fixed at 1920 by 1080, density 1.5, landscape, where MAUI reports the device's real
        /// screen. MainDisplayInfoChanged is never raised, because add and remove ignore their
        /// handlers.
        /// </summary>
        public DisplayInfo MainDisplayInfo => new DisplayInfo(1920, 1080, 1.5, DisplayOrientation.Landscape, DisplayRotation.Rotation0);
        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged { add { } remove { } }
    }
}

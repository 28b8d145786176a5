using CommunityToolkit.Maui;
using AlnoNia.Services;
using AlnoNia.Views;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.LifecycleEvents;
#if WINDOWS
using Microsoft.UI;
using Microsoft.UI.Windowing;
using WinRT.Interop;
#endif
using System.Threading.Tasks;

namespace AlnoNia;

public static class MauiProgram
{
    public static MauiApp CreateMauiApp()
    {
        var builder = MauiApp.CreateBuilder();
        builder
            .UseMauiApp<App>()
            .UseMauiCommunityToolkit()
            .ConfigureFonts(fonts => {
                fonts.AddFont("OpenSans-Regular.ttf", "OpenSansRegular");
            });

        builder.ConfigureIcons();

        // Singletons, because the close handler and pages reach the same tunnel, translation, log
        // and update state through App.
        builder.Services.AddSingleton<VpnService>();
        builder.Services.AddSingleton<TranslationService>();
        builder.Services.AddSingleton<LogService>();
        builder.Services.AddSingleton<UpdateService>();

        // Pages are transient, so each resolution builds a fresh instance.
        builder.Services.AddTransient<HomePage>();
        builder.Services.AddTransient<ServersPage>();
        builder.Services.AddTransient<SettingsPage>();
        builder.Services.AddTransient<LogPage>();

#if WINDOWS
        builder.ConfigureLifecycleEvents(events => {
            events.AddWindows(windowsLifecycleBuilder =>
            {
                windowsLifecycleBuilder.OnWindowCreated(window => {
                    window.ExtendsContentIntoTitleBar = false;

                    IntPtr hWnd = WindowNative.GetWindowHandle(window);
                    WindowId windowId = Win32Interop.GetWindowIdFromWindow(hWnd);
                    AppWindow appWindow = AppWindow.GetFromWindowId(windowId);

                    // Maximizing is disabled only when the window uses an overlapped presenter.
                    if (appWindow.Presenter is OverlappedPresenter overlappedPresenter)
                    {
                        overlappedPresenter.IsMaximizable = false;
                    }

                    // Runs on every close attempt; with an active tunnel the user must confirm
                    // before it is dropped, and a "no" answer cancels the close entirely.
                    appWindow.Closing += async (sender, e) =>
                    {
                        // Cancel first so the window stays open while the awaits below run; the
                        // app then exits only through CloseApplication, so declining the prompt
                        // leaves it running.
                        e.Cancel = true;

                        if (App.VpnService.IsConnected)
                        {
                            bool confirm = await App.Current!.MainPage!.DisplayAlert(
                                App.TranslationService.Translate("close_title"),
                                App.TranslationService.Translate("close_warning"),
                                App.TranslationService.Translate("yes"),
                                App.TranslationService.Translate("no")
                            );

                            if (confirm)
                            {
                                await App.VpnService.Disconnect();
                                await UpdateConnectButtonIcon();

                                // Fixed 3000 ms pause after the disconnect and UI reset before
                                // quitting.
                                await Task.Delay(3000);
                                await CloseApplication();
                            }
                        }
                        else
                        {
                            await CloseApplication();
                        }
                    };
                });
            });
        });

#endif

        return builder.Build();
    }

    private static async Task UpdateConnectButtonIcon()
    {
        await MainThread.InvokeOnMainThreadAsync(() => {
            // Only touches the home page when it is the shell's current page; on any other page
            // the icon and ping status are left as they are.
            if (Microsoft.Maui.Controls.Application.Current?.MainPage is AppShell appShell && appShell.CurrentPage is HomePage homePage)
            {
                homePage.UpdateConnectButtonIcon("mic_off.webp");
                homePage.UpdatePingStatus(false);
            }
        });
    }

    private static async Task CloseApplication()
    {
        await MainThread.InvokeOnMainThreadAsync(() => {
            // Quit must run on the UI thread, since the Closing handler resumes after awaits that
            // may not return there.
            Microsoft.Maui.Controls.Application.Current?.Quit();
        });
    }

    /// <summary>
    /// Only reports missing icons to the console; a missing file does not stop startup. Paths are
    /// relative to the working directory.
    /// </summary>
    private static MauiAppBuilder ConfigureIcons(this MauiAppBuilder builder)
    {
        string[] icons = { "home.webp", "servers.webp", "settings.webp", "log.webp", "icon_size_adjusted.webp" };

        foreach (var icon in icons)
        {
            var path = Path.Combine("Resources", "Images", icon);
            if (!File.Exists(path))
                Console.WriteLine($"Warning: Icon {icon} is missing!");
        }

        return builder;
    }
}

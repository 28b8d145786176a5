/*
 * Hosts the MAUI application object, which builds the shared services, requires administrator
 * rights and then runs a startup chain once the shell page has loaded. That chain checks for
 * OpenVPN and installs it with a modal progress page if needed, then loads preferences, applies
 * the language and offers an update. The static service properties are the shared state read by
 * every step. On window destruction it asks whether to drop an active VPN connection, ends its own
 * openvpn processes and disposes the services.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Microsoft.Maui.Devices;
using AlnoNia.Services;
using AlnoNia.Helpers;
using AlnoNia.Views;

namespace AlnoNia
{
    public partial class App : Microsoft.Maui.Controls.Application
    {
        /// <summary>
        /// Application-wide service instances, each assigned once by InitializeServices during
        /// construction and null before that.
        /// </summary>
        public static VpnService? VpnService { get; private set; }
        public static TranslationService? TranslationService { get; private set; }
        public static LogService LogService { get; private set; }
        public static UpdateService? UpdateService { get; private set; }
        public static OpenVpnInstallerService? OpenVpnInstallerService { get; private set; }

        /// <summary>
        /// LogService is created before anything else because InitializeServices and both catch
        /// blocks log through it. A non-administrator start relaunches elevated and returns with
        /// MainPage still null, which CreateWindow later treats as a signal to exit this instance.
        /// </summary>
        public App()
        {
            try
            {
                InitializeComponent();
                LogService = new LogService();
                LogService.Log("Application starting...");

                // تهيئة الخدمات الأساسية
                InitializeServices();


                // التحقق من الصلاحيات
                if (!AdminCheck.IsAdministrator())
                {
                    LogService.Log("Application requires administrator privileges. Restarting...");
                    AdminCheck.RestartAsAdmin();
                    return;
                }

                MainPage = new AppShell();
                LogService.Log("Main page initialized");

                // Work that shows alerts is deferred to the Loaded event, so dialogs have a page
                // that is on screen to attach to.
                MainPage.Loaded += OnMainPageLoaded;
            }
            catch (Exception ex)
            {
                // The null-conditional covers a failure in InitializeComponent, which happens
                // before LogService exists.
                LogService?.LogError(ex, "App Constructor");
            }
        }

        private void InitializeServices()
        {
            try
            {
                LogService.Log("Initializing services...");
                TranslationService = new TranslationService();
                OpenVpnInstallerService = new OpenVpnInstallerService();
                VpnService = new VpnService();
                UpdateService = new UpdateService();

                LogService.Log("Services initialized successfully");
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "InitializeServices");
                // Rethrowing lets the constructor's catch skip the admin check and MainPage
                // assignment, so CreateWindow then exits.
                throw;
            }
        }

        private void OnMainPageLoaded(object? sender, EventArgs e)
        {
            try
            {
                LogService.Log("Main page Loaded event triggered");
                // Detaching before starting ensures the OpenVPN check and initialization chain run
                // only once, even if Loaded fires again.
                MainPage.Loaded -= OnMainPageLoaded;
                StartInitialization();
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "OnMainPageLoaded");
            }
        }

        private void StartInitialization()
        {
            LogService.Log("Starting initialization process");
            try
            {
                // The task is discarded, so this catch only sees errors raised before the first
                // await. CheckOpenVpnInstallation handles its own later failures.
                _ = CheckOpenVpnInstallation();
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "StartInitialization");
            }
        }

        private async Task CheckOpenVpnInstallation()
        {
            try
            {
                LogService.Log("Checking OpenVPN installation");
                // Installed leads straight to ContinueInitialization. Otherwise the user chooses
                // between installing, which continues afterwards, and quitting the app.
                if (!OpenVpnInstallerService.IsOpenVpnInstalled())
                {
                    LogService.Log("OpenVPN is not installed");
                    bool install = await MainPage.DisplayAlert(
                        TranslationService.Translate("openvpn_not_found"),
                        TranslationService.Translate("openvpn_install_message"),
                        TranslationService.Translate("yes"),
                        TranslationService.Translate("no"));

                    if (install)
                    {
                        await InstallOpenVpn();
                    }
                    else
                    {
                        LogService.Log("User declined OpenVPN installation");
                        Microsoft.Maui.Controls.Application.Current.Quit();
                    }
                }
                else
                {
                    LogService.Log("OpenVPN is installed");
                    await ContinueInitialization();
                }
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "CheckOpenVpnInstallation");
            }
        }

        private async Task InstallOpenVpn()
        {
            try
            {
                LogService.Log("Starting OpenVPN installation process");
                var progressPage = new OpenVpnProgressPage();
                // Subscribing before the modal page is pushed and the install starts means the
                // first progress report reaches the page. The finally below detaches the handler
                // on both success and failure.
                OpenVpnInstallerService.DownloadProgressChanged += progressPage.UpdateDownloadProgress;
                await MainPage.Navigation.PushModalAsync(progressPage);

                try
                {
                    await OpenVpnInstallerService.InstallOpenVpn();
                    LogService.Log("OpenVPN installation completed successfully");

                    // Initialization continues only after the progress page signals that it has
                    // finished.
                    await progressPage.WaitForCompletion();
                }
                catch (Exception ex)
                {
                    LogService.LogError(ex, "InstallOpenVpn");
                    await MainPage.DisplayAlert(
                        TranslationService.Translate("error"),
                        TranslationService.Translate("openvpn_install_error"),
                        "OK");
                    // A failed install quits the app, and the return keeps ContinueInitialization
                    // from running.
                    Microsoft.Maui.Controls.Application.Current.Quit();
                    return;
                }
                finally
                {
                    OpenVpnInstallerService.DownloadProgressChanged -= progressPage.UpdateDownloadProgress;
                }

                await ContinueInitialization();
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "InstallOpenVpn");
            }
        }


        private async Task ContinueInitialization()
        {
            try
            {
                LogService.Log("Continuing with application initialization");

                // تحميل الإعدادات
                await VpnService.LoadPreferences();

                // تعيين اللغة
                var language = await SettingsManager.GetSettingAsync("language", "ar");
                // With no stored "language" setting, the default "ar" is applied.
                TranslationService.SetLanguage(language);
                LogService.Log($"Language set to: {language}");

                // الانتظار للتأكد من تحميل كل شيء
                await Task.Delay(5000);

                // التحقق من التحديثات
                LogService.Log("Checking for updates");
                // The update prompt appears only after preferences and language are loaded, and
                // after a fixed five-second wait, so its texts come out in the chosen language.
                var updateAvailable = await UpdateService.CheckForUpdates();
                if (updateAvailable)
                {
                    LogService.Log("Update available");
                    bool performUpdate = await MainPage.DisplayAlert(
                        TranslationService.Translate("update_available"),
                        TranslationService.Translate("update_message"),
                        TranslationService.Translate("yes"),
                        TranslationService.Translate("no"));

                    if (performUpdate)
                    {
                        LogService.Log("Starting update process");
                        await UpdateService.PerformUpdate();
                    }
                    else
                    {
                        LogService.Log("User declined update");
                    }
                }
                else
                {
                    LogService.Log("No updates available");
                }
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "ContinueInitialization");
                // Any failure in loading preferences, setting the language or updating ends in one
                // generic translated error alert. The app keeps running.
                await MainPage.DisplayAlert(
                    TranslationService.Translate("error"),
                    TranslationService.Translate("initialization_error"),
                    "OK");
            }
        }

        /// <summary>
        /// Runs after the constructor. A null MainPage means the constructor returned early or
        /// failed.
        /// </summary>
        protected override Microsoft.Maui.Controls.Window CreateWindow(IActivationState? activationState)
        {
            if (MainPage == null)
            {
                // The constructor failed before setting the main page (the error is logged), so
                // this instance exits without opening a window.
                Environment.Exit(0);
            }

            var window = base.CreateWindow(activationState);
            
            // Setting equal minimum and maximum sizes fixes the window at 768 by 612 units.
            window.Width = 768;
            window.Height = 612;
            window.MinimumWidth = 768;
            window.MinimumHeight = 612;
            window.MaximumWidth = 768;
            window.MaximumHeight = 612;

            var displayInfo = DeviceDisplay.Current.MainDisplayInfo;
            // The display size is converted from pixels to device-independent units before
            // centering. For example, a 1920x1080 display at density 1.5 is 1280x720 units, so X =
            // (1280 - 768) / 2 = 256 and Y = (720 - 612) / 2 = 54.
            window.X = (displayInfo.Width / displayInfo.Density - window.Width) / 2;
            window.Y = (displayInfo.Height / displayInfo.Density - window.Height) / 2;

            window.Destroying += Window_Destroying;

            return window;
        }

        /// <summary>
        /// As an async void event handler, it returns control to the window at its first await. The
        /// dialog and cleanup finish afterwards.
        /// </summary>
        private async void Window_Destroying(object? sender, EventArgs e)
        {
            if (VpnService.IsConnected)
            {
                var shouldClose = await Microsoft.Maui.Controls.Application.Current.MainPage.DisplayAlert(
                    TranslationService.Translate("close_title"),
                    TranslationService.Translate("close_warning"),
                    TranslationService.Translate("yes"),
                    TranslationService.Translate("no"));

                if (shouldClose)
                {
                    await VpnService.Disconnect();
                }
                else
                {
                    // On "no", the handler detaches itself and returns, so neither the disconnect
                    // nor CleanupResources runs on this path.
                    if (sender is Microsoft.Maui.Controls.Window window)
                    {
                        window.Destroying -= Window_Destroying;
                    }
                    return;
                }
            }

            await CleanupResources();
        }

        private async Task CleanupResources()
        {
            try
            {
                // This check repeats the connection test because CleanupResources is also reached
                // when no dialog was shown.
                if (VpnService.IsConnected)
                {
                    await VpnService.Disconnect();
                }

                // Of the processes named "openvpn", only the one this app started is ended; another
                // program's tunnel is left running.
                var processes = System.Diagnostics.Process.GetProcessesByName("openvpn");
                foreach (var process in processes)
                {
                    try
                    {
                        if (!VpnService.IsOwnProcess(process))
                        {
                            continue;
                        }

                        // Each process is waited on after Kill, so it has exited before the
                        // services are disposed. The per-process catch keeps one failure from
                        // stopping the rest.
                        process.Kill();
                        await process.WaitForExitAsync();
                    }
                    catch (Exception ex)
                    {
                        LogService.LogError(ex, "Killing OpenVPN process");
                    }
                    finally
                    {
                        // Every Process object from GetProcessesByName is disposed, including the
                        // skipped ones that are not the app's own.
                        process.Dispose();
                    }
                }

                // Disposal happens only after the disconnect and process termination, which still
                // use VpnService.
                VpnService.Dispose();
                OpenVpnInstallerService?.Dispose();
            }
            catch (Exception ex)
            {
                LogService.LogError(ex, "CleanupResources");
            }
        }

        /// <summary>
        /// Sleep and resume are deliberately no-ops. The VPN state is left untouched when the app
        /// is backgrounded.
        /// </summary>
        protected override void OnSleep()
        {
        }

        protected override void OnResume()
        {
        }
    }
}

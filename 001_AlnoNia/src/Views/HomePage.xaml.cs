/*
 * Shows the VPN connection state on a page, lets one button connect or disconnect, and refreshes a
 * ping reading while connected. Each time the page appears, UpdateUI copies the state from
 * App.VpnService into the labels and the isConnected flag. A button tap then calls ConnectVpn or
 * DisconnectVpn, chosen by that flag. Both share one timer with StartPingTimer and StopPingTimer.
 * The timer's ticks arrive off the UI thread and are passed back to it before any label changes.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using AlnoNia.Helpers;

namespace AlnoNia.Views
{
    public partial class HomePage : ContentPage
    {
        /// <summary>
        /// Decides whether a tap connects or disconnects. UpdateUI sets it from the service, and it
        /// changes after a connect or disconnect that completes without error.
        /// </summary>
        private bool isConnected = false;
        /// <summary>
        /// Null whenever no periodic ping is running. StartPingTimer creates it and StopPingTimer
        /// disposes and clears it.
        /// </summary>
        private System.Timers.Timer? pingTimer;

        public HomePage()
        {
            InitializeComponent();
            SetupUI();
        }

        /// <summary>
        /// The override is async void because the lifecycle method cannot return a Task. It
        /// re-syncs every time the page is shown, since the connection may have changed while the
        /// page was hidden.
        /// </summary>
        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await UpdateUI();
        }

        public void UpdateConnectButtonIcon(string iconName)
        {
            ConnectButton.Source = ImageSource.FromFile(iconName);
        }

        /// <summary>
        /// Stops and discards the ping timer whatever value status has.
        /// </summary>
        public void UpdatePingStatus(bool status)
        {
            // Stop any existing ping operations
            pingTimer?.Stop();
            pingTimer?.Dispose();
            pingTimer = null;
        }

        /// <summary>
        /// Sets the disconnected look before any service check. UpdateUI replaces it on appearing
        /// if the service is already connected.
        /// </summary>
        private void SetupUI()
        {
            ModeInfoLabel1.Text = App.TranslationService.Translate("mode_change_info_1");
            ModeInfoLabel2.Text = App.TranslationService.Translate("mode_change_info_2");

            // Only the mode "voice_chat" selects the voice texts; any other mode value falls back
            // to the unblock-sites keys.
            StatusLabel.Text = App.TranslationService.Translate(
                App.VpnService.CurrentMode == "voice_chat" ? "voice_chat_inactive" : "unblock_sites_inactive");
            // The "--" placeholder stays until the first ping result arrives.
            PingLabel.Text = $"{App.TranslationService.Translate("ping")} : -- {App.TranslationService.Translate("ms")}";
            ServerLabel.Text = $"{App.TranslationService.Translate("current_server")} : {App.VpnService.GetCurrentServerDisplay()}";

            AdditionalInfoLabel1.Text = App.TranslationService.Translate("additional_info_1");
            AdditionalInfoLabel2.Text = App.TranslationService.Translate("additional_info_2");
            AdditionalInfoLabel3.Text = App.TranslationService.Translate("additional_info_3");

            ConnectButton.Source = ImageSource.FromFile("mic_off.webp");
        }

        private async Task UpdateUI()
        {
            if (App.VpnService.IsConnected)
            {
                isConnected = true;
                StatusLabel.Text = App.TranslationService.Translate(
                    App.VpnService.CurrentMode == "voice_chat" ? "voice_chat_active" : "unblock_sites_active");
                ConnectButton.Source = ImageSource.FromFile("mic_on.webp");
                PingLabel.IsVisible = true;
                StartPingTimer();
            }
            else
            {
                isConnected = false;
                StatusLabel.Text = App.TranslationService.Translate(
                    App.VpnService.CurrentMode == "voice_chat" ? "voice_chat_inactive" : "unblock_sites_inactive");
                ConnectButton.Source = ImageSource.FromFile("mic_off.webp");
                PingLabel.IsVisible = false;
                StopPingTimer();
            }

            // The server label is refreshed in both branches because the current server can change
            // either way.
            ServerLabel.Text = $"{App.TranslationService.Translate("current_server")} : {App.VpnService.GetCurrentServerDisplay()}";
        }

        private async void OnConnectClicked(object sender, EventArgs e)
        {
            // The choice uses the page's own flag, not a fresh query of
            // App.VpnService.IsConnected.
            if (!isConnected)
            {
                await ConnectVpn();
            }
            else
            {
                await DisconnectVpn();
            }
        }

        private async Task ConnectVpn()
        {
            // Resize button to fit loading animation neatly
            ConnectButton.WidthRequest = 130;
            ConnectButton.HeightRequest = 130;
            ConnectButton.Padding = new Thickness(0); // remove padding so gif fills nicely
            ConnectButton.Source = ImageSource.FromFile("loading_icon.gif");
            StatusLabel.Text = App.TranslationService.Translate("connecting");
            // Disabling blocks a second tap while Connect is pending. The finally block re-enables
            // the button on success, failure or exception.
            ConnectButton.IsEnabled = false;

            try
            {
                var success = await App.VpnService.Connect();
                if (success)
                {
                    // Only set on success, so after a failure or exception the next tap tries to
                    // connect again.
                    isConnected = true;
                    StatusLabel.Text = App.TranslationService.Translate(
                        App.VpnService.CurrentMode == "voice_chat" ? "voice_chat_active" : "unblock_sites_active");
                    ConnectButton.Source = ImageSource.FromFile("mic_on.webp");
                    PingLabel.IsVisible = true;
                    StartPingTimer();
                }
                else
                {
                    ConnectButton.Source = ImageSource.FromFile("mic_off.webp");
                    StatusLabel.Text = App.TranslationService.Translate("connection_failed");
                }
            }
            catch (Exception ex)
            {
                ConnectButton.Source = ImageSource.FromFile("mic_off.webp");
                // The raw exception message is shown in the status label and also written to the
                // log.
                StatusLabel.Text = $"{App.TranslationService.Translate("error")}: {ex.Message}";
                App.LogService.Log($"Connection error: {ex.Message}");
            }
            finally
            {
                ConnectButton.IsEnabled = true;
            }
        }

        private async Task DisconnectVpn()
        {
            try
            {
                // If Disconnect throws, the lines below are skipped, isConnected stays true, and
                // the next tap retries the disconnect.
                await App.VpnService.Disconnect();
                isConnected = false;
                StatusLabel.Text = App.TranslationService.Translate(
                    App.VpnService.CurrentMode == "voice_chat" ? "voice_chat_inactive" : "unblock_sites_inactive");
                ConnectButton.Source = ImageSource.FromFile("mic_off.webp");
                PingLabel.IsVisible = false;
                StopPingTimer();
                // Resets the reading so an old ping value is not shown after the next connect.
                PingLabel.Text = $"{App.TranslationService.Translate("ping")} : -- {App.TranslationService.Translate("ms")}";
            }
            catch (Exception ex)
            {
                StatusLabel.Text = $"{App.TranslationService.Translate("error")}: {ex.Message}";
                App.LogService.Log($"Disconnection error: {ex.Message}");
            }
        }

        private void StartPingTimer()
        {
            // AutoReset defaults to true, so Elapsed repeats every 5000 ms. The first reading
            // appears about five seconds after connecting.
            pingTimer = new System.Timers.Timer(5000); // every 5 seconds
            pingTimer.Elapsed += OnPingTimerElapsed;
            pingTimer.Start();
        }

        private void StopPingTimer()
        {
            pingTimer?.Stop();
            pingTimer?.Dispose();
            // Clearing the field keeps the null-conditional calls harmless on repeat stops.
            pingTimer = null;
        }

        private void OnPingTimerElapsed(object? sender, ElapsedEventArgs e)
        {
            // Elapsed fires on a thread-pool thread, and labels may only be changed on the UI
            // thread.
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                var ping = await App.VpnService.TestPing();
                // The ping value is inserted as returned, e.g. 42 gives "<ping> : 42 <ms>" in the
                // translated words.
                PingLabel.Text = $"{App.TranslationService.Translate("ping")} : {ping} {App.TranslationService.Translate("ms")}";
            });
        }

        private async void OnTestPingClicked(object? sender, EventArgs e)
        {
            // The label is hidden while the manual test runs and then shown even when not
            // connected.
            PingLabel.IsVisible = false;

            var ping = await App.VpnService.TestPing();
            PingLabel.Text = $"{App.TranslationService.Translate("ping")} : {ping} {App.TranslationService.Translate("ms")}";

            PingLabel.IsVisible = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            // Stops ticks while the page is hidden. OnAppearing restarts the timer through
            // UpdateUI if the service is still connected.
            StopPingTimer();
        }
    }
}

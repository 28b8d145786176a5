/*
 * Shows a list of VPN servers, lets the user pick one, delete a custom one, or go back to
 * automatic selection. The selection-changed handler records the tapped server in a field, and the
 * select button or frame later hands that server to App.VpnService. Deletion comes through a
 * bindable command with a confirmation step, then reloads the list. Every user-facing text goes
 * through App.TranslationService. The list is fetched again each time the page appears.
 */
using AlnoNia.Models;
using AlnoNia.Helpers;
using AlnoNia.Services;
using System.Windows.Input;

namespace AlnoNia.Views
{
    public partial class ServersPage : ContentPage
    {
        /// <summary>
        /// The last server picked in the list. It is read when selecting and cleared when that same
        /// server is deleted.
        /// </summary>
        private ServerItem selectedServer;

        public ICommand DeleteCommand { get; set; }

        public ServersPage()
        {
            InitializeComponent();
            // Item templates in the XAML can bind to this command, passing their own ServerItem as
            // the parameter.
            DeleteCommand = new Command<ServerItem>(async (server) => await DeleteServer(server));
            // The page is its own binding context, so bindings can find DeleteCommand on this
            // class.
            BindingContext = this;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await LoadServers();
        }

        private async Task LoadServers()
        {
            try
            {
                var servers = await App.VpnService.GetServerList();
                
                // Clearing ItemsSource first makes the view rebuild its items even if the service
                // returns the same collection instance.
                ServerCollectionView.ItemsSource = null;
                ServerCollectionView.ItemsSource = servers;
            }
            catch (Exception ex)
            {
                await DisplayAlert(
                    App.TranslationService.Translate("error"),
                    App.TranslationService.Translate("server_load_error") + ": " + ex.Message,
                    "OK");
            }
        }

        private void OnServerSelected(object sender, SelectionChangedEventArgs e)
        {
            // An empty selection keeps the previous pick, so deselecting does not clear
            // selectedServer.
            if (e.CurrentSelection.Count > 0)
            {
                selectedServer = e.CurrentSelection[0] as ServerItem;
            }
        }

        private async Task DeleteServer(ServerItem server)
        {
            // Only custom servers can be deleted; a null or built-in server is ignored without any
            // message.
            if (server == null || !server.IsCustom)
            {
                return;
            }

            bool answer = await DisplayAlert(
                        App.TranslationService.Translate("delete_server_confirm_title"),
                        App.TranslationService.Translate("delete_server_confirm_message"),
                        App.TranslationService.Translate("yes_button"),
                        App.TranslationService.Translate("no_button"));

            if (!answer)
            {
                return;
            }

            bool success = await App.VpnService.DeleteCustomServer(server.ServerName);

            if (success)
            {
                // Servers are matched by ServerName. Dropping the stale reference stops the select
                // button from choosing a server that was just removed.
                if (selectedServer != null && selectedServer.IsCustom && selectedServer.ServerName == server.ServerName)
                {
                    selectedServer = null;
                }

                await DisplayAlert(
                    App.TranslationService.Translate("delete_server_success_title"),
                    App.TranslationService.Translate("delete_server_success_message"),
                    App.TranslationService.Translate("ok_button"));

                // Reload the server list
                await LoadServers();
            }
            else
            {
                await DisplayAlert(
                    App.TranslationService.Translate("error"),
                    App.TranslationService.Translate("delete_server_error_message"),
                    App.TranslationService.Translate("ok_button"));
            }
        }

        private async void OnSelectServerClicked(object sender, EventArgs e)
        {
            if (selectedServer != null)
            {
                // Uses whatever server was picked last, even if the list has been reloaded since.
                await App.VpnService.SetSelectedServer(selectedServer);
                await DisplayAlert(
                    App.TranslationService.Translate("success"),
                    App.TranslationService.Translate("server_selected") + ": " + selectedServer.DisplayName,
                    "OK");
            }
            else
            {
                await DisplayAlert(
                    App.TranslationService.Translate("error"),
                    App.TranslationService.Translate("no_server_selected"),
                    "OK");
            }
        }
        private void OnSelectServerFrameTapped(object sender, TappedEventArgs e)
        {
            // Both tap handlers forward to the click handlers, so tapping a frame and clicking its
            // button behave the same way.
            OnSelectServerClicked(sender, e);
        }

        private void OnAutoSelectServerFrameTapped(object sender, TappedEventArgs e)
        {
            OnResetToAutoClicked(sender, e);
        }
        private async void OnResetToAutoClicked(object sender, EventArgs e)
        {
            try
            {
                // Resets first, so the reloaded list and the display text both reflect the new
                // automatic choice.
                await App.VpnService.ResetServerSelection();

                // Reload the server list to show the newly selected random server
                var servers = await App.VpnService.GetServerList();
                ServerCollectionView.ItemsSource = servers;

                // Get the current server info
                var currentServer = App.VpnService.GetCurrentServerDisplay();

                await DisplayAlert(
                    App.TranslationService.Translate("success"),
                    App.TranslationService.Translate("random_server_selected") + ": " + currentServer,
                    "OK");
            }
            catch (Exception ex)
            {
                // The failure is logged before the alert, so the record exists even if the user
                // dismisses the dialog.
                App.LogService.Log("Error in OnResetToAutoClicked: " + ex.Message);
                await DisplayAlert(
                    App.TranslationService.Translate("error"),
                    App.TranslationService.Translate("reset_error") + ": " + ex.Message,
                    "OK");
            }
        }
    }
}

/*
 * Collects OVPN text, a server name and credentials from the page, checks that none is blank, and
 * passes them to App.VpnService.AddCustomServer. Success shows an alert and returns to the servers
 * list; failure shows an alert and keeps the entries for another try. All visible text comes from
 * App.TranslationService.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;

namespace AlnoNia.Views;

public partial class AddCustomServerPage : ContentPage
{
    public AddCustomServerPage()
    {
        InitializeComponent();
        Title = App.TranslationService.Translate("add_custom_server_title");
    }

    private async void OnAddServerClicked(object sender, EventArgs e)
    {
        string ovpnContent = OvpnEditor.Text;
        string serverName = ServerNameEntry.Text;
        string username = UsernameEntry.Text;
        string password = PasswordEntry.Text;

        // Whitespace-only input counts as empty, so the service is only called with all four
        // values filled.
        if (string.IsNullOrWhiteSpace(ovpnContent) ||
            string.IsNullOrWhiteSpace(serverName) ||
            string.IsNullOrWhiteSpace(username) ||
            string.IsNullOrWhiteSpace(password))
        {
            await DisplayAlert(App.TranslationService.Translate("error"), App.TranslationService.Translate("fill_all_fields"), App.TranslationService.Translate("ok_button"));
            return;
        }

        // Call the service to add the server
        bool success = await App.VpnService.AddCustomServer(serverName, ovpnContent, username, password);

        if (success)
        {
            await DisplayAlert(App.TranslationService.Translate("success"), App.TranslationService.Translate("server_added_success"), App.TranslationService.Translate("ok_button"));
            // The leading "//" makes this an absolute Shell route, which replaces the navigation
            // stack instead of pushing a page.
            await Shell.Current.GoToAsync("//ServersPage"); // Return to servers list
        }
        else
        {
            await DisplayAlert(App.TranslationService.Translate("error"), App.TranslationService.Translate("server_add_failed"), App.TranslationService.Translate("ok_button"));
        }
    }

    private async void OnGetServersClicked(object sender, EventArgs e)
    {
        // Opens the page in the platform's default browser or handler, outside the app.
        await Launcher.OpenAsync(new Uri("https://vpn-servers.example/sites/"));
    }
}

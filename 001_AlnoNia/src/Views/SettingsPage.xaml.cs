/*
 * Settings screen for the interface language, the VPN mode, update checks and the app version. The
 * constructor fills both pickers from the translation and VPN services. Changing either picker
 * asks for confirmation. On yes, the choice is stored, preferences are saved and the shell is
 * rebuilt. On no, the picker is set back to the stored value. The update button asks the update
 * service and offers to run the update it finds.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AlnoNia.Helpers;

namespace AlnoNia.Views
{
    public partial class SettingsPage : ContentPage
    {
        public SettingsPage()
        {
            InitializeComponent();
            // Must follow InitializeComponent, since it sets the pickers that call creates.
            LoadCurrentSettings();
            ProgramVersionLabel.Text = $"{App.TranslationService.Translate("current_version")} {AppInfo.VersionString}";
        }

        private void LoadCurrentSettings()
        {
            // Index 0 is English; any other stored language shows as index 1.
            LanguagePicker.SelectedIndex = App.TranslationService.CurrentLanguage == "en" ? 0 : 1;

            var items = new List<string>
            {
                App.TranslationService.Translate("voice_chat"),
                App.TranslationService.Translate("unblock_sites")
            };
            ModePicker.ItemsSource = items;

            var mode = App.VpnService.CurrentMode;
            // With no saved mode, voice_chat becomes the default and is persisted, so the service
            // and the picker agree from the first load.
            if (string.IsNullOrEmpty(mode))
            {
                mode = "voice_chat";
                App.VpnService.SetMode(mode);
                App.VpnService.SavePreferences();
            }

            // Any mode other than voice_chat, not just unblock_sites, selects index 1.
            ModePicker.SelectedIndex = mode == "voice_chat" ? 0 : 1;
        }

        private async void OnLanguageChanged(object sender, EventArgs e)
        {
            var newLanguage = LanguagePicker.SelectedIndex == 0 ? "en" : "ar";
            if (newLanguage != App.TranslationService.CurrentLanguage)
            {
                bool answer = await DisplayAlert(App.TranslationService.Translate("sure_close"), App.TranslationService.Translate("title_sure_close"), App.TranslationService.Translate("yes_restart"), App.TranslationService.Translate("no_restart"));
                if (answer)
                {
                    App.TranslationService.SetLanguage(newLanguage);
                    // SetLanguage saves the language itself, so it persists across the restart.
                    await App.VpnService.SavePreferences();
                    await RestartApp();
                }
                else
                {
                    // Restores the stored language; if this raises the handler again, the
                    // comparison above finds no change and no second prompt appears.
                    LanguagePicker.SelectedIndex = App.TranslationService.CurrentLanguage == "en" ? 0 : 1;
                }
            }
        }

        private async void OnModeChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is selected; without this return it would fall through
            // to unblock_sites and prompt for a mode change.
            if (ModePicker.SelectedIndex < 0)
            {
                return;
            }
            var newMode = ModePicker.SelectedIndex == 0 ? "voice_chat" : "unblock_sites";
            if (newMode != App.VpnService.CurrentMode)
            {
                bool answer = await DisplayAlert(App.TranslationService.Translate("restart_required"), App.TranslationService.Translate("mode_change_confirmation"), App.TranslationService.Translate("yes"), App.TranslationService.Translate("no"));
                if (answer)
                {
                    App.VpnService.SetMode(newMode);
                    await App.VpnService.SavePreferences();
                    await RestartApp();
                }
                else
                {
                    // Setting the index back to the stored mode makes any re-entry of this handler
                    // a no-op.
                    ModePicker.SelectedIndex = App.VpnService.CurrentMode == "voice_chat" ? 0 : 1;
                }
            }        
        }

        private async void OnCheckForUpdatesClicked(object sender, EventArgs e)
        {
            var hasUpdate = await App.UpdateService.CheckForUpdates();
            if (hasUpdate)
            {
                bool answer = await DisplayAlert(App.TranslationService.Translate("update_available"), App.TranslationService.Translate("update_message"), App.TranslationService.Translate("yes"), App.TranslationService.Translate("no"));
                if (answer)
                {
                    await App.UpdateService.PerformUpdate();
                }
            }else
            {
                // Only the button text "OK" is left untranslated.
                await DisplayAlert(App.TranslationService.Translate("no_update"), App.TranslationService.Translate("app_up_to_date"), "OK");
            }
        }

        private async Task RestartApp()
        {
            // The "restart" keeps the same process and replaces MainPage with a fresh AppShell
            // after one second, so pages are rebuilt with the saved language and mode.
            await Task.Delay(1000);
            Application.Current.MainPage = new AppShell();
        }
    }
}

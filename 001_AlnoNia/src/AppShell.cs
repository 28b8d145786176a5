/*
 * Fills the shell with one tab bar of six tabs. Each tab builds its page from a DataTemplate of
 * the page type and shows a translated title and an icon file.
 */
using AlnoNia.Views;

namespace AlnoNia
{
    /// <summary>
    /// The app's tabs; each route is named after its page class.
    /// </summary>
    public class AppShell : Shell
    {
        public AppShell()
        {
            var tabBar = new TabBar();
            tabBar.Items.Add(CreateTab<HomePage>("home", "home.webp"));
            tabBar.Items.Add(CreateTab<ServersPage>("servers", "servers.webp"));
            tabBar.Items.Add(CreateTab<AddCustomServerPage>("add_custom_server_title", "servers.webp"));
            tabBar.Items.Add(CreateTab<SettingsPage>("settings", "settings.webp"));
            tabBar.Items.Add(CreateTab<LogPage>("log", "log.webp"));
            tabBar.Items.Add(CreateTab<AboutPage>("about", "icon_size_adjusted.webp"));
            Items.Add(tabBar);
        }

        /// <summary>
        /// The title is translated once, in the language current when the shell is built; a key
        /// without a text shows as the key itself.
        /// </summary>
        private static ShellContent CreateTab<TPage>(string titleKey, string icon) where TPage : Page => new ShellContent
        {
            Title = App.TranslationService.Translate(titleKey),
            Icon = icon,
            Route = typeof(TPage).Name,
            ContentTemplate = new DataTemplate(typeof(TPage))
        };
    }
}

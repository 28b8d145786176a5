/*
 * Shows an about page that binds to itself: it displays the assembly version with a translated
 * label and offers commands that open a URL in the system browser or start an email. Each action
 * reports a failure with a translated alert and a log entry.
 */
using System.Windows.Input;

namespace AlnoNia.Views;

public partial class AboutPage : ContentPage
{
    public string VersionInfo { get; private set; }
    public ICommand OpenWebsiteCommand { get; private set; }
    public ICommand SendEmailCommand { get; private set; }

    public AboutPage()
    {
        InitializeComponent();
        InitializeData();
        // Set last because the properties raise no change notification, so bindings read the
        // version and commands only once, after they are filled in.
        BindingContext = this;
    }

    private void InitializeData()
    {
        var version = GetType().Assembly.GetName().Version;
        VersionInfo = $"{App.TranslationService.Translate("version")} {version.Major}.{version.Minor}.{version.Build}";

        // Initialize commands with async handlers
        OpenWebsiteCommand = new Command<string>(async (url) => await OpenWebsite(url));
        SendEmailCommand = new Command<string>(async (email) => await SendEmail(email));
    }

    private async Task OpenWebsite(string url)
    {
        try
        {
            // A malformed URL makes the Uri constructor throw, so it is caught below and shows the
            // same alert as a browser failure.
            await Browser.OpenAsync(new Uri(url), BrowserLaunchMode.SystemPreferred);
        }
        catch (Exception ex)
        {
            await DisplayAlert(App.TranslationService.Translate("error"), 
                App.TranslationService.Translate("browser_error"), 
                "OK");
            App.LogService.Log($"Error opening website: {ex.Message}");
        }
    }

    private async Task SendEmail(string email)
    {
        try
        {
            // Only the subject and the single recipient taken from the command parameter are
            // filled in.
            await Email.ComposeAsync(new EmailMessage
            {
                Subject = "AlnoNia - " + App.TranslationService.Translate("feedback"),
                To = new List<string> { email }
            });
        }
        catch (Exception ex)
        {
            await DisplayAlert(App.TranslationService.Translate("error"), 
                App.TranslationService.Translate("email_error"), 
                "OK");
            App.LogService.Log($"Error sending email: {ex.Message}");
        }
    }
}

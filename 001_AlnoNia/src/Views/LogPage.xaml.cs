/*
 * Shows the application log in an editor with some lines filtered out, and lets the user clear or
 * copy it. The text is reread from App.LogService when the page is built, each time it appears and
 * after clearing, so the editor always shows filtered text.
 */
using Microsoft.Maui.ApplicationModel.DataTransfer;

namespace AlnoNia.Views;

public partial class LogPage : ContentPage
{
    public LogPage()
    {
        InitializeComponent();
        UpdateLogContent();
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
        // 每次页面显示时更新日志
        UpdateLogContent();
    }

    private void UpdateLogContent()
    {
        var originalLog = App.LogService.GetLogContent();
        var sanitizedLog = SanitizeLogContent(originalLog);
        LogEditor.Text = sanitizedLog;
    }

    /// <summary>
    /// A line containing any of the four status markers is kept even if it also holds a keyword.
    /// Any other line is dropped when it contains a keyword, ignoring case, so "STORAGE
    /// INITIALIZED" is removed.
    /// </summary>
    private string SanitizeLogContent(string originalLog)
    {
        // 定义需要进行语义脱敏的关键词
        var sensitiveKeywords = new List<string> { "vpnbook", "51.75.145.220", "server.vpnbook.com", "CN=server.vpnbook.com", "CN=vpnbook.com", "MAC=02:00:00:00:00:01", "Storage initialized" };

        // If the log uses different line endings than Environment.NewLine, the whole log becomes
        // one line and is kept or dropped as a unit.
        var lines = originalLog.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
        var sanitizedLines = lines.Where(line =>
        {
            // 如果行包含核心连接信息，则保留
            if (line.Contains("Initialization Sequence Completed") || line.Contains("Connection Failed") || line.Contains("Timers:") || line.Contains("Data Channel:"))
            {
                return true;
            }
            // 检查是否包含任何敏感关键词，如果包含则过滤掉
            return !sensitiveKeywords.Any(keyword => line.Contains(keyword, StringComparison.OrdinalIgnoreCase));
        });

        return string.Join(Environment.NewLine, sanitizedLines);
    }

    private void OnClearLogClicked(object sender, EventArgs e)
    {
        App.LogService.ClearLog();
        UpdateLogContent(); // 清除后更新显示
    }

    private async void OnCopyLogClicked(object sender, EventArgs e)
    {
        // Copies the editor's filtered text, not the raw log.
        await Clipboard.SetTextAsync(LogEditor.Text);
        await DisplayAlert(App.TranslationService.Translate("success"), App.TranslationService.Translate("log_copied"), "OK");
    }

    private void OnCopyLogFrameTapped(object sender, TappedEventArgs e)
    {
        // The async handler is not awaited here, so the copy and alert finish after this method
        // returns.
        OnCopyLogClicked(sender, e);
    }

    private void OnClearLogFrameTapped(object sender, TappedEventArgs e)
    {
        OnClearLogClicked(sender, e);
    }
}

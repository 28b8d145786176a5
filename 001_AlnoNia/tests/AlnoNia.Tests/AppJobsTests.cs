/*
 * Drives the app end to end through a scripted runner. Each test builds an AppRun, optionally with
 * OpenVPN present, a served update version or a custom server profile. It then feeds a list of
 * text commands such as tap, tab, answer, type, select, pick, wait and close, and checks the
 * captured screen output, the app log and files in the app's folders. Expected texts come from the
 * app's own translation table through T. After cuts the output at a command marker, so a check
 * only sees what happened from that step on. Parallel runs are off for the whole assembly.
 */
using System.Text.RegularExpressions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlnoNia.Tests;

/// <summary>
/// Each job of the app, run from its start command with the stand-ins, as a user would.
/// </summary>
public class AppJobsTests
{
    /// <summary>
    /// Looks the key up in the app's translation table, so assertions follow whichever strings
    /// AppRun.Texts holds rather than fixed wording.
    /// </summary>
    private static string T(string key) => AppRun.Texts.Translate(key);

    [Fact]
    public void StartUpWithOpenVpnOffersTheNewerVersionAndOpensItsDownload()
    {
        // Serving 1.1.0, above the 1.0.0 the app reports elsewhere, raises the update alert. The
        // launcher URL is matched with \d+ because the local port is not fixed.
        using var app = new AppRun().WithOpenVpn().WithServedVersion("1.1.0");
        var output = app.Run("answer yes");

        Assert.DoesNotContain(T("openvpn_not_found"), output);
        Assert.Contains($"ALERT: {T("update_available")}", output);
        Assert.Matches(@"\[host\] launcher opens http://127\.0\.0\.1:\d+/ovpn_files/AlnoNia_Setup\.exe", output);
        Assert.Contains("Language set to: ar", app.Log);
    }

    [Fact]
    public void StartUpWithoutOpenVpnInstallsItAndGoesOn()
    {
        using var app = new AppRun();
        // With no OpenVPN present, the first answer accepts the install and the tap dismisses the
        // alert. The wait gives start-up and the update check time to run before the log is read.
        var output = app.Run("answer yes", $"tap {T("ok")}", "wait 6");

        Assert.Contains($"ALERT: {T("openvpn_not_found")}", output);
        Assert.Contains(T("openvpn_installed_successfully"), output);
        Assert.True(File.Exists(app.OpenVpnPath));
        Assert.Contains("Continuing with application initialization", app.Log);
        Assert.Contains("No updates available", app.Log);
    }

    [Fact]
    public void DecliningTheOpenVpnInstallQuits()
    {
        using var app = new AppRun();
        // Refusing the install must end the run with no OpenVPN file written.
        var output = app.Run("answer no", "tab ServersPage");

        Assert.Contains("[host] the application quits", output);
        Assert.False(File.Exists(app.OpenVpnPath));
        Assert.Contains("User declined OpenVPN installation", app.Log);
    }

    [Fact]
    public void ConnectAndDisconnectShowStatusAndIcon()
    {
        using var app = new AppRun().WithOpenVpn();
        var output = app.Run("tap ConnectButton", "tap ConnectButton");

        // The same button both connects and disconnects. Slicing after the first tap, and then
        // slicing that text again after the second tap, keeps each state's checks to its own part
        // of the output.
        var connected = After(output, "> tap ConnectButton");
        Assert.Contains(T("voice_chat_active"), connected);
        Assert.Contains("[ConnectButton: mic_on.webp]", connected);
        var disconnected = After(connected, "> tap ConnectButton");
        Assert.Contains(T("voice_chat_inactive"), disconnected);
        Assert.Contains("[ConnectButton: mic_off.webp]", disconnected);
        Assert.Contains("Peer Connection Initiated with [AF_INET]198.51.100.10:1194 as demo", app.Log);
        Assert.Contains("Disconnected from VPN", app.Log);
        // No .tmp file left in the temp folder may still hold the username and password pair used
        // for the connection.
        Assert.DoesNotContain(Directory.GetFiles(app.TempFolder, "*.tmp"), file => File.ReadAllText(file) == "demo\ndemo-pass");
    }

    [Fact]
    public void AConnectionThatOpenVpnRefusesFails()
    {
        // This profile has no remote line, so OpenVPN stops with an options error. Index 3 is the
        // custom entry, after the three built-in servers.
        using var app = new AppRun().WithOpenVpn().WithCustomServer("broken", "client\ndev tun\n");
        var output = app.Run("tab ServersPage", "select 3", "tap SelectedServer", "answer OK", "tab HomePage", "tap ConnectButton");

        var attempt = After(output, "> tap ConnectButton");
        Assert.Contains(T("connection_failed"), attempt);
        Assert.Contains("[ConnectButton: mic_off.webp]", attempt);
        Assert.Contains("Options error: no remote host", app.Log);
    }

    [Fact]
    public void PingShowsTheMeasuredRoundTrip()
    {
        using var app = new AppRun().WithOpenVpn();
        var output = app.Run("tap TestPingButton");

        // The round trip must be a whole number of milliseconds, and the value -1 must never
        // appear.
        Assert.Matches($@"{T("ping")} : \d+ {T("ms")}", After(output, "> tap TestPingButton"));
        Assert.DoesNotContain($"{T("ping")} : -1", output);
    }

    [Fact]
    public void ServerListShowsFlagsNamesAndMarksCustomServers()
    {
        using var app = new AppRun().WithOpenVpn().WithCustomServer("my-server", "client\nremote 192.0.2.1 1194\n");
        // Cutting at the tab command keeps start-up output from satisfying the list checks.
        var output = After(app.Run("tab ServersPage"), "> tab ServersPage");

        Assert.Contains("0: (flag_us.webp) US 1", output);
        Assert.Contains("1: (flag_us.webp) US 2", output);
        Assert.Contains("2: (flag_de.webp) DE 1", output);
        // Only the custom entry shows the custom icon and a delete icon.
        Assert.Contains("3: (custom_server.webp) my-server [delete_icon.webp]", output);
    }

    [Fact]
    public void SelectedServerIsUsedAndKeptAcrossARestart()
    {
        using var app = new AppRun().WithOpenVpn();
        // close followed by answer yes quits the app. A second Run on the same AppRun then starts
        // it again over the same folders.
        var output = app.Run("tab ServersPage", "select 1", "tap SelectedServer", "answer OK", "tab HomePage", "tap ConnectButton", "close", "answer yes");

        Assert.Contains($"{T("server_selected")}: US 2", output);
        Assert.Contains("[AF_INET]198.51.100.12:1194", app.Log);
        // The current server is read from Home after the restart, so the choice of US 2 must have
        // been stored, not just kept in memory.
        var restarted = app.Run("wait 6", "tab ServersPage", "tab HomePage");
        Assert.Contains($"{T("current_server")} : US 2", After(restarted, "> tab HomePage"));
    }

    [Fact]
    public void SelectingWithoutAServerIsRefused()
    {
        using var app = new AppRun().WithOpenVpn();
        // Tapping SelectedServer with nothing selected must give the error alert.
        var output = app.Run("tab ServersPage", "tap SelectedServer");

        Assert.Contains($"ALERT: {T("error")}", output);
        Assert.Contains(T("no_server_selected"), output);
    }

    [Fact]
    public void AutoSelectPicksAListedServer()
    {
        using var app = new AppRun().WithOpenVpn();
        var output = app.Run("tab ServersPage", "tap AutoSelectedServer");

        // Auto-select may choose any of the three built-in servers.
        Assert.Matches($@"{T("random_server_selected")}: (US [12]|DE 1)", output);
    }

    [Fact]
    public void AddingACustomServerChecksFieldsAndRewritesRoutes()
    {
        using var app = new AppRun().WithOpenVpn();
        // The first add, with empty fields, must be refused with fill_all_fields. The fields are
        // then typed in and the second add succeeds.
        var output = app.Run(
            $"tab {T("add_custom_server_title")}",
            $"tap {T("add_server")}",
            $"answer {T("ok_button")}",
            @"type OvpnEditor client\nremote 192.0.2.7 1194\nroute 10.0.0.0 255.0.0.0\npull",
            "type ServerNameEntry home-box",
            "type UsernameEntry me",
            "type PasswordEntry secret",
            $"tap {T("add_server")}",
            $"answer {T("ok_button")}");

        Assert.Contains(T("fill_all_fields"), output);
        Assert.Contains(T("server_added_success"), output);
        Assert.Contains("(custom_server.webp) home-box", After(output, T("server_added_success")));
        var profile = File.ReadAllText(Path.Combine(app.AppFolder, "CustomServers", "home-box.ovpn"));
        Assert.DoesNotContain("route 10.0.0.0", profile);
        Assert.Contains("remote 192.0.2.7 1194", profile);
        Assert.Contains("route 74.201.0.0 255.255.0.0", profile);
        Assert.Single(Regex.Matches(profile, "^pull$", RegexOptions.Multiline));
        // The credential file holds the username and password separated by a newline.
        Assert.Equal("me\nsecret", File.ReadAllText(Path.Combine(app.AppFolder, "CustomServers", "home-box.cred")));
    }

    [Fact]
    public void DeletingACustomServerRemovesItsFiles()
    {
        using var app = new AppRun().WithOpenVpn().WithCustomServer("old-box", "client\nremote 192.0.2.1 1194\n");
        // tapitem 3 hits the delete icon of the custom entry. yes confirms and OK dismisses the
        // success alert. The last tap shows that no selection survives the delete.
        var output = app.Run("tab ServersPage", "select 3", "tapitem 3", "answer yes", $"answer {T("ok_button")}", "tap SelectedServer");

        Assert.Contains(T("delete_server_success_message"), output);
        Assert.Contains(T("no_server_selected"), After(output, "> tap SelectedServer"));
        // The nested After gives the text after the success message's OK, which is the refreshed
        // list, and old-box must not appear there.
        Assert.DoesNotContain("old-box", After(After(output, T("delete_server_success_message")), $"> answer {T("ok_button")}"));
        Assert.False(File.Exists(Path.Combine(app.AppFolder, "CustomServers", "old-box.ovpn")));
        Assert.False(File.Exists(Path.Combine(app.AppFolder, "CustomServers", "old-box.cred")));
    }

    [Fact]
    public void LanguageChangeSurvivesARestart()
    {
        using var app = new AppRun().WithOpenVpn();
        // Picking language 0 and confirming returns to Home. The plain show after the restart must
        // also open at Home without the mode_change_info_1 text.
        var output = app.Run("tab SettingsPage", "pick LanguagePicker 0", "answer yes");

        Assert.Contains("== Home ==", After(output, "> answer yes"));
        var restarted = app.Run("show");
        Assert.Contains("== Home ==", restarted);
        Assert.DoesNotContain(T("mode_change_info_1"), restarted);
    }

    [Fact]
    public void ModeChangeSwitchesToTheUnblockProfiles()
    {
        using var app = new AppRun().WithOpenVpn();
        // Mode 1 switches to profiles that connect to the same host on port 443 instead of 1194.
        var output = app.Run("tab SettingsPage", "pick ModePicker 1", "answer yes", "tab HomePage", "tap ConnectButton");

        Assert.Contains(T("unblock_sites_active"), After(output, "> tap ConnectButton"));
        Assert.Contains("[AF_INET]198.51.100.10:443", app.Log);
        var restarted = app.Run("wait 6", "tab SettingsPage", "tab HomePage");
        // After the restart, Home reports unblock_sites_inactive. The unblock mode is kept but the
        // connection is not.
        Assert.Contains(T("unblock_sites_inactive"), After(restarted, "> tab HomePage"));
    }

    [Fact]
    public void CheckForUpdatesSaysTheAppIsUpToDate()
    {
        using var app = new AppRun().WithOpenVpn();
        var output = app.Run($"tab {T("settings")}", "tap CheckUpdate");

        Assert.Contains($"ALERT: {T("no_update")}", output);
        // With no served version set, the app reports itself up to date at 1.0.0.
        Assert.Contains($"{T("current_version")} 1.0.0", output);
    }

    [Fact]
    public void LogPageShowsSanitizedLogAndCopiesAndClearsIt()
    {
        using var app = new AppRun().WithOpenVpn();
        // Connecting first puts OpenVPN lines into the log that the Log page then shows.
        var output = app.Run("tap ConnectButton", $"tab {T("log")}", $"tap {T("copy_log")}", "answer OK", $"tap {T("clear_log")}");

        var log = After(output, $"> tab {T("log")}");
        Assert.Contains("Initialization Sequence Completed", log);
        // The app's own start-up lines, such as Storage initialized, are kept off the Log page.
        Assert.DoesNotContain("Storage initialized", log);
        // Copying must place at least one character on the clipboard.
        Assert.Matches(@"\[host\] clipboard now holds [1-9]\d* characters", output);
        Assert.Contains(T("log_copied"), output);
        // After clearing, the editor holds an empty string.
        Assert.Contains("LogEditor: \"\"", After(output, $"> tap {T("clear_log")}"));
    }

    [Fact]
    public void AboutPageShowsVersionAndOpensWebsiteAndMail()
    {
        using var app = new AppRun().WithOpenVpn();
        var output = app.Run($"tab {T("about")}", "tap https://alnonia.example", "tap developer@alnonia.example");

        Assert.Contains($"{T("version")} 1.0.0", output);
        Assert.Contains("[host] browser opens https://alnonia.example/", output);
        Assert.Contains("[host] mail composer opens: to developer@alnonia.example", output);
    }

    [Fact]
    public void ClosingWhileConnectedDisconnectsAndEndsOpenVpn()
    {
        using var app = new AppRun().WithOpenVpn();
        // A copy of /bin/sleep named openvpn, run from a separate temp folder for 300 seconds,
        // acts as another program's OpenVPN.
        var otherOpenVpn = Path.Combine(Directory.CreateTempSubdirectory("other-openvpn-").FullName, "openvpn");
        File.Copy("/bin/sleep", otherOpenVpn);
        using var other = System.Diagnostics.Process.Start(otherOpenVpn, "300");
        var output = app.Run("tap ConnectButton", "close", "answer yes");

        Assert.Contains($"ALERT: {T("close_title")}", output);
        Assert.Contains("[host] the application quits", output);
        Assert.Contains("Disconnected from VPN", app.Log);
        // Any remaining openvpn process whose command line holds the app's data folder would be
        // one the app started, and none may be left.
        Assert.DoesNotContain(System.Diagnostics.Process.GetProcessesByName("openvpn"),
            p => File.ReadAllText($"/proc/{p.Id}/cmdline").Contains(app.DataFolder));
        // Another program's openvpn is left running.
        Assert.False(other.WaitForExit(500), "another program's openvpn was ended");
        // Reaching this point means the process is still running, so the test ends it itself.
        other.Kill();
    }

    private static string After(string output, string marker)
    {
        // An ordinal search finds the first occurrence. If the marker is absent, the test fails
        // and prints the full output.
        int index = output.IndexOf(marker, StringComparison.Ordinal);
        Assert.True(index >= 0, $"\"{marker}\" not in:\n{output}");
        // Returns only the text after the marker, so a second call with the same marker finds the
        // next occurrence.
        return output[(index + marker.Length)..];
    }
}

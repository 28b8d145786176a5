using System.Diagnostics;

namespace AlnoNia.Tests;

/// <summary>
/// One run of the app from its start command (stubs/start.sh) with its own data folder: the steps
/// go in on standard input, and what the program printed comes back.
/// </summary>
public sealed class AppRun : IDisposable
{
    public static readonly string Root = FindRoot();

    /// <summary>The app's texts in its default language, read with a settings folder of the tests' own.</summary>
    public static readonly AlnoNia.Services.TranslationService Texts = CreateTexts();
    public string DataFolder { get; } = Directory.CreateTempSubdirectory("alnonia-test-").FullName;
    public string OpenVpnPath => Path.Combine(DataFolder, "OpenVPN", "bin", "openvpn");
    public string AppFolder => Path.Combine(DataFolder, "AlnoNia");
    public string TempFolder => Path.Combine(DataFolder, "tmp");
    public string ConfigData { get; set; } = Path.Combine(Root, "stubs", "config_host", "data");

    /// <summary>Puts the OpenVPN stand-in where the installer would.</summary>
    public AppRun WithOpenVpn()
    {
        Directory.CreateDirectory(Path.GetDirectoryName(OpenVpnPath));
        File.Copy(Path.Combine(Root, "stubs", "openvpn", "openvpn"), OpenVpnPath);
        File.SetUnixFileMode(OpenVpnPath, (UnixFileMode)0b111_101_101);
        return this;
    }

    /// <summary>The config host serves this newest version instead of the one in its data.</summary>
    public AppRun WithServedVersion(string version)
    {
        var data = Path.Combine(DataFolder, "config");
        CopyFolder(ConfigData, data);
        File.WriteAllText(Path.Combine(data, "version.txt"), version);
        ConfigData = data;
        return this;
    }

    public AppRun WithCustomServer(string name, string profile)
    {
        var folder = Path.Combine(AppFolder, "CustomServers");
        Directory.CreateDirectory(folder);
        File.WriteAllText(Path.Combine(folder, name + ".ovpn"), profile);
        File.WriteAllText(Path.Combine(folder, name + ".cred"), "custom-user\ncustom-pass");
        return this;
    }

    public string Log => File.Exists(Path.Combine(AppFolder, "app.log")) ? File.ReadAllText(Path.Combine(AppFolder, "app.log")) : "";

    /// <summary>Starts the app, types the steps one a line, and returns all it printed.</summary>
    public string Run(params string[] steps)
    {
        var start = new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "start.sh"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false
        };
        start.Environment["XDG_DATA_HOME"] = DataFolder;
        Directory.CreateDirectory(TempFolder);
        start.Environment["TMPDIR"] = TempFolder;
        start.Environment["ALNONIA_NO_BUILD"] = "1";
        start.Environment["ALNONIA_CONFIG_DATA"] = ConfigData;
        using var process = Process.Start(start);
        var output = process.StandardOutput.ReadToEndAsync();
        var errors = process.StandardError.ReadToEndAsync();
        foreach (var step in steps)
            process.StandardInput.WriteLine(step);
        process.StandardInput.Close();
        bool quit = process.WaitForExit(TimeSpan.FromMinutes(3));
        if (!quit)
            process.Kill(true);
        // An OpenVPN left running by the app holds the output open.
        EndOpenVpn();
        if (!quit)
            throw new TimeoutException("the app did not quit: " + output.Result);
        return output.Result + errors.Result;
    }

    public void Dispose()
    {
        EndOpenVpn();
        Directory.Delete(DataFolder, true);
    }

    private void EndOpenVpn()
    {
        foreach (var process in Process.GetProcessesByName("openvpn"))
        {
            try
            {
                if (File.ReadAllText($"/proc/{process.Id}/cmdline").Contains(DataFolder))
                    process.Kill();
            }
            catch (Exception) { }
        }
    }

    private static void CopyFolder(string from, string to)
    {
        foreach (var file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
        {
            var target = Path.Combine(to, Path.GetRelativePath(from, file));
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(file, target);
        }
    }

    private static AlnoNia.Services.TranslationService CreateTexts()
    {
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("alnonia-texts-").FullName);
        return new AlnoNia.Services.TranslationService();
    }

    private static string FindRoot()
    {
        var folder = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(folder, "stubs", "start.sh")))
            folder = Path.GetDirectoryName(folder);
        return folder;
    }
}

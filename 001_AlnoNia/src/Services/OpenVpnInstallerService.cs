/*
 * Streams the download into the temp folder, raising DownloadProgressChanged with the fraction
 * received, and closes the file before starting the installer and waiting for it.
 * IsOpenVpnInstalled only checks the executable path. The install counts as failed unless the exit
 * code is zero and that check then passes.
 */
using System.Diagnostics;

namespace AlnoNia.Services
{
    /// <summary>
    /// Downloads the OpenVPN installer from the config host and runs it silently, installing to
    /// the folder of the OpenVPN executable that VpnService starts.
    /// </summary>
    public class OpenVpnInstallerService
    {
        private readonly HttpClient _httpClient = new HttpClient();

        public event Action<double> DownloadProgressChanged;

        public bool IsOpenVpnInstalled() => File.Exists(VpnService.OpenVpnPath);

        public async Task InstallOpenVpn()
        {
            string installerPath = Path.Combine(Path.GetTempPath(), "openvpn-install.exe");
            // Returns once the headers are read, so the body streams in chunks and progress can be
            // raised as it arrives.
            using (var response = await _httpClient.GetAsync($"{VpnService.ConfigHost}/ovpn_files/openvpn-install.exe", HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                long total = response.Content.Headers.ContentLength ?? -1;
                using var source = await response.Content.ReadAsStreamAsync();
                using (var target = File.Create(installerPath))
                {
                    var buffer = new byte[81920];
                    long received = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer)) > 0)
                    {
                        await target.WriteAsync(buffer.AsMemory(0, read));
                        received += read;
                        // With no Content-Length, total stays -1 and only the final 1.0 below is
                        // raised. With 163840 bytes read as two 81920-byte chunks, 0.5 and 1.0 are
                        // raised here, then 1.0 again below.
                        if (total > 0)
                            DownloadProgressChanged?.Invoke((double)received / total);
                    }
                }
                DownloadProgressChanged?.Invoke(1.0);
            }
            // File.Create sets no execute bit on Unix, so the owner gets read, write and execute.
            if (!OperatingSystem.IsWindows())
                File.SetUnixFileMode(installerPath, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute);

            // The install folder holds bin\openvpn.exe.
            string installDir = Path.GetDirectoryName(Path.GetDirectoryName(VpnService.OpenVpnPath));
            using var installer = Process.Start(new ProcessStartInfo(installerPath, $"/S /D={installDir}") { UseShellExecute = false });
            await installer.WaitForExitAsync();
            if (installer.ExitCode != 0 || !IsOpenVpnInstalled())
                throw new InvalidOperationException($"OpenVPN installer failed with exit code {installer.ExitCode}");
        }

        public void Dispose()
        {
            _httpClient.Dispose();
        }
    }
}

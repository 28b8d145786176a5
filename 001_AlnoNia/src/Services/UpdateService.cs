namespace AlnoNia.Services
{
    public class UpdateService
    {
        public Task<bool> CheckForUpdates() => App.VpnService.CheckForUpdates();

        /// <summary>
        /// Opens the download of the new version on the config host.
        /// </summary>
        public async Task PerformUpdate()
        {
            await Launcher.OpenAsync(new Uri($"{VpnService.ConfigHost}/ovpn_files/AlnoNia_Setup.exe"));
        }
    }
}

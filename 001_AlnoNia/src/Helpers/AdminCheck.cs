using System.Diagnostics;

namespace AlnoNia.Helpers
{
    public static class AdminCheck
    {
        public static bool IsAdministrator() => Environment.IsPrivilegedProcess;

        /// <summary>
        /// Starts this program again with elevation and ends this process.
        /// </summary>
        public static void RestartAsAdmin()
        {
            var startInfo = new ProcessStartInfo(Environment.ProcessPath!)
            {
                UseShellExecute = true,
                Verb = "runas"
            };
            foreach (var argument in Environment.GetCommandLineArgs().Skip(1))
                startInfo.ArgumentList.Add(argument);
            try
            {
                Process.Start(startInfo);
            }
            catch (Exception ex)
            {
                App.LogService?.LogError(ex, "RestartAsAdmin");
            }
            Environment.Exit(0);
        }
    }
}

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
            // Windows elevates through the "runas" verb; elsewhere through sudo.
            var startInfo = OperatingSystem.IsWindows()
                ? new ProcessStartInfo(Environment.ProcessPath!) { UseShellExecute = true, Verb = "runas" }
                : new ProcessStartInfo("sudo") { ArgumentList = { Environment.ProcessPath! } };
            // Started by the dotnet host, the first argument is the program itself.
            var arguments = Environment.GetCommandLineArgs();
            bool byHost = Path.GetFileNameWithoutExtension(Environment.ProcessPath) == "dotnet";
            foreach (var argument in arguments.Skip(byHost ? 0 : 1))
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

/*
 * Appends each message as a line, reads the whole log back and empties it. One lock object wraps
 * every touch of the file, so an append never interleaves with another append, a read or a clear.
 */
namespace AlnoNia.Services
{
    /// <summary>
    /// Timestamped lines in app.log in the app's data folder; safe to call from any thread.
    /// </summary>
    public class LogService
    {
        private readonly object _lock = new object();
        private readonly string _logFilePath;

        public LogService()
        {
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "AlnoNia");
            // Created up front because appending creates a missing file but not its folder.
            Directory.CreateDirectory(folder);
            _logFilePath = Path.Combine(folder, "app.log");
        }

        public void Log(string message)
        {
            lock (_lock)
            {
                File.AppendAllText(_logFilePath, $"[{DateTime.Now:yyyy-MM-dd HH:mm:ss}] {message}{Environment.NewLine}");
            }
        }

        public void LogError(Exception exception, string context)
        {
            // Only the exception's type name and message are kept: no stack trace and no inner
            // exceptions.
            Log($"ERROR in {context}: {exception.GetType().Name}: {exception.Message}");
        }

        public string GetLogContent()
        {
            lock (_lock)
            {
                return File.Exists(_logFilePath) ? File.ReadAllText(_logFilePath) : string.Empty;
            }
        }

        public void ClearLog()
        {
            lock (_lock)
            {
                // Truncates the file to zero length and leaves it in place.
                File.WriteAllText(_logFilePath, string.Empty);
            }
        }
    }
}

/*
 * Runs a VPN connection through an external OpenVPN process: it picks a server, gets that server's
 * config and credentials, writes them to temp files and starts the process. The connection counts
 * as up once the process prints its initialization-complete line. Server lists come from the
 * config host and are merged with user-added custom servers, which are stored as .ovpn/.cred pairs
 * under local app data. The selected server and the mode are shared state read by GetConfigUrl and
 * Connect, and they persist as AES-encrypted JSON that LoadPreferences matches back against a
 * freshly fetched server list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using AlnoNia.Models;
using Newtonsoft.Json;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using Microsoft.Maui.ApplicationModel;
namespace AlnoNia.Services
{
    public class VpnService
    {
        /// <summary>
        /// Set by InitializeStorage to a file in the app folder, or to a temp-folder file if
        /// creating that folder fails; the load and save helpers call InitializeStorage again if it
        /// is still empty.
        /// </summary>
        private string _preferencesFilePath;
        private HttpClient _httpClient;
        /// <summary>
        /// Null means automatic selection: GetConfigUrl then asks for "default_server", and
        /// GetCurrentServerDisplay shows the translated "auto" label.
        /// </summary>
        private ServerItem _selectedServer;
        /// <summary>
        /// Only the exact value "voice_chat" uses the root config folder; GetConfigUrl sends any
        /// other value to the OpenWep/ subfolder. SetMode changes it without saving, so it persists
        /// only on the next SavePreferences call.
        /// </summary>
        public string CurrentMode { get; private set; } = "voice_chat";
        public bool IsConnected { get; private set; }
        /// <summary>
        /// Holds the running VPN process from StartVpnConnection until Disconnect or a connect
        /// timeout kills it, disposes it and sets it to null. IsOwnProcess compares against its Id.
        /// </summary>
        private Process _vpnProcess;
        /// <summary>
        /// Replaced at the start of every Connect, before the process starts, so the output handler
        /// in StartVpnConnection always completes the current attempt's task and not a stale one.
        /// </summary>
        private TaskCompletionSource<bool> _connectionTcs;
        /// <summary>
        /// Padded with '#' to 32 characters before it becomes the AES key. Changing it makes
        /// existing preference files fail to decrypt or parse, and LoadPreferences then ends up on
        /// the default mode with no server.
        /// </summary>
        private readonly string EncryptionKey = "REPLACE_WITH_ENCRYPTION_KEY";

        // Where the app finds its outside parts; environment variables point them elsewhere.
        public static string ConfigHost => Environment.GetEnvironmentVariable("ALNONIA_CONFIG_HOST") ?? "https://config-host.example";
        public static string OpenVpnPath => Environment.GetEnvironmentVariable("ALNONIA_OPENVPN_PATH") ?? @"C:\Program Files\OpenVPN\bin\openvpn.exe";
        /// <summary>
        /// Used only by TestPing as the single host to ping.
        /// </summary>
        public static string PingTarget => Environment.GetEnvironmentVariable("ALNONIA_PING_TARGET") ?? "8.8.8.8";

        public VpnService()
        {
            // One client is reused for every download; Dispose releases it.
            _httpClient = new HttpClient();
            InitializeStorage();
        }

        /// <summary>
        /// Resolves the config and credentials in three ways. A selected server with a matching
        /// .ovpn file in the custom folder uses that file. A selected server without one downloads
        /// by name and mode. No selection downloads "default_server". Any exception along the way,
        /// including a connect timeout, is logged and turns into false with IsConnected cleared.
        /// </summary>
        public async Task<bool> Connect()
        {
            try
            {
                _connectionTcs = new TaskCompletionSource<bool>();
                string ovpnContent = "";
                string username = "";
                string password = "";

                if (_selectedServer != null)
                {
                    // First check if it's a custom server
                    string customServersFolder = Path.Combine(
                        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                        "AlnoNia", "CustomServers");
                    string customOvpnPath = Path.Combine(customServersFolder, $"{_selectedServer.ServerName}.ovpn");
                    
                    // The check goes by file name only, so a downloaded server whose name matches
                    // a custom file uses the local file, and the mode folder is ignored for it.
                    if (File.Exists(customOvpnPath))
                    {
                        // Load custom server config
                        ovpnContent = await File.ReadAllTextAsync(customOvpnPath);
                        
                        // Try to load credentials from custom server
                        string customCredsPath = Path.Combine(customServersFolder, $"{_selectedServer.ServerName}.cred");
                        if (File.Exists(customCredsPath))
                        {
                            // The .cred file is "username\npassword" as AddCustomServer writes it.
                            // A missing line gives an empty string, and each line is trimmed, so a
                            // stray "\r" from Windows line endings is dropped.
                            var creds = await File.ReadAllLinesAsync(customCredsPath);
                            username = creds.Length > 0 ? creds[0].Trim() : "";
                            password = creds.Length > 1 ? creds[1].Trim() : "";
                        }
                        else
                        {
                            // Fall back to default credentials
                            var creds = await GetCredentials();
                            username = creds.username;
                            password = creds.password;
                        }
                    }
                    else
                    {
                        // Regular server - get from URL
                        string configUrl = GetConfigUrl();
                        ovpnContent = await DownloadConfig(configUrl);
                        var creds = await GetCredentials();
                        username = creds.username;
                        password = creds.password;
                    }
                }
                else
                {
                    // Default server
                    string configUrl = GetConfigUrl();
                    ovpnContent = await DownloadConfig(configUrl);
                    var creds = await GetCredentials();
                    username = creds.username;
                    password = creds.password;
                }

                // Both files come from Path.GetTempFileName, so each call gets a new unique name
                // in the temp folder.
                string tempFilePath = await SaveTempConfig(ovpnContent);
                string authPath = await SaveAuthFile(username, password);

                try
                {
                    // A false result covers both a timeout and any failure to launch the process;
                    // both are turned into an exception so the outer catch logs them once and
                    // returns false.
                    if (!await StartVpnConnection(tempFilePath, authPath))
                    {
                        throw new Exception("Connection failed");
                    }
                }
                finally
                {
                    // The credentials file is removed whether the start worked or not. By the time
                    // it runs, the process has either reported initialization or been killed at
                    // the timeout.
                    File.Delete(authPath);
                }

                IsConnected = true;
                return true;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Connection error: {ex.Message}");
                IsConnected = false;
                return false;
            }
        }
        /// <summary>Whether the process is the OpenVPN that this service started.</summary>
        public bool IsOwnProcess(Process process) => _vpnProcess?.Id == process.Id;

        /// <summary>
        /// Disposing the Process handle releases only the handle and does not stop the VPN process;
        /// Disconnect is what kills it.
        /// </summary>
        public void Dispose()
        {
            _httpClient?.Dispose();
            _vpnProcess?.Dispose();
        }

        public async Task Disconnect()
        {
            // With no live process this only clears IsConnected and logs, so calling it twice is
            // harmless.
            if (_vpnProcess != null && !_vpnProcess.HasExited)
            {
                try
                {
                    _vpnProcess.Kill();
                    // Waiting for exit before disposing ensures the process is gone when
                    // Disconnect returns. A Kill that races with the process exiting on its own
                    // throws, and that exception is ignored.
                    await _vpnProcess.WaitForExitAsync();
                }
                catch (Exception)
                {
                    // Process might have already terminated
                }
                finally
                {
                    _vpnProcess.Dispose();
                    _vpnProcess = null;
                }
            }
            IsConnected = false;
            App.LogService.Log("Disconnected from VPN");
        }

        /// <summary>
        /// Downloads a newline-separated name list, numbers the names within groups, then appends
        /// the custom servers. Any failure, including an unreachable host, yields an empty list,
        /// and in that case even the custom servers are not returned.
        /// </summary>
        public async Task<List<ServerItem>> GetServerList()
        {
            try
            {
                string serverListUrl = $"{ConfigHost}/ovpn_files/server_list.txt";
                var response = await _httpClient.GetStringAsync(serverListUrl);
                
                var servers = response.Split('\n', StringSplitOptions.RemoveEmptyEntries)
                    .Select(s => s.Trim())
                    .ToList();

                // The group key is the first two characters after the first dash, upper-cased, and
                // names without a dash form their own group. Example: "vpn-us1", "vpn-us2" and
                // "vpn-ca1" give groups "US" and "CA", numbered 1, 2 and 1.
                var groupedServers = servers
                    .GroupBy(server => {
                        var parts = server.Split('-');
                        if (parts.Length < 2) return server;
                        return parts[1].Substring(0, 2).ToUpper();
                    });

                var serverItems = new List<ServerItem>();
                foreach (var group in groupedServers)
                {
                    // Numbering restarts at 1 for each group. LINQ GroupBy keeps groups in the
                    // order their first member appears in the file.
                    int number = 1;
                    foreach (var server in group)
                    {
                        serverItems.Add(new ServerItem(server, number));
                        number++;
                    }
                }

                // Ajouter les serveurs personnalis√©s
                var customServers = LoadCustomServers();
                serverItems.AddRange(customServers);

                return serverItems;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error fetching server list: {ex.Message}");
                return new List<ServerItem>();
            }
        }

        /// <summary>
        /// Every .ovpn file in the custom folder becomes a custom item named after the file, with
        /// number 0. A missing folder or a read error gives an empty or partial list instead of
        /// throwing.
        /// </summary>
        private List<ServerItem> LoadCustomServers()
        {
            var customServers = new List<ServerItem>();
            try
            {
                string customServersFolder = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "AlnoNia", "CustomServers");
                
                if (Directory.Exists(customServersFolder))
                {
                    var ovpnFiles = Directory.GetFiles(customServersFolder, "*.ovpn");
                    foreach (var file in ovpnFiles)
                    {
                        string serverName = Path.GetFileNameWithoutExtension(file);
                        var customServer = new ServerItem(serverName, 0) 
                        { 
                            IsCustom = true,
                            FlagImage = "custom_server.webp",
                            DisplayName = serverName
                        };
                        customServers.Add(customServer);
                    }
                }
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error loading custom servers: {ex.Message}");
            }
            return customServers;
        }

        /// <summary>
        /// Delete a custom server and its files
        /// </summary>
        public async Task<bool> DeleteCustomServer(string serverName)
        {
            try
            {
                string customServersFolder = Path.Combine(
                    Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                    "AlnoNia", "CustomServers");
                string ovpnPath = Path.Combine(customServersFolder, $"{serverName}.ovpn");
                string credPath = Path.Combine(customServersFolder, $"{serverName}.cred");

                if (File.Exists(ovpnPath))
                    File.Delete(ovpnPath);
                if (File.Exists(credPath))
                    File.Delete(credPath);

                return true;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error deleting custom server: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Process OVPN content to replace its route options with the fixed route list
        /// </summary>
        private string ProcessOvpnContent(string content)
        {
            var lines = content.Split(new[] { "\r\n", "\r", "\n" }, StringSplitOptions.None).ToList();
            
            // Remove route and pull options
            lines = lines.Where(line => 
                !line.TrimStart().StartsWith("route ") &&
                !line.TrimStart().Equals("pull", StringComparison.OrdinalIgnoreCase) &&
                !line.TrimStart().Equals("route-nopull", StringComparison.OrdinalIgnoreCase)
            ).ToList();
            
            // Add custom routes
            var additionalLines = new List<string>
            {
                "pull",
                "route-nopull",
                "route 162.249.72.1 255.255.255.255",
                "route 13.248.197.95 255.255.255.255",
                "route 75.2.125.166 255.255.255.255",
                "route 76.223.67.208 255.255.255.255",
                "route 75.2.118.122 255.255.255.255",
                "route 99.83.175.244 255.255.255.255",
                "route 75.2.116.77 255.255.255.255",
                "route 99.83.189.58 255.255.255.255",
                "route 188.42.95.0 255.255.255.0",
                "route 74.201.103.0 255.255.255.0",
                "route 74.201.106.0 255.255.254.0",
                "route 74.201.0.0 255.255.0.0",
                "route 23.50.183.172 255.255.255.255"
            };

            // Add the new lines while preserving original content
            lines.AddRange(additionalLines);
            
            // The lines are rejoined with "\n" only, so CRLF line endings in the input come out as
            // LF.
            return string.Join("\n", lines);
        }

        /// <summary>
        /// Writes the processed config and the credentials side by side under the same base name.
        /// Existing files of that name are overwritten. Only configs added here pass through
        /// ProcessOvpnContent; downloaded configs are used as received.
        /// </summary>
        public async Task<bool> AddCustomServer(string serverName, string ovpnContent, string username, string password)
        {
            try
            {
                string localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                string customServersFolder = Path.Combine(localAppData, "AlnoNia", "CustomServers");

                if (!Directory.Exists(customServersFolder))
                {
                    Directory.CreateDirectory(customServersFolder);
                }

                // Process the OVPN content using the shared method
                var processedContent = ProcessOvpnContent(ovpnContent);

                string ovpnPath = Path.Combine(customServersFolder, $"{serverName}.ovpn");
                await File.WriteAllTextAsync(ovpnPath, processedContent);

                string credPath = Path.Combine(customServersFolder, $"{serverName}.cred");
                await File.WriteAllTextAsync(credPath, $"{username}\n{password}");

                return true;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error adding custom server: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Persists right away, so a restart restores this choice through LoadPreferences.
        /// </summary>
        public async Task SetSelectedServer(ServerItem server)
        {
            _selectedServer = server;
            await SavePreferences();
        }

        /// <summary>
        /// The random pick can land on a custom server too, since GetServerList appends them. An
        /// empty list, including one caused by a failed download, sets the selection to null, which
        /// means automatic.
        /// </summary>
        public async Task ResetServerSelection()
        {
            try
            {
                var servers = await GetServerList();
                if (servers.Any())
                {
                    var random = new Random();
                    _selectedServer = servers[random.Next(servers.Count)];
                }
                else
                {
                    _selectedServer = null; // Fallback
                }
                await SavePreferences();
                App.LogService.Log("Reset to auto and selected a random server.");
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error in ResetServerSelection: {ex.Message}");
            }
        }

        public void SetMode(string mode)
        {
            CurrentMode = mode;
        }

        /// <summary>
        /// Only fixes the preferences path and creates the app folder. If creating the folder
        /// fails, a file directly in the temp directory is used instead, so saves still have a
        /// place to go.
        /// </summary>
        private void InitializeStorage()
        {
            try
            {
                var localAppData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
                var appFolder = Path.Combine(localAppData, "AlnoNia");

                if (!Directory.Exists(appFolder))
                {
                    Directory.CreateDirectory(appFolder);
                }

                _preferencesFilePath = Path.Combine(appFolder, "vpn_preferences.dat");
                App.LogService?.Log($"Storage initialized at: {_preferencesFilePath}");
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Error initializing storage: {ex.Message}");
                // Fallback to temp directory
                _preferencesFilePath = Path.Combine(Path.GetTempPath(), "AlnoNia_vpn_preferences.dat");
            }
        }

        /// <summary>
        /// Nothing is written when EncryptData returns null, so a failed encryption leaves the
        /// previous file in place.
        /// </summary>
        private async Task SavePreferencesSecure(string data)
        {
            try
            {
                if (string.IsNullOrEmpty(_preferencesFilePath))
                {
                    InitializeStorage();
                }

                var encryptedData = EncryptData(data);
                if (encryptedData != null)
                {
                    await File.WriteAllBytesAsync(_preferencesFilePath, encryptedData);
                }
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Error saving preferences: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns null both when no file exists and on any read or decrypt failure, and
        /// LoadPreferences treats both as nothing saved.
        /// </summary>
        private async Task<string> LoadPreferencesSecure()
        {
            try
            {
                if (string.IsNullOrEmpty(_preferencesFilePath))
                {
                    InitializeStorage();
                }

                if (File.Exists(_preferencesFilePath))
                {
                    var encryptedData = await File.ReadAllBytesAsync(_preferencesFilePath);
                    return DecryptData(encryptedData);
                }
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Error loading preferences: {ex.Message}");
            }
            return null;
        }

        private byte[] EncryptData(string data)
        {
            try
            {
                using (var aes = Aes.Create())
                {
                    // The key is padded to 32 characters, so ASCII text gives 32 bytes for
                    // AES-256. A key longer than 32 characters or with multi-byte characters gives
                    // another length, and the setter then throws, which is caught and returns
                    // null.
                    aes.Key = System.Text.Encoding.UTF8.GetBytes(EncryptionKey.PadRight(32, '#'));
                    // Encryption and decryption use the same derived key and the same fixed
                    // 16-byte IV, so a file written here reads back in DecryptData.
                    aes.IV = new byte[16];

                    using (var encryptor = aes.CreateEncryptor())
                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                        using (var sw = new StreamWriter(cs))
                        {
                            sw.Write(data);
                        }
                        // The inner using blocks must close the CryptoStream first so the final
                        // padded block is flushed; calling ToArray inside them would miss the last
                        // bytes.
                        return ms.ToArray();
                    }
                }
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Encryption error: {ex.Message}");
                return null;
            }
        }

        /// <summary>
        /// A file from another key or a corrupt file usually fails the padding check and returns
        /// null. If it decrypts to garbage instead, the JSON parse in LoadPreferences fails and
        /// resets to defaults.
        /// </summary>
        private string DecryptData(byte[] encryptedData)
        {
            try
            {
                using (var aes = Aes.Create())
                {
                    aes.Key = System.Text.Encoding.UTF8.GetBytes(EncryptionKey.PadRight(32, '#'));
                    aes.IV = new byte[16];

                    using (var decryptor = aes.CreateDecryptor())
                    using (var ms = new MemoryStream(encryptedData))
                    using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    using (var sr = new StreamReader(cs))
                    {
                        return sr.ReadToEnd();
                    }
                }
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Decryption error: {ex.Message}");
                return null;
            }
        }

        public async Task SavePreferences()
        {
            try
            {
                // Only the server name is stored, not the item, so LoadPreferences has to find it
                // again in a newly fetched list.
                var preferences = new Dictionary<string, object>
                {
                    ["mode"] = CurrentMode,
                    ["selected_server"] = _selectedServer?.ServerName
                };

                string jsonData = JsonConvert.SerializeObject(preferences);
                await SavePreferencesSecure(jsonData);
                App.LogService?.Log("Preferences saved successfully");
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Error in SavePreferences: {ex.Message}");
            }
        }

        public async Task LoadPreferences()
        {
            try
            {
                string jsonData = await LoadPreferencesSecure();
                if (!string.IsNullOrEmpty(jsonData))
                {
                    var preferences = JsonConvert.DeserializeObject<Dictionary<string, object>>(jsonData);
                    if (preferences != null)
                    {
                        // Newtonsoft gives the values as objects, and ToString turns them back
                        // into plain strings. A missing "mode" key falls back to "voice_chat".
                        CurrentMode = preferences.ContainsKey("mode") ? preferences["mode"].ToString() : "voice_chat";

                        string savedServerName = preferences.ContainsKey("selected_server") ? preferences["selected_server"]?.ToString() : null;
                        
                        if (!string.IsNullOrEmpty(savedServerName))
                        {
                            // Fetches the full list, custom servers included. If the saved name is
                            // no longer listed, _selectedServer keeps its current value, which is
                            // null on a fresh start, so selection becomes automatic.
                            var availableServers = (await GetServerList()).Where(s => s.ServerName == savedServerName).ToList();
                            
                            if (availableServers.Any())
                            {
                                _selectedServer = availableServers.First();
                            }
                        }
                    }
                }
                App.LogService?.Log("Preferences loaded successfully");
            }
            catch (Exception ex)
            {
                App.LogService?.Log($"Error in LoadPreferences: {ex.Message}");
                // Any failure while loading resets both values, so a damaged preferences file
                // never leaves a half-applied state.
                CurrentMode = "voice_chat";
                _selectedServer = null;
            }
        }

        public async Task<int> TestPing()
        {
            try
            {
                // "-n 1" sends a single echo, the count flag of the Windows ping tool, so the
                // summary's average equals that one reply time.
                var pingProcess = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = "ping",
                        Arguments = $"-n 1 {PingTarget}",
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    }
                };

                pingProcess.Start();
                string output = await pingProcess.StandardOutput.ReadToEndAsync();
                await pingProcess.WaitForExitAsync();

                // Reads the summary line of ping output such as "Average = 23ms", which gives 23.
                // Output without that text, for example a timeout or another output language,
                // gives -1.
                var match = Regex.Match(output, @"Average = (\d+)ms");
                if (match.Success)
                {
                    return int.Parse(match.Groups[1].Value);
                }
                return -1;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error testing ping: {ex.Message}");
                return -1;
            }
        }

        /// <summary>
        /// Example: server "vpn-us1" in mode "voice_chat" gives
        /// "{ConfigHost}/ovpn_files/vpn-us1.txt", and any other mode gives
        /// "{ConfigHost}/ovpn_files/OpenWep/vpn-us1.txt".
        /// </summary>
        private string GetConfigUrl()
        {
            string serverPath = _selectedServer?.ServerName ?? "default_server";
            string modeFolder = CurrentMode == "voice_chat" ? "" : "OpenWep/";
            return $"{ConfigHost}/ovpn_files/{modeFolder}{serverPath}.txt";
        }

        /// <summary>
        /// The response body is Base64 text that decodes to the UTF-8 config. Only HTTP errors are
        /// logged here before being rethrown. An empty body or invalid Base64 throws past this
        /// method unlogged, and Connect's catch logs it.
        /// </summary>
        private async Task<string> DownloadConfig(string url)
        {
            try
            {
                string encodedConfig = await _httpClient.GetStringAsync(url);
                if (string.IsNullOrEmpty(encodedConfig))
                {
                    throw new Exception("Empty configuration received");
                }

                byte[] decodedBytes = Convert.FromBase64String(encodedConfig);
                return System.Text.Encoding.UTF8.GetString(decodedBytes);
            }
            catch (HttpRequestException ex)
            {
                App.LogService.Log($"Error downloading configuration: {ex.Message}");
                throw;
            }
        }

        /// <summary>
        /// Any failure, such as a network error, bad JSON or a missing "username" or "password"
        /// key, returns the built-in pair instead of throwing, so Connect always gets some
        /// credentials.
        /// </summary>
        private async Task<(string username, string password)> GetCredentials()
        {
            try
            {
                string credsUrl = $"{ConfigHost}/ovpn_files/credentials.json";
                var response = await _httpClient.GetStringAsync(credsUrl);
                var credentials = JsonConvert.DeserializeObject<Dictionary<string, string>>(response);
                return (credentials["username"], credentials["password"]);
            }
            catch
            {
                return ("vpnbook", "VPN_PASSWORD_PLACEHOLDER"); // Fallback credentials
            }
        }

        private async Task<string> SaveTempConfig(string content)
        {
            string tempPath = Path.GetTempFileName();
            await File.WriteAllTextAsync(tempPath, content);
            return tempPath;
        }

        private async Task<string> SaveAuthFile(string username, string password)
        {
            string tempPath = Path.GetTempFileName();
            await File.WriteAllTextAsync(tempPath, $"{username}\n{password}");
            return tempPath;
        }

        /// <summary>
        /// Launches the client and waits up to 60 seconds for the handler to complete the current
        /// _connectionTcs. If the process exits early without printing the completion line, nothing
        /// completes the task, so the wait runs until the timeout.
        /// </summary>
        private async Task<bool> StartVpnConnection(string configPath, string authPath)
        {
            try
            {
                string openVpnPath = OpenVpnPath;
                _vpnProcess = new Process
                {
                    StartInfo = new ProcessStartInfo
                    {
                        FileName = openVpnPath,
                        Arguments = $"--config \"{configPath}\" --auth-user-pass \"{authPath}\" --data-ciphers \"AES-256-GCM:AES-128-GCM:AES-128-CBC\" --pull-filter ignore \"redirect-gateway\" --pull-filter ignore \"dhcp-option\" --allow-pull-fqdn",
                        RedirectStandardOutput = true,
                        UseShellExecute = false,
                        CreateNoWindow = true
                    }
                };

                _vpnProcess.OutputDataReceived += (sender, e) =>
                {
                    if (!string.IsNullOrEmpty(e.Data))
                    {
                        App.LogService.Log(e.Data);
                        if (e.Data.Contains("Initialization Sequence Completed"))
                        {
                            // TrySetResult is used because the completion line could appear more
                            // than once, and a second SetResult on the same source would throw.
                            _connectionTcs.TrySetResult(true);
                        }
                    }
                };

                _vpnProcess.Start();
                // Output lines arrive only after BeginOutputReadLine, so it must follow Start and
                // come before the wait below.
                _vpnProcess.BeginOutputReadLine();

                // Add timeout for connection
                var timeoutTask = Task.Delay(TimeSpan.FromSeconds(60));
                var connectionTask = _connectionTcs.Task;
                var completedTask = await Task.WhenAny(connectionTask, timeoutTask);

                // On timeout the process is killed and cleared before throwing, so Disconnect and
                // IsOwnProcess no longer see it. The throw is caught just below and becomes false.
                if (completedTask == timeoutTask)
                {
                    try
                    {
                        _vpnProcess.Kill();
                    }
                    catch (Exception)
                    {
                        // Process might have already terminated
                    }
                    _vpnProcess.Dispose();
                    _vpnProcess = null;
                    throw new TimeoutException("VPN connection timed out");
                }

                return await connectionTask;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error starting VPN connection: {ex.Message}");
                return false;
            }
        }

        /// <summary>
        /// Stops any live process first, then waits two seconds before a fresh Connect, which
        /// builds a new _connectionTcs and new temp files.
        /// </summary>
        private async Task RetryConnection()
        {
            try
            {
                if (_vpnProcess != null && !_vpnProcess.HasExited)
                {
                    await Disconnect();
                }

                await Task.Delay(2000); // Wait 2 seconds before retrying
                await Connect();
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error during connection retry: {ex.Message}");
            }
        }

        public async Task<bool> CheckForUpdates()
        {
            try
            {
                string versionUrl = $"{ConfigHost}/ovpn_files/version.txt";
                string latestVersion = await _httpClient.GetStringAsync(versionUrl);
                string currentVersion = AppInfo.VersionString;

                // True only when the remote version is strictly newer. A version string that
                // Version cannot parse throws and is reported as no update.
                return CompareVersions(latestVersion.Trim(), currentVersion) > 0;
            }
            catch (Exception ex)
            {
                App.LogService.Log($"Error checking for updates: {ex.Message}");
                return false;
            }
        }

        public string GetCurrentServerDisplay()
        {
            if (_selectedServer != null)
            {
                return _selectedServer.DisplayName;
            }
            return App.TranslationService.Translate("auto");
        }

        /// <summary>
        /// Uses System.Version ordering, where missing parts count as lower. Example: "1.3.0"
        /// against "1.2.5" gives 1, and "1.2" against "1.2.0" gives -1, because "1.2" has no build
        /// number.
        /// </summary>
        private int CompareVersions(string v1, string v2)
        {
            var version1 = new Version(v1);
            var version2 = new Version(v2);
            return version1.CompareTo(version2);
        }
    }
}

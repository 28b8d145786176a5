/*
 * Stores string key/value settings in one file that holds the whole dictionary as AES-encrypted
 * JSON. The static constructor picks the file path once. Each save loads the full dictionary,
 * changes one entry and rewrites the file, and each read loads the full file to look up one key.
 * Failures are caught, so reads fall back to defaults and saves end quietly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

public static class SettingsManager
{
    private static readonly string EncryptionKey = "YOUR_ENCRYPTION_KEY_HERE";

    /// <summary>
    /// Set by the static constructor before any member runs, and used by every read and write.
    /// </summary>
    private static string _settingsFilePath;

    static SettingsManager()
    {
        InitializeStorage();
    }

    private static void InitializeStorage()
    {
        try
        {
            // First try: User-profile LocalFolder (Most reliable for normal users)
            string stableFolder = Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "AlnoNia");

            // Ensure directory exists
            if (!Directory.Exists(stableFolder))
            {
                Directory.CreateDirectory(stableFolder);
            }

            // If creating the folder throws, the catch below points the path at the temp folder
            // instead.
            _settingsFilePath = Path.Combine(stableFolder, "app_settings.dat");
        }
        catch (Exception)
        {
            // Fall back to the temp folder when the user-profile path is not usable
            _settingsFilePath = Path.Combine(Path.GetTempPath(), "AlnoNia_settings.dat");
        }
    }

    public static async Task SaveSettingAsync(string key, string value)
    {
        try
        {
            // If loading fails, the dictionary starts empty, so the write replaces the whole file
            // with this single entry.
            var settings = await LoadAllSettings();
            settings[key] = value;

            var jsonData = JsonConvert.SerializeObject(settings);
            var encryptedData = EncryptData(jsonData);
            // A null result from EncryptData makes this write throw, and the catch below swallows
            // it.
            await File.WriteAllBytesAsync(_settingsFilePath, encryptedData);
        }
        catch (Exception)
        {
            // Silently fail as persistence is non-critical
        }
    }

    public static async Task<string> GetSettingAsync(string key, string defaultValue = null)
    {
        try
        {
            var settings = await LoadAllSettings();
            // A missing file, an unreadable file and an absent key all give defaultValue.
            return settings.TryGetValue(key, out string value) ? value : defaultValue;
        }
        catch (Exception)
        {
            return defaultValue;
        }
    }

    private static async Task<Dictionary<string, string>> LoadAllSettings()
    {
        try
        {
            if (File.Exists(_settingsFilePath))
            {
                var encryptedData = await File.ReadAllBytesAsync(_settingsFilePath);
                var decryptedJson = DecryptData(encryptedData);
                var loaded = JsonConvert.DeserializeObject<Dictionary<string, string>>(decryptedJson);
                // A file whose JSON is null deserializes to null, so it is replaced by an empty
                // dictionary.
                return loaded ?? new Dictionary<string, string>();
            }
        }
        catch (Exception)
        {
            // Return empty dict on error
        }

        return new Dictionary<string, string>();
    }

    private static byte[] EncryptData(string data)
    {
        try
        {
            using (var aes = Aes.Create())
            {
                // PadRight only lengthens the string, so only a key of exactly 32 UTF-8 bytes
                // works: a 24-character key gains eight '#' characters to make a 32-byte AES-256
                // key, while a longer key is rejected and the method returns null.
                aes.Key = Encoding.UTF8.GetBytes(EncryptionKey.PadRight(32, '#'));
                // DecryptData must use the same key and IV bytes, or decryption fails and returns
                // null.
                aes.IV = new byte[16];
                using (var encryptor = aes.CreateEncryptor())
                {
                    using (var ms = new MemoryStream())
                    {
                        using (var cs = new CryptoStream(ms, encryptor, CryptoStreamMode.Write))
                        using (var writer = new StreamWriter(cs))
                        {
                            writer.Write(data);
                        }
                        // Read only after the writer and the CryptoStream are disposed, because
                        // disposing them flushes the final padded block into ms.
                        return ms.ToArray();
                    }
                }
            }
        }
        catch (Exception)
        {
            // Return null on encryption failure
            return null;
        }
    }

    private static string DecryptData(byte[] encryptedData)
    {
        try
        {
            using (var aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(EncryptionKey.PadRight(32, '#'));
                aes.IV = new byte[16];
                using (var decryptor = aes.CreateDecryptor())
                {
                    using (var ms = new MemoryStream(encryptedData))
                    using (var cs = new CryptoStream(ms, decryptor, CryptoStreamMode.Read))
                    using (var reader = new StreamReader(cs))
                    {
                        // StreamReader and StreamWriter both default to UTF-8, so the text
                        // round-trips. A wrong key or bad padding throws here, and the method
                        // returns null.
                        return reader.ReadToEnd();
                    }
                }
            }
        }
        catch (Exception)
        {
            // Return null on decryption failure
            return null;
        }
    }
}

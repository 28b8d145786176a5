using Newtonsoft.Json;

namespace AlnoNia.Services
{
    /// <summary>
    /// English and Arabic texts of the app, from the translations.json it ships.
    /// </summary>
    public class TranslationService
    {
        private readonly Dictionary<string, Dictionary<string, string>> _texts;

        public string CurrentLanguage { get; private set; }

        /// <summary>
        /// Starts in the saved language, so pages built before start-up ends show it too.
        /// </summary>
        public TranslationService()
        {
            CurrentLanguage = Task.Run(() => SettingsManager.GetSettingAsync("language", "ar")).GetAwaiter().GetResult();
            using var stream = typeof(TranslationService).Assembly.GetManifestResourceStream("AlnoNia.translations.json")!;
            using var reader = new StreamReader(stream);
            _texts = JsonConvert.DeserializeObject<Dictionary<string, Dictionary<string, string>>>(reader.ReadToEnd());
        }

        /// <summary>
        /// The key's text in the current language; an unknown key comes back as itself.
        /// </summary>
        public string Translate(string key)
        {
            if (key != null && _texts.TryGetValue(CurrentLanguage, out var texts) && texts.TryGetValue(key, out var text))
                return text;
            return key;
        }

        /// <summary>
        /// Switches the language and saves it, so the next start uses it too.
        /// </summary>
        public void SetLanguage(string language)
        {
            CurrentLanguage = language;
            _ = SettingsManager.SaveSettingAsync("language", language);
        }
    }
}

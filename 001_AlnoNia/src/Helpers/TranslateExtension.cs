namespace AlnoNia.Helpers
{
    /// <summary>
    /// {helpers:Translate key}: the text of the key in the current language.
    /// </summary>
    [ContentProperty(nameof(Text))]
    public class TranslateExtension : IMarkupExtension<string>
    {
        public string Text { get; set; }

        public string ProvideValue(IServiceProvider serviceProvider) =>
            App.TranslationService?.Translate(Text) ?? Text;

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);
    }
}

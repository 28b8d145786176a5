/*
 * Checks that an unknown key translates to itself and a known key to its default-language text.
 */
using Xunit;

namespace AlnoNia.Tests;

public class TranslationServiceTests
{
    [Fact]
    public void AnUnknownKeyComesBackAsItself()
    {
        var texts = AppRun.Texts;

        Assert.Equal("no_such_key", texts.Translate("no_such_key"));
        Assert.Equal("الرئيسية", texts.Translate("home"));
    }
}

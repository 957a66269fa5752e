/*
 * Tests a text table that loads per-language XML tables embedded in this assembly, offering "eng"
 * and "deu". Lookups use the manager's current language. A resource created from the table follows
 * a later language change. A resource unregistered from the manager gets no further change
 * notices.
 */
using TextResources.ResourceManager;
using Xunit;

namespace Foundation.Tests
{
    public class TextResourcesTests
    {
        /// <summary>
        /// The language code fills {0}, so "deu" names the embedded resource
        /// Foundation.Tests.Texts.deu.xml.
        /// </summary>
        private const string TablePath = "Foundation.Tests.Texts.{0}.xml";

        private static LocalTextTableBase Table(TextResourceManager manager) =>
            new LocalTextTableBase(manager, typeof(TextResourcesTests).Assembly, TablePath, new[] { "eng", "deu" });

        [Fact]
        public void LookupFindsTheTextOfTheCurrentLanguageAndFollowsALanguageChange()
        {
            var manager = new TextResourceManager("deu", null);
            var table = Table(manager);
            // The created resource is read again after the switch at the end, showing its Value
            // follows the manager's language without being recreated.
            var name = table.CreateResource("Device.Name");

            Assert.Equal("Füllstandradar", table.GetResource("Device.Name"));
            Assert.Equal("Füllstandradar", name.Value);

            manager.CurrentLanguage = "eng";

            Assert.Equal("Level radar", table.GetResource("Device.Name"));
            Assert.Equal("Level radar", name.Value);
        }

        [Fact]
        public void AnUnknownKeyGivesTheKeyItself()
        {
            var table = Table(new TextResourceManager("deu", null));

            // A key missing from the table is returned unchanged instead of failing.
            Assert.Equal("Device.Tag", table.GetResource("Device.Tag"));
        }

        [Fact]
        public void AnUnavailableLanguageFallsBackToEnglish()
        {
            // "fra" is not among the table's languages, so the English table answers.
            var table = Table(new TextResourceManager("fra", null));

            Assert.Equal("Level radar", table.GetResource("Device.Name"));
        }

        [Fact]
        public void AnUnregisteredResourceNoLongerFollowsALanguageChange()
        {
            var manager = new TextResourceManager("deu", null);
            var resource = manager.RegisterTextResource(new Listener());

            manager.UnregisterTextResource(resource);
            manager.CurrentLanguage = "eng";

            // Changes counts OnLanguageChanged calls, so zero shows the switch reached no
            // unregistered listener.
            Assert.Equal(0, resource.Changes);
        }

        private class Listener : TextResources.ILocalizable
        {
            public int Changes;

            public void OnLanguageChanged() => Changes++;
        }
    }
}

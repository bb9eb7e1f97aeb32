/*
 * Tests how BannerResult fields follow the UI culture, and how GetBannersResponse survives a JSON
 * round trip. The theory switches CurrentUICulture for each case, reads the named property through
 * reflection and then restores the culture. The fact serializes and deserializes a response, then
 * checks the slot, the content subtype and the translations.
 */
using System.Collections.Generic;
using System.Globalization;
using Dordenor.ResourceStrings.Contracts;
using Dordenor.Video.Banners.Contracts.Messages;
using Dordenor.Video.Contracts.Messages;
using Newtonsoft.Json;
using Xunit;

namespace Dordenor.Video.Banners.Contracts.Tests
{
    public class BannerResultTests
    {
        public class VideoContent : ContentResult
        {
            public int VideoId { get; set; }
        }

        /// <summary>
        /// Builds a fresh dictionary on each call, with only "en" present and an empty Text, so the
        /// empty-means-missing rule is covered.
        /// </summary>
        private static TranslationDictionary Translations() => new TranslationDictionary
        {
            ["en"] = new Dictionary<string, string> { ["Title"] = "Premiere", ["Text"] = "" },
        };

        /// <summary>
        /// Cases: "en-GB" falls back to its parent "en"; "LinkUrl" has no entry; the empty "Text"
        /// counts as missing; "de" has no culture entry; null translations yield the stored value.
        /// </summary>
        [Theory]
        [InlineData("en", "Title", true, "Premiere")]
        [InlineData("en-GB", "Title", true, "Premiere")]
        [InlineData("en", "LinkUrl", true, "stored")]
        [InlineData("en", "Text", true, "stored")]
        [InlineData("de", "Title", true, "stored")]
        [InlineData("en", "Title", false, "stored")]
        public void FieldIsTranslatedForCurrentCultureOrItsParents(string culture, string field, bool translated, string expected)
        {
            var banner = new BannerResult
            {
                Title = "stored",
                Text = "stored",
                LinkUrl = "stored",
                Translations = translated ? Translations() : null,
            };
            // CurrentUICulture is per-thread state, so it is restored in finally even when the
            // assertion fails.
            var saved = CultureInfo.CurrentUICulture;
            CultureInfo.CurrentUICulture = new CultureInfo(culture);
            try
            {
                var value = typeof(BannerResult).GetProperty(field).GetValue(banner);
                Assert.Equal(expected, value);
            }
            finally
            {
                CultureInfo.CurrentUICulture = saved;
            }
        }

        [Fact]
        public void ResponseKeepsSlotContentTypeAndTranslationsThroughJson()
        {
            var response = new GetBannersResponse
            {
                Slot = new SlotResult { Codename = "main-top" },
                Banners = new List<BannerResult>
                {
                    new BannerResult { Content = new VideoContent { VideoId = 42 }, Translations = Translations() },
                },
            };

            var read = JsonConvert.DeserializeObject<GetBannersResponse>(JsonConvert.SerializeObject(response));

            Assert.Equal("main-top", read.Slot.Codename);
            // Assert.IsType needs exactly VideoContent, so this passes only if deserialization
            // restores the runtime subtype and not just ContentResult.
            Assert.Equal(42, Assert.IsType<VideoContent>(read.Banners[0].Content).VideoId);
            Assert.Equal("Premiere", read.Banners[0].Translations["en"]["Title"]);
        }
    }
}

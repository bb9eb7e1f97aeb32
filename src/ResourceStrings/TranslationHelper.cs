/*
 * Picks a translated field text by walking from the current UI culture up through its parent
 * cultures, and falls back to the given default. A null dictionary, a missing entry and an empty
 * text all count as no translation.
 */
using System.Collections.Generic;
using System.Globalization;

namespace Dordenor.ResourceStrings.Contracts
{
    public static class TranslationHelper
    {
        /// <summary>
        /// Текст поля для текущей культуры или её родителей, иначе значение по умолчанию
        /// </summary>
        public static string Translate(TranslationDictionary translations, string key, string defaultValue)
        {
            if (translations == null)
            {
                return defaultValue;
            }

            // Stops at the invariant culture, whose Name is empty: under en-GB it tries en-GB,
            // then en, then returns defaultValue.
            for (var culture = CultureInfo.CurrentUICulture; !string.IsNullOrEmpty(culture.Name); culture = culture.Parent)
            {
                // An empty text does not end the search, so a blank entry falls through to the
                // parent culture or to the default.
                if (translations.TryGetValue(culture.Name, out Dictionary<string, string> texts)
                    && texts.TryGetValue(key, out string text)
                    && !string.IsNullOrEmpty(text))
                {
                    return text;
                }
            }

            return defaultValue;
        }
    }
}

using Dordenor.ResourceStrings.Contracts;
using Dordenor.Video.Contracts.Messages;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Dordenor.Video.Banners.Contracts.Messages
{
    /// <summary>
    /// Banner data as returned to callers. Title, Text, LinkUrl, ButtonText and ButtonUrl are read
    /// through Translations, while the other strings come back as stored. Json.NET writes Content
    /// with its type name, so the concrete runtime type is restored on reading, and the reading
    /// side must be able to load that type.
    /// </summary>
    public class BannerResult
    {
        /// <summary>
        /// Untranslated values behind the translated properties; only their setters write them.
        /// </summary>
        private string title;
        private string text;
        private string linkUrl;
        private string buttonText;
        private string buttonUrl;

        public BannerResult()
        {
            // A new instance starts with an empty dictionary, but the public setter can still
            // replace it, even with null. Translations gets no such default.
            CustomAttributes = new Dictionary<string, object>();
        }

        /// <summary>
        /// Идентификатор баннера
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Название баннера
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Кодовое имя баннера
        /// </summary>
        public string Codename { get; set; }

        /// <summary>
        /// Заголовок
        /// </summary>
        public string Title
        {
            // The key comes from nameof, so renaming the property changes the key passed to the
            // lookup. The lookup runs on every read.
            get => TranslationHelper.Translate(Translations, nameof(Title), title);
            set => title = value;
        }

        /// <summary>
        /// Текст
        /// </summary>
        public string Text
        {
            get => TranslationHelper.Translate(Translations, nameof(Text), text);
            set => text = value;
        }

        /// <summary>
        /// Изображение
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// URL ссылки
        /// </summary>
        public string LinkUrl
        {
            get => TranslationHelper.Translate(Translations, nameof(LinkUrl), linkUrl);
            set => linkUrl = value;
        }

        /// <summary>
        /// Доступна ли кнопка
        /// </summary>
        public bool ButtonEnabled { get; set; }

        /// <summary>
        /// Нужно ли выводить текст
        /// </summary>
        public bool DisableText { get; set; }

        /// <summary>
        /// Текст кнпоки
        /// </summary>
        public string ButtonText
        {
            get => TranslationHelper.Translate(Translations, nameof(ButtonText), buttonText);
            set => buttonText = value;
        }

        /// <summary>
        /// URL кнопки
        /// </summary>
        public string ButtonUrl
        {
            get => TranslationHelper.Translate(Translations, nameof(ButtonUrl), buttonUrl);
            set => buttonUrl = value;
        }

        /// <summary>
        /// Кодовое имя типа каоегории баннера
        /// </summary>
        public string ProductCodename { get; set; }

        /// <summary>
        /// Кодовое имя категории
        /// </summary>
        public string CategoryCodename { get; set; }

        /// <summary>
        /// Кодовое имя страницы
        /// </summary>
        public string PageCodename { get; set; }

        /// <summary>
        /// Кодовое имя CMS
        /// </summary>
        public string CmsCodename { get; set; }

        /// <summary>
        /// Кодовое имя персоны
        /// </summary>
        public string PersonCodename { get; set; }

        /// <summary>
        /// Кодовое имя типа категории
        /// </summary>
        public string CategoryTypeCodename { get; set; }

        /// <summary>
        /// Дата начала публикации
        /// </summary>
        public DateTimeOffset? StartPublishDate { get; set; }

        /// <summary>
        /// Дата окончания публикации
        /// </summary>
        public DateTimeOffset? EndPublishDate { get; set; }

        /// <summary>
        /// Контент
        /// </summary>
        [JsonProperty(TypeNameHandling = TypeNameHandling.All)]
        public ContentResult Content { get; set; }

        /// <summary>
        /// Кастомные атрибуты
        /// </summary>
        public Dictionary<string, object> CustomAttributes { get; set; }

        /// <summary>
        /// Переводы
        /// </summary>
        public TranslationDictionary Translations { get; set; }
    }
}

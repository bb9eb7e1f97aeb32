using System.Collections.Generic;

namespace Dordenor.ResourceStrings.Contracts
{
    /// <summary>
    /// Переводы: имя культуры -> (имя поля -> текст)
    /// </summary>
    public class TranslationDictionary : Dictionary<string, Dictionary<string, string>>
    {
    }
}

/*
 * Single shared source of window texts, with one text table per language code. The indexer reads
 * from the current language's table. ChangeLanguage switches the language and raises
 * LanguageChanged. The class does not implement INotifyPropertyChanged, so code that shows these
 * texts learns of a switch only through LanguageChanged.
 */
using System;
using System.Collections.Generic;

namespace TELVEVAN.ViewModels
{
    public class LocalizationViewModel
    {
        private static readonly Dictionary<string, Dictionary<string, string>> _texts = new Dictionary<string, Dictionary<string, string>>
        {
            ["zh-CN"] = new Dictionary<string, string> { ["Title"] = "电能质量分析仪", ["LanguageMenu"] = "语言" },
            ["en-US"] = new Dictionary<string, string> { ["Title"] = "Power Quality Analyser", ["LanguageMenu"] = "Language" }
        };

        public static LocalizationViewModel Instance { get; } = new LocalizationViewModel();

        public event Action LanguageChanged;

        public string Language { get; private set; } = "zh-CN";

        /// <summary>
        /// Language is always a key of _texts, since it starts as zh-CN and ChangeLanguage only
        /// accepts keys present; an unknown text key throws KeyNotFoundException.
        /// </summary>
        public string this[string key] => _texts[Language][key];

        /// <summary>
        /// 切换语言；相同或不支持的语言不做任何改变
        /// </summary>
        public void ChangeLanguage(string language)
        {
            if (language == Language || !_texts.ContainsKey(language))
            {
                return;
            }

            Language = language;
            LanguageChanged?.Invoke();
        }
    }
}

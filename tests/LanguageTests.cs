/*
 * Tests the path from config to localization: write config.json into the test output directory,
 * load it, and apply its language to the shared LocalizationViewModel.Instance. Because that
 * instance is shared across tests, each test that changes language restores zh-CN in a finally
 * block. The event test also removes its handler there, so later tests see the default language
 * and no stray subscriber.
 */
using TELVEVAN.Models;
using TELVEVAN.Service;
using TELVEVAN.ViewModels;
using System;
using System.IO;
using Xunit;

namespace TELVEVAN.Tests
{
    /// <summary>
    /// LocalizationViewModel.Instance 是共享对象，改语言的测试都放在这里
    /// </summary>
    public class LanguageTests
    {
        /// <summary>
        /// This is the same path ConfigManager.Load reads, so writing or deleting the file here
        /// controls what Load returns.
        /// </summary>
        private readonly string _configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");

        [Fact]
        public void StartWithEnglishConfigSwitchesWindowTextsToEnglish()
        {
            File.WriteAllText(_configPath, "{ \"Language\": \"en-US\" }");
            try
            {
                AppConfig config = ConfigManager.Load();
                LocalizationViewModel.Instance.ChangeLanguage(config.Language);

                Assert.Equal("en-US", config.Language);
                Assert.Equal("Power Quality Analyser", LocalizationViewModel.Instance["Title"]);
                Assert.Equal("Language", LocalizationViewModel.Instance["LanguageMenu"]);
            }
            finally
            {
                LocalizationViewModel.Instance.ChangeLanguage("zh-CN");
                File.Delete(_configPath);
            }
        }

        [Fact]
        public void LoadWithoutConfigGivesDefault()
        {
            // File.Delete does not throw for a missing file, so this works whether or not another
            // test left one behind.
            File.Delete(_configPath);
            Assert.Equal("zh-CN", ConfigManager.Load().Language);
        }

        [Fact]
        public void ChangeLanguageRaisesEventOnlyForNewKnownLanguage()
        {
            LocalizationViewModel localization = LocalizationViewModel.Instance;
            int raised = 0;
            Action handler = () => raised++;
            localization.LanguageChanged += handler;
            try
            {
                // zh-CN is already current and fr-FR has no text table, so neither call raises the
                // event or changes the title.
                localization.ChangeLanguage("zh-CN");
                localization.ChangeLanguage("fr-FR");
                Assert.Equal(0, raised);
                Assert.Equal("电能质量分析仪", localization["Title"]);

                localization.ChangeLanguage("en-US");
                Assert.Equal(1, raised);
            }
            finally
            {
                localization.LanguageChanged -= handler;
                localization.ChangeLanguage("zh-CN");
            }
        }
    }
}

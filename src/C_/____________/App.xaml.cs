/*
 * Sets up the application from saved settings at startup, swaps in a new main window at the same
 * position and size whenever the language changes, and releases the shared services on exit.
 */
using TELVEVAN.Models;
using TELVEVAN.Service;
using TELVEVAN.ViewModels;
using System.Windows;

namespace TELVEVAN
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The initial language is applied before the handler is subscribed, so any LanguageChanged
        /// raised by that call does not rebuild the window.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
    {
        base.OnStartup(e);

        // 加载配置
        AppConfig config = ConfigManager.Load();

        // 设置初始语言
        LocalizationViewModel.Instance.ChangeLanguage(config.Language);

        // 监听语言变更
        LocalizationViewModel.Instance.LanguageChanged += OnLanguageChanged;

        // 创建串口服务实例
        ServiceContainer.SerialService = new SerialPortService();
    }

        private void OnLanguageChanged()
        {
            var oldWin = Current.MainWindow;
            var newWin = new MainWindow
            {
                Top = oldWin.Top,Left = oldWin.Left,Width = oldWin.Width,Height = oldWin.Height
            };
            Current.MainWindow = newWin;
            // The new window is shown before the old one closes, so a window stays open for the
            // whole swap.
            newWin.Show();
            oldWin.Close();

        }

        protected override void OnExit(ExitEventArgs e)
        {
            LocalizationViewModel.Instance.LanguageChanged -= OnLanguageChanged;
            ServiceContainer.SerialService?.Dispose();
            base.OnExit(e);
        }

    }

}

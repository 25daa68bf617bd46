/*
 * Main window code-behind: it binds the window to the shared localization instance and switches
 * language when a language menu item is clicked.
 */
using TELVEVAN.ViewModels;
using System.Windows;
using System.Windows.Controls;

namespace TELVEVAN
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            DataContext = LocalizationViewModel.Instance;
        }

        private void LanguageMenuItem_Click(object sender, RoutedEventArgs e)
        {
            // Each language menu item's Tag must hold a language code string; ChangeLanguage
            // ignores the current code or one without a text table.
            LocalizationViewModel.Instance.ChangeLanguage((string)((MenuItem)sender).Tag);
        }
    }
}

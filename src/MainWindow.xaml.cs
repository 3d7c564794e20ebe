/*
 * Window code-behind whose button handler awaits CompatibilityFixer.ApplyFixAsync and shows the
 * returned count in ResultText.
 */
using System.Windows;

namespace Painel4FourInstaller
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private async void ApplyFix_Click(object sender, RoutedEventArgs e)
        {
            ResultText.Text = $"{await CompatibilityFixer.ApplyFixAsync()} versions set";
        }
    }
}

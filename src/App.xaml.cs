using System.Windows;

namespace Painel4FourInstaller
{
    public partial class App : Application
    {
    }
}

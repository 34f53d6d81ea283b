using System.Windows;

namespace KoloryWPF
{
    public partial class App : Application
    {
    }
}

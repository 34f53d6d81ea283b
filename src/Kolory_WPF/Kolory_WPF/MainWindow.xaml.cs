/*
 * Code-behind for the main window; only loads its XAML content.
 */
using System.Windows;
using System.Windows.Controls;

namespace KoloryWPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}

/*
 * Code-behind of the main view; InitializeComponent builds its XAML layout.
 */
using System.Windows.Controls;

namespace RMM.Installer.Views.Main
{
    public partial class MainView : UserControl
    {
        public MainView()
        {
            InitializeComponent();
        }
    }
}

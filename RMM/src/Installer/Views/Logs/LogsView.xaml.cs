/*
 * Code-behind of the logs view; InitializeComponent builds its XAML layout.
 */
using System.Windows.Controls;

namespace RMM.Installer.Views.Logs
{
    public partial class LogsView : UserControl
    {
        public LogsView()
        {
            InitializeComponent();
        }
    }
}

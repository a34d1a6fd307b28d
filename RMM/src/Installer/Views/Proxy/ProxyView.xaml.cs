/*
 * Code-behind of the proxy view; InitializeComponent builds its XAML layout.
 */
using System.Windows.Controls;

namespace RMM.Installer.Views.Proxy
{
    public partial class ProxyView : UserControl
    {
        public ProxyView()
        {
            InitializeComponent();
        }
    }
}

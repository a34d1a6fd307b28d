/*
 * Code-behind for a user control; the constructor only loads the markup-defined component tree
 * through InitializeComponent.
 */
using System.Windows.Controls;

namespace TaldaLia.misc.ConnectionManager.RiverSuiteOnline
{
    /// <summary>
    /// Interaktionslogik für RiverSuiteOnlineView.xaml
    /// </summary>
    public partial class RiverSuiteOnlineView : UserControl
    {
        public RiverSuiteOnlineView()
        {
            InitializeComponent();
        }
    }
}

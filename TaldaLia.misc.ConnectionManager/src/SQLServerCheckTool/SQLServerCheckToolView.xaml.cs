/*
 * Code-behind for the SQL Server check tool view; it only builds the XAML-defined interface
 * through InitializeComponent.
 */
namespace TaldaLia.misc.ConnectionManager.SQLServerCheckTool
{
	/// <summary>
	/// Interaction logic for SQLServerCheckToolView.xaml
	/// </summary>
	public partial class SQLServerCheckToolView : System.Windows.Controls.UserControl
    {
        public SQLServerCheckToolView()
        {
            InitializeComponent();
        }
	}
}

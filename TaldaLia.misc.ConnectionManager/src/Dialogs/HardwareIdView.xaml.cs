/*
 * Code-behind for the hardware ID dialog: the constructor binds the given view model and parents
 * the window to the application's main window, and OK closes it.
 */
using DevExpress.Xpf.Core;
using System.Windows;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

/// <summary>
/// Interaction logic for HardwareIdView.xaml
/// </summary>
public partial class HardwareIdView : DXWindow
{
    public HardwareIdView(HardwareIdViewModel viewModel)
    {
        InitializeComponent();

        Owner = Application.Current.MainWindow;
        DataContext = viewModel;
    }

    private void OkButton_Click(object sender, RoutedEventArgs e)
    {
        Close();
    }
}

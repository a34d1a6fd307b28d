/*
 * Code-behind for the third-party licenses window: the constructor loads the XAML, parents the
 * window to the main window and binds the given view model.
 */
using DevExpress.Xpf.Core;
using System.Windows;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

/// <summary>
/// Interaction logic for ThirdPartyLicensesView.xaml
/// </summary>
public partial class ThirdPartyLicensesView : ThemedWindow
{
    public ThirdPartyLicensesView(ThirdPartyLicensesViewModel viewModel)
    {
        InitializeComponent();

        Owner = Application.Current.MainWindow;
        DataContext = viewModel;
    }
}

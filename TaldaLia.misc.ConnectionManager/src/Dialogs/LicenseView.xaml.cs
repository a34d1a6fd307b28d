/*
 * Code-behind for the license dialog: the constructor loads the XAML, makes the application's main
 * window its owner and binds the given LicenseViewModel.
 */
using Bradefen.Core.Extensions;
using TaldaLia.misc.ConnectionManager.Resources;
using DevExpress.Mvvm.UI;
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

/// <summary>
/// Interaction logic for LicenseView.xaml
/// </summary>
public partial class LicenseView : DXWindow
{
    public LicenseView(LicenseViewModel viewModel)
    {
        InitializeComponent();

        Owner = Application.Current.MainWindow;
        DataContext = viewModel;
    }
}

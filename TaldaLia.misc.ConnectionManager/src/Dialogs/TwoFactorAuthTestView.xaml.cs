/*
 * Shows a TwoFactorAuthTestViewModel in a modal window owned by the main window. The model's
 * CloseDialog event sets the window's DialogResult, which closes it, and ShowFor returns that
 * result.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

/// <summary>
/// Interaction logic for TwoFactorAuthTestView.xaml
/// </summary>
public partial class TwoFactorAuthTestView : DXWindow
{
    public static bool ShowFor(TwoFactorAuthTestViewModel viewModel)
    {
        TwoFactorAuthTestView view = new()
        {
            DataContext = viewModel, Owner = Application.Current.MainWindow
        };

        viewModel.CloseDialog += (sender, b) =>
                                 {
                                     view.DialogResult = b;
                                 };

        // If the window closes without a result being set, ShowDialog returns null, which
        // GetValueOrDefault turns into false.
        return view.ShowDialog().GetValueOrDefault();
    }

    public TwoFactorAuthTestView()
    {
        InitializeComponent();
    }
}

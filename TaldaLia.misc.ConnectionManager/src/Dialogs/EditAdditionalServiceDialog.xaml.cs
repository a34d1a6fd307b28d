/*
 * A modal dialog, owned by the main window, shows an AdditionalServiceViewModel. Accept closes
 * with a true result only when Save succeeds; any other close calls Reset to discard unsaved
 * edits.
 */
using DevExpress.Xpf.Core;
using System.Windows;
using System.Windows.Controls;
using DevExpress.Xpf.Editors;
using TaldaLia.misc.ConnectionManager.Helpers;
using System.Text.RegularExpressions;

namespace TaldaLia.misc.ConnectionManager.Dialogs;

/// <summary>
/// Interaction logic for EditAdditionalServiceDialog.xaml
/// </summary>
public partial class EditAdditionalServiceDialog : DXWindow
{
    /// <summary>
    /// Cast on each access; valid once the constructor has set DataContext.
    /// </summary>
    internal AdditionalServiceViewModel ViewModel => (AdditionalServiceViewModel)DataContext;

    public global::Bradefen.BusinessLogic.Administration.WebServiceConfiguration.AdditionalService ServiceConfig => ViewModel.Model;

    public EditAdditionalServiceDialog(AdditionalServiceViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        this.Owner = Application.Current.MainWindow;
    }

    private void btnAccept_Click(object sender, RoutedEventArgs e)
    {
        // When Save fails, the dialog stays open with the user's input.
        if (ViewModel.Save())
        {
            this.DialogResult = true;
        }
    }

    private void btnAbort_Click(object sender, RoutedEventArgs e)
    {
        this.DialogResult = false;
    }

    private void Window_Closing(object sender, System.ComponentModel.CancelEventArgs e)
    {
        // A null result, as when the window is closed from its title bar, counts as cancel.
        if (!DialogResult.GetValueOrDefault(false))
        {
            ViewModel.Reset();
        }
    }

    /// <summary>
    /// Any character other than ASCII letters, digits and space fails, e.g. "Lager-2" is rejected;
    /// a null value passes as empty.
    /// </summary>
    private void edtServiceName_Validate(object sender, ValidationEventArgs e)
    {
        var regex = new Regex("[^a-zA-Z0-9 ]");
        if (regex.IsMatch(e.Value as string ?? string.Empty))
        {
            e.IsValid = false;
            e.SetError("Bitte verwenden Sie nur Buchstaben und Zahlen für den Dienstnamen.");
        }
    }
}

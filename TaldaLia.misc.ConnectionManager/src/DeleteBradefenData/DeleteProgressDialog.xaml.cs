using System;
using System.ComponentModel;
using System.Windows;
using DevExpress.Xpf.Editors;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

/// <summary>
/// Interaction logic for DeleteProgressDialog.xaml
/// </summary>
public partial class DeleteProgressDialog
{
    private bool _wasScrolledToTheBottom;

    public DeleteProgressViewModel ViewModel => (DeleteProgressViewModel)DataContext;

    public DeleteProgressDialog(DeleteProgressViewModel viewModel)
    {
        InitializeComponent();
        DataContext = viewModel;
        // Makes the dialog modal over the main window while deletion runs.
        Owner = Application.Current.MainWindow;
        
        viewModel.CloseRequested += (_, _) =>
        {
            // Closing comes from the view model once the run ends; the caller reads the result
            // from the view model, not from DialogResult.
            DialogResult = true;
            Close();
        };
    }

    /// <summary>
    /// Deletion starts automatically when the window is shown; async void is needed for an event
    /// handler.
    /// </summary>
    private async void OnLoaded(object sender, RoutedEventArgs e)
    {
        await ViewModel.StartDeletionCommand.ExecuteAsync(null);
    }

    /// <summary>
    /// The title bar closes the window only when the view model's CloseCommand may run, that is
    /// not while the deletion runs, so Result is set before the caller reads it; Abbrechen stops
    /// the run.
    /// </summary>
    private void OnClosing(object? sender, CancelEventArgs e)
    {
        if (!ViewModel.CloseCommand.CanExecute(null))
        {
            e.Cancel = true;
        }
    }

    private void LogTextEdit_OnEditValueChanging(object sender, EditValueChangingEventArgs e)
    {
        var allLines = LogTextEdit.LineCount - 1;
        var visibleLines = LogTextEdit.GetLastVisibleLineIndex();

        // Remembers before the text changes whether the last line was visible, so new log lines
        // only auto-scroll when the user had not scrolled up.
        _wasScrolledToTheBottom = visibleLines >= allLines;
    }

    private void LogTextEdit_OnEditValueChanged(object sender, EditValueChangedEventArgs e)
    {
        if (LogTextEdit.EditCore is System.Windows.Controls.TextBox textBox)
        {
            if (_wasScrolledToTheBottom)
            {
                textBox.ScrollToEnd();
            }
        }
    }
}

using System.Windows;
using System.Windows.Controls;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

/// <summary>
/// Interaktionslogik für DeleteBradefenDataView.xaml
/// </summary>
public partial class DeleteBradefenDataView
{
    /// <summary>
    /// Hosts the checkable tree of database objects; all behaviour lives in
    /// DeleteBradefenDataViewModel.
    /// </summary>
    public DeleteBradefenDataView()
    {
        InitializeComponent();
    }
}

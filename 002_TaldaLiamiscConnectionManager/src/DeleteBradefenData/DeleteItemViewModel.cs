using Bradefen.Core.Mvvm;
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

/// <summary>
/// One node of the delete tree: either a group header or a single database object or directory.
/// </summary>
public class DeleteItemViewModel : ViewModelBase
{
    public BradefenObservableCollection<DeleteItemViewModel> Children { get; } = [];

    public DeleteItemViewModel()
    {
        IsChecked = false;
    }

    /// <summary>
    /// Set only for directories; deletion of a directory depends on it.
    /// </summary>
    public int? Id { get; init; }

    public string Name { get; init; }

    public DeleteItemType ItemType { get; init; }
    /// <summary>
    /// Rows for tables, documents for directories, entries for groups; null where no count applies.
    /// </summary>
    public long? ItemCount { get; init; }

    public bool? IsChecked
    {
        get => GetValue<bool?>();
        set => SetValue(value);
    }
}

using Bradefen.Core.Mvvm;
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

/// <summary>
/// One node of the delete tree: either a group header or a single database object or directory.
/// </summary>
public class DeleteItemViewModel : ViewModelBase
{
    public BradefenObservableCollection<DeleteItemViewModel> Children { get; } = [];

    private bool _checkingChildren;

    public DeleteItemViewModel()
    {
        IsChecked = false;
        Children.ItemPropertyChanged += OnChildPropertyChanged;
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

    /// <summary>
    /// Ticking or unticking a node does the same to everything below it. A node whose children
    /// differ is null (neither), so a group or folder is deleted only with all of its subfolders.
    /// </summary>
    public bool? IsChecked
    {
        get => GetValue<bool?>();
        set
        {
            if (!SetValue(value) || value is null)
            {
                return;
            }

            _checkingChildren = true;
            foreach (var child in Children)
            {
                child.IsChecked = value;
            }
            _checkingChildren = false;
        }
    }

    private void OnChildPropertyChanged(object? sender, ItemPropertyChangedEventArgs<DeleteItemViewModel> e)
    {
        if (_checkingChildren || e.PropertyName != nameof(IsChecked))
        {
            return;
        }

        var states = Children.Select(c => c.IsChecked).Distinct().ToList();
        IsChecked = states.Count == 1 ? states[0] : null;
    }
}

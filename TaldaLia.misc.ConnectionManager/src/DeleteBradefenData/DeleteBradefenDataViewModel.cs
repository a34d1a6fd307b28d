/*
 * Builds a checkable tree of database objects and directories for one connection, then deletes the
 * ticked leaves after confirmation. RefreshItems reads the parent's connection fields, clears
 * Items and adds one group node per non-empty category in a fixed order: tables, views, stored
 * procedures, functions, directories. DeleteSelectedItems walks the same tree for ticked nodes and
 * keeps only deletable kinds. It checks a product setting in the database and asks twice, then
 * hands the lists to DeleteProgressViewModel in a modal dialog and reloads the tree afterwards.
 * Both commands depend on the parent's server, database, user and password and report themselves
 * unavailable while any of these is blank.
 */
using System.Data.SqlClient;
using Bradefen.Core.Mvvm;
using TaldaLia.misc.ConnectionManager.Helpers;
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

public class DeleteBradefenDataViewModel : BindableBase
{
    /// <summary>
    /// Holds only the top-level group nodes; leaves and subfolders hang under each group's
    /// Children, and the whole collection is rebuilt on every refresh.
    /// </summary>
    public BradefenObservableCollection<DeleteItemViewModel> Items { get; } = [];

    /// <summary>
    /// Supplies the connection fields, which are read afresh each time a command checks or runs, so
    /// edits in the parent apply without recreating this view model.
    /// </summary>
    private readonly ConnectionManagerViewModel _parent;

    public DeleteBradefenDataViewModel(ConnectionManagerViewModel parent)
    {
        _parent = parent;

        RefreshItemsCommand = new AsyncCommand(RefreshItems, CanRefreshItems);
        DeleteSelectedItemsCommand = new AsyncCommand(DeleteSelectedItems, CanDeleteSelectedItems);
    }

    /// <summary>
    /// Runs the refresh command once; the returned task completes when loading has ended, whether
    /// it succeeded or failed.
    /// </summary>
    public async Task Initialize()
    {
        await RefreshItemsCommand.ExecuteAsync(null);
    }

    /// <summary>
    /// Set at the start of each refresh and reset in its finally block, so it clears even when the
    /// database read throws.
    /// </summary>
    public bool IsLoading
    {
        get => GetValue<bool>();
        set => SetValue(value);
    }

    public string LoadingMessage
    {
        get => GetValue<string>();
        set => SetValue(value);
    }

    #region Refresh

    public AsyncCommand RefreshItemsCommand { get; }

    private bool CanRefreshItems()
    {
        return !string.IsNullOrWhiteSpace(_parent.SqlServerInstance)
            && !string.IsNullOrWhiteSpace(_parent.DatabaseName)
            && !string.IsNullOrWhiteSpace(_parent.Username)
            && !string.IsNullOrWhiteSpace(_parent.Password);
    }

    private async Task RefreshItems()
    {
        IsLoading = true;
        LoadingMessage = "Prüfe Tabellen...";

        try
        {
            var connectionString = SqlHelper.GetConnectionString(
                _parent.SqlServerInstance,
                _parent.DatabaseName,
                _parent.Username,
                _parent.Password
            );

            // Cleared before the connection opens, so a failed connection leaves an empty tree
            // instead of entries from the previous database.
            Items.Clear();

            await using var connection = new SqlConnection(connectionString);
            await connection.OpenAsync();

            // Each step adds its group only when the category has entries, so this call order is
            // the display order and empty categories never appear.
            await RefreshTables(connection);
            await RefreshViews(connection);
            await RefreshStoredProcedures(connection);
            await RefreshFunctions(connection);
            await RefreshDirectories(connection);
        }
        catch (Exception ex)
        {
            // Any failure, from building the connection string to the last query, ends the refresh
            // here; groups already added before the failure stay in Items.
            MessageHelper.ErrorWhenCheckingBradefenData(ex);
        }
        finally
        {
            IsLoading = false;
            LoadingMessage = string.Empty;
        }
    }

    #endregion Refresh

    #region Delete

    public AsyncCommand DeleteSelectedItemsCommand { get; }

    /// <summary>
    /// Needs the same fields as refresh, plus at least one ticked node at any depth; a partly
    /// ticked group counts through its ticked descendants.
    /// </summary>
    private bool CanDeleteSelectedItems()
    {
        return !string.IsNullOrWhiteSpace(_parent.SqlServerInstance)
            && !string.IsNullOrWhiteSpace(_parent.DatabaseName)
            && !string.IsNullOrWhiteSpace(_parent.Username)
            && !string.IsNullOrWhiteSpace(_parent.Password)
            && HasCheckedItems(Items);
    }

    private async Task DeleteSelectedItems()
    {
        // Returns ticked nodes from every depth, children before their parents; fully ticked group
        // nodes are included here and removed by the filter below.
        var checkedItems = CollectCheckedItems(Items);

        if (checkedItems is not { Count: > 0 })
        {
            return;
        }

        // IsDeletable drops group header nodes, leaving tables, views, stored procedures,
        // functions and directories.
        var allItemsToDelete = checkedItems
            .Where(i => i.ItemType.IsDeletable())
            .ToList();

        var tables = allItemsToDelete.Where(i => i.ItemType == DeleteItemType.Table).ToList();
        var views = allItemsToDelete.Where(i => i.ItemType == DeleteItemType.View).ToList();
        var storedProcedures = allItemsToDelete.Where(i => i.ItemType == DeleteItemType.StoredProcedure).ToList();
        var functions = allItemsToDelete.Where(i => i.ItemType == DeleteItemType.Function).ToList();
        // Directories are passed on only with an Id; nodes built by BuildDirectoryNode always set
        // one.
        var directories = allItemsToDelete.Where(i => i.ItemType == DeleteItemType.Directory && i.Id.HasValue).ToList();

        var totalCount = tables.Count + views.Count + storedProcedures.Count + functions.Count + directories.Count;

        // Stops quietly when every ticked node was a group header or a directory without an Id.
        if (totalCount == 0)
        {
            return;
        }

        var connectionString = SqlHelper.GetConnectionString(
            _parent.SqlServerInstance,
            _parent.DatabaseName,
            _parent.Username,
            _parent.Password
        );

        // The product check runs before either confirmation; on a mismatch IsZenvirixDatabase has
        // already shown the error, so this branch only returns.
        if (!await IsZenvirixDatabase(connectionString))
        {
            return;
        }

        // Both confirmations must succeed; declining either leaves the database and the tree
        // untouched, with all ticks kept.
        if (!MessageHelper.ConfirmDeleteBradefenData(allItemsToDelete, _parent.DatabaseName))
        {
            return;
        }

        if (!MessageHelper.ConfirmDeleteBradefenDataFinal())
        {
            return;
        }

        // The lists are passed in the order views, procedures, functions, tables, directories,
        // which differs from the tree's order. The view model is disposed when this method
        // returns, after the final refresh.
        using var progressViewModel = new DeleteProgressViewModel(
            connectionString, views, storedProcedures, functions, tables, directories
        );

        var dialog = new DeleteProgressDialog(progressViewModel);
        // ShowDialog blocks until the dialog closes, and the dialog refuses to close while
        // CloseCommand cannot run, so Result is read only after the run has ended.
        dialog.ShowDialog();

        var result = progressViewModel.Result;

        // A cancelled run that deleted nothing shows no message, and neither does a finished run
        // with no successes and no failures.
        if (result.WasCancelled)
        {
            if (result.SuccessCount > 0)
            {
                MessageHelper.DeleteBradefenDataCancelled(result.SuccessCount);
            }
        }
        else if (result.FailedItems.Count > 0)
        {
            // Each failed item goes on its own line after a leading line break, e.g. failures A
            // and B give a line break, A, a line break, B.
            var detail = Environment.NewLine + string.Join(Environment.NewLine, result.FailedItems);
            MessageHelper.DeleteBradefenDataPartialSuccess(result.SuccessCount, result.FailedItems.Count, detail);
        }
        else if (result.SuccessCount > 0)
        {
            MessageHelper.DeleteBradefenDataSuccess(result.SuccessCount);
        }

        // Called directly rather than through the command; it reloads the tree whatever the
        // outcome above, so deleted objects disappear and every tick is reset.
        await RefreshItems();
    }

    #endregion Delete

    #region Load Items

    /// <summary>
    /// Tables arrive as name and row-count pairs. The group's ItemCount is the number of tables,
    /// each child's ItemCount is its row count, and the converter labels the two differently.
    /// </summary>
    private async Task RefreshTables(SqlConnection connection)
    {
        var tables = await BradefenDatabaseObjects.GetExistingTablesAsync(connection);

        if (tables.Count == 0)
        {
            return;
        }

        var tablesNode = new DeleteItemViewModel
        {
            Name = "Tabellen",
            ItemType = DeleteItemType.TableGroup,
            ItemCount = tables.Count
        };

        foreach (var (tableName, rowCount) in tables.OrderBy(t => t.Key))
        {
            tablesNode.Children.Add(new DeleteItemViewModel
            {
                Name = tableName,
                ItemType = DeleteItemType.Table,
                ItemCount = rowCount
            });
        }

        Items.Add(tablesNode);
    }

    private async Task RefreshViews(SqlConnection connection)
    {
        var views = await BradefenDatabaseObjects.GetExistingViewsAsync(connection);

        if (views.Count == 0)
        {
            return;
        }

        var viewsNode = new DeleteItemViewModel
        {
            Name = "Views",
            ItemType = DeleteItemType.ViewGroup,
            ItemCount = views.Count
        };

        foreach (var viewName in views.Order())
        {
            // View leaves get no ItemCount, as do procedure and function leaves, so the count
            // converter renders nothing for them; only their group shows a total.
            viewsNode.Children.Add(new DeleteItemViewModel
            {
                Name = viewName,
                ItemType = DeleteItemType.View
            });
        }

        Items.Add(viewsNode);
    }

    private async Task RefreshStoredProcedures(SqlConnection connection)
    {
        var storedProcedures = await BradefenDatabaseObjects.GetExistingStoredProceduresAsync(connection);

        if (storedProcedures.Count == 0)
        {
            return;
        }

        var storedProceduresNode = new DeleteItemViewModel
        {
            Name = "Stored Procedures",
            ItemType = DeleteItemType.StoredProcedureGroup,
            ItemCount = storedProcedures.Count
        };

        foreach (var storedProcedureName in storedProcedures.Order())
        {
            storedProceduresNode.Children.Add(new DeleteItemViewModel
            {
                Name = storedProcedureName,
                ItemType = DeleteItemType.StoredProcedure
            });
        }

        Items.Add(storedProceduresNode);
    }

    private async Task RefreshFunctions(SqlConnection connection)
    {
        var functions = await BradefenDatabaseObjects.GetExistingFunctionsAsync(connection);

        if (functions.Count == 0)
        {
            return;
        }

        var functionsNode = new DeleteItemViewModel
        {
            Name = "Funktionen",
            ItemType = DeleteItemType.FunctionGroup,
            ItemCount = functions.Count
        };

        foreach (var functionName in functions.Order())
        {
            functionsNode.Children.Add(new DeleteItemViewModel
            {
                Name = functionName,
                ItemType = DeleteItemType.Function
            });
        }

        Items.Add(functionsNode);
    }

    /// <summary>
    /// Root ids and the full directory list come from two queries. Only roots found in that list
    /// are built, so the group is skipped when none of them resolve.
    /// </summary>
    private async Task RefreshDirectories(SqlConnection connection)
    {
        var rootDirIds = await BradefenDatabaseObjects.GetDirectoryIdsAsync(connection);

        if (rootDirIds.Count == 0)
        {
            return;
        }

        var allDirs = await BradefenDatabaseObjects.GetAllDirectoriesAsync(connection);

        var directoryNodes = BuildDirectoryTree(rootDirIds, allDirs);

        if (directoryNodes.Count == 0)
        {
            return;
        }

        // ItemCount counts folders at every depth, e.g. two roots with one subfolder each give 4,
        // while each folder node's own ItemCount is its document count.
        var directoriesNode = new DeleteItemViewModel
        {
            Name = "Verzeichnisse",
            ItemType = DeleteItemType.DirectoryGroup,
            ItemCount = CountAllDirectories(directoryNodes)
        };

        foreach (var node in directoryNodes)
        {
            directoriesNode.Children.Add(node);
        }

        Items.Add(directoriesNode);
    }

    #endregion Load Items

    #region Load Directories

    /// <summary>
    /// Indexes directories by owner id so each parent's children take one lookup; directories
    /// without an owner are never anyone's child. visited is shared across roots, so a directory
    /// reachable from two roots appears once, under whichever root HashSet iteration reaches first.
    /// Roots are sorted by name only after building.
    /// </summary>
    private static List<DeleteItemViewModel> BuildDirectoryTree(
        HashSet<int> rootIds,
        Dictionary<int, BradefenDatabaseObjects.DirectoryRecord> allDirs)
    {
        var childrenByParent = allDirs.Values
            .Where(d => d.OwnerI3D.HasValue)
            .GroupBy(d => d.OwnerI3D!.Value)
            .ToDictionary(g => g.Key, g => g.ToList());

        var roots = new List<DeleteItemViewModel>();
        var visited = new HashSet<int>();

        foreach (var rootId in rootIds)
        {
            if (allDirs.TryGetValue(rootId, out var dir))
            {
                var node = BuildDirectoryNode(dir, childrenByParent, visited);
                if (node is not null)
                {
                    roots.Add(node);
                }
            }
        }

        return roots.OrderBy(r => r.Name).ToList();
    }

    private static DeleteItemViewModel? BuildDirectoryNode(
        BradefenDatabaseObjects.DirectoryRecord dir,
        Dictionary<int, List<BradefenDatabaseObjects.DirectoryRecord>> childrenByParent,
        HashSet<int> visited)
    {
        // Returns null for an already placed directory, which also ends owner chains that loop,
        // e.g. if A owns B and B owns A, A adds B and B's attempt to add A stops here.
        if (!visited.Add(dir.Id))
        {
            return null;
        }

        var node = new DeleteItemViewModel
        {
            Id = dir.Id,
            Name = dir.Name,
            ItemType = DeleteItemType.Directory,
            ItemCount = dir.DocCount
        };

        if (childrenByParent.TryGetValue(dir.Id, out var children))
        {
            foreach (var child in children.OrderBy(c => c.Name))
            {
                var childNode = BuildDirectoryNode(child, childrenByParent, visited);
                if (childNode is not null)
                {
                    node.Children.Add(childNode);
                }
            }
        }

        return node;
    }

    /// <summary>
    /// Counts each node plus everything below it, recursing through Children to the leaves.
    /// </summary>
    private static int CountAllDirectories(IEnumerable<DeleteItemViewModel> nodes)
    {
        return nodes.Sum(n => 1 + CountAllDirectories(n.Children));
    }

    #endregion Load Directories

    #region Helpers

    /// <summary>
    /// Depth-first, returning at the first ticked node; a partly ticked node (null) does not count
    /// itself, but its children are still searched.
    /// </summary>
    private static bool HasCheckedItems(IEnumerable<DeleteItemViewModel> items)
    {
        foreach (var item in items)
        {
            if (item.IsChecked == true)
            {
                return true;
            }

            if (HasCheckedItems(item.Children))
            {
                return true;
            }
        }

        return false;
    }

    private static List<DeleteItemViewModel> CollectCheckedItems(IEnumerable<DeleteItemViewModel> items)
    {
        var result = new List<DeleteItemViewModel>();
        CollectCheckedItemsRecursive(items, result);
        return result;
    }

    /// <summary>
    /// Post-order: descendants are added before the node itself, and partly ticked nodes are
    /// skipped while their ticked descendants are still collected.
    /// </summary>
    private static void CollectCheckedItemsRecursive(
        IEnumerable<DeleteItemViewModel> items, List<DeleteItemViewModel> result)
    {
        foreach (var item in items)
        {
            CollectCheckedItemsRecursive(item.Children, result);

            if (item.IsChecked == true)
            {
                result.Add(item);
            }
        }
    }

    /// <summary>
    /// Opens its own connection and reads one setting value, and only an exact, case-sensitive
    /// match with the expected name passes. A missing row gives null and a NULL column gives
    /// DBNull; both fail the string pattern and are reported as null.
    /// </summary>
    private static async Task<bool> IsZenvirixDatabase(string connectionString)
    {
        await using var connection = new SqlConnection(connectionString);
        await connection.OpenAsync();

        await using var command = new SqlCommand(
            "SELECT ValueText FROM ApplicationSettings WHERE I3D = @settingId",
            connection
        );

        // Passed as a parameter rather than concatenated into the SQL text.
        command.Parameters.AddWithValue("@settingId", 10318);

        var scalar = await command.ExecuteScalarAsync();

        if (scalar is not string productName || productName != "Zenvirix")
        {
            MessageHelper.ErrorNotZenvirixDatabase(scalar as string);
            return false;
        }

        return true;
    }

    #endregion Helpers
}

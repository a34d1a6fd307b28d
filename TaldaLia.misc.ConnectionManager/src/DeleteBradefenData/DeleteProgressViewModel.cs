/*
 * Deletes chosen views, stored procedures, functions, tables and directory entries from a SQL
 * Server database over one connection, publishing progress, status and a running log through
 * bindable properties. StartDeletionCommand runs StartDeletion, which opens the connection, hands
 * it to DeleteItemsWithRetry and turns the outcome into Result. DeleteItemsWithRetry sweeps all
 * five categories repeatedly, keeping items whose drop threw and trying them again until a sweep
 * deletes nothing. _successCount mirrors the running success count so a cancelled or failed run
 * still reports it. CloseCommand stays disabled while the deletion command executes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Core.Extensions;
using DevExpress.Mvvm;

namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData
{
    public class DeleteProgressViewModel : BindableBase, IDisposable
    {
        /// <summary>
        /// Opened afresh on every run of StartDeletion; the connection is disposed when that run
        /// ends.
        /// </summary>
        private readonly string _connectionString;
        /// <summary>
        /// The five input lists are only read; each run of DeleteItemsWithRetry works on its own
        /// copies, so a second run starts again from the full selection.
        /// </summary>
        private readonly List<DeleteItemViewModel> _views;
        private readonly List<DeleteItemViewModel> _storedProcedures;
        private readonly List<DeleteItemViewModel> _functions;
        private readonly List<DeleteItemViewModel> _tables;
        private readonly List<DeleteItemViewModel> _directories;
        /// <summary>
        /// Raised by Close only; what closing means is left to the subscriber.
        /// </summary>
        public event EventHandler? CloseRequested;
        private readonly CancellationTokenSource _cts = new CancellationTokenSource();
        /// <summary>
        /// Written together with the local count on each successful drop, so the finally block in
        /// StartDeletion can read the number of deletions even when DeleteItemsWithRetry was left
        /// by an exception.
        /// </summary>
        private int _successCount;

        public DeleteProgressViewModel(string connectionString, List<DeleteItemViewModel> views, List<DeleteItemViewModel> storedProcedures, List<DeleteItemViewModel> functions, List<DeleteItemViewModel> tables, List<DeleteItemViewModel> directories)
        {
            _connectionString = connectionString;
            _views = views;
            _storedProcedures = storedProcedures;
            _functions = functions;
            _tables = tables;
            _directories = directories;

            // Fixed at construction; a completed run advances CurrentItem exactly once per item,
            // whether it was deleted or finally failed, so it ends equal to this value, e.g. 2
            // views and 3 tables give 5.
            TotalItems = views.Count + storedProcedures.Count + functions.Count + tables.Count + directories.Count;

            // The command's own CancellationTokenSource supplies the token used for the whole run.
            StartDeletionCommand = new AsyncCommand(StartDeletion);
            // CanClose keeps closing disabled while StartDeletionCommand is executing.
            CloseCommand = new DelegateCommand(Close, CanClose);
        }

        public int TotalItems { get; }

        /// <summary>
        /// Number of items handled so far, set only through ReportProgress.
        /// </summary>
        public int CurrentItem
        {
            get => GetValue<int>();
            private set => SetValue(value);
        }

        public string StatusText
        {
            get => GetValue<string>();
            private set => SetValue(value);
        }

        public string LogText
        {
            get => GetValue<string>();
            private set => SetValue(value);
        }

        /// <summary>
        /// Null until a run ends; it is assigned in finally, so it exists after success,
        /// cancellation and errors alike.
        /// </summary>
        public DeleteResult? Result { get; private set; }

        public AsyncCommand StartDeletionCommand { get; }
        private async Task StartDeletion()
        {
            var successCount = 0;
            // Reset so a repeated run does not carry the previous count into its result.
            _successCount = 0;
            List<string> failedItems = new List<string>();
            var wasCancelled = false;
            try
            {
                await using var connection = new SqlConnection(_connectionString);
                // Opening the connection observes the token too, so a cancel here lands in the
                // OperationCanceledException handler with nothing deleted.
                await connection.OpenAsync(StartDeletionCommand.CancellationTokenSource.Token);

                (successCount, failedItems) = await DeleteItemsWithRetry(connection, StartDeletionCommand.CancellationTokenSource.Token);
            }
            catch (OperationCanceledException)
            {
                wasCancelled = true;
                StatusText = "Abgebrochen...";
                AppendLog("--- Löschvorgang abgebrochen ---");
            }
            catch (Exception ex)
            {
                // Any other failure, including one from opening the connection, is logged and
                // swallowed, so the result reports WasCancelled as false.
                AppendLog("Fehler: " + ex.GetFullMessage());
            }
            finally
            {
                // On cancel or error, failedItems keeps its initial empty value, because the tuple
                // assignment never ran; successCount is taken from the running count.
                successCount = _successCount;
                Result = new DeleteResult
                {
                    SuccessCount = successCount,
                    FailedItems = failedItems,
                    WasCancelled = wasCancelled
                };
            }
        }

        public DelegateCommand CloseCommand { get; }
        private bool CanClose()
        {
            // Checked by CloseCommand; true only when no deletion is running.
            return !StartDeletionCommand.IsExecuting;
        }

        private void Close()
        {
            CloseRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Runs passes in the fixed order views, stored procedures, functions, tables, directories.
        /// In each list a successful drop removes the item and leaves the index in place, while a
        /// failure records the message and moves on. A pass that deletes anything sets madeProgress
        /// and triggers another pass. Example: with items A and B, where A fails on pass 1 and B
        /// succeeds, pass 2 retries A; if A now succeeds, pass 3 finds nothing and stops, otherwise
        /// pass 2 stops with A left over.
        /// </summary>
        private async Task<(int SuccessCount, List<string> FailedItems)> DeleteItemsWithRetry(
            SqlConnection connection, CancellationToken token)
        {
            var successCount = 0;
            var currentItem = 0;

            List<DeleteItemViewModel> remainingViews = new List<DeleteItemViewModel>(_views);
            List<DeleteItemViewModel> remainingStoredProcedures = new List<DeleteItemViewModel>(_storedProcedures);
            List<DeleteItemViewModel> remainingFunctions = new List<DeleteItemViewModel>(_functions);
            List<DeleteItemViewModel> remainingTables = new List<DeleteItemViewModel>(_tables);
            List<DeleteItemViewModel> remainingDirectories = new List<DeleteItemViewModel>(_directories);

            // Holds only the most recent message per item, overwritten on every failed retry.
            Dictionary<DeleteItemViewModel, string> lastErrors = new Dictionary<DeleteItemViewModel, string>();

            bool madeProgress;
            do
            {
                // The drop calls receive no token, so cancellation is noticed only between passes
                // and between items.
                token.ThrowIfCancellationRequested();
                madeProgress = false;

                for (var i = 0; i < remainingViews.Count;)
                {
                    token.ThrowIfCancellationRequested();
                    var view = remainingViews[i];
                    try
                    {
                        // Reports the count before this item is counted, that is, the number
                        // already handled.
                        ReportProgress(currentItem, $"Lösche View {view.Name}...");
                        await BradefenDatabaseObjects.DropViewAsync(connection, view.Name);
                        // Kept in step with the field so the count survives an exception thrown
                        // later in the run.
                        _successCount = ++successCount;
                        currentItem++;
                        madeProgress = true;
                        AppendLog($"[OK] View: {view.Name}");
                        // No i++ here: removing shifts the next item into index i.
                        remainingViews.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        lastErrors[view] = ex.Message;
                        // Only a failure advances the index; the item stays in the list for the
                        // next pass.
                        i++;
                    }
                }

                for (var i = 0; i < remainingStoredProcedures.Count;)
                {
                    token.ThrowIfCancellationRequested();
                    var view = remainingStoredProcedures[i];
                    try
                    {
                        ReportProgress(currentItem, $"Lösche Stored Procedure {view.Name}...");
                        await BradefenDatabaseObjects.DropStoredProcedureAsync(connection, view.Name);
                        _successCount = ++successCount;
                        currentItem++;
                        madeProgress = true;
                        AppendLog($"[OK] Stored Procedure: {view.Name}");
                        remainingStoredProcedures.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        lastErrors[view] = ex.Message;
                        i++;
                    }
                }

                for (var i = 0; i < remainingFunctions.Count;)
                {
                    token.ThrowIfCancellationRequested();
                    var view = remainingFunctions[i];
                    try
                    {
                        ReportProgress(currentItem, $"Lösche Funktion {view.Name}...");
                        await BradefenDatabaseObjects.DropFunctionAsync(connection, view.Name);
                        _successCount = ++successCount;
                        currentItem++;
                        madeProgress = true;
                        AppendLog($"[OK] Funktion: {view.Name}");
                        remainingFunctions.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        lastErrors[view] = ex.Message;
                        i++;
                    }
                }

                for (var i = 0; i < remainingTables.Count;)
                {
                    token.ThrowIfCancellationRequested();
                    var view = remainingTables[i];
                    try
                    {
                        ReportProgress(currentItem, $"Lösche Tabelle {view.Name}...");
                        await BradefenDatabaseObjects.DropTableAsync(connection, view.Name);
                        _successCount = ++successCount;
                        currentItem++;
                        madeProgress = true;
                        AppendLog($"[OK] Tabelle: {view.Name}");
                        remainingTables.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        lastErrors[view] = ex.Message;
                        i++;
                    }
                }

                for (var i = 0; i < remainingDirectories.Count;)
                {
                    token.ThrowIfCancellationRequested();
                    var view = remainingDirectories[i];
                    try
                    {
                        ReportProgress(currentItem, $"Lösche Verzeichnis {view.Name}...");
                        // Directories are deleted by Id rather than Name; an item without an Id
                        // throws InvalidOperationException from Value, which the catch records
                        // like any other failure.
                        await BradefenDatabaseObjects.DeleteDirectoryAsync(connection, view.Id!.Value);
                        _successCount = ++successCount;
                        currentItem++;
                        madeProgress = true;
                        AppendLog($"[OK] Verzeichnis: {view.Name}");
                        remainingDirectories.RemoveAt(i);
                    }
                    catch (Exception ex)
                    {
                        lastErrors[view] = ex.Message;
                        i++;
                    }
                }
            }
            while (madeProgress);

            // Everything still in a list failed in the final pass. Each is counted once more so
            // CurrentItem reaches TotalItems, and is logged with its last error.
            foreach (var view in remainingViews)
            {
                currentItem++;
                // No status text is passed, so the status keeps showing the last item attempted.
                ReportProgress(currentItem);
                AppendLog($"[FEHLER] View: {view.Name} - {lastErrors.GetValueOrDefault(view, "Unbekannter Fehler")}");
            }

            foreach (var view in remainingStoredProcedures)
            {
                currentItem++;
                ReportProgress(currentItem);
                AppendLog($"[FEHLER] Stored Procedure: {view.Name} - {lastErrors.GetValueOrDefault(view, "Unbekannter Fehler")}");
            }

            foreach (var view in remainingFunctions)
            {
                currentItem++;
                ReportProgress(currentItem);
                AppendLog($"[FEHLER] Funktion: {view.Name} - {lastErrors.GetValueOrDefault(view, "Unbekannter Fehler")}");
            }

            foreach (var view in remainingTables)
            {
                currentItem++;
                ReportProgress(currentItem);
                AppendLog($"[FEHLER] Tabelle: {view.Name} - {lastErrors.GetValueOrDefault(view, "Unbekannter Fehler")}");
            }

            foreach (var view in remainingDirectories)
            {
                currentItem++;
                ReportProgress(currentItem);
                AppendLog($"[FEHLER] Verzeichnis: {view.Name} - {lastErrors.GetValueOrDefault(view, "Unbekannter Fehler")}");
            }

            // Same category order as the log; each entry reads like "Tabelle: name (message)".
            var failedItems = new List<string>();
            failedItems.AddRange(remainingViews.Select(v => $"View: {v.Name} ({lastErrors.GetValueOrDefault(v, "Unbekannter Fehler")})"));
            failedItems.AddRange(remainingStoredProcedures.Select(v => $"Stored Procedure: {v.Name} ({lastErrors.GetValueOrDefault(v, "Unbekannter Fehler")})"));
            failedItems.AddRange(remainingFunctions.Select(v => $"Funktion: {v.Name} ({lastErrors.GetValueOrDefault(v, "Unbekannter Fehler")})"));
            failedItems.AddRange(remainingTables.Select(v => $"Tabelle: {v.Name} ({lastErrors.GetValueOrDefault(v, "Unbekannter Fehler")})"));
            failedItems.AddRange(remainingDirectories.Select(v => $"Verzeichnis: {v.Name} ({lastErrors.GetValueOrDefault(v, "Unbekannter Fehler")})"));

            // A cancelled run leaves by exception before this point, so "Fertig" appears only
            // after a completed sweep.
            ReportProgress(currentItem, "Fertig");

            AppendLog("--- Löschvorgang abgeschlossen ---");

            return (successCount, failedItems);
        }

        /// <summary>
        /// Blank or whitespace-only messages are dropped; others are joined with a newline, with
        /// none before the first entry. The whole text is reassigned, raising one change
        /// notification per added line.
        /// </summary>
        private void AppendLog(string message)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            LogText = string.IsNullOrEmpty(LogText)
                ? message
                : LogText + Environment.NewLine + message;
        }

        /// <summary>
        /// A null status leaves StatusText unchanged, so only CurrentItem moves.
        /// </summary>
        private void ReportProgress(int current, string? status=null)
        {
            CurrentItem = current;
            if (status is not null)
            {
                StatusText = status;
            }
        }

        public void Dispose()
        {
            _cts.Dispose();
        }
    }

    /// <summary>
    /// Outcome of one run as read from Result. FailedItems is empty unless the sweep completed with
    /// leftovers; SuccessCount counts the drops made before any cancellation or error.
    /// </summary>
    public class DeleteResult
    {
        public int SuccessCount { get; init; }
        public List<string> FailedItems { get; init; } = new List<string>();
        public bool WasCancelled { get; init; }
    }
}

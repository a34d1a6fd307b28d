namespace Bradefen.Interfaces.Sales.BillingCenter.Contracts
{
    /// <summary>
    /// Wie wurde dieser Zähler entfernt
    /// </summary>
    public enum RemovedCounterKind
    {
        /// <summary>
        /// nicht entfernt
        /// </summary>
        None,
        /// <summary>
        /// wird in ProblemReports verwendet.
        /// </summary>
        Closed,
        /// <summary>
        /// mit sich selbst ausgebaut
        /// </summary>
        WithSelf,
        /// <summary>
        /// mit etwas anderem, als sich selbst ausgebucht
        /// </summary>
        WithAnother
    }
}

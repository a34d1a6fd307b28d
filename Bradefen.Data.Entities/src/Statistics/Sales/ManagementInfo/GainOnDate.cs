namespace Bradefen.Data.Entities.Statistics.Sales.ManagementInfo
{
    /// <summary>
    /// Hilfsklasse um den Gewinn an einem Datum auszurechnen
    /// </summary>
    public class GainOnDate : PersistedEntity
    {
        /// <summary>
        /// Rechnungssumme
        /// </summary>
        public double InvoiceSum
        {
            // Invoices and credits are kept apart and not subtracted here; e.g. 1000 invoiced and
            // 150 credited leaves 850 for the caller to compute.
            get;
            set;
        }
        /// <summary>
        /// Gutschrift
        /// </summary>
        public double CreditAdviseSum
        {
            get;
            set;
        }
    }
}

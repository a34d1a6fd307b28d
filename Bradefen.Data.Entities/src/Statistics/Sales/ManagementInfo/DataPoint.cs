namespace Bradefen.Data.Entities.Statistics.Sales.ManagementInfo
{
    /// <summary>
    /// Hilfsklasse für Daten in einem Balkendiagramm
    /// </summary>
    public class DataPoint
    {
        /// <summary>
        /// Anzahl der Kunden
        /// </summary>
        public int? Amount
        {
            // Amount and Y are nullable, so a point may carry no value.
            get;
            set;
        }
        /// <summary>
        /// Jahr, in dem der Kunde angelegt wurde
        /// </summary>
        public decimal? Y
        {
            get;
            set;
        }
        /// <summary>
        /// Beschriftung des Punktes
        /// </summary>
        public string X
        {
            get;
            set;
        }
        /// <summary>
        /// Year is text beside the numeric Y; both are set independently.
        /// </summary>
        public string Year
        {
            get;
            set;
        }
    }
}

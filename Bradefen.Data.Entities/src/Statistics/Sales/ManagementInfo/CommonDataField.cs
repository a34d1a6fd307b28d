namespace Bradefen.Data.Entities.Statistics.Sales.ManagementInfo
{
    /// <summary>
    /// Hilfsklasse für den SelectAccountHelper mit allgemeinen Daten von einem Kunden
    /// </summary>
    public class CommonDataField
    {
        /// <summary>
        /// Anzeigename des Feldes
        /// </summary>
        public string Name
        {
            get;
            set;
        }
        /// <summary>
        /// Anzeigewert des Feldes
        /// </summary>
        public string Value
        {
            // Text to display, so numbers and dates are formatted before being stored.
            get;
            set;
        }
    }
}

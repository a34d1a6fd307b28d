namespace Bradefen.Data.Entities.DataExchange.BookKeeping.Export
{
    /// <summary>
    /// Provides the different export types of book keeping
    /// </summary>
    public enum BookKeepingExportTypes
    {
        /// <summary>
        /// no export type
        /// </summary>
        None = 0,

        /// <summary>
        /// Europa 3000
        /// </summary>
        Europa3000 = 1,

        /// <summary>
        /// Sage 50/Rewe
        /// </summary>
        Sage50Rewe = 2,

        /// <summary>
        /// Lexware Pro 2011
        /// </summary>
        LexwarePro2011 = 3,

        /// <summary>
        /// Schilling
        /// </summary>
        Schilling = 4,

        /// <summary>
        /// GDI
        /// </summary>
        GDI = 5,

        /// <summary>
        /// Datev XML online
        /// </summary>
        DatevXmlOnline = 6,

        /// <summary>
        /// Navision
        /// </summary>
        Navision = 7,

        /// <summary>
        /// Datev ASCII
        /// </summary>
        DatevAscii = 8,

        /// <summary>
        /// Sage office line
        /// </summary>
        SageOfficeLine = 9,

        /// <summary>
        /// Custom Interface
        /// </summary>
        CustomInterface = 10,

        /// <summary>
        /// Abacus
        /// </summary>
        Abacus = 11,

        /// <summary>
        /// SAP
        /// </summary>
        SAP = 12,

        /// <summary>
        /// Addison Datenstation
        /// </summary>
        Addison = 13
    }
}

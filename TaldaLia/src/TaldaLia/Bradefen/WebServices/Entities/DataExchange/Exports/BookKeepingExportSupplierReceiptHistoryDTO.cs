/*
 * Describes one supplier receipt in an export history listing: its name, receipt and order
 * numbers, external number, net amount, and export and sync state with dates.
 */
using System;
using System.Runtime.Serialization;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingExportSupplierReceiptHistoryDTO
    {
        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// The dates here are nullable, so a receipt that was never exported or synced can carry no
        /// date.
        /// </summary>
        [DataMember]
        public DateTime? Date { get; set; }

        // Belegnummer
        [DataMember]
        public int Number { get; set; }

        // Auftragsnummer
        [DataMember]
        public int OrderNumber { get; set; }

        //Externe Belegnummer
        [DataMember]
        public string ExternalReceiptNumber { get; set; }

        [DataMember]
        public DateTime? ExportDate { get; set; }

        [DataMember]
        public double NetAmount { get; set; }

        [DataMember]
        public bool DMSSync { get; set; }

        [DataMember]
        public DateTime? DMSSyncDate { get; set; }
    }
}

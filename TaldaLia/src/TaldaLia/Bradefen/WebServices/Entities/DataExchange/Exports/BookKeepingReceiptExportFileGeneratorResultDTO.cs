/*
 * Reports the outcome of generating a receipt export file: a success flag, a message, the file as
 * an untyped object, and the receipts that failed.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DataExchange.Exports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class BookKeepingReceiptExportFileGeneratorResultDTO
    {
        [DataMember]
        public bool IsSuccessFul { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public object File { get; set; }

        /// <summary>
        /// Maps each receipt to a string. Lookups depend on how BookKeepingReceiptDTO defines
        /// equality.
        /// </summary>
        [DataMember]
        public Dictionary<BookKeepingReceiptDTO, string> FailedList { get; set; }
    }
}

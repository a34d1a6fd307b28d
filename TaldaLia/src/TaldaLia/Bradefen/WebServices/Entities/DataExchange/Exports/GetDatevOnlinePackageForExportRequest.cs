/*
 * Asks for an export package for one receipt under a given file name, using the start of the
 * financial year.
 */
using System;
using System.Runtime.Serialization;
using Bradefen.Data.WebServices.DataExchange.Exports;

namespace TaldaLia.Bradefen.WebServices.Entities.DataExchange.Exports
{
    [DataContract]
    public class GetDatevOnlinePackageForExportRequest
    {
        [DataMember]
        public BookKeepingReceiptDTO Receipt { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public DateTime StartFinancialYear { get; set; }
    }
}
